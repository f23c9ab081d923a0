/*
 * Lets the user edit the shared MainForm.Settings entries for Quran text, ayah numbers, search
 * results and the two background colours. Each choice is written straight into that array as soon
 * as a picker dialog returns OK. DrawLabels paints the samples from the array when the form opens.
 * Each change button sets CurrEntry, then either ChangeFont or a ColorDialog reads and rewrites
 * that entry and refreshes its sample. OK, Cancel and restore-defaults only set DialogResult and
 * close, so Cancel does not undo edits already stored.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace QuranSearch
{
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// Index into MainForm.Settings of the entry being edited; ChangeFont reads it rather than
        /// taking a parameter, so each handler must set it before calling.
        /// </summary>
        int CurrEntry = 0;
        public SettingsForm()
        {
            InitializeComponent();
            // DrawLabels runs after InitializeComponent because it assigns fonts and colours to
            // the labels and swatches created there.
            DrawLabels();
        }

        /// <summary>
        /// Shows each entry's current look on its sample label or swatch; QuranBG and ResultsColor
        /// carry only a colour.
        /// </summary>
        void DrawLabels()
        {
            CurrEntry = (int)TextType.QuranFont;
            // Samples are drawn at Size minus 4, so the default size 24 shows at 20 points.
            AyaLabel.Font = new Font(MainForm.Settings[CurrEntry].Font, MainForm.Settings[CurrEntry].Size - 4, (MainForm.Settings[CurrEntry].Bold) ? FontStyle.Bold : FontStyle.Regular);
            AyaLabel.ForeColor = Color.FromArgb(MainForm.Settings[CurrEntry].Color);
            CurrEntry = (int)TextType.ResultsFont;
            SearchLabel.Font = new Font(MainForm.Settings[CurrEntry].Font, MainForm.Settings[CurrEntry].Size - 4, (MainForm.Settings[CurrEntry].Bold) ? FontStyle.Bold : FontStyle.Regular);
            SearchLabel.ForeColor = Color.FromArgb(MainForm.Settings[CurrEntry].Color);
            CurrEntry = (int)TextType.QuranBG;
            // The colour is masked to its red, green and blue bytes and alpha is forced to 255, so
            // a stored 0xffffff (alpha byte 0) still shows as opaque white.
            BackColorPicture.BackColor = Color.FromArgb(255, (MainForm.Settings[CurrEntry].Color & 0xff0000) >> 16, (MainForm.Settings[CurrEntry].Color & 0x00ff00) >> 8, MainForm.Settings[CurrEntry].Color & 0x0000ff);
            CurrEntry = (int)TextType.ResultsColor;
            SearchColorPicture.BackColor = Color.FromArgb(255, (MainForm.Settings[CurrEntry].Color & 0xff0000) >> 16, (MainForm.Settings[CurrEntry].Color & 0x00ff00) >> 8, MainForm.Settings[CurrEntry].Color & 0x0000ff);
            CurrEntry = (int)TextType.AyasNumbers;
            AyaNumLabel.Font = new Font(MainForm.Settings[CurrEntry].Font, MainForm.Settings[CurrEntry].Size - 4, (MainForm.Settings[CurrEntry].Bold) ? FontStyle.Bold : FontStyle.Regular);
            AyaNumLabel.ForeColor = Color.FromArgb(MainForm.Settings[CurrEntry].Color);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Only sets the result and closes; the change handlers have already written every edit
            // into MainForm.Settings.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Overwrites font name, size and colour of the font entries and the colour of the
        /// background entries, leaving Bold as it was, then closes with OK like the OK button.
        /// </summary>
        private void RestoreDefaults_Click(object sender, EventArgs e)
        {
            //اسم الاية
            MainForm.Settings[(int)TextType.QuranFont].Font = "Arial";
            MainForm.Settings[(int)TextType.QuranFont].Size = 24;
            MainForm.Settings[(int)TextType.QuranFont].Color = 0;
            //لون الخلفية
            MainForm.Settings[(int)TextType.QuranBG].Color = 0xffffff;
            //نص البحث
            MainForm.Settings[(int)TextType.ResultsFont].Font = "Arial";
            MainForm.Settings[(int)TextType.ResultsFont].Size = 24;
            MainForm.Settings[(int)TextType.ResultsFont].Color = 0;
            //أرضية نص البحث
            MainForm.Settings[(int)TextType.ResultsColor].Color = 0x00ff00;
            //رقم الاية
            MainForm.Settings[(int)TextType.AyasNumbers].Font = "Arial";
            MainForm.Settings[(int)TextType.AyasNumbers].Size = 24;
            MainForm.Settings[(int)TextType.AyasNumbers].Color = 0x808080;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Returns Cancel, but entries changed by earlier dialogs while this form was open keep
            // their new values.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void AyaChange_Click(object sender, EventArgs e)
        {
            CurrEntry = (int)TextType.QuranFont;
            // The sample is redrawn only when ChangeFont returns true, meaning the font dialog was
            // confirmed and the entry rewritten.
            if (ChangeFont())
            {
                AyaLabel.Font = new Font(MainForm.Settings[CurrEntry].Font, MainForm.Settings[CurrEntry].Size - 4, (MainForm.Settings[CurrEntry].Bold) ? FontStyle.Bold : FontStyle.Regular);
                AyaLabel.ForeColor = Color.FromArgb(MainForm.Settings[CurrEntry].Color);
            }
        }

        private void AyaNumButton_Click(object sender, EventArgs e)
        {
            CurrEntry = (int)TextType.AyasNumbers;
            if (ChangeFont())
            {
                AyaNumLabel.Font = new Font(MainForm.Settings[CurrEntry].Font, MainForm.Settings[CurrEntry].Size - 4, (MainForm.Settings[CurrEntry].Bold) ? FontStyle.Bold : FontStyle.Regular);
                AyaNumLabel.ForeColor = Color.FromArgb(MainForm.Settings[CurrEntry].Color);
            }
        }

        private void SearchChangeButton_Click(object sender, EventArgs e)
        {
            CurrEntry = (int)TextType.ResultsFont;
            if (ChangeFont())
            {
                SearchLabel.Font = new Font(MainForm.Settings[CurrEntry].Font, MainForm.Settings[CurrEntry].Size-4, (MainForm.Settings[CurrEntry].Bold) ? FontStyle.Bold : FontStyle.Regular);
                SearchLabel.ForeColor = Color.FromArgb(MainForm.Settings[CurrEntry].Color);
            }
        }

        private void BackChange_Click(object sender, EventArgs e)
        {
            CurrEntry = (int)TextType.QuranBG;
            using (ColorDialog d = new ColorDialog())
            {
                d.Color = Color.FromArgb(MainForm.Settings[CurrEntry].Color);
                if (DialogResult.OK == d.ShowDialog())
                {
                    BackColorPicture.BackColor = d.Color;
                    // ToArgb stores the alpha byte too (0xFF from the dialog); DrawLabels masks it
                    // off again when the form is next opened.
                    MainForm.Settings[CurrEntry].Color = d.Color.ToArgb();
                }
            }
        }

        private void SearchChange_Click(object sender, EventArgs e)
        {
            CurrEntry = (int)TextType.ResultsColor;
            using (ColorDialog d = new ColorDialog())
            {
                d.Color = Color.FromArgb(MainForm.Settings[CurrEntry].Color);
                if (DialogResult.OK == d.ShowDialog())
                {
                    SearchColorPicture.BackColor = d.Color;
                    MainForm.Settings[CurrEntry].Color = d.Color.ToArgb();
                }
            }
        }

        //function to change font
        bool ChangeFont()
        {
            using (FontDialog f = new FontDialog())
            {
                f.ShowColor = true;
                f.AllowScriptChange = false;
                f.ShowHelp = false;
                // Sizes from 5 to 255 points: the samples are drawn 4 points smaller, and Size is
                // a byte.
                f.MaxSize = 255;
                f.MinSize = 5;
                // The dialog opens on the entry's stored font at its full size, not at the reduced
                // sample size.
                f.Font = new Font(MainForm.Settings[CurrEntry].Font, MainForm.Settings[CurrEntry].Size, (MainForm.Settings[CurrEntry].Bold) ? FontStyle.Bold : FontStyle.Regular);
                f.Color = Color.FromArgb(MainForm.Settings[CurrEntry].Color);
                DialogResult d = f.ShowDialog();
                if (d == DialogResult.OK)
                {
                    MainForm.Settings[CurrEntry].Font = f.Font.Name;
                    // Size is truncated to whole points, so 11.5 becomes 11.
                    MainForm.Settings[CurrEntry].Size = Byte.Parse(((int)f.Font.SizeInPoints).ToString());
                    MainForm.Settings[CurrEntry].Color = f.Color.ToArgb();
                    MainForm.Settings[CurrEntry].Bold = f.Font.Bold;
                    // Returns true only after name, size, colour and Bold are all stored, which
                    // tells the caller to refresh its sample label.
                    return true;
                }
                else return false;
            }
        }
    }
}
