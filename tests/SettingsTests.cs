/*
 * Checks that choosing an interface language translates the menus and title, and that the chosen
 * .po file and the auto check flag are written to a four-line settings file. Tests then call Start
 * again to check that the stored values are read back on the next start. The auto save tests serve
 * pages through Gallery.Page and load them with Go. WaitForTitle then blocks until the title
 * reports the completed document, and the tests compare the files in the download folder with the
 * pages.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Interface language, the stored auto check flag and auto save (set\settings.dat, lang\*.po, download\)
public class SettingsTests
{
    /// <summary>
    /// The tests read and write this file directly to check what the form stores and to prepare
    /// what Start reads.
    /// </summary>
    static readonly string Settings = Path.Combine(Gallery.StartupPath, "set", "settings.dat");

    /// <summary>
    /// Finds the language entry by its displayed text; Single fails the test if no entry or more
    /// than one has that name.
    /// </summary>
    static ToolStripMenuItem Language(Gallery g, string name)
    {
        return g.Get<ToolStripMenuItem>("languageInterfaceToolStripMenuItem").DropDownItems
            .OfType<ToolStripMenuItem>().Single(i => i.Text == name);
    }

    [Fact]
    public void ChoosingEnglish_TranslatesMenusAndTitle_AndTheNextStartKeepsIt()
    {
        using (Gallery g = new Gallery())
        {
            // A title starting with Doc.complete is set first, so the check below shows that
            // choosing a language replaces it with the translated default title.
            g.Form.Text = "Doc.complete: somewhere";
            Language(g, "English").PerformClick();

            Assert.Equal("File", g.Get<ToolStripMenuItem>("fileToolStripMenuItem").Text);
            Assert.Equal("Full screen - press F11 to return", g.Get<ToolStripMenuItem>("fullScreenToolStripMenuItem").Text);
            Assert.Equal("Interface language", g.Get<ToolStripMenuItem>("languageInterfaceToolStripMenuItem").Text);
            Assert.Equal("Gallery Browser - beta version", g.Form.Text);
            // Each bracketed header is followed by one value line: first the language file name,
            // then the auto check flag as True or False.
            Assert.Equal(new[] { "[lang]", "english.po", "[checkNewVersion]", "True" }, File.ReadAllLines(Settings));

            g.Start();
            Assert.Equal("Help", g.Get<ToolStripMenuItem>("helpToolStripMenuItem").Text);
            Language(g, "Czech").PerformClick();
            // Choosing Czech after the restart changes the same item again, so switching works
            // after start as well as at it.
            Assert.Equal("Nápověda", g.Get<ToolStripMenuItem>("helpToolStripMenuItem").Text);
        }
    }

    [Fact]
    public void StoredLanguageThatIsGone_SaysSoAndStartsInTheFormsOwnLanguage()
    {
        using (Gallery g = new Gallery())
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Settings));
            File.WriteAllLines(Settings, new[] { "[lang]", "german.po", "[checkNewVersion]", "True" });
            // The stored language names a file that does not exist; Start must show one message
            // naming it and still open the form with its built-in texts.
            var seen = Gallery.Answer(DialogResult.OK, () => g.Start());

            Assert.Contains("german.po", Assert.Single(seen));
            Assert.True(g.Form.Visible);
            Assert.Equal("Gallery Browser - beta version", g.Form.Text);
        }
    }

    [Fact]
    public void AutoCheckItem_TogglesAndIsStoredForTheNextStart()
    {
        using (Gallery g = new Gallery())
        {
            ToolStripMenuItem autoCheck = g.Get<ToolStripMenuItem>("autoCheckNewVersionToolStripMenuItem");
            Assert.True(autoCheck.Checked);
            g.Click("autoCheckNewVersionToolStripMenuItem_Click");
            Assert.False(autoCheck.Checked);
            // Index 3 is the value line under [checkNewVersion], already written at the moment of
            // the click.
            Assert.Equal("False", File.ReadAllLines(Settings)[3]);

            g.Start();
            Assert.False(g.Get<ToolStripMenuItem>("autoCheckNewVersionToolStripMenuItem").Checked);
        }
    }

    [Fact]
    public void AutoSave_SavesEachLoadedPageIntoTheDownloadFolder()
    {
        using (Gallery g = new Gallery())
        {
            string download = Path.Combine(Gallery.StartupPath, "download");
            // Files already in the folder are recorded, so only files made by this test are
            // counted below.
            string[] before = Directory.Exists(download) ? Directory.GetFiles(download) : new string[0];
            Directory.CreateDirectory(download);
            string page = g.Page("saved.html", "<html><body>picture 7</body></html>");
            g.Get<CheckBox>("checkBoxAutosave").Checked = true;
            g.Go(page);
            g.WaitForTitle("Doc.complete: " + page);

            // Except leaves only the new files, and Single requires exactly one, whose text must
            // equal the served page.
            string saved = Assert.Single(Directory.GetFiles(download).Except(before));
            Assert.EndsWith(".html", saved);
            Assert.Equal("<html><body>picture 7</body></html>", File.ReadAllText(saved));

            // the next picture, within the same second, gets a file of its own
            string next = g.Page("next.html", "<html><body>picture 8</body></html>");
            // A second page loaded at once must get its own file; both contents are compared
            // sorted, so the order of file names does not matter.
            g.Go(next);
            g.WaitForTitle("Doc.complete: " + next);
            Assert.Equal(new[] { "<html><body>picture 7</body></html>", "<html><body>picture 8</body></html>" },
                Directory.GetFiles(download).Except(before).Select(File.ReadAllText).OrderBy(t => t));
        }
    }

    [Fact]
    public void AutoSave_CreatesTheDownloadFolderWhereItIsMissing()
    {
        using (Gallery g = new Gallery())
        {
            string download = Path.Combine(Gallery.StartupPath, "download");
            // The folder is removed recursively first, so the single file found below proves auto
            // save created it.
            if (Directory.Exists(download))
                Directory.Delete(download, true);
            string page = g.Page("saved.html");
            g.Get<CheckBox>("checkBoxAutosave").Checked = true;
            g.Go(page);
            g.WaitForTitle("Doc.complete: " + page);

            // Page called with only a name writes its file under g.Pages, and the one saved file
            // must match it.
            Assert.Equal(File.ReadAllText(Path.Combine(g.Pages, "saved.html")), File.ReadAllText(Assert.Single(Directory.GetFiles(download))));
        }
    }
}
