/*
 * Checks MainForm through its controls after Harness.Start: the sura list loaded from Quran.dat,
 * choosing a sura, search with its normalising of marks and alif forms, the partial-match option,
 * opening a result with Enter, collapsing the top panel, and the About and Exit menu items. Search
 * focuses SearchTB before setting its text, and the results list is read straight after, so each
 * test expects results as soon as the text changes, without pumping messages.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuranSearch;
using Xunit;
using static Harness;

public class MainFormTests : UiTest
{
    [Fact]
    public void StartListsThe114SurasOfQuranDat()
    {
        MainForm f = Start();
        ComboBox suras = Find<ComboBox>(f, "SuraCB");
        Assert.Equal(114, suras.Items.Count);
        Assert.Equal("سورة الفاتحة", suras.Items[0]);
        Assert.Equal("سورة التوبة", suras.Items[8]);
        Assert.Equal("سورة الناس", suras.Items[113]);
        // Every entry of the static MainForm.Sura must hold NumAyas 3 after the load.
        Assert.All(MainForm.Sura, s => Assert.Equal(3u, s.NumAyas));
        Assert.Equal(0, suras.SelectedIndex);
    }

    [Fact]
    public void AMissingQuranFileIsReportedAsBad()
    {
        // Resets the static table and moves to a folder without Quran.dat, then calls the loader
        // directly, with no window.
        MainForm.Sura = new MainForm.CSura[114];
        Directory.SetCurrentDirectory(NewFolder(false));
        string shown = null;
        WhenShown("MessageBoxForm", d => { shown = d.Text; d.Close(); });
        // The loader must return false and show a message box whose title the hook above records.
        Assert.False(MainForm.ReadQuranFile());
        Assert.Equal("خطأ", shown);
    }

    [Fact]
    public void ChoosingASuraBuildsItsPage()
    {
        MainForm f = Start();
        ComboBox suras = Find<ComboBox>(f, "SuraCB");
        // Sura index 8 has no centred heading; every other one has.
        foreach (int i in new[] { 1, 8, 113 })
        {
            // The selection must stick for the second, ninth and last sura, so building either
            // kind of page must not throw or reset it.
            suras.SelectedIndex = i;
            Assert.Equal(i, suras.SelectedIndex);
        }
    }

    static ListView Search(MainForm f, string text)
    {
        TextBox box = Find<TextBox>(f, "SearchTB");
        // Entering the box clears its placeholder, as a user's click does.
        box.Focus();
        box.Text = text;
        return Find<ListView>(f, "ResultsList");
    }

    [Fact]
    public void SearchIgnoresMarksAndMatchesAlifForms()
    {
        MainForm f = Start();
        ListView results = Search(f, "الحمد");
        // Each item reads as index, sura name, the verse with its marks, then its number, and the
        // column header repeats the count.
        Assert.Equal(7, results.Items.Count);
        Assert.Equal("النتائج : 7", results.Columns[0].Text);
        Assert.Equal("1 - الفاتحة : الْحَمْدُ لِلَّهِ رَبِّ الْعَلَمِينَ (2)", results.Items[0].Text);
        // The text has only "أنزل"; a plain alif in the query matches it.
        Assert.Equal(13, Search(f, "انزل").Items.Count);
        // Nothing is left of this query once digits and brackets are stripped.
        Assert.Empty(Search(f, "(12)").Items);
    }

    [Fact]
    public void PartialMatchFindsMoreThanWholeWords()
    {
        MainForm f = Start();
        int partial = Search(f, "الله").Items.Count;
        Find<CheckBox>(f, "PartialCB").Checked = false;
        int whole = Find<ListView>(f, "ResultsList").Items.Count;
        // Unchecking PartialCB reruns the search at once, so whole-word hits must number at least
        // one and fewer than the partial hits.
        Assert.InRange(whole, 1, partial - 1);
    }

    [Fact]
    public void AVocalisedQueryFindsWhatTheBareOneFinds()
    {
        MainForm f = Start();
        int bare = Search(f, "الله").Items.Count;
        Assert.True(bare > 0);
        // The marked query must give exactly the bare count, so marks in a query are dropped
        // before matching.
        Assert.Equal(bare, Search(f, "اللَّه").Items.Count);
    }

    [Fact]
    public void EnterOnAResultOpensItsSura()
    {
        MainForm f = Start();
        ListView results = Search(f, "يولد");
        Assert.Equal("1 - الإخلاص : يُولَدْ (3)", results.Items[0].Text);
        results.Items[0].Selected = true;
        // OnKeyDown is protected, so reflection raises it with Return, as a key press on the list
        // would.
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(results, new object[] { new KeyEventArgs(Keys.Return) });
        // The first result lies in the sura at index 111, which SuraCB must now show.
        Assert.Equal(111, Find<ComboBox>(f, "SuraCB").SelectedIndex);
    }

    [Fact]
    public void TheTopPanelCollapsesAndComesBack()
    {
        MainForm f = Start();
        SplitContainer top = Find<SplitContainer>(f, "splitContainer1");
        Button b = Find<Button>(f, "AdButton");
        b.PerformClick();
        Assert.True(top.Panel1Collapsed);
        b.PerformClick();
        Assert.False(top.Panel1Collapsed);
    }

    [Fact]
    public void AboutOpensAndItsButtonClosesIt()
    {
        MainForm f = Start();
        bool shown = false;
        // The dialog must hold a label whose text equals the main window's title, and its OK
        // button then closes it.
        WhenShown("AboutForm", d => { shown = d.Controls.OfType<Label>().Any(l => l.Text == f.Text); Click(d, "موافق"); });
        Menu(f, "AboutMenu").PerformClick();
        Assert.True(shown);
        // Once PerformClick returns, no AboutForm may remain open.
        Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), d => d is AboutForm);
    }

    [Fact]
    public void ExitClosesTheMainWindow()
    {
        MainForm f = Start();
        Menu(f, "ExitMenu").PerformClick();
        // Closing can finish after the click, so messages are pumped until the window is hidden.
        Assert.True(WaitFor(() => !f.Visible));
    }
}
