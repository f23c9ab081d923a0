/*
 * Collects export options: before and after counts in PrevAyasTB and NextAyasTB, TashkeelCB, and
 * either CopyToMemRB or a file, with these controls left public. Browse keeps the full path in
 * FileNameTB.Tag and shows only the name, and OK checks Tag rather than the text.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace QuranSearch
{
    public partial class ExportForm : Form
    {
        public ExportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes with OK only when both counts are whole numbers and, for a file, one was chosen.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            int n;
            string Error = null;
            // n is reused, so each count is judged by its own parse: "1" and "-2" fails on the
            // second, while " 3" passes because int.TryParse allows surrounding spaces.
            if (!int.TryParse(PrevAyasTB.Text, out n) || n < 0 || !int.TryParse(NextAyasTB.Text, out n) || n < 0)
                Error = "الرجاء إدخال عدد صحيح للآيات";
            else if (!CopyToMemRB.Checked && FileNameTB.Tag == null)
                Error = "الرجاء اختيار الملف";

            // DialogResult stays unset here, so the form remains open for the user to correct and
            // press OK again.
            if (Error != null)
            {
                MessageBox.Show(Error, "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog d = new SaveFileDialog();
            d.Filter = "*.txt|*.txt";
            if (d.ShowDialog() == DialogResult.OK)
            {
                FileNameTB.Text = Path.GetFileName(d.FileName);
                // A cancelled dialog leaves both Text and Tag as they were, so an earlier choice
                // survives.
                FileNameTB.Tag = d.FileName;
            }
        }
    }
}
