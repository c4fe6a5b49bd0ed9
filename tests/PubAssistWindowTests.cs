/*
 * Checks PubAssist FTP's window jobs once the program has started. Each test writes any profiles
 * it needs and starts the Main window. It clicks menu items and tool strip buttons by their
 * control names and answers dialogs through Dialogs.Answer. It then checks control state and the
 * saved settings. Settings are reloaded before they are read, so each check shows what was written
 * to disk, not a value held in memory.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>PubAssist FTP's window jobs: panels, Options, error log, hosts help, Help and Exit.</summary>
public class PubAssistWindowTests : PubAssistFixture
{
    static readonly string[] User = { "User Guide", "/docs/user", "guides\\user" };
    /// <summary>
    /// Builds the hosts path under WindowsFolder, so the test reads and rewrites that copy of the
    /// file.
    /// </summary>
    static readonly string HostsFile = Path.Combine(WindowsFolder, "C:", "Windows", "System32", "drivers", "etc", "hosts");

    [Fact]
    public void Panels_DetailsLogAndSurvey_OpenAndCloseAndAreRemembered()
    {
        WriteProfiles(User);
        File.WriteAllText(PublishLogFile, "earlier publish");
        Start();
        var split = C<SplitContainer>("splitContainer1");
        // No startup view is saved, so the details area starts collapsed.
        Assert.True(split.Panel2Collapsed);

        Click("toolStripButton1");
        Assert.False(split.Panel2Collapsed);
        Assert.True(C<Panel>("panelProfileDetails").Visible);
        // Opening details widens the window to 1024. Hiding them makes it narrower again.
        Assert.Equal(1024, main.Width);
        Click("tbsHideDetails");
        Assert.True(split.Panel2Collapsed);
        Assert.False(C<Panel>("panelProfileDetails").Visible);
        Assert.True(main.Width < 1024);
        Click("viewDetailsToolStripMenuItem");
        Assert.True(C<Panel>("panelProfileDetails").Visible);
        Settings.Reload();
        Assert.Equal(true, Settings["ProfileDetailsIsVisible"]);

        Click("tspLog");
        Assert.True(C<Panel>("pnlLog").Visible);
        Assert.Equal("earlier publish", C<TextBox>("txtPublishLog").Text);
        Settings.Reload();
        Assert.Equal(true, Settings["LogIsVisible"]);
        // A second click on tspLog hides the log and collapses the right-hand area, and the saved
        // setting goes back to false.
        Click("tspLog");
        Assert.True(split.Panel2Collapsed);
        Settings.Reload();
        Assert.Equal(false, Settings["LogIsVisible"]);

        Click("toolStripButton1");
        Click("tbsHideDetails");
        // Asking for a survey with no profile selected shows a message instead of opening the
        // panel.
        Assert.Equal(new[] { "Profile not selected: Please first select a profile from the Profiles list." }, Dialogs.Answer(() => Click("tspCreateSurvey")));
        Select(0);
        Click("surveyCreatorToolStripMenuItem");
        Assert.True(C<Panel>("pnlSurvey").Visible);
        Assert.Equal("User Guide", C<Label>("lblSurveyProfileName").Text);
    }

    [Fact]
    public void Options_SavesOnOKDiscardsOnCancel_AndItsSettingsAreUsed()
    {
        WriteProfiles(User);
        string auto = UI.TempFolder();
        Start();
        Action<Form> setAndOK = options =>
        {
            UI.Get<CheckBox>(options, "chkAlwaysAutoBackup").Checked = true;
            UI.Get<TextBox>(options, "txtAutoBackupFolder").Text = auto;
            UI.Get<CheckBox>(options, "chkBackupPrompt").Checked = false;
            UI.Get<ComboBox>(options, "cboStartupView").Text = "Details";
            // The blank middle line is dropped when the recipients are saved, leaving two
            // addresses.
            UI.Get<TextBox>(options, "txtEmailRecipients").Lines = new[] { "writer@example.com", "", "editor@example.com" };
            ClickButton("OK")(options);
        };
        Action<Form> changeAndCancel = options =>
        {
            UI.Get<ComboBox>(options, "cboStartupView").Text = "List";
            ClickButton("Cancel")(options);
        };

        Assert.Equal(new[] { "Options" }, Dialogs.Answer(() => Click("OptionsToolStripMenuItem"), setAndOK));
        // The "List" choice is cancelled, so StartupProfilesView stays "Details".
        Dialogs.Answer(() => Click("OptionsToolStripMenuItem"), changeAndCancel);

        Settings.Reload();
        Assert.Equal(true, Settings["AlwaysAutoBackup"]);
        Assert.Equal(auto, Settings["AutoBackupFolder"]);
        Assert.Equal(false, Settings["BackupPrompt"]);
        Assert.Equal("Details", Settings["StartupProfilesView"]);
        Assert.Equal(new[] { "writer@example.com", "editor@example.com" }, ((System.Collections.Specialized.StringCollection)Settings["EmailRecipients"]).Cast<string>());

        Click("toolStripButton1");
        Select(0);
        // With AlwaysAutoBackup on, updating a profile also writes profiles_paf.xml into the
        // chosen folder.
        Dialogs.Answer(() => Click("btnProfileUpdate1"));
        Assert.Equal(new[] { string.Join("|", User) }, SavedProfiles(Path.Combine(auto, "profiles_paf.xml")));

        main.Dispose();
        // The counter of 4 gave a Backup Reminder at start in the start tests. Here BackupPrompt
        // is off, so the start shows no dialog.
        Settings["BackupCounter"] = 4;
        Settings.Save();
        Assert.Empty(Start());
        Assert.False(C<SplitContainer>("splitContainer1").Panel2Collapsed);
        Assert.True(C<Panel>("panelProfileDetails").Visible);
    }

    [Fact]
    public void ErrorLog_ShowsTheLogAndCopiesItToTheClipboard()
    {
        Start();
        // The error log is written after the window starts, so the dialog reads the file when it
        // opens.
        Directory.CreateDirectory(DataFolder);
        File.WriteAllText(ErrorLogFile, "System.Exception: publish failed");
        string shown = null;
        Action<Form> copyAndClose = log =>
        {
            shown = UI.Get<TextBox>(log, "txtErrorLog").Text;
            ClickButton("Copy to Clipboard")(log);
            ClickButton("Close")(log);
        };

        var seen = Dialogs.Answer(() => Click("errorLogToolStripMenuItem"), copyAndClose);

        Assert.Equal(new[] { "Error Log", "PubAssist FTP: The Error Log has been copied to the clipboard." }, seen);
        Assert.Equal("System.Exception: publish failed", shown);
        Assert.Equal("System.Exception: publish failed", Clipboard.GetText());
    }

    [Fact]
    public void HostsFileHelp_FromTheHelpMenuAndWhenTheHostsFileLacksTheEntry()
    {
        WriteProfiles(User);
        string entry = null;
        Action<Form> close = help =>
        {
            entry = UI.Get<TextBox>(help, "txtEntry").Text;
            ClickButton("Close")(help);
        };
        Start();
        Assert.Equal(new[] { "Modify the Hosts File" }, Dialogs.Answer(() => Click("howToModifyTheHostsFileToolStripMenuItem"), close));
        // The help dialog's entry box begins with the address that the hosts file needs.
        Assert.StartsWith("203.0.113.24 ", entry);
        main.Dispose();

        string hosts = File.ReadAllText(HostsFile);
        try
        {
            // A hosts file without that entry makes the same help dialog open during start.
            File.WriteAllText(HostsFile, "127.0.0.1 localhost\n");
            Assert.Equal(new[] { "Modify the Hosts File" }, Start(close));
        }
        finally
        {
            // Puts the original hosts text back, even if the assertion fails.
            File.WriteAllText(HostsFile, hosts);
        }
    }

    [Fact]
    public void Help_AboutAndExit()
    {
        WriteProfiles(User);
        Start();

        Assert.Equal(new[] { "About PubAssist FTP" }, Dialogs.Answer(() => Click("AboutReleaseNotesToolStripMenuItem"), ClickButton("Close")));

        Click("ExitToolStripMenuItem");
        // Pumps messages so that the exit click can finish closing the window before it is
        // checked.
        UI.Pump(200);
        Assert.True(main.IsDisposed || !main.Visible);
    }
}
