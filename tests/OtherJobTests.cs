/*
 * Covers three features, each against real files or a local HTTP server from Harness.Serve: the
 * settings dialog's saving and restoring of defaults, reading a sura aloud through the WMP
 * control, and the update check. The settings test restarts the main window in the same folder to
 * see what was stored. The recitation test points the reader addresses at the server and follows
 * ReadButton's text. The update test serves a version string and watches for a prompt.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxWMPLib;
using QuranSearch;
using Xunit;
using static Harness;

public class OtherJobTests : UiTest
{
    [Fact]
    public void SettingsOkAppliesAndSavesThemAndRestoreDefaultsResetsThem()
    {
        // One folder shared by all three starts, so settings stored by one window are read back by
        // the next.
        string dir = NewFolder(true);
        MainForm f = Start(dir);
        // What the colour picker leaves when it returns OK.
        MainForm.Settings[(int)TextType.QuranBG].Color = 0x123456;
        WhenShown("SettingsForm", d => Click(d, "موافق"));
        Menu(f, "SettingsMenu").PerformClick();
        // OK must apply the QuranBG value to ResultsList at once, as the opaque colour with red
        // 0x12, green 0x34 and blue 0x56.
        Assert.Equal(Color.FromArgb(255, 0x12, 0x34, 0x56), Find<ListView>(f, "ResultsList").BackColor);
        f.Close();

        f = Start(dir);
        // The restarted window must read back the value chosen before OK.
        Assert.Equal(0x123456, MainForm.Settings[(int)TextType.QuranBG].Color);
        MainForm.Settings[(int)TextType.QuranFont].Size = 30;
        // Restoring defaults must discard both the stored colour and this unsaved size change.
        WhenShown("SettingsForm", d => Click(d, "استرجاع الإعدادات الإفتراضية"));
        Menu(f, "SettingsMenu").PerformClick();
        f.Close();

        f = Start(dir);
        Assert.Equal(0xffffff, MainForm.Settings[(int)TextType.QuranBG].Color);
        // After the next restart the defaults hold: 0xffffff for QuranBG and 24 for the QuranFont
        // size.
        Assert.Equal(24, MainForm.Settings[(int)TextType.QuranFont].Size);
    }

    [Fact]
    public void ReciteAReaderAndStopIt()
    {
        string url;
        // Paths under /ok/ answer 200 and all others 404, which gives one reader whose file loads
        // and one whose file fails.
        using (Serve(path => path.StartsWith("/ok/") ? "mp3" : null, out url))
        {
            MainForm f = Start();
            Button read = Find<Button>(f, "ReadButton");
            ComboBox reader = Find<ComboBox>(f, "ReaderCB"), sura = Find<ComboBox>(f, "SuraCB");
            AxWindowsMediaPlayer wmp = Find<AxWindowsMediaPlayer>(f, "WMP");
            // The readers' addresses point at this machine's server.
            var urls = (string[])typeof(MainForm).GetField("ReaderURL", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            // The ___ in each address becomes the sura number padded to three digits, as the
            // asserts below show: index 1 gives 002, and index 2 gives 003.
            urls[1] = url + "ok/___.mp3";
            urls[2] = url + "missing/___.mp3";
            int warnings = 0;
            WhenShown("MessageBoxForm", d => { warnings++; d.Close(); });
            // With the starting selections, pressing read must warn once and leave the player's
            // URL unset.
            read.PerformClick();
            Assert.Equal(1, warnings);
            Assert.Null(wmp.URL);

            sura.SelectedIndex = 1;
            reader.SelectedIndex = 1;
            read.PerformClick();
            Assert.Equal("ايقاف التلاوة ", read.Text);
            // Reader 1 with sura index 1 must set the URL to the server's ok/002.mp3 while the
            // button shows its playing text.
            Assert.Equal(url + "ok/002.mp3", wmp.URL);
            read.PerformClick();
            Assert.Equal("تلاوة السورة ", read.Text);
            // Starting again and then changing the sura, and after that the reader, must each
            // return the button to its idle text.
            read.PerformClick();
            sura.SelectedIndex = 2;
            Assert.Equal("تلاوة السورة ", read.Text);
            read.PerformClick();
            reader.SelectedIndex = 2;
            Assert.Equal("تلاوة السورة ", read.Text);

            // This reader's file is not there: the load error warns and stops.
            WhenShown("MessageBoxForm", d => { warnings++; d.Close(); });
            // The 404 makes the player's open fail, and ErrorEvent is posted to the UI thread, so
            // WaitFor pumps messages until the second warning arrives.
            read.PerformClick();
            Assert.Equal(url + "missing/003.mp3", wmp.URL);
            Assert.True(WaitFor(() => warnings == 2));
            Assert.Equal("تلاوة السورة ", read.Text);
        }
    }

    [Fact]
    public void UpdateCheckAsksOnlyWhenTheVersionDiffers()
    {
        string url;
        using (Serve(path => "1.0", out url))
        {
            MainForm f = Start(null, url);
            // A prompt would hold the checking thread.
            var check = (Thread)typeof(MainForm).GetField("VerThread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            // Serving the matching 1.0, the checking thread must end within five seconds, which
            // shows that no prompt held it.
            Assert.True(check.Join(5000));
        }
        using (Serve(path => "2.0", out url))
        {
            MainForm f = Start(null, url);
            Form box = null;
            // Serving 2.0, a message box must appear; Invoke runs the No click on the box's own
            // thread.
            Assert.True(WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(d => d.GetType().Name == "MessageBoxForm")) != null));
            box.Invoke((MethodInvoker)(() => Click(box, "No")));
            Assert.True(WaitFor(() => !box.Visible));
            Application.DoEvents();
            // Answering No must leave the main window open.
            Assert.True(f.Visible);
        }
    }
}
