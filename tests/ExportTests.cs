/*
 * Drives the export dialog from the main window: a search fills the results, a WhenShown hook
 * fills in ExportForm once CopyAllButton opens it, and the tests check the file written or the
 * warnings raised. The first test reads the output as code page 1256; the second checks that a bad
 * count and a missing file each warn and keep the dialog open.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using QuranSearch;
using Xunit;
using static Harness;

public class ExportTests : UiTest
{
    [Fact]
    public void ExportWritesEachResultWithTheVersesAskedFor()
    {
        MainForm f = Start();
        Find<TextBox>(f, "SearchTB").Text = "ماله";
        // A new folder without Quran.dat, so out.txt can exist only once the export writes it.
        string file = Path.Combine(NewFolder(false), "out.txt");
        WhenShown("ExportForm", d =>
        {
            Find<TextBox>(d, "PrevAyasTB").Text = "1";
            Find<TextBox>(d, "NextAyasTB").Text = "0";
            Find<CheckBox>(d, "TashkeelCB").Checked = false;
            Find<RadioButton>(d, "FileRB").Checked = true;
            // What the browse button's SaveFileDialog leaves.
            Find<TextBox>(d, "FileNameTB").Text = "out.txt";
            // Setting Tag directly replaces BrowseButton, since OK checks Tag and not Text.
            Find<TextBox>(d, "FileNameTB").Tag = file;
            Click((Form)d, "موافق");
        });
        // The hook's timer runs the dialog actions while this click is still in progress, so the
        // file is written by the time it returns.
        Find<Button>(f, "CopyAllButton").PerformClick();
        // The second match has one verse before it, so the export starts at the sura's heading.
        Assert.Equal("نتائج البحث عن \"ماله\" : 2 نتيجة \r\n\r\n" +
            "سورة الهمزة\r\nالّذي جمع مالا وعدّده (2) يحسب أنّ ماله أخلده (3)\r\n\r\n" +
            "سورة المسد\r\nبسم اللّه الرّحمن الرّحيم\n تبّت يدا أبي لهب وتبّ (1) ما أغنى عنه ماله وما كسب (2)\r\n\r\n", File.ReadAllText(file, Encoding.GetEncoding(1256)));
    }

    [Fact]
    public void ExportRefusesCountsThatAreNotWholeNumbersAndAMissingFile()
    {
        MainForm f = Start();
        Find<TextBox>(f, "SearchTB").Text = "ماله";
        int warnings = 0, afterCounts = 0;
        bool stillOpen = false;
        WhenShown("ExportForm", d =>
        {
            Find<TextBox>(d, "PrevAyasTB").Text = "x";
            // A new hook is needed for each warning, because WhenShown stops its timer after the
            // first window it finds.
            WhenShown("MessageBoxForm", m => { warnings++; m.Close(); });
            Click(d, "موافق");
            // Taken before the second click, so it shows that the bad count warned exactly once.
            afterCounts = warnings;
            Find<TextBox>(d, "PrevAyasTB").Text = "1";
            // NextAyasTB still holds its valid "0", so the counts now pass and the missing Tag is
            // what triggers the warning.
            Find<RadioButton>(d, "FileRB").Checked = true;
            WhenShown("MessageBoxForm", m => { warnings++; m.Close(); });
            Click(d, "موافق");
            // Read before pressing the back button, so it records that the failed OK left the
            // dialog open.
            stillOpen = d.Visible;
            Click(d, "رجوع");
        });
        Find<Button>(f, "CopyAllButton").PerformClick();
        Assert.Equal(1, afterCounts);
        Assert.Equal(2, warnings);
        Assert.True(stillOpen);
    }
}
