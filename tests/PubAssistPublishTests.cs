/*
 * Runs publish jobs end to end against real folders under FtpRoot. It checks the files that end up
 * there, the archives, the dialogs and the publish log. Each test instance gets a new source
 * folder with two files. StartWithProfile saves that folder as the only profile and selects it.
 * WhenPublished builds the dialog handler that waits on the publish window, lets the test inspect
 * it and closes it. Failure tests block one step, by locking a file or putting a file where a
 * download folder goes, and check that later steps changed nothing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;

/// <summary>PubAssist FTP's publishing jobs, moving real files to and from the FTP stand-in.</summary>
public class PubAssistPublishTests : PubAssistFixture
{
    /// <summary>
    /// A field initializer, so each test gets its own new folder holding index.html and
    /// topics/intro.html.
    /// </summary>
    readonly string source = MakeFiles(UI.TempFolder(), "index.html", "topics/intro.html");

    string Server(string environment, string folder = "guides/user")
    {
        return Path.Combine(FtpRoot, environment, folder);
    }

    void StartWithProfile(string sourceFolder = null)
    {
        WriteProfiles(new[] { "User Guide", sourceFolder ?? source, "guides\\user" });
        Start();
        // Row 0 is selected because the publish entries act on the selected profile.
        Select(0);
    }

    /// <summary>
    /// Once the publish is done (the dialog's button reads Close), or has stopped on an error that
    /// the named method logged, lets `then` look at the dialog, then closes it.
    /// </summary>
    static Action<Form> WhenPublished(Action<Form> then = null, string stoppedIn = null)
    {
        return dialog =>
        {
            // A Windows Forms timer, so Tick runs on the UI thread and can read and click the
            // dialog directly.
            var poll = new Timer { Interval = 100 };
            var done = new Stopwatch();
            var waited = Stopwatch.StartNew();
            poll.Tick += (s, e) =>
            {
                var button = UI.Get<Button>(dialog, "btnCancelClose");
                // Counts as stopped only when a method name was given and the error log already
                // contains it.
                bool stopped = stoppedIn != null && File.Exists(ErrorLogFile) && File.ReadAllText(ErrorLogFile).Contains(stoppedIn);
                // done starts only on the first sighting. For example, if Close is first seen at
                // 3.0 s, the dialog closes at about 4.0 s; if Close never appears, the handler
                // closes the dialog at 60 s.
                if ((button.Text == "Close" || stopped) && !done.IsRunning)
                    done.Start();
                // The lower-environment publish reports completion twice, one call after the other.
                if ((done.ElapsedMilliseconds < 1000) && waited.ElapsedMilliseconds < 60000)
                    return;
                // Stopped before acting, so no further tick runs against the closed dialog.
                poll.Stop();
                then?.Invoke(dialog);
                UI.Click(button);
            };
            poll.Start();
        };
    }

    [Fact]
    public void PublishToDevelopmentTestingAndStaging_ReplacesTheFolderKeepingWebConfig_AndLogs()
    {
        // Each server gets a Web.config and old content; after publishing, only Web.config stays
        // beside the source files.
        foreach (string environment in new[] { "development", "testing", "staging" })
            MakeFiles(Server(environment), "Web.config", "old.html", "oldtopics/old.html");
        StartWithProfile();
        bool complete = false;

        // The publish window's title uses no-break spaces; complete keeps the value from the last
        // of the three runs.
        foreach (string item in new[] { "toDevelopmentToolStripMenuItem", "testingToolStripMenuItem", "stagingToolStripMenuItem" })
            Assert.Equal(new[] { "Publish\u00A0to\u00A0FTP" }, Dialogs.Answer(() => Click(item), WhenPublished(d => complete = UI.Get<Panel>(d, "pnlPublishingComplete").Visible)));

        Assert.True(complete);
        foreach (string environment in new[] { "development", "testing", "staging" })
            Assert.Equal(new[] { "Web.config", "index.html", "topics/intro.html" }, FilesUnder(Server(environment)));
        string log = File.ReadAllText(PublishLogFile);
        // The log names each environment with a no-break space before the server folder.
        Assert.Contains("Development server:\u00A0guides\\user", log);
        Assert.Contains("Testing server:\u00A0guides\\user", log);
        Assert.Contains("Staging server:\u00A0guides\\user", log);
    }

    [Fact]
    public void PublishToDevelopment_WhenASubfolderCannotBeDeleted_ShowsTheErrorAndUploadsNothing()
    {
        string locked = Path.Combine(MakeFiles(Server("development"), "oldtopics/old.html"), "oldtopics", "old.html");
        StartWithProfile();
        // chattr +i marks the file immutable on Linux, so the program cannot delete it or its
        // folder; setting the flag needs the rights to do so.
        Process.Start("chattr", "+i \"" + locked + "\"").WaitForExit();
        try
        {
            var seen = Dialogs.Answer(() => Click("toDevelopmentToolStripMenuItem"), WhenPublished());

            // There are two dialogs: the publish window, and the error, whose text starts with the
            // exception type.
            Assert.Equal(2, seen.Count);
            Assert.StartsWith(": FluentFTP.Exceptions.FtpCommandException", seen[1]);
            // The old file stays, and nothing from the source arrives.
            Assert.Equal(new[] { "oldtopics/old.html" }, FilesUnder(Server("development")));
        }
        finally
        {
            // Clears the flag even when the test fails, so the next constructor can delete the
            // folder.
            Process.Start("chattr", "-i \"" + locked + "\"").WaitForExit();
        }
    }

    [Fact]
    public void Publish_WithAMissingSourceFolder_SaysSoAndPublishesNothing_ThenWorksOnceItExists()
    {
        string later = Path.Combine(UI.TempFolder(), "later");
        StartWithProfile(later);

        // The source folder is checked before any publish window opens, so this message is the
        // only dialog.
        var seen = Dialogs.Answer(() => Click("developmentToolStripMenuItem"));

        Assert.Equal(new[] { "PubAssist FTP: The text in your Source location for the chosen profile does not appear to be valid." + Environment.NewLine
            + "(" + later + ")" + Environment.NewLine + Environment.NewLine + "Verify that the Source location is actually an existing folder on your system." }, seen);
        Assert.Empty(FilesUnder(Path.Combine(FtpRoot, "development")));

        // Creating the folder afterwards is enough for the same profile to publish.
        MakeFiles(later, "index.html");
        Assert.Equal(new[] { "Publish\u00A0to\u00A0FTP" }, Dialogs.Answer(() => Click("toDevelopmentToolStripMenuItem"), WhenPublished()));
        Assert.Equal(new[] { "index.html" }, FilesUnder(Server("development")));
    }

    [Fact]
    public void PublishToProduction_ArchivesTheCurrentContentToStaging_ThenReplacesIt()
    {
        MakeFiles(Server("production"), "Web.config", "old.html", "img/logo.png");
        StartWithProfile();

        Dialogs.Answer(() => Click("toProductionToolStripMenuItem"), WhenPublished());

        Assert.Equal(new[] { "Web.config", "index.html", "topics/intro.html" }, FilesUnder(Server("production")));
        // Single also proves that exactly one archive was made; its name is the profile name, an
        // underscore, a date and a six-digit time.
        string archive = Directory.GetFiles(ArchiveFolder).Single();
        Assert.Matches(@"^User Guide_\d{4}-\d\d-\d\d_\d{6}\.zip$", Path.GetFileName(archive));
        // The archive holds production's previous content, Web.config included, compared in
        // ordinal order.
        using (var zip = ZipFile.Read(archive))
            Assert.Equal(new[] { "Web.config", "img/logo.png", "old.html" }, zip.Entries.Where(e => !e.IsDirectory).Select(e => e.FileName).OrderBy(n => n, StringComparer.Ordinal));
    }

    [Fact]
    public void PublishToProduction_CancelledWhileRunning_EndsTheUploadWithoutTheWindow()
    {
        StartWithProfile();

        // Clicks the cancel button at once instead of waiting for the Close state.
        Dialogs.Answer(() => Click("toProductionToolStripMenuItem"), (Action<Form>)(dialog => UI.Click(UI.Get<Button>(dialog, "btnCancelClose"))));

        // Waits for the publish log, then pumps one more second so the upload can finish before
        // the files are compared.
        Assert.True(UI.PumpUntil(() => File.Exists(PublishLogFile)));
        UI.Pump(1000);
        Assert.Equal(new[] { "index.html", "topics/intro.html" }, FilesUnder(Server("production")));
    }

    [Fact]
    public void PublishToProduction_WhenTheArchiveCannotBeDownloaded_StopsBeforeTheLiveContentIsDeleted()
    {
        MakeFiles(Server("production"), "old.html");
        string blocked = Path.Combine(UI.TempFolder(), "Prd");
        // A file at the download folder's path makes creating that folder fail with an
        // IOException.
        File.WriteAllText(blocked, "a file where the download folder goes");
        // The fixture restores this static for the next test.
        UI.SetStatic(Globals, "TempPrdFolder", blocked);
        StartWithProfile();

        // Waits for DownloadProductionContent to appear in the error log instead of waiting for
        // Close.
        var seen = Dialogs.Answer(() => Click("toProductionToolStripMenuItem"), WhenPublished(stoppedIn: "DownloadProductionContent"));

        Assert.Equal(2, seen.Count);
        Assert.StartsWith(": System.IO.IOException", seen[1]);
        // The download failed before anything was deleted, so old.html is still live.
        Assert.Equal(new[] { "old.html" }, FilesUnder(Server("production")));
    }

    [Fact]
    public void PublishToProduction_TheFirstTime_ArchivesNothingAndUploads()
    {
        StartWithProfile();

        Dialogs.Answer(() => Click("productionToolStripMenuItem"), WhenPublished());

        Assert.Equal(new[] { "index.html", "topics/intro.html" }, FilesUnder(Server("production")));
        // With nothing on production, there is nothing to archive.
        Assert.Empty(Directory.GetFiles(ArchiveFolder));
    }

    [Fact]
    public void StagingToProduction_CopiesTheStagingFilesAfterArchivingProduction_OnlyOnYes()
    {
        MakeFiles(Server("staging"), "index.html", "topics/new.html");
        MakeFiles(Server("production"), "old.html");
        WriteProfiles(new[] { "User Guide", source, "guides\\user" });
        Start();

        // Two routes without a selection, each with its own message.
        Assert.Equal(new[] { "Profile not selected: Please first select a profile from the Profiles list." }, Dialogs.Answer(() => Click("stagingToProductionToolStripMenuItem1")));
        Click("toolStripButton1");
        Assert.Equal(new[] { "No Profile selected.: In order to proceed you must first select a Profile." }, Dialogs.Answer(() => Click("btnStagingToProd")));
        Select(0);
        // No on the confirmation leaves production untouched.
        Assert.Single(Dialogs.Answer(() => Click("stagingToProductionToolStripMenuItem"), DialogResult.No));
        Assert.Equal(new[] { "old.html" }, FilesUnder(Server("production")));

        var seen = Dialogs.Answer(() => Click("btnStagingToProd"), DialogResult.Yes, WhenPublished());

        Assert.StartsWith("Copy Staging to Production: ", seen[0]);
        Assert.Equal("Publish\u00A0to\u00A0FTP", seen[1]);
        // Staging's files are added beside production's old.html rather than replacing it.
        Assert.Equal(new[] { "index.html", "old.html", "topics/new.html" }, FilesUnder(Server("production")));
        // The archive taken before the copy holds only the old production file.
        using (var zip = ZipFile.Read(Directory.GetFiles(ArchiveFolder).Single()))
            Assert.Equal(new[] { "old.html" }, zip.Entries.Select(e => e.FileName));
    }

    [Fact]
    public void StagingToProduction_WhenTheStagingFilesCannotBeDownloaded_CopiesNothing()
    {
        MakeFiles(Server("staging"), "index.html");
        MakeFiles(Server("production"), "old.html");
        string blocked = Path.Combine(UI.TempFolder(), "Stg");
        File.WriteAllText(blocked, "a file where the download folder goes");
        UI.SetStatic(Globals, "TempStgFolder", blocked);
        StartWithProfile();
        bool complete = true;

        // The handler waits for DownloadFtpFilesToStagingTemp to appear in the error log and
        // records whether the complete panel was shown.
        var seen = Dialogs.Answer(() => Click("stagingToProductionToolStripMenuItem"), DialogResult.Yes, WhenPublished(d => complete = UI.Get<Panel>(d, "pnlPublishingComplete").Visible, "DownloadFtpFilesToStagingTemp"));

        // There are three dialogs: the confirmation, the publish window and the error.
        Assert.Equal(3, seen.Count);
        Assert.False(complete);
        Assert.Equal(new[] { "old.html" }, FilesUnder(Server("production")));
        // The failure comes before archiving, so no archive exists.
        Assert.Empty(Directory.GetFiles(ArchiveFolder));
    }

    [Fact]
    public void AfterAPublish_CopyToClipboardEmailAndBrowser()
    {
        // One recipient is saved beforehand, and the email menu lists it last.
        Settings["EmailRecipients"] = new System.Collections.Specialized.StringCollection { "writer@example.com" };
        StartWithProfile();
        string[] recipients = null;
        Action<Form> useTheButtons = dialog =>
        {
            var menu = UI.Get<ContextMenuStrip>(dialog, "contextMenuEmails");
            recipients = menu.Items.OfType<ToolStripMenuItem>().Select(i => i.Text).ToArray();
            UI.Click(UI.Get<Button>(dialog, "btnCopyToClipboard"));
            // Clicking the last menu item this way raises the ItemClicked event for that
            // recipient.
            UI.Call(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items.OfType<ToolStripMenuItem>().Last()));
            UI.Click(UI.Get<Button>(dialog, "btnOpenInBrowser"));
        };

        var seen = Dialogs.Answer(() => Click("toDevelopmentToolStripMenuItem"), WhenPublished(useTheButtons));

        Assert.Equal("writer@example.com", recipients.Last());
        // The clipboard holds the development address built from the server folder, which is also
        // shown in dialog 1.
        Assert.Equal("https://dev-documentation.docs-host.example/guides/user", Clipboard.GetText());
        Assert.Equal("Publish path copied to clipboard: The path to your transformation has been copied to the clipboard." + Environment.NewLine + Environment.NewLine
            + "https://dev-documentation.docs-host.example/guides/user", seen[1]);
        // The browser gets the address through Process.Start, which has no browser to hand it to under Mono.
        Assert.StartsWith("Error: ", seen[2]);
        // The newest matching text file in the temp folder, by last write time, is taken as the
        // mail the program wrote.
        string mail = File.ReadAllText(Directory.GetFiles(Path.GetTempPath(), "Outlook_*.txt").OrderBy(File.GetLastWriteTime).Last());
        Assert.Contains("To: writer@example.com", mail);
        Assert.Contains("Subject: Published document: User Guide", mail);
        Assert.Contains("https://dev-documentation.docs-host.example/guides/user", mail);
    }
}
