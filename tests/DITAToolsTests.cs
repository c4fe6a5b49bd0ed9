/*
 * Runs DITA Tools jobs through Form1 and checks the results through its private controls, which UI
 * reads by field name. Modal dialogs are answered and recorded through Dialogs.Answer. Each test
 * gets a fresh instance, so the constructor resets what tests share: the served version.txt, the
 * editor location XML and two saved settings. Start opens the form, and Dispose tears it down and
 * restores version.txt. A test that writes version.txt before Start sees the update screen at
 * startup; one that writes it after Start sees the new version only when it checks from a menu.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DITA_Tools;
using Xunit;

/// <summary>
/// DITA Tools jobs, each run through Form1 as Program starts it, against the HTTPS stand-in.
/// </summary>
public class DITAToolsTests : IDisposable
{
    /// <summary>
    /// The Globals type is looked up by name so its static fields can be read and set through
    /// UI.Static and UI.SetStatic; if that name is not found, every use of it throws.
    /// </summary>
    static readonly Type Globals = typeof(Form1).Assembly.GetType("DITA_Tools.Globals");
    /// <summary>
    /// Expected titles and labels follow the build's own informational version rather than a fixed
    /// string.
    /// </summary>
    static readonly string Version = typeof(Form1).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
    static readonly string VersionFile = Path.Combine(UI.StandIns, "www", "DITATools", "version.txt");
    /// <summary>
    /// Form1 reads the editor location from this XML at start, so it is deleted before each test to
    /// keep one test's path out of the next.
    /// </summary>
    static readonly string OxygenXml = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "oXygenClientLocation.xml");

    Form1 form;
    List<string> seenAtStart;

    /// <summary>
    /// Reached by reflection through the program's Settings.Default. The indexer reads and writes
    /// by property name, and only Save makes a value survive a Reload.
    /// </summary>
    static ApplicationSettingsBase Settings
    {
        get { return (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("DITA_Tools.Properties.Settings").GetProperty("Default").GetValue(null); }
    }

    /// <summary>
    /// xunit builds a new instance for each fact, so this reset runs before every test.
    /// </summary>
    public DITAToolsTests()
    {
        File.WriteAllText(VersionFile, Version);
        File.Delete(OxygenXml);
        Settings["StartWithWindows"] = false;
        Settings["MappedDriveLetter"] = "";
        // Saved so that a Reload here reads false and empty rather than what an earlier test
        // persisted.
        Settings.Save();
    }

    public void Dispose()
    {
        // The form stays null when a test never reached Start.
        if (form != null)
        {
            // Mono's tray icon otherwise leaves its balloon to a finalizer that runs after X is gone.
            C<NotifyIcon>("notifyIcon1").Visible = false;
            form.Dispose();
        }
        // Tests overwrite or delete the version file, so it is put back for the next one.
        File.WriteAllText(VersionFile, Version);
    }

    Form1 Start()
    {
        // Work the form posts to the current SynchronizationContext then comes back to this thread
        // and runs while tests pump messages.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        form = new Form1();
        // Dialogs raised while the form loads are answered with defaults (OK for a message box,
        // Cancel for a form) and kept for tests that assert on them.
        seenAtStart = Dialogs.Answer(() => form.Show());
        return form;
    }

    /// <summary>
    /// A misspelt control name yields null here, so the failure surfaces at the first use of the
    /// control.
    /// </summary>
    T C<T>(string name)
    {
        return UI.Get<T>(form, name);
    }

    [Fact]
    public void Start_ShowsVersionSavedSettingsAndOxygenLocation_AndChecksForUpdate()
    {
        Settings["StartWithWindows"] = true;
        Settings["MappedDriveLetter"] = "K:\\";
        Settings.Save();
        // The trailing newline must not count as a new version, because the assertion below
        // expects the saved value to equal Version exactly.
        File.WriteAllText(VersionFile, Version + Environment.NewLine);
        File.WriteAllText(OxygenXml, "<?xml version=\"1.0\"?><Information><Summary>s</Summary><OxygenPath>/opt/oxygen/oxygen.sh</OxygenPath></Information>");

        Start();

        // The served version equals the current one, so startup opens no dialog.
        Assert.Empty(seenAtStart);
        Assert.Equal("SelvoTix DITA Tools - " + Version, form.Text);
        Assert.Equal("Version " + Version, C<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
        Assert.NotNull(C<NotifyIcon>("notifyIcon1").Icon);
        Assert.True(C<CheckBox>("cbStartWithWindows").Checked);
        Assert.True(C<ToolStripMenuItem>("enableDriveOnWindowsStartupToolStripMenuItem").Checked);
        Assert.Equal("K:\\", C<ComboBox>("comboBox1").Text);
        Assert.Equal("/opt/oxygen/oxygen.sh", C<TextBox>("txtLocationofOxygenExecutable").Text);
        Assert.Equal(Version, UI.Static(Globals, "NewDITAToolsVersion"));
        Assert.Equal("You have the latest version of DITA Tools installed.", C<NotifyIcon>("notifyIcon1").BalloonTipText);
    }

    [Fact]
    public void CheckForUpdate_NewVersionFromTrayMenu_ShowsUpdateScreenUntilFiveClicks()
    {
        Start();
        // Raised after Start, so the startup check saw no update and only the menu click finds
        // 9.9.9.9.
        File.WriteAllText(VersionFile, "9.9.9.9");

        // A newer version brings up the update panel, not a dialog.
        Assert.Empty(Dialogs.Answer(() => UI.Click(C<ToolStripMenuItem>("checkForUpdateToolStripMenuItem1"))));

        var screen = C<Panel>("pnlWhiteBG");
        Assert.True(screen.Visible);
        Assert.Equal("Current version: " + Version + "          Update version: 9.9.9.9", C<Label>("lblVersions").Text);
        // Four clicks leave the screen up and the fifth hides it, which pins that count.
        for (int i = 0; i < 4; i++)
            UI.Click(C<PictureBox>("picUpdate"));
        Assert.True(screen.Visible);
        UI.Click(C<PictureBox>("picUpdate"));
        Assert.False(screen.Visible);
    }

    [Fact]
    public void CheckForUpdate_HostWithoutVersion_ShowsTheError()
    {
        Start();
        // Without the file, the check fails; its message is compared whole, two newlines included.
        File.Delete(VersionFile);

        var seen = Dialogs.Answer(() => UI.Click(C<ToolStripMenuItem>("checkForUpdateToolStripMenuItem")));

        Assert.Equal(new[] { "Error Identifying Latest Version: The latest version of SelvoTix DITA Tools cannot be identified." + Environment.NewLine + Environment.NewLine + "Please verify you have access to the Internet and check for a new version from the Help menu." }, seen);
    }

    [Fact]
    public void Update_DownloadsTheSetupFileIntoTheTempFolderAndStartsIt()
    {
        // Written before Start, so the startup check already shows the update panel.
        File.WriteAllText(VersionFile, "9.9.9.9");
        Start();
        Assert.True(C<Panel>("pnlWhiteBG").Visible);

        UI.Click(C<Button>("btnUpdate"));

        // The form closes itself once the download is done; PumpUntil gives up after 30 seconds.
        Assert.True(UI.PumpUntil(() => form.IsDisposed));
        string setup = (string)UI.Static(Globals, "dlFilename");
        // GetTempPath ends with a separator and GetDirectoryName drops it, so one is added back
        // before comparing.
        Assert.Equal(Path.GetTempPath(), Path.GetDirectoryName(setup) + Path.DirectorySeparatorChar);
        Assert.Equal(File.ReadAllBytes(Path.Combine(UI.StandIns, "www", "DITATools", "DITAToolsSetup.exe")), File.ReadAllBytes(setup));
    }

    [Fact]
    public void Options_SaveOxygenLocationDriveLetterAndStartWithWindows()
    {
        Start();
        UI.Click(C<ToolStripMenuItem>("optionsToolStripMenuItem"));
        Assert.True(C<Panel>("pnlOptions").Visible);
        string oxygen = Path.Combine(UI.TempFolder(), "oxygen.sh");
        File.WriteAllText(oxygen, "");

        // Dialogs waits a second before filling a file dialog, then types the path and presses its
        // open button; only the title is recorded.
        Assert.Equal(new[] { "Browse for oXygen client executable" }, Dialogs.Answer(() => UI.Click(C<Button>("btnBrowseForOxygenExecutable")), oxygen));
        C<ComboBox>("comboBox1").SelectedItem = "M:\\";
        UI.Click(C<CheckBox>("cbStartWithWindows"));
        UI.Click(C<Button>("btnCloseOptions"));

        Assert.False(C<Panel>("pnlOptions").Visible);
        // Reload rereads the persisted values, so these assertions prove the options were saved
        // and not only changed in memory.
        Settings.Reload();
        Assert.Equal("M:\\", Settings["MappedDriveLetter"]);
        Assert.Equal(true, Settings["StartWithWindows"]);
        // Start replaces the form field, so Dispose later cleans up only this second form.
        form.Dispose();
        Start();
        Assert.Equal(oxygen, C<TextBox>("txtLocationofOxygenExecutable").Text);
    }

    [Fact]
    public void OxygenEditor_StartsTheConfiguredExecutable()
    {
        Start();
        string folder = UI.TempFolder();
        string oxygen = Path.Combine(folder, "oxygen.sh");
        // The script leaves a marker file, which appears only if the executable really ran.
        File.WriteAllText(oxygen, "#!/bin/sh\ntouch \"" + folder + "/started\"\n");
        // A newly written file cannot be executed until chmod marks it so.
        System.Diagnostics.Process.Start("chmod", "+x \"" + oxygen + "\"").WaitForExit();
        C<TextBox>("txtLocationofOxygenExecutable").Text = oxygen;

        Assert.Empty(Dialogs.Answer(() => UI.Click(C<ToolStripMenuItem>("oXygenXMLEditorToolStripMenuItem1"))));
        // The process runs on its own, so the loop is pumped until the marker appears.
        Assert.True(UI.PumpUntil(() => File.Exists(Path.Combine(folder, "started"))));
    }

    [Fact]
    public void OxygenEditor_NotConfigured_ExplainsThenOpensOptionsAndBrowse()
    {
        Start();

        // OK answers the error box. The null that follows cancels the browse dialog, which leaves
        // the options panel open.
        var seen = Dialogs.Answer(() => UI.Click(C<ToolStripMenuItem>("oXygenXMLEditorToolStripMenuItem")), DialogResult.OK, null);

        Assert.Equal(2, seen.Count);
        Assert.StartsWith("SelvoTix DITA Tools: Cannot start oXygen: ", seen[0]);
        Assert.Contains("You will need to set the location of oXygen in Tools > Options.", seen[0]);
        Assert.Equal("Browse for oXygen client executable", seen[1]);
        Assert.True(C<Panel>("pnlOptions").Visible);
    }

    [Fact]
    public void Search_MappedDriveNeedsTheDriveFromOptions_ThenGoesToTheShell()
    {
        Start();
        var mainBox = C<ToolStripTextBox>("toolStripSearchMain");
        UI.Click(mainBox);
        // Clicking the box clears its text before anything is typed.
        Assert.Equal("", mainBox.Text);
        mainBox.Text = "topic";

        Assert.Equal(new[] { "Cannot locate mapped folder: You must set your mapped drive location in Options." }, Dialogs.Answer(() => UI.KeyUp(mainBox, Keys.Return)));

        // Left unsaved on purpose: the search reads the in-memory setting when Enter is pressed.
        Settings["MappedDriveLetter"] = "K:\\";
        var trayBox = C<ToolStripTextBox>("toolStripTextBoxMappedDrive");
        trayBox.Text = "topic";
        var seen = Dialogs.Answer(() => UI.KeyUp(trayBox, Keys.Return));
        Assert.Single(seen);
        Assert.DoesNotContain("mapped drive", seen[0]);

        var siteBox = C<ToolStripTextBox>("toolStripSearchMainSPSite");
        UI.Click(siteBox);
        Assert.Equal("", siteBox.Text);
        siteBox.Text = "topic";
        Assert.Single(Dialogs.Answer(() => UI.KeyUp(siteBox, Keys.Return)));
        // Only Return starts a search; any other key opens nothing.
        Assert.Empty(Dialogs.Answer(() => UI.KeyUp(siteBox, Keys.A)));
    }

    [Fact]
    public void VirtualDrive_EnableDisableAndExplore()
    {
        Start();
        string log = Path.Combine(UI.TempFolder(), "cmd.log");
        // Each command the program starts is expected as one line in this log, which the
        // assertions below read.
        Environment.SetEnvironmentVariable("CMD_LOG", log);
        string working = Environment.CurrentDirectory;
        // C:\DITA is a relative name on this platform, so it resolves inside this fresh working
        // directory.
        Environment.CurrentDirectory = UI.TempFolder();
        try
        {
            Assert.Equal(new[] { "DITA path not found: The expected path (C:\\DITA) does not exist." + Environment.NewLine + Environment.NewLine + "Please verify the SelvoTix DITA files are installed and try again." },
                Dialogs.Answer(() => UI.Click(C<ToolStripMenuItem>("enableToolStripMenuItem1"))));

            // Creates the folder the first enable missed, so the second enable goes ahead.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mkdir", "'C:\\DITA'") { UseShellExecute = false }).WaitForExit();
            Assert.Empty(Dialogs.Answer(() => UI.Click(C<ToolStripMenuItem>("enableToolStripMenuItem"))));
            Assert.Empty(Dialogs.Answer(() => UI.Click(C<ToolStripMenuItem>("disableToolStripMenuItem1"))));
            // The commands run apart from the test, so the loop is pumped until both lines are
            // logged.
            Assert.True(UI.PumpUntil(() => File.Exists(log) && File.ReadAllLines(log).Length == 2));
            // Mono's argument parsing drops the backslash that Windows would pass on.
            Assert.StartsWith("CMD.exe /C subst d: c:", File.ReadAllLines(log)[0]);
            Assert.Equal("CMD.exe /C subst d: /d", File.ReadAllLines(log)[1]);

            var seen = Dialogs.Answer(() => UI.Click(C<ToolStripMenuItem>("exploreToolStripMenuItem1")));
            Assert.Single(seen);
            Assert.EndsWith("Make sure that your Virtual Drive is enabled. (Tools > Virtual Drive > Enable)", seen[0]);
        }
        finally
        {
            // Restored even on failure, so later tests keep their working directory and no log.
            Environment.CurrentDirectory = working;
            Environment.SetEnvironmentVariable("CMD_LOG", null);
        }
    }

    [Fact]
    public void VirtualDriveAtWindowsStartup_CopiesAndRemovesTheStartupFile()
    {
        string startup = UI.TempFolder();
        // Set before Start so the batch file lands in a temporary folder and not the user's
        // startup folder.
        UI.SetStatic(Globals, "Startupfolder", startup);
        Start();
        var item = C<ToolStripMenuItem>("enableDriveOnWindowsStartupToolStripMenuItem");
        string bat = Path.Combine(startup, "SelvoTixVD.bat");

        UI.Click(C<ToolStripMenuItem>("enableVirtualDriveAtWindowsStartupToolStripMenuItem"));
        Assert.Equal("subst d: c:\\DITA", File.ReadAllText(bat).Trim());
        Assert.True(item.Checked);
        Assert.Equal(true, Settings["StartWithWindows"]);

        UI.Click(item);
        Assert.False(File.Exists(bat));
        Assert.False(C<ToolStripMenuItem>("enableVirtualDriveAtWindowsStartupToolStripMenuItem").Checked);
        Assert.Equal(false, Settings["StartWithWindows"]);
    }

    [Fact]
    public void TrayAndWindow_FadeMinimiseShowAndExit()
    {
        Start();
        var tray = C<NotifyIcon>("notifyIcon1");
        // A click count of 2 makes this a double click.
        var doubleClick = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0);

        // The form starts invisible, and each double click on the tray icon flips its opacity.
        Assert.Equal(0.0, form.Opacity, 1);
        UI.Call(tray, "OnMouseDoubleClick", doubleClick);
        Assert.Equal(1.0, form.Opacity, 1);
        UI.Call(tray, "OnMouseDoubleClick", doubleClick);
        Assert.Equal(0.0, form.Opacity, 1);
        UI.Call(tray, "OnMouseDoubleClick", doubleClick);
        Assert.Equal(1.0, form.Opacity, 1);

        // A window message sent straight to WndProc brings opacity down to 0, as the second double
        // click did.
        UI.Call(form, "WndProc", Message.Create(form.Handle, 0x0112, (IntPtr)0xF020, IntPtr.Zero));
        Assert.Equal(0.0, form.Opacity, 1);

        UI.Click(C<ToolStripMenuItem>("showToolStripMenuItem"));
        // Pumped so the form can finish showing and reach full opacity.
        UI.Pump(200);
        Assert.True(form.Visible);
        Assert.Equal(1.0, form.Opacity, 1);

        UI.Click(C<ToolStripMenuItem>("exitToolStripMenuItem"));
        UI.Pump(200);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void About_OpensFromHelpAndTray()
    {
        Start();
        // Runs inside the dialog's own message loop and closes it through its Close button,
        // letting Answer record one title per click.
        Action<Form> close = dialog => UI.Click(dialog.Controls.OfType<Button>().Single(b => b.Text == "Close"));

        Assert.Equal(new[] { "About " + "SelvoTix DITA Tools" }, Dialogs.Answer(() => UI.Click(C<ToolStripMenuItem>("aboutReleaseNotesToolStripMenuItem")), close));
        Assert.Equal(new[] { "About " + "SelvoTix DITA Tools" }, Dialogs.Answer(() => UI.Click(C<ToolStripMenuItem>("releaseNotesToolStripMenuItem")), close));
    }
}
