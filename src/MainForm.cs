/*
 * Hosts a single right-to-left window that loads all 114 suras from Quran.dat into the static Sura
 * array, searches that text while ignoring a fixed set of characters, and shows the chosen sura as
 * generated HTML in an embedded browser. MainForm_Load must run first: it fills the default and
 * saved Settings, parses the data file and fills the sura list, and later handlers index Sura and
 * Settings without checks. A search packs each hit's sura, offset and length into its result
 * item's Tag. Opening a result unpacks them into SearchSura, SearchStart and SearchCount, which
 * UpdateQuranBrowser turns into a highlighted span that the Navigated handler scrolls into view.
 * Copy handlers read the browser selection or the packed tags, a toggle kept in ReadButton.Tag
 * drives audio playback, and a background thread compares a downloaded version string.
 */
namespace QuranSearch
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using mshtml;
    
    public class MainForm : Form
    {
        // links
        public static string AdURL = "http://www.publisher.example/ads/topad.php";
        /// <summary>
        /// Fetched by GetVersionThread; the whole response body is compared with Version.
        /// </summary>
        public static string VerURL = "http://www.publisher.example/ads/qv.php";
        /// <summary>
        /// Opened with the shell's default handler when the user accepts the update prompt.
        /// </summary>
        public static string NewVerURL = "http://www.publisher.example/pages/الباحث-في-القرآن-الكريم";
        // links

        public static string CurrDir = "";

        /// <summary>
        /// Offset and character count of the highlighted match inside the raw Text of sura
        /// SearchSura. Both are set only from a result's Tag and are read by UpdateQuranBrowser.
        /// </summary>
        private int SearchStart, SearchCount;

        /// <summary>
        /// One parsed sura. Name comes from its title line, Text holds the body with one space
        /// added at each end, and NumAyas is the number inside the last parenthesised marker.
        /// </summary>
        public struct CSura
        {
            public string Name;
            public char[] Text;
            public uint NumAyas;
        }

        /// <summary>
        /// Display style for one TextType slot. Color holds 0xRRGGBB in its low three bytes, and
        /// the top byte is dropped wherever the value is turned into HTML.
        /// </summary>
        public struct CSettings
        {
            public string Font;
            public byte Size;
            public int Color;
            public bool Bold;
        }

        /// <summary>
        /// Five slots indexed by casting TextType values. The same order is the record order of the
        /// Settings file, so it must stay stable.
        /// </summary>
        public static CSettings[] Settings = new CSettings[5];
        /// <summary>
        /// Filled in file order by ReadQuranFile. The index matches SuraCB's items and the low byte
        /// of a result Tag, so it must stay below 256.
        /// </summary>
        public static CSura[] Sura = new CSura[114];

        /// <summary>
        /// Entry 0 is the prompt item, and each index lines up with ReaderURL.
        /// </summary>
        private string[] ReaderName = new string[]{"اختر القارئ...",
                            "مشاري العفاسي", "عبد الرحمن السديس", "سعود الشريم", "سعد الغامدي",
                            "ماهر المعيقلي", "محمد صديق المنشاوي", "عبد الباسط عبد الصمد", "محمود خليل الحصري",
                            "ياسر الدوسري", "يحيى حوا"};
        /// <summary>
        /// In each template, ___ is replaced by the three-digit sura number, so sura index 0 gives
        /// 001 and index 113 gives 114. Entry 0 is empty because the prompt item never starts
        /// playback.
        /// </summary>
        private string[] ReaderURL = new string[]{"",
                            "http://server8.mp3quran.net/afs/___.mp3", "http://server11.mp3quran.net/sds/___.mp3", "http://server7.mp3quran.net/shur/___.mp3",
                            "http://server7.mp3quran.net/s_gmd/___.mp3", "http://server9.mp3quran.net/maher/___.mp3", "http://server10.mp3quran.net/minsh/___.mp3",
                            "http://server7.mp3quran.net/basit/___.mp3", "http://server9.mp3quran.net/husr/___.mp3",
                            "http://server10.mp3quran.net/yasser/___.mp3", "http://www.mp3quran.net/yahya/___.mp3"};

        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private ListView ResultsList;
        private WebBrowser AdBrowser;
        private WebBrowser QuranBrowser;
        private Button AdButton;
        private TextBox SearchTB;
        private ComboBox SuraCB;
        private ColumnHeader columnHeader1;
        private ContextMenuStrip BrowserMenu;
        private ToolStripMenuItem CopyToolStripMenuItem;
        private ToolStripMenuItem CopyNAToolStripMenuItem;
        private MenuStrip MainMenu;
        private ToolStripMenuItem SettingsMenu;
        private ToolStripMenuItem AboutMenu;
        private ToolStripMenuItem ExitMenu;
        private SplitContainer splitContainer3;
        private Label label1;
        private Button CopyNAButton2;
        private Button CopyButton2;
        private Panel panel1;
        private CheckBox PartialCB;
        private Panel panel2;
        private Button CopyAllButton;
        private AxWMPLib.AxWindowsMediaPlayer WMP;
        private ComboBox ReaderCB;
        private Button ReadButton;
        private IContainer components = null;

        /// <summary>
        /// Win32 conversion used by ConvertByteToChar; the managed arrays are passed as the byte
        /// and character buffers.
        /// </summary>
        [DllImport("Kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int MultiByteToWideChar(uint CodePage, uint dwFlags, byte[] lpMultiByteStr, int cchMultiByte, char[] lpWideCharStr, int cchWideChar);

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // Handlers cast this Tag to int, so it must be set before ReaderCB.SelectedIndex below
            // raises SelectedIndexChanged.
            ReadButton.Tag = 0;
            for (int i = 0; i < ReaderName.Length; i++)
                ReaderCB.Items.Add(ReaderName[i]);
            ReaderCB.SelectedIndex = 0;

            CurrDir = Directory.GetCurrentDirectory();
            // A root directory already ends with a backslash, so one is added only when it is
            // missing.
            if (CurrDir[CurrDir.Length - 1] != '\\')
                CurrDir += '\\';

            // Defaults go in first. LoadSettings then overwrites only the slots the file reaches,
            // so the defaults remain for a missing file and for slots after a failed read.
            Settings[(int)TextType.QuranFont].Font = "Arial";
            Settings[(int)TextType.QuranFont].Size = 24;
            Settings[(int)TextType.QuranFont].Color = 0x000000;
            Settings[(int)TextType.QuranBG].Color = 0xFFFFFF;
            Settings[(int)TextType.ResultsFont].Font = "Arial";
            Settings[(int)TextType.ResultsFont].Size = 24;
            Settings[(int)TextType.ResultsFont].Color = 0x000000;
            Settings[(int)TextType.ResultsColor].Color = 0x00FF00;
            Settings[(int)TextType.AyasNumbers].Font = "Arial";
            Settings[(int)TextType.AyasNumbers].Size = 24;
            Settings[(int)TextType.AyasNumbers].Color = 0x0006E6;
            // Adds 0x7F000000 to the 0xRRGGBB value, giving the panel alpha 127 over the result
            // colour; for 0x00FF00 the ARGB value is 0x7F00FF00.
            splitContainer2.Panel1.BackColor = Color.FromArgb(unchecked((int)0x7F000000) + Settings[(int)TextType.ResultsColor].Color);
            LoadSettings();

            // Must run before SuraCB is filled, because its items are the parsed names. Setting
            // SelectedIndex to 0 then renders the first sura through SuraCB_SelectedIndexChanged.
            ReadQuranFile();
            for (int i = 0; i < Sura.Length; i++)
                SuraCB.Items.Add(Sura[i].Name);
            SuraCB.SelectedIndex = 0;

            // Color.FromArgb(int) keeps the zero top byte as alpha, so the outer call forces the
            // colour opaque.
            ResultsList.BackColor = Color.FromArgb(255, Color.FromArgb(Settings[(int)TextType.QuranBG].Color));

            // The page finishes loading later, in AdBrowser_DocumentCompleted. The version request
            // runs on its own thread so that a slow response does not hold up the window.
            AdBrowser.Navigate(AdURL);
            VerThread = new Thread(GetVersionThread);
            VerThread.Start();
        }

        /// <summary>
        /// Reads five records in the order SaveSettings writes them: a length-prefixed string, a
        /// bool, a byte and an int. A missing file leaves the defaults. A short or corrupt file
        /// stops at the failing read and keeps the slots filled so far. Every exception is
        /// swallowed.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                if (!File.Exists(CurrDir + "Settings"))
                    return;

                FileStream f = new FileStream(CurrDir + "Settings", FileMode.Open);
                BinaryReader r = new BinaryReader(f);
                try
                {
                    for (int i = 0; i < Settings.Length; i++)
                    {
                        Settings[i].Font = r.ReadString();
                        Settings[i].Bold = r.ReadBoolean();
                        Settings[i].Size = r.ReadByte();
                        Settings[i].Color = r.ReadInt32();
                    }
                }
                catch { ;}

                r.Close();
                f.Close();
            }
            catch { ;}
        }

        /// <summary>
        /// Writes each slot as Font, Bold, Size and Color. A null Font is written as an empty
        /// string because BinaryWriter cannot write null. FileMode.Create truncates any older file,
        /// and errors are swallowed without a message.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                FileStream f = new FileStream(CurrDir + "Settings", FileMode.Create);
                BinaryWriter w = new BinaryWriter(f);
                try
                {
                    for (int i = 0; i < Settings.Length; i++)
                    {
                        if (Settings[i].Font != null)
                            w.Write(Settings[i].Font);
                        else
                            w.Write("");

                        w.Write(Settings[i].Bold);
                        w.Write(Settings[i].Size);
                        w.Write(Settings[i].Color);
                    }
                }
                catch { ;}

                w.Close();
                f.Close();
            }
            catch { ;}
        }

        /// <summary>
        /// Started once, by MainForm_Load.
        /// </summary>
        private Thread VerThread;
        /// <summary>
        /// Compared ordinally with the downloaded text, so any difference counts as a new version,
        /// including extra whitespace or a lower number.
        /// </summary>
        private string Version = "1.0";
        /// <summary>
        /// Runs on VerThread and treats the whole response body as the version string. Every
        /// failure, from the request to the dialog, ends in the empty catch with no message.
        /// </summary>
        private void GetVersionThread()
        {
            try
            {
                WebClient wc = new WebClient();
                wc.Headers.Add("user-agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR1.0.3705;)");
                Stream s = wc.OpenRead(VerURL);
                StreamReader sr = new StreamReader(s);
                string NewVersion;
                try
                {
                    NewVersion = sr.ReadToEnd();
                }
                finally
                {
                    s.Close();
                    sr.Close();
                    wc.Dispose();
                }
                if (string.CompareOrdinal(Version, NewVersion) != 0)
                {
                    if (MessageBox.Show("يوجد إصدار جديد من البرنامج\r\nهل ترغب بتحميله الآن من الموقع؟",
                        "تنبيه",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        // On acceptance, opens NewVerURL and then ends the application.
                        System.Diagnostics.Process.Start(NewVerURL);

                        Application.Exit();
                        this.Close();
                    }
                }
            }
            catch { ;}
        }

        /// <summary>
        /// Collapsing Panel1 hides the menu and the browser above the search area; a second click
        /// shows them again.
        /// </summary>
        private void AdButton_Click(object sender, System.EventArgs e)
        {
            splitContainer1.Panel1Collapsed = !splitContainer1.Panel1Collapsed;
        }

        /// <summary>
        /// Parses Quran.dat, read as code page 1256, with a character state machine. In NewSura
        /// mode, characters build the name up to a carriage return; after that, the body is
        /// collected into NewStr until the next carriage return ends the sura. Fixed numbers of
        /// characters are skipped after each name and after each body, so the parser depends on the
        /// exact layout of the file. Any exception shows one error message and returns false, and
        /// entries parsed before it remain. Such exceptions include reading past the end of the
        /// text and a body longer than 100000 characters.
        /// </summary>
        public static bool ReadQuranFile() 
        {
            try
            {
                string fs = File.ReadAllText("Quran.dat", Encoding.GetEncoding(1256));
                int s = 0;
                bool NewSura = true;
                bool StartLine = true;
                int p = 0;
                int qCount = 0;
                char ch = '\0';
                // Scratch buffer reused for every name and body; p counts the characters collected
                // so far.
                char[] NewStr = new char[100000];
                for (int i = 0; i < NewStr.Length; i++) NewStr[i] = '\0';
                while (true)
                {
                    ch = fs[s++];
                    if (NewSura)
                    {
                        if (ch != '\r')
                        {
                            // Name starts as null, and concatenating a char onto null yields a
                            // one-character string.
                            Sura[qCount].Name += ch;
                            p++;
                        }
                        else if (p != 0)
                        {
                            // A carriage return before any name character is ignored. Otherwise
                            // one trailing space is dropped from the name, and the three
                            // characters after the return are skipped before the body starts.
                            if (Sura[qCount].Name[p - 1] == ' ')
                                Sura[qCount].Name = Sura[qCount].Name.Remove(p - 1);

                            NewSura = false;
                            StartLine = true;
                            p = 0;

                            ch = fs[s++];
                            ch = fs[s++];
                            ch = fs[s++];
                        }
                        continue;
                    }

                    // Inside a body, only the first carriage return, seen while StartLine is set,
                    // is kept as content. The next carriage return that follows collected
                    // characters ends the sura.
                    if ((ch != '\r') || StartLine)
                    {
                        bool isHeadingEnd = false;
                        // For the heading return, the character kept is the last one read after
                        // it: the next character at sura index 8, and otherwise the third, since
                        // two more are skipped. A space is appended after it.
                        if ((ch == '\r') && StartLine)
                        {
                            StartLine = false;
                            ch = fs[s++];
                            isHeadingEnd = true;

                            if (qCount != 8)
                            {
                                ch = fs[s++];
                                ch = fs[s++];
                            }
                        }
                        NewStr[p] = ch;
                        p++;
                        if (isHeadingEnd)
                        {
                            NewStr[p] = ' ';
                            p++;
                        }
                    }
                    else if (p != 0)
                    {
                        // Ends the sura. One trailing space is dropped, and the body is copied
                        // into Text with a space at each end, so a 10-character body gives a
                        // 12-element array. The leading space lets a whole-word query, which is
                        // wrapped in spaces, match the first word.
                        if (NewStr[p - 1] == ' ')
                            p--;

                        NewStr[p] = '\0';

                        Sura[qCount].Text = new char[p + 2];
                        Sura[qCount].Text[0] = ' ';
                        for (int i = 0; i < p; i++)
                            Sura[qCount].Text[i + 1] = NewStr[i];
                        Sura[qCount].Text[p + 1] = ' ';

                        NewSura = true;
                        qCount++;
                        p = 0;

                        // Stops after the 114th body, so anything after it in the file is not
                        // read.
                        if (qCount == Sura.Length)
                            break;

                        // Skips eight characters between a body's closing return and the next
                        // title.
                        ch = fs[s++];
                        ch = fs[s++];
                        ch = fs[s++];
                        ch = fs[s++];
                        ch = fs[s++];
                        ch = fs[s++];
                        ch = fs[s++];
                        ch = fs[s++];
                    }
                }

                // Scans each Text backwards for its last '(' and parses the characters up to ')',
                // so a body ending in (7) gives NumAyas 7. A Text without '(' keeps 0, and a
                // non-numeric value throws into the catch below.
                for (int i = 0; i < Sura.Length; i++)
                {
                    int e = Sura[i].Text.Length;
                    for (int j = e - 1; j > 0; j--)
                    {
                        if (Sura[i].Text[j] == '(')
                        {
                            string Str = "";
                            for (j++; Sura[i].Text[j] != ')'; j++)
                                Str += Sura[i].Text[j];
                            Sura[i].NumAyas = uint.Parse(Str);
                            break;
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("خطأ في ملف Quran.dat", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Stops any playing recitation first, because the audio belongs to the previously selected
        /// sura, and then re-renders.
        /// </summary>
        private void SuraCB_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ((int)ReadButton.Tag == 1)
                ReadButton_Click(null, null);
            UpdateQuranBrowser();
        }

        /// <summary>
        /// Rebuilds the whole page for the selected sura as one HTML string. The order matters. The
        /// highlight span uses offsets into the raw Text, so it goes in before the heading and the
        /// aya anchors shift the string. The heading needs the newline still present, so it comes
        /// before newlines become line breaks.
        /// </summary>
        private void UpdateQuranBrowser()
        {
            string QuranHTML = "";
            int i = (int)TextType.QuranFont;
            QuranHTML = "<body dir='rtl' style='background-color:#"
                        + Settings[(int)TextType.QuranBG].Color.ToString("X8").Remove(0,2) + "'>";
            QuranHTML += "<div style='line-height:150%;font-family:\"" + Settings[i].Font +
            "\";font-size:" + Settings[i].Size + "px;color:#" + Settings[i].Color.ToString("X8").Remove(0,2) + "'>";
            QuranHTML += (Settings[i].Bold == true) ? "<b>" : "";

            string QuranText = new string(Sura[SuraCB.SelectedIndex].Text);
            // Showing any other sura resets SearchSura to -1, so returning to the searched sura
            // later shows no highlight.
            if (SuraCB.SelectedIndex == SearchSura)
            {
                // The closing tag goes in first at SearchStart + SearchCount, so inserting the
                // opening tag before it does not shift the closing tag's offset.
                QuranText = QuranText.Insert(SearchStart + SearchCount, "</span>");
                QuranText = QuranText.Insert(SearchStart, "<span id='searchres' style='font-family:\"" + Settings[(int)TextType.ResultsFont].Font + "\";font-size:" + 
                    Settings[(int)TextType.ResultsFont].Size + "px;color:#" 
                    + Settings[(int)TextType.ResultsFont].Color.ToString("X8").Remove(0, 2)
                    + ";background-color:#"
                    + Settings[(int)TextType.ResultsColor].Color.ToString("X8").Remove(0, 2) + "'>");
            }
            else
                SearchSura = -1;

            if (SuraCB.SelectedIndex != 8) // not at-tawbah
            {
                // Wraps the text up to the first '\n' in a centred bold div. This has to run
                // before newlines become <br/>, and the insert offset adds HeadingOpen's length
                // because that was inserted in front.
                int NewLinePos = QuranText.IndexOf("\n");
                string HeadingOpen = "<div align='center' style='font-weight:bold'>";
                string HeadingClose = "</div>";
                QuranText = QuranText.Insert(0, HeadingOpen);
                QuranText = QuranText.Insert(NewLinePos + HeadingOpen.Length, HeadingClose);
            }
            QuranText = QuranText.Replace("\n", "<br/>");

            // Each '(' gets an anchor opened in front of it, numbered aya_1, aya_2 and so on in
            // text order. j jumps past the inserted markup to the '(' itself, which the loop
            // increment then passes, so no '(' is wrapped twice.
            int CurrAyaId = 1;
            i = (int)TextType.AyasNumbers;
            for (int j = 0; j < QuranText.Length; j++)
            {
                if (QuranText[j] == '(')
                {
                    string AyaNode = "<a id='aya_" + CurrAyaId + "' style='font-weight:"
                    + ((Settings[i].Bold == true) ? "bold" : "normal")
                    + ";font-size:" + Settings[i].Size + ";color:#" + Settings[i].Color.ToString("X8").Remove(0, 2) + ";text-decoration:none'>";

                    QuranText = QuranText.Insert(j, AyaNode);
                    j += AyaNode.Length;

                    CurrAyaId++;
                }
            }
            i = (int)TextType.QuranFont;
            // Each ')' closes the anchor opened in front of the '(' before it.
            QuranText = QuranText.Replace(")", ")</a>");

            QuranHTML += QuranText;

            QuranHTML += (Settings[i].Bold == true) ? "</b>" : "";
            QuranHTML += "</div>";
            QuranHTML += "</body>";

            // Assigning DocumentText loads the page asynchronously; QuranBrowser_Navigated then
            // scrolls to the highlight.
            QuranBrowser.DocumentText = QuranHTML;
        }

        /// <summary>
        /// Queries of two characters or fewer do not search. This also skips the empty text set
        /// when the placeholder is cleared.
        /// </summary>
        private void SearchTB_TextChanged(object sender, System.EventArgs e)
        {
            if (SearchTB.Text.Length <= 2)
                return;

            SearchQuran();
        }

        /// <summary>
        /// Scans every sura linearly, matching character by character and skipping the same set of
        /// characters in both query and text. A query typed without those characters therefore
        /// still matches text that contains them. Every start position is tried, so overlapping
        /// matches each produce a row. The list is rebuilt from scratch, and the column header
        /// shows the count.
        /// </summary>
        private void SearchQuran()
        {
            ResultsList.Items.Clear();
            ResultsList.SuspendLayout();
            ResultsList.BeginUpdate();

            int i, j, SuraLength, k, a, t;
            string SearchStr = SearchTB.Text;
            int ResultsCounter = 0;

            // Whole-word mode, with PartialCB unchecked, trims the query and surrounds it with
            // spaces, so the word only matches between spaces.
            if (PartialCB.Checked == false)
            {
                SearchStr = " " + SearchStr.Trim() + " ";
            }

            // Removes the characters the text scan skips, walking backwards so that a removal does
            // not shift an unchecked character into the current index.
            for (i = SearchStr.Length - 1; i >= 0; i--)
            {
                if (SearchStr[i] == 0x64E || SearchStr[i] == 0x64B || SearchStr[i] == 0x64F || SearchStr[i] == 0x64C ||
                    SearchStr[i] == 0x650 || SearchStr[i] == 0x64D || SearchStr[i] == '~' || SearchStr[i] == 0x652 ||
                    SearchStr[i] == 0x651 || SearchStr[i] == 0x640 ||
                    SearchStr[i] == '(' || SearchStr[i] == ')' || (SearchStr[i] >= '0' && SearchStr[i] <= '9'))
                    SearchStr = SearchStr.Remove(i, 1);
            }

            // A query made only of skipped characters, or left with one character, ends here; the
            // list has already been cleared.
            if (SearchStr.Length < 2)
            {
                ResultsList.ResumeLayout();
                ResultsList.EndUpdate();
                return;
            }

            int RealSearchLength = SearchStr.Length;

            for (i = 0; i < Sura.Length; i++)
            {
                SuraLength = Sura[i].Text.Length;
                for (j = 0; j < SuraLength; j++)
                {
                    // A match may not begin on a skipped character. The padding space at the end
                    // of Text stops this loop.
                    while (
                        Sura[i].Text[j] == 0x64E || Sura[i].Text[j] == 0x64B || Sura[i].Text[j] == 0x64F || Sura[i].Text[j] == 0x64C ||
                        Sura[i].Text[j] == 0x650 || Sura[i].Text[j] == 0x64D || Sura[i].Text[j] == '~' || Sura[i].Text[j] == 0x652 ||
                        Sura[i].Text[j] == 0x651 || Sura[i].Text[j] == 0x640 ||
                        Sura[i].Text[j] == '(' || Sura[i].Text[j] == ')' || (Sura[i].Text[j] >= '0' && Sura[i].Text[j] <= '9')
                        ) j++;

                    k = j;

                    // a counts matched query characters while k walks the text, skipping ignored
                    // characters before each comparison.
                    for (a = 0; a < RealSearchLength; a++)
                    {
                        while (
                        Sura[i].Text[k] == 0x64E || Sura[i].Text[k] == 0x64B || Sura[i].Text[k] == 0x64F || Sura[i].Text[k] == 0x64C ||
                        Sura[i].Text[k] == 0x650 || Sura[i].Text[k] == 0x64D || Sura[i].Text[k] == '~' || Sura[i].Text[k] == 0x652 ||
                        Sura[i].Text[k] == 0x651 || Sura[i].Text[k] == 0x640 ||
                        Sura[i].Text[k] == '(' || Sura[i].Text[k] == ')' || (Sura[i].Text[k] >= '0' && Sura[i].Text[k] <= '9')) k++;

                        // An alif in the query matches the alif itself or any of the other four
                        // code points listed.
                        if (SearchStr[a] == 0x627) // alif
                        {
                            if (Sura[i].Text[k] == 0x627 || Sura[i].Text[k] == 0x625 || Sura[i].Text[k] == 0x623 || Sura[i].Text[k] == 0x622 || Sura[i].Text[k] == 0x621)
                                ;
                            else
                                break;
                        }
                        else
                            if (SearchStr[a] != Sura[i].Text[k])
                                break;

                        k++;

                        // Reaching the end of Text breaks before a is incremented, so a stays
                        // below RealSearchLength and no match is recorded at that position.
                        if (k >= SuraLength)
                            break;
                    }

                    // After a full match, k is one past the last matched character. A single
                    // ignored character right after the match is folded into the length, so the
                    // highlight covers it.
                    if (a == RealSearchLength)
                    {
                        if (Sura[i].Text[k] == 0x64E || Sura[i].Text[k] == 0x64B || Sura[i].Text[k] == 0x64F || Sura[i].Text[k] == 0x64C ||
                        Sura[i].Text[k] == 0x650 || Sura[i].Text[k] == 0x64D || Sura[i].Text[k] == '~' || Sura[i].Text[k] == 0x652 ||
                        Sura[i].Text[k] == 0x651 || Sura[i].Text[k] == 0x640 ||
                        Sura[i].Text[k] == '(' || Sura[i].Text[k] == ')' || (Sura[i].Text[k] >= '0' && Sura[i].Text[k] <= '9')) k++;

                        // The row label is the 1-based result number followed by the sura name
                        // with the Replace prefix removed.
                        ListViewItem NewItem = new ListViewItem(
                            (ResultsCounter + 1).ToString() + " - " +  Sura[i].Name.Replace("سورة ", ""));

                        // Moves t back to the start of the word containing the match, just after
                        // the nearest space, '(' or newline before j. When j is 0, t stays 0.
                        for (t = j; t > 0; t--)
                        {
                            if (Sura[i].Text[t] == ' ' || Sura[i].Text[t] == '(' || Sura[i].Text[t] == '\n')
                            {
                                t++;
                                break;
                            }
                        }

                        // The snippet runs from that word to the aya's closing ')' or to a
                        // newline. It is cut with '...' once it passes 100 characters.
                        string FirstPart = "";
                        for (; t < SuraLength; t++)
                        {
                            if (Sura[i].Text[t] == '\n')
                            {
                                break;
                            }
                            FirstPart += Sura[i].Text[t];
                            
                            if (Sura[i].Text[t] == ')')
                            {
                                break;
                            }

                            if (FirstPart.Length > 100)
                            {
                                FirstPart += "...";
                                break;
                            }
                        }

                        NewItem.SubItems[0].Text += " : " + FirstPart;
                        // Packs sura index, start offset and match length into one int. For
                        // example, sura 2, start 300 and length 5 give 2 + (300 << 8) + (5 << 24)
                        // = 83962882. The fields take 8, 16 and 8 bits, so the start must stay
                        // below 65536 and the length below 256.
                        NewItem.Tag = i + (j << 8) + ((k - j) << 24);
                        ResultsList.Items.Add(NewItem);

                        ResultsCounter++;
                    }
                }
            }

            ResultsList.ResumeLayout();
            ResultsList.EndUpdate();

            ResultsList.Columns[0].Text = "النتائج : " + ResultsCounter;
        }

        /// <summary>
        /// Index of the sura whose Text carries the highlight, or -1 for none.
        /// </summary>
        private int SearchSura = -1;
        /// <summary>
        /// Unpacks the Tag written by SearchQuran; the example tag 83962882 gives sura 2, start 300
        /// and length 5. The direct call renders even when SuraCB already shows that sura and so
        /// raises no SelectedIndexChanged.
        /// </summary>
        private void ResultsList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (ResultsList.SelectedItems.Count != 1)
                return;

            int ResultTag = (int)ResultsList.SelectedItems[0].Tag;
            SearchSura = ResultTag & 0x000000FF;
            SearchStart = (ResultTag & 0x00FFFF00) >> 8;
            SearchCount = (int)((ResultTag & 0xFF000000) >> 24);

            SuraCB.SelectedIndex = SearchSura;
            SuraCB_SelectedIndexChanged(null, null);
        }
        
        /// <summary>
        /// Runs after each DocumentText load. The id matches the span UpdateQuranBrowser writes, so
        /// pages without a highlight are not scrolled.
        /// </summary>
        private void QuranBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            HtmlElement ResultSpan = QuranBrowser.Document.GetElementById("searchres");
            if (ResultSpan != null)
                ResultSpan.ScrollIntoView(true);
        }

        /// <summary>
        /// Enter and Space open the selected result as a double-click does; that handler ignores
        /// its arguments.
        /// </summary>
        private void ResultsList_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Space))
                ResultsList_MouseDoubleClick(null, null);
        }

        /// <summary>
        /// Copies the selected text in braces, followed by a reference: the sura name and, when aya
        /// markers are found, the aya number or range. The selection is located in the raw sura
        /// Text, and each (n) from the match start onward is parsed. Parsing stops once a ')' lies
        /// within two characters of the selection's end or past it. The first number found becomes
        /// Start and the last becomes End. Any failure is swallowed, including the COM casts.
        /// </summary>
        private void CopyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A DocumentText shorter than 15 characters is treated as no loaded page.
                if (QuranBrowser.DocumentText == null || QuranBrowser.DocumentText.Length < 15)
                    return;
                IHTMLDocument2 htmldoc = (IHTMLDocument2)QuranBrowser.Document.DomDocument;
                IHTMLTxtRange rng = (IHTMLTxtRange)htmldoc.selection.createRange();
                string NewCopiedText = "";
                if (rng.text == null)
                {
                    MessageBox.Show("الرجاء اختيار نص للنسخ", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // Carriage returns are removed and each doubled newline becomes a newline and a
                // space before the selection is compared with the raw Text.
                string CopiedText = rng.text.Trim().Replace("\r", "").Replace("\n\n", "\n ");
                string QuranText = new string(Sura[SuraCB.SelectedIndex].Text);
                int Start = 0, End = 0;
                for (int i = 0; i < QuranText.Length - CopiedText.Length; i++)
                {
                    if (string.CompareOrdinal(QuranText, i, CopiedText, 0, CopiedText.Length) == 0)
                    {
                        for (int j = i; j < QuranText.Length; j++)
                        {
                            if (QuranText[j] == '(')
                            {
                                int k;
                                for (k = j; k < QuranText.Length; k++)
                                {
                                    if (QuranText[k] == ')')
                                    {
                                        string CNum = QuranText.Substring(j + 1, k - j - 1);
                                        // Start takes only the first number found, while End keeps
                                        // the latest, across every place the selection occurs.
                                        if (Start == 0)
                                            Int32.TryParse(CNum, out Start);
                                        Int32.TryParse(CNum, out End);
                                        break;
                                    }
                                }

                                if (k >= (i + CopiedText.Length - 2))
                                    break;
                            }
                        }
                    }
                }
               
                CopiedText = CopiedText.Replace("\n", "\r\n");

                // With Start 4 and End 6 the reference reads (name 4 - 6); equal numbers give
                // (name 4); a zero on either side gives only the name.
                if (Start == 0 || End == 0)
                {
                    NewCopiedText = "{ " + CopiedText + " } ("
                        + SuraCB.SelectedItem.ToString() + ")";
                }
                else if (Start == End)
                {
                    NewCopiedText = "{ " + CopiedText + " } ("
                        + SuraCB.SelectedItem.ToString() + " " + Start + ")";
                }
                else
                {
                    NewCopiedText = "{ " + CopiedText + " } ("
                        + SuraCB.SelectedItem.ToString() + " " + Start + " - " + End + ")";
                }
                Clipboard.SetText(NewCopiedText);
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Copies the selection exactly as the browser reports it, with no reference and no
        /// line-break changes.
        /// </summary>
        private void CopyNAToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (QuranBrowser.DocumentText == null || QuranBrowser.DocumentText.Length < 15)
                    return;
                IHTMLDocument2 htmldoc = (IHTMLDocument2)QuranBrowser.Document.DomDocument;
                IHTMLTxtRange rng = (IHTMLTxtRange)htmldoc.selection.createRange();
                if (rng.text == null)
                {
                    MessageBox.Show("الرجاء اختيار نص للنسخ", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                Clipboard.SetText(rng.text);
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Converts byte by byte, so the result has one character per byte and multi-byte sequences
        /// are not combined.
        /// </summary>
        private char[] ConvertBytesToChars(byte[] bytes)
        {
            char[] chars = new char[bytes.Length];
            for (int i = 0; i < bytes.Length; i++)
            {
                chars[i] = ConvertByteToChar(bytes[i]);
            }
            return chars;
        }

        /// <summary>
        /// Each call allocates one-element buffers and converts a single byte.
        /// </summary>
        private static char ConvertByteToChar(byte b)
        {
            byte[] bytes = new byte[1];
            char[] chars = new char[1];
            bytes[0] = b;
            // Code page 0 is the system ANSI code page; one byte is converted to one character.
            MultiByteToWideChar(0, 0, bytes, 1, chars, 1);
            return chars[0];
        }

        private void ExitMenu_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// After OK, re-applies the current Settings to the result list, the page and the search
        /// panel, then writes them to disk.
        /// </summary>
        private void SettingsMenu_Click(object sender, System.EventArgs e)
        {
            SettingsForm SF = new SettingsForm();
            if (SF.ShowDialog() == DialogResult.OK)
            {
                ResultsList.BackColor = Color.FromArgb(255, Color.FromArgb(Settings[(int)TextType.QuranBG].Color));
                UpdateQuranBrowser();
                splitContainer2.Panel1.BackColor = Color.FromArgb(unchecked((int)0x7F000000) + Settings[(int)TextType.ResultsColor].Color);
                SaveSettings();
            }
        }

        private void AboutMenu_Click(object sender, System.EventArgs e)
        {
            AboutForm AF = new AboutForm();
            AF.ShowDialog();
        }

        /// <summary>
        /// Re-runs the search in the new mode, but only for a real query.
        /// </summary>
        private void PartialCB_CheckedChanged(object sender, System.EventArgs e)
        {
            // Gray text is the placeholder, which is not a query.
            if (SearchTB.Text.Length <= 2 || SearchTB.ForeColor != Color.Black)
                return;

            SearchQuran();
        }

        /// <summary>
        /// Builds a report of every result. For each packed Tag, it takes the aya containing the
        /// match plus PrevAyas ayas before it and NextAyas after it, found by counting ')' markers.
        /// The report goes to the clipboard or to a file written in code page 1256.
        /// </summary>
        private void CopyAllButton_Click(object sender, System.EventArgs e)
        {
            if (ResultsList.Items.Count == 0)
                return;

            ExportForm EF = new ExportForm();
            if (EF.ShowDialog() == DialogResult.Cancel)
                return;

            // ExportForm closes with OK only when both fields are whole numbers.
            int PrevAyas = int.Parse(EF.PrevAyasTB.Text);
            int NextAyas = int.Parse(EF.NextAyasTB.Text);

            string OutputText = "نتائج البحث عن \"" + SearchTB.Text + "\" : " + ResultsList.Items.Count + " نتيجة \r\n\r\n";

            for (int i = 0; i < ResultsList.Items.Count; i++)
            {
                int ResultTag = (int)ResultsList.Items[i].Tag;
                // Locals, so that the highlight of the opened result is kept.
                int SearchSura = ResultTag & 0x000000FF;
                int SearchStart = (ResultTag & 0x00FFFF00) >> 8;
                int SearchCount = (int)((ResultTag & 0xFF000000) >> 24);

                int AyaStart = SearchStart;
                int AyaEnd = SearchStart;

                int AyaStartCount = 0;
                int AyaEndCount = 0;

                // Walking back, the (PrevAyas + 1)-th ')' ends the aya before the wanted range, so
                // the start moves one past it. With PrevAyas 1, the first ')' found is counted and
                // the second stops the walk. If no such ')' is found, the start stays at index 0,
                // the padding space.
                for (; AyaStart > 0; AyaStart--)
                {
                    if (Sura[SearchSura].Text[AyaStart] == ')')
                    {
                        if (AyaStartCount == PrevAyas)
                        {
                            AyaStart++;
                            break;
                        }
                        else
                            AyaStartCount++;
                    }
                }

                // Walking forward, the (NextAyas + 1)-th ')' at or after the match is the
                // inclusive end. With NextAyas 0, the range ends at the matched aya's own marker.
                for (; AyaEnd < (Sura[SearchSura].Text.Length - 1); AyaEnd++)
                {
                    if (Sura[SearchSura].Text[AyaEnd] == ')')
                    {
                        if (AyaEndCount == NextAyas)
                            break;
                        else
                            AyaEndCount++;
                    }
                }

                OutputText += Sura[SearchSura].Name + "\r\n";
                // Trim removes the padding spaces when the range reaches either end of Text.
                OutputText += new string(Sura[SearchSura].Text, AyaStart, AyaEnd - AyaStart + 1).Trim();
                OutputText += "\r\n\r\n";
            }

            // When the option is off, the seven characters listed are stripped from the whole
            // report, including the query and the sura names.
            if (!EF.TashkeelCB.Checked)
                OutputText = OutputText.Replace("َ", "").Replace("ً", "").Replace("ُ", "")
                    .Replace("ٌ", "").Replace("ِ", "").Replace("ٍ", "").Replace("ْ", "");

            if (EF.CopyToMemRB.Checked)
                Clipboard.SetText(OutputText);
            else
                File.WriteAllText(EF.FileNameTB.Tag.ToString(), OutputText, Encoding.GetEncoding(1256));
        }

        /// <summary>
        /// Gray text marks the placeholder. The first focus clears it and switches to black, the
        /// colour PartialCB_CheckedChanged checks for.
        /// </summary>
        private void SearchTB_Enter(object sender, System.EventArgs e)
        {
            if (SearchTB.ForeColor != Color.Black)
            {
                SearchTB.ForeColor = Color.Black;
                SearchTB.Text = "";
            }
        }

        /// <summary>
        /// ReadButton.Tag is a toggle: 1 stops playback and restores the label, and 0 starts the
        /// selected sura with the selected reader. Other handlers call this with null arguments to
        /// stop playback when Tag is 1.
        /// </summary>
        private void ReadButton_Click(object sender, System.EventArgs e)
        {
            if ((int)ReadButton.Tag == 1)
            {
                ReadButton.Text = "تلاوة السورة ";
                ReadButton.Tag = 0;
                WMP.Ctlcontrols.stop();
            }
            else
            {
                if (ReaderCB.SelectedIndex == 0)
                {
                    MessageBox.Show("الرجاء اختيار القارئ", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if ((int)ReadButton.Tag == 0)
                {
                    ReadButton.Text = "ايقاف التلاوة ";
                    ReadButton.Tag = 1;
                    // The URL is set before play() so the player opens the file for the current
                    // sura.
                    WMP.URL = ReaderURL[ReaderCB.SelectedIndex].Replace("___", (SuraCB.SelectedIndex + 1).ToString("D3"));
                    WMP.Ctlcontrols.play();
                }
            }
        }

        /// <summary>
        /// Changing the reader only stops playback; the user has to start it again.
        /// </summary>
        private void ReaderCB_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ((int)ReadButton.Tag == 1)
                ReadButton_Click(null, null);
        }

        /// <summary>
        /// Shows a network message and stops playback, so the button label and Tag return to their
        /// idle state.
        /// </summary>
        private void WMP_ErrorEvent(object sender, System.EventArgs e)
        {
            MessageBox.Show("خطأ في تحميل الملف الصوتي\r\nالرجاء التأكد من الشبكة",
                        "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            if ((int)ReadButton.Tag == 1)
                ReadButton_Click(null, null);
        }

        /// <summary>
        /// Runs only once: it unsubscribes at the end, so loading the cached copy through
        /// DocumentText does not call it again and overwrite the cache. A short or error-like title
        /// loads the previous page from tmp. Any other page is saved there as the new cache, with
        /// each byte converted on its own using the system ANSI code page.
        /// </summary>
        private void AdBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            string Title = "";
            try
            {
                Title = AdBrowser.Document.Title.ToLower();
            }
            catch { ;}

            // Titles shorter than 10 characters count as failures, as do the listed error phrases.
            // This includes the empty title left when reading the title throws.
            if (Title == "" || Title.Length < 10 || Title.Contains("network error") || Title.Contains("navigation canceled") || Title.Contains("cannot display the webpage") || Title.Contains("cannot find server"))
            {
                if (File.Exists(CurrDir + "tmp"))
                {
                    AdBrowser.DocumentText = File.ReadAllText(CurrDir + "tmp");
                }
            }
            else
            {
                byte[] Temp = new byte[AdBrowser.DocumentStream.Length];
                AdBrowser.DocumentStream.Read(Temp, 0, Temp.Length);
                string str = new string(ConvertBytesToChars(Temp));
                File.WriteAllText(CurrDir + "tmp", str);
            }
            
            AdBrowser.DocumentCompleted -= AdBrowser_DocumentCompleted;
        }

        /// <summary>
        /// Disposing components also releases the context menu registered with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. splitContainer1 puts the menu and AdBrowser above
        /// splitContainer2. splitContainer2's left panel holds the search box, the partial-match
        /// checkbox, the result list and the copy-all button. splitContainer3 on the right has the
        /// sura and reader selectors over QuranBrowser and its copy buttons. Both copy buttons
        /// share their handlers with the context menu items. The search box starts gray with
        /// placeholder text and a 20-character limit, PartialCB starts checked, and the media
        /// player is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.splitContainer1 = new SplitContainer();
            this.AdBrowser = new WebBrowser();
            this.MainMenu = new MenuStrip();
            this.SettingsMenu = new ToolStripMenuItem();
            this.AboutMenu = new ToolStripMenuItem();
            this.ExitMenu = new ToolStripMenuItem();
            this.splitContainer2 = new SplitContainer();
            this.panel2 = new Panel();
            this.CopyAllButton = new Button();
            this.PartialCB = new CheckBox();
            this.label1 = new Label();
            this.SearchTB = new TextBox();
            this.ResultsList = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.splitContainer3 = new SplitContainer();
            this.ReaderCB = new ComboBox();
            this.ReadButton = new Button();
            this.WMP = new AxWMPLib.AxWindowsMediaPlayer();
            this.SuraCB = new ComboBox();
            this.AdButton = new Button();
            this.panel1 = new Panel();
            this.CopyNAButton2 = new Button();
            this.CopyButton2 = new Button();
            this.QuranBrowser = new WebBrowser();
            this.BrowserMenu = new ContextMenuStrip(this.components);
            this.CopyToolStripMenuItem = new ToolStripMenuItem();
            this.CopyNAToolStripMenuItem = new ToolStripMenuItem();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((ISupportInitialize)(this.WMP)).BeginInit();
            this.panel1.SuspendLayout();
            this.BrowserMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.AdBrowser);
            this.splitContainer1.Panel1.Controls.Add(this.MainMenu);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Size = new Size(992, 656);
            this.splitContainer1.SplitterDistance = 192;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // AdBrowser
            // 
            this.AdBrowser.AllowWebBrowserDrop = false;
            this.AdBrowser.Dock = DockStyle.Fill;
            this.AdBrowser.IsWebBrowserContextMenuEnabled = false;
            this.AdBrowser.Location = new Point(0, 69);
            this.AdBrowser.MinimumSize = new Size(20, 20);
            this.AdBrowser.Name = "AdBrowser";
            this.AdBrowser.ScriptErrorsSuppressed = true;
            this.AdBrowser.Size = new Size(992, 123);
            this.AdBrowser.TabIndex = 0;
            this.AdBrowser.Url = new Uri("http://5", UriKind.Absolute);
            this.AdBrowser.WebBrowserShortcutsEnabled = false;
            this.AdBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.AdBrowser_DocumentCompleted);
            // 
            // MainMenu
            // 
            this.MainMenu.BackColor = Color.FromArgb(128, 255, 128);
            this.MainMenu.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback12;
            this.MainMenu.BackgroundImageLayout = ImageLayout.Stretch;
            this.MainMenu.ImageScalingSize = new Size(36, 36);
            this.MainMenu.Items.AddRange(new ToolStripItem[] {
            this.SettingsMenu,
            this.AboutMenu,
            this.ExitMenu});
            this.MainMenu.Location = new Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new Size(992, 69);
            this.MainMenu.TabIndex = 1;
            this.MainMenu.Text = "menuStrip1";
            // 
            // SettingsMenu
            // 
            this.SettingsMenu.Image = ((Image)(resources.GetObject("SettingsMenu.Image")));
            this.SettingsMenu.Name = "SettingsMenu";
            this.SettingsMenu.Size = new Size(89, 65);
            this.SettingsMenu.Text = "إعدادات";
            this.SettingsMenu.TextImageRelation = TextImageRelation.ImageAboveText;
            this.SettingsMenu.Click += new EventHandler(this.SettingsMenu_Click);
            // 
            // AboutMenu
            // 
            this.AboutMenu.Image = ((Image)(resources.GetObject("AboutMenu.Image")));
            this.AboutMenu.ImageScaling = ToolStripItemImageScaling.None;
            this.AboutMenu.Name = "AboutMenu";
            this.AboutMenu.Size = new Size(124, 65);
            this.AboutMenu.Text = "عن البرنامج";
            this.AboutMenu.TextImageRelation = TextImageRelation.ImageAboveText;
            this.AboutMenu.Click += new EventHandler(this.AboutMenu_Click);
            // 
            // ExitMenu
            // 
            this.ExitMenu.Image = ((Image)(resources.GetObject("ExitMenu.Image")));
            this.ExitMenu.Name = "ExitMenu";
            this.ExitMenu.Size = new Size(89, 65);
            this.ExitMenu.Text = "خروج";
            this.ExitMenu.TextImageRelation = TextImageRelation.ImageAboveText;
            this.ExitMenu.Click += new EventHandler(this.ExitMenu_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.BackColor = SystemColors.Control;
            this.splitContainer2.Panel1.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback12;
            this.splitContainer2.Panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.splitContainer2.Panel1.Controls.Add(this.panel2);
            this.splitContainer2.Panel1.Controls.Add(this.PartialCB);
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            this.splitContainer2.Panel1.Controls.Add(this.SearchTB);
            this.splitContainer2.Panel1.Controls.Add(this.ResultsList);
            this.splitContainer2.Panel1.RightToLeft = RightToLeft.Yes;
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer2.Size = new Size(992, 463);
            this.splitContainer2.SplitterDistance = 298;
            this.splitContainer2.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.BackColor = Color.White;
            this.panel2.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback12;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Controls.Add(this.CopyAllButton);
            this.panel2.Location = new Point(0, 428);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(298, 35);
            this.panel2.TabIndex = 4;
            // 
            // CopyAllButton
            // 
            this.CopyAllButton.Anchor = AnchorStyles.None;
            this.CopyAllButton.BackColor = Color.FromArgb(227, 227, 227);
            this.CopyAllButton.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback9;
            this.CopyAllButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.CopyAllButton.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.CopyAllButton.Location = new Point(73, 2);
            this.CopyAllButton.Name = "CopyAllButton";
            this.CopyAllButton.Size = new Size(153, 31);
            this.CopyAllButton.TabIndex = 1;
            this.CopyAllButton.Text = "نسخ جميع النتائج";
            this.CopyAllButton.UseVisualStyleBackColor = false;
            this.CopyAllButton.Click += new EventHandler(this.CopyAllButton_Click);
            // 
            // PartialCB
            // 
            this.PartialCB.BackColor = Color.Transparent;
            this.PartialCB.Checked = true;
            this.PartialCB.CheckState = CheckState.Checked;
            this.PartialCB.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.PartialCB.Location = new Point(5, 2);
            this.PartialCB.Name = "PartialCB";
            this.PartialCB.Size = new Size(65, 26);
            this.PartialCB.TabIndex = 3;
            this.PartialCB.Text = "جزئي";
            this.PartialCB.UseVisualStyleBackColor = false;
            this.PartialCB.CheckedChanged += new EventHandler(this.PartialCB_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(245, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(51, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "بحث :";
            // 
            // SearchTB
            // 
            this.SearchTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.SearchTB.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.SearchTB.ForeColor = Color.Gray;
            this.SearchTB.Location = new Point(75, 0);
            this.SearchTB.MaxLength = 20;
            this.SearchTB.Name = "SearchTB";
            this.SearchTB.Size = new Size(167, 29);
            this.SearchTB.TabIndex = 1;
            this.SearchTB.Text = "اكتب كلمات البحث هنا";
            this.SearchTB.TextChanged += new EventHandler(this.SearchTB_TextChanged);
            this.SearchTB.Enter += new EventHandler(this.SearchTB_Enter);
            // 
            // ResultsList
            // 
            this.ResultsList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ResultsList.BackColor = Color.White;
            this.ResultsList.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1});
            this.ResultsList.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ResultsList.GridLines = true;
            this.ResultsList.HideSelection = false;
            this.ResultsList.Location = new Point(0, 28);
            this.ResultsList.MultiSelect = false;
            this.ResultsList.Name = "ResultsList";
            this.ResultsList.RightToLeftLayout = true;
            this.ResultsList.Size = new Size(298, 400);
            this.ResultsList.TabIndex = 0;
            this.ResultsList.UseCompatibleStateImageBehavior = false;
            this.ResultsList.View = View.Details;
            this.ResultsList.MouseDoubleClick += new MouseEventHandler(this.ResultsList_MouseDoubleClick);
            this.ResultsList.KeyDown += new KeyEventHandler(this.ResultsList_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "النتائج";
            this.columnHeader1.Width = 800;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer3.FixedPanel = FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = Orientation.Horizontal;
            this.splitContainer3.Panel1.BackColor = Color.FromArgb(69, 153, 0);
            this.splitContainer3.Panel1.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback12;
            this.splitContainer3.Panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.splitContainer3.Panel1.Controls.Add(this.ReaderCB);
            this.splitContainer3.Panel1.Controls.Add(this.ReadButton);
            this.splitContainer3.Panel1.Controls.Add(this.WMP);
            this.splitContainer3.Panel1.Controls.Add(this.SuraCB);
            this.splitContainer3.Panel1.Controls.Add(this.AdButton);
            this.splitContainer3.Panel1.RightToLeft = RightToLeft.Yes;
            this.splitContainer3.Panel2.Controls.Add(this.panel1);
            this.splitContainer3.Panel2.Controls.Add(this.QuranBrowser);
            this.splitContainer3.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer3.Size = new Size(690, 463);
            this.splitContainer3.SplitterDistance = 36;
            this.splitContainer3.SplitterWidth = 1;
            this.splitContainer3.TabIndex = 4;
            // 
            // ReaderCB
            // 
            this.ReaderCB.Anchor = AnchorStyles.Top;
            this.ReaderCB.DropDownHeight = 300;
            this.ReaderCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ReaderCB.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ReaderCB.FormattingEnabled = true;
            this.ReaderCB.IntegralHeight = false;
            this.ReaderCB.Location = new Point(142, 3);
            this.ReaderCB.Name = "ReaderCB";
            this.ReaderCB.Size = new Size(168, 30);
            this.ReaderCB.TabIndex = 6;
            this.ReaderCB.SelectedIndexChanged += new EventHandler(this.ReaderCB_SelectedIndexChanged);
            // 
            // ReadButton
            // 
            this.ReadButton.Anchor = AnchorStyles.Top;
            this.ReadButton.BackColor = Color.FromArgb(227, 227, 227);
            this.ReadButton.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback9;
            this.ReadButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.ReadButton.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ReadButton.Image = global::QuranSearch.Properties.Resources.headset3;
            this.ReadButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.ReadButton.Location = new Point(321, 2);
            this.ReadButton.Name = "ReadButton";
            this.ReadButton.Size = new Size(131, 32);
            this.ReadButton.TabIndex = 5;
            this.ReadButton.Text = "تلاوة السورة ";
            this.ReadButton.TextAlign = ContentAlignment.MiddleRight;
            this.ReadButton.UseVisualStyleBackColor = false;
            this.ReadButton.Click += new EventHandler(this.ReadButton_Click);
            // 
            // WMP
            // 
            this.WMP.Enabled = true;
            this.WMP.Location = new Point(554, 434);
            this.WMP.Name = "WMP";
            this.WMP.OcxState = ((AxHost.State)(resources.GetObject("WMP.OcxState")));
            this.WMP.Size = new Size(56, 26);
            this.WMP.TabIndex = 4;
            this.WMP.TabStop = false;
            this.WMP.Visible = false;
            this.WMP.ErrorEvent += new EventHandler(this.WMP_ErrorEvent);
            // 
            // SuraCB
            // 
            this.SuraCB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.SuraCB.DropDownHeight = 300;
            this.SuraCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SuraCB.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.SuraCB.FormattingEnabled = true;
            this.SuraCB.IntegralHeight = false;
            this.SuraCB.Location = new Point(520, 3);
            this.SuraCB.Name = "SuraCB";
            this.SuraCB.Size = new Size(167, 31);
            this.SuraCB.TabIndex = 3;
            this.SuraCB.SelectedIndexChanged += new EventHandler(this.SuraCB_SelectedIndexChanged);
            // 
            // AdButton
            // 
            this.AdButton.BackColor = SystemColors.Control;
            this.AdButton.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback9;
            this.AdButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.AdButton.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.AdButton.Location = new Point(4, 3);
            this.AdButton.Name = "AdButton";
            this.AdButton.Size = new Size(30, 28);
            this.AdButton.TabIndex = 1;
            this.AdButton.Text = "^";
            this.AdButton.UseVisualStyleBackColor = false;
            this.AdButton.Click += new EventHandler(this.AdButton_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackColor = Color.FromArgb(69, 153, 0);
            this.panel1.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback12;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.CopyNAButton2);
            this.panel1.Controls.Add(this.CopyButton2);
            this.panel1.Location = new Point(0, 391);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(690, 35);
            this.panel1.TabIndex = 3;
            // 
            // CopyNAButton2
            // 
            this.CopyNAButton2.Anchor = AnchorStyles.None;
            this.CopyNAButton2.BackColor = Color.FromArgb(227, 227, 227);
            this.CopyNAButton2.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback9;
            this.CopyNAButton2.BackgroundImageLayout = ImageLayout.Stretch;
            this.CopyNAButton2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.CopyNAButton2.Location = new Point(189, 2);
            this.CopyNAButton2.Name = "CopyNAButton2";
            this.CopyNAButton2.Size = new Size(153, 31);
            this.CopyNAButton2.TabIndex = 2;
            this.CopyNAButton2.Text = "نسخ بدون مرجع";
            this.CopyNAButton2.UseVisualStyleBackColor = false;
            this.CopyNAButton2.Click += new EventHandler(this.CopyNAToolStripMenuItem_Click);
            // 
            // CopyButton2
            // 
            this.CopyButton2.Anchor = AnchorStyles.None;
            this.CopyButton2.BackColor = Color.FromArgb(227, 227, 227);
            this.CopyButton2.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback9;
            this.CopyButton2.BackgroundImageLayout = ImageLayout.Stretch;
            this.CopyButton2.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.CopyButton2.Location = new Point(348, 2);
            this.CopyButton2.Name = "CopyButton2";
            this.CopyButton2.Size = new Size(153, 31);
            this.CopyButton2.TabIndex = 1;
            this.CopyButton2.Text = "نسخ";
            this.CopyButton2.UseVisualStyleBackColor = false;
            this.CopyButton2.Click += new EventHandler(this.CopyToolStripMenuItem_Click);
            // 
            // QuranBrowser
            // 
            this.QuranBrowser.AllowWebBrowserDrop = false;
            this.QuranBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.QuranBrowser.ContextMenuStrip = this.BrowserMenu;
            this.QuranBrowser.IsWebBrowserContextMenuEnabled = false;
            this.QuranBrowser.Location = new Point(0, 0);
            this.QuranBrowser.MinimumSize = new Size(20, 20);
            this.QuranBrowser.Name = "QuranBrowser";
            this.QuranBrowser.ScriptErrorsSuppressed = true;
            this.QuranBrowser.Size = new Size(690, 391);
            this.QuranBrowser.TabIndex = 0;
            this.QuranBrowser.WebBrowserShortcutsEnabled = false;
            this.QuranBrowser.Navigated += new WebBrowserNavigatedEventHandler(this.QuranBrowser_Navigated);
            // 
            // BrowserMenu
            // 
            this.BrowserMenu.Items.AddRange(new ToolStripItem[] {
            this.CopyToolStripMenuItem,
            this.CopyNAToolStripMenuItem});
            this.BrowserMenu.Name = "BrowserMenu";
            this.BrowserMenu.RightToLeft = RightToLeft.Yes;
            this.BrowserMenu.Size = new Size(228, 64);
            // 
            // CopyToolStripMenuItem
            // 
            this.CopyToolStripMenuItem.Name = "CopyToolStripMenuItem";
            this.CopyToolStripMenuItem.Size = new Size(227, 30);
            this.CopyToolStripMenuItem.Text = "نسخ";
            this.CopyToolStripMenuItem.Click += new EventHandler(this.CopyToolStripMenuItem_Click);
            // 
            // CopyNAToolStripMenuItem
            // 
            this.CopyNAToolStripMenuItem.Name = "CopyNAToolStripMenuItem";
            this.CopyNAToolStripMenuItem.Size = new Size(227, 30);
            this.CopyNAToolStripMenuItem.Text = "نسخ بدون مرجع";
            this.CopyNAToolStripMenuItem.Click += new EventHandler(this.CopyNAToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(992, 656);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainMenu;
            this.Name = "MainForm";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "الباحث في القرآن الكريم";
            this.Load += new EventHandler(this.MainForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((ISupportInitialize)(this.WMP)).EndInit();
            this.panel1.ResumeLayout(false);
            this.BrowserMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
