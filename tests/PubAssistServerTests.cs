/*
 * Drives the program's other FTP-backed windows: the server folder browser, the survey panel and
 * Survey Creator, the production archive list and the update check. Tests lay out folders or files
 * under FtpRoot, start Main with one profile and answer the dialogs that their clicks open. Often
 * the answer is a handler that works the opened window and records what it showed into locals,
 * which are checked afterwards. Folders and Open read and work the browser's list by item text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>PubAssist FTP's jobs on the FTP stand-in besides publishing: folder browser, surveys, archives, update.</summary>
public class PubAssistServerTests : PubAssistFixture
{
    static readonly string[] User = { "User Guide", "/docs/user", "guides\\user" };

    /// <summary>
    /// Sorted ordinally, so the comparison does not depend on the order the server lists folders
    /// in.
    /// </summary>
    static string[] Folders(Form browser)
    {
        return UI.Get<ListView>(browser, "listView1").Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t, StringComparer.Ordinal).ToArray();
    }

    static void Open(Form browser, string folder)
    {
        var list = UI.Get<ListView>(browser, "listView1");
        // Single throws unless exactly one item has that text; selecting the item first lets the
        // double click open that folder.
        list.Items.Cast<ListViewItem>().Single(i => i.Text == folder).Selected = true;
        UI.Call(list, "OnDoubleClick", EventArgs.Empty);
    }

    [Fact]
    public void FolderBrowser_ListsOpensGoesUpCreatesAndSelects()
    {
        // guides/user and manuals at the development root give the first listing.
        Directory.CreateDirectory(Path.Combine(FtpRoot, "development", "guides", "user"));
        Directory.CreateDirectory(Path.Combine(FtpRoot, "development", "manuals"));
        WriteProfiles(User);
        Start();
        Click("toolStripButton1");
        string[] atRoot = null, inGuides = null, afterCreate = null, afterUp = null;
        string created = null;
        Action<Form> browse = browser =>
        {
            atRoot = Folders(browser);
            // Deleted after the listing, so opening manuals fails; that error is dialog 1, and the
            // cursor check shows the cursor is back to the default after it.
            Directory.Delete(Path.Combine(FtpRoot, "development", "manuals"));
            Open(browser, "manuals");
            Assert.Equal(Cursors.Default, browser.Cursor);
            Open(browser, "guides");
            inGuides = Folders(browser);
            var path = UI.Get<ToolStripTextBox>(browser, "toolStripTextBox1");
            var name = UI.Get<ToolStripTextBox>(browser, "toolStripTextBoxCreateFolder");
            // The first click, with an empty name, gives the Folder Name Missing message; the
            // second click, with the name new, creates the folder.
            UI.Click(UI.Get<ToolStripButton>(browser, "toolStripButton2"));
            name.Text = "new";
            UI.Click(UI.Get<ToolStripButton>(browser, "toolStripButton2"));
            // After creating, the browser is inside /guides/new, which is empty.
            created = path.Text;
            afterCreate = Folders(browser);
            // Going up returns to guides, which now lists new and user.
            UI.Click(UI.Get<ToolStripButton>(browser, "toolStripButton1"));
            afterUp = Folders(browser);
            UI.Click(UI.Get<Button>(browser, "btnSelect"));
        };

        var seen = Dialogs.Answer(() => Click("btnBrowseServerFolder"), browse);

        Assert.Equal(3, seen.Count);
        Assert.Equal("Ftp Folder Browser - Publishing Development Server", seen[0]);
        Assert.StartsWith("Ftp Folder Browser - Publishing Development Server: ", seen[1]);
        Assert.Equal("Folder Name Missing: You must enter the name of the folder in the Create Folder text box.", seen[2]);

        Assert.Equal(new[] { "guides", "manuals" }, atRoot);
        Assert.Equal(new[] { "user" }, inGuides);
        Assert.Equal("/guides/new", created);
        Assert.Empty(afterCreate);
        Assert.True(Directory.Exists(Path.Combine(FtpRoot, "development", "guides", "new")));
        Assert.Equal(new[] { "new", "user" }, afterUp);
        // Select after going up fills the box with the current folder, without the leading slash
        // that the path box shows.
        Assert.Equal("guides", C<TextBox>("txtServerFolder").Text);
    }

    [Fact]
    public void FolderBrowser_FromEachEnvironmentsBrowseButton_BrowsesThatServer()
    {
        // Each entry ties a browse button to its environment folder and to the box that the chosen
        // folder goes into.
        var buttons = new[] { ("BrowseToFTPDevelopment", "development", "txtProfileFtpDevelopmentPath"), ("BrowseToFTPTesting", "testing", "txtProfileFtpTestingPath"),
            ("BrowseToFTPStaging", "staging", "txtProfileFtpStagingPath"), ("BrowseToFTPProd", "production", "txtProfileFtpProdPath") };
        foreach (var (_, environment, _) in buttons)
            Directory.CreateDirectory(Path.Combine(FtpRoot, environment, "docs_" + environment, "html"));
        WriteProfiles(User);
        Start();
        // Changed after Start and before any button is clicked; the fixture puts it back for the
        // next test.
        UI.SetStatic(Globals, "MachineType", "server");
        Click("toolStripButton1");

        foreach (var (button, environment, box) in buttons)
        {
            string[] listed = null;
            Dialogs.Answer(() => Click(button), (Action<Form>)(browser =>
            {
                listed = Folders(browser);
                Open(browser, "docs_" + environment);
                UI.Click(UI.Get<Button>(browser, "btnSelect"));
            }));
            Assert.Contains("docs_" + environment, listed);
            // Opening docs_<environment> and pressing Select writes that folder name into the
            // environment's box.
            Assert.Equal("docs_" + environment, C<TextBox>(box).Text);
        }
    }

    string SurveyOn(string environment)
    {
        // Where the survey lands on each environment for the profile's server folder.
        return Path.Combine(FtpRoot, environment, "guides", "user", "survey.php");
    }

    [Fact]
    public void SurveyPanel_SetsTheQuestionRows_InstallsOnTheTickedServersAndRemoves()
    {
        foreach (string environment in new[] { "staging", "production" })
            Directory.CreateDirectory(Path.GetDirectoryName(SurveyOn(environment)));
        WriteProfiles(User);
        Start();
        UI.SetStatic(Globals, "MachineType", "server");
        Select(0);
        Click("tspCreateSurvey");
        Assert.True(C<Panel>("pnlSurvey").Visible);
        var questions = new[] { "txtQ2", "txtQ3", "txtQ4", "txtQ5", "txtQ6" };
        Func<bool[]> shown = () => questions.Select(q => C<TextBox>(q).Visible).ToArray();

        // Setting Value does not raise Scroll, so OnScroll is called directly; a value of 3 shows
        // rows Q2 and Q3.
        C<TrackBar>("trackBar1").Value = 3;
        UI.Call(C<TrackBar>("trackBar1"), "OnScroll", EventArgs.Empty);
        Assert.Equal(new[] { true, true, false, false, false }, shown());
        // Reset hides every question row; the default survey then shows Q2 to Q5 and moves the
        // slider to 5.
        Click("btnReset");
        Assert.Equal(new[] { false, false, false, false, false }, shown());
        Click("chkDefaultSurvey");
        Assert.Equal(new[] { true, true, true, true, false }, shown());
        Assert.Equal(5, C<TrackBar>("trackBar1").Value);

        Click("cbInstallRibbon");
        Assert.Equal("Create", C<Button>("btnProcess").Text);
        // Without a ticked server, nothing is installed.
        Assert.Equal(new[] { ": You must select a server." }, Dialogs.Answer(() => Click("btnProcess")));
        Click("cbStaging");
        Click("cbProduction");
        Assert.Equal(new[] { ": The Survey Ribbon file has been successfully installed in your documentation's folder(s)." }, Dialogs.Answer(() => Click("btnProcess")));

        // The page is built in Documents and copied unchanged to each ticked server; with Q6
        // hidden, it contains no q6.
        string page = File.ReadAllText(Path.Combine(Documents, "survey.php"));
        Assert.Contains("<label for=\"q2\">2. How likely is it that you would recommend this product? </label>", page);
        Assert.Contains("<option value=\"Very likely\">", page);
        Assert.Contains("<label for=\"q5\">5. How would you rate the quality of the product? </label>", page);
        Assert.Contains("<option value=\"Very high\">", page);
        Assert.DoesNotContain("q6", page);
        Assert.Equal(page, File.ReadAllText(SurveyOn("staging")));
        Assert.Equal(page, File.ReadAllText(SurveyOn("production")));

        Click("cbRemoveRibbon");
        Assert.Equal(new[] { ": The Survey Ribbon file has been successfully removed from your documentation's folder(s)." }, Dialogs.Answer(() => Click("btnProcess")));
        Assert.False(File.Exists(SurveyOn("staging")));
        Assert.False(File.Exists(SurveyOn("production")));

        // A survey missing from staging is reported, and production's is still removed.
        Click("cbInstallRibbon");
        // Reinstalls on both servers, then staging's copy is removed by hand.
        Dialogs.Answer(() => Click("btnProcess"));
        File.Delete(SurveyOn("staging"));
        Click("cbRemoveRibbon");
        var seen = Dialogs.Answer(() => Click("btnProcess"));
        Assert.Single(seen);
        Assert.StartsWith("Survey Ribbon not removed: ", seen[0]);
        Assert.False(File.Exists(SurveyOn("production")));
    }

    [Fact]
    public void SurveyCreator_InstallsAndRemovesTheSurvey_ResetsTheQuestions()
    {
        foreach (string environment in new[] { "staging", "production" })
            Directory.CreateDirectory(Path.GetDirectoryName(SurveyOn(environment)));
        WriteProfiles(User);
        Start();
        UI.SetStatic(Globals, "MachineType", "server");
        // Survey Creator refuses to open until a profile is selected.
        Assert.Equal(new[] { "PubAssist FTP: You must select a profile." }, Dialogs.Answer(() => Click("newTransformationToolStripMenuItem")));
        Select(0);
        bool installed = false, removed = false, reset = false;
        Action<Form> create = survey =>
        {
            // Repeats the panel steps inside the Survey Creator window: a first Process with no
            // server shows the server message, then both servers are ticked.
            UI.Click(UI.Get<CheckBox>(survey, "chkDefaultSurvey"));
            UI.Click(UI.Get<CheckBox>(survey, "cbInstallRibbon"));
            UI.Click(UI.Get<Button>(survey, "btnProcess"));
            UI.Click(UI.Get<CheckBox>(survey, "cbStaging"));
            UI.Click(UI.Get<CheckBox>(survey, "cbProduction"));
            UI.Click(UI.Get<Button>(survey, "btnProcess"));
            installed = File.Exists(SurveyOn("production")) && File.ReadAllText(SurveyOn("staging")).Contains("How well does this product meet your needs?");
            UI.Click(UI.Get<CheckBox>(survey, "cbRemoveRibbon"));
            UI.Click(UI.Get<Button>(survey, "btnProcess"));
            removed = !File.Exists(SurveyOn("staging")) && !File.Exists(SurveyOn("production"));

            UI.Click(UI.Get<Button>(survey, "btnReset"));
            // Reset returns the slider to 1, hides Q2 and clears the default survey box.
            reset = UI.Get<TrackBar>(survey, "trackBar1").Value == 1 && !UI.Get<TextBox>(survey, "txtQ2").Visible && !UI.Get<CheckBox>(survey, "chkDefaultSurvey").Checked;
            UI.Click(UI.Get<Button>(survey, "btnClose"));
        };

        var seen = Dialogs.Answer(() => Click("newTransformationToolStripMenuItem"), create);

        // The window title and the three messages, in the order the handler caused them.
        Assert.Equal(new[] { "Survey Creator", ": You must select a server.", ": The Survey Ribbon file has been successfully installed in your documentation's folder(s).",
            ": The Survey Ribbon file has been successfully removed from your documentation's folder(s)." }, seen);
        Assert.True(installed);
        Assert.True(removed);
        Assert.True(reset);
        // File.Delete does nothing if the file is absent, so this line runs either way.
        File.Delete(Path.Combine(Application.StartupPath, "survey.php"));
    }

    [Fact]
    public void ViewArchives_ListsTheProductionArchivesAndDownloadsOne_OrShowsTheFtpError()
    {
        // Only the name matters to the list; the content is plain text and is downloaded
        // unchanged.
        string archive = Path.Combine(ArchiveFolder, "User Guide_2026-01-02_030405.zip");
        File.WriteAllText(archive, "zip bytes");
        WriteProfiles(User);
        Start();
        string[] listed = null;
        Action<Form> download = archives =>
        {
            var list = UI.Get<ListBox>(archives, "lstArchives");
            listed = list.Items.Cast<string>().ToArray();
            list.SelectedIndex = 0;
            UI.Click(UI.Get<Button>(archives, "btnDownload"));
            UI.Click(UI.Get<Button>(archives, "btnClose"));
        };

        var seen = Dialogs.Answer(() => Click("viewArchivesToolStripMenuItem"), download);

        Assert.Equal(new[] { "User Guide_2026-01-02_030405.zip" }, listed);
        // The message joins UserDocsPath and the folder name with a backslash, while the file
        // itself lands under Documents.
        string folder = (string)UI.Static(Globals, "UserDocsPath") + "\\PubAssist FTP Archives";
        Assert.Equal(new[] { "Production Archives", "Archives: User Guide_2026-01-02_030405.zip has been downloaded to:" + Environment.NewLine + folder }, seen);
        Assert.Equal("zip bytes", File.ReadAllText(Path.Combine(Documents, "PubAssist FTP Archives", "User Guide_2026-01-02_030405.zip")));

        // Removing the archives folder makes the listing fail; the error is shown, and the log
        // records the exception type.
        Directory.Delete(Path.Combine(FtpRoot, "staging", "~Archives"), true);
        seen = Dialogs.Answer(() => Click("viewArchivesToolStripMenuItem"), ClickButton("Close"));
        Assert.Equal(2, seen.Count);
        Assert.Contains(seen, dialog => dialog.StartsWith("Archives: "));
        Assert.Contains("FtpCommandException", File.ReadAllText(ErrorLogFile));
    }

    [Fact]
    public void CheckForLauncherUpdate_ShowsTheUpdateScreenForAnotherVersion_DownloadsTheSetup()
    {
        // A trailing line break still counts as the same version: there is no dialog and no update
        // panel.
        File.WriteAllText(VersionFile, Version + Environment.NewLine);
        WriteProfiles(User);
        Start();

        Assert.Empty(Dialogs.Answer(() => Click("checkForLauncherUpdateToolStripMenuItem")));
        Assert.False(C<Panel>("pnlWhiteBG").Visible);

        // A different version opens the update panel, which shows both versions.
        File.WriteAllText(VersionFile, "9.9.9.9");
        Click("checkForLauncherUpdateToolStripMenuItem");
        Assert.True(C<Panel>("pnlWhiteBG").Visible);
        Assert.Equal("Current version: " + Version + "          Update version: 9.9.9.9", C<Label>("lblVersions").Text);
        // Six clicks on picUpdate leave the panel open; the seventh click hides it.
        for (int i = 0; i < 6; i++)
            UI.Click(C<PictureBox>("picUpdate"));
        Assert.True(C<Panel>("pnlWhiteBG").Visible);
        UI.Click(C<PictureBox>("picUpdate"));
        Assert.False(C<Panel>("pnlWhiteBG").Visible);

        // Without the version file, the check reports that the latest version cannot be
        // identified.
        File.Delete(VersionFile);
        Assert.Equal(new[] { "Error Identifying Latest Version: The latest version of PubAssist FTP cannot be identified." + Environment.NewLine + Environment.NewLine
            + "Please verify you have access to the Internet and check for a new version from the Help menu." }, Dialogs.Answer(() => Click("checkForLauncherUpdateToolStripMenuItem")));

        File.WriteAllText(VersionFile, "9.9.9.9");
        Click("checkForLauncherUpdateToolStripMenuItem");
        // The download lands in C:\temp, the stand-in working folder's C:/temp. It then goes to
        // Process.Start, which under Mono cannot find a file by a drive-letter path.
        string setup = Path.Combine(UI.StandIns, "www", "InfoDev", "InfoDev_Tools", "PubAssistFTP", "PubAssistFTPSetup.exe");
        string downloaded = Path.Combine(WindowsFolder, "C:", "temp", "InfoDev_temp.exe");
        // Removed first, so the wait below sees only this run's download.
        File.Delete(downloaded);
        Click("btnUpdate");
        // Waits until the file exists and has the setup's full length, since the file is written
        // while the test pumps messages.
        Assert.True(UI.PumpUntil(() => File.Exists(downloaded) && new FileInfo(downloaded).Length == new FileInfo(setup).Length));
        Assert.Equal(File.ReadAllBytes(setup), File.ReadAllBytes(downloaded));
        // The program records the download under its drive-letter path.
        Assert.Equal(@"C:\temp\InfoDev_temp.exe", UI.Static(Globals, "dlFilename"));
    }
}
