/*
 * Checks what happens when PubAssist FTP starts. The first test runs Program.Main through
 * reflection with a .pax file as its argument. Main runs its own message loop, so a timer reads
 * the window's controls from inside that loop and then closes the form. The other tests start the
 * window through Start and check the dialog texts it returns. Answering No to the profiles update
 * ends the whole process, so that test reruns the test runner as a child process, and
 * PubAssistChild only runs when the parent's environment variable is set.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PubAssist_FTP;
using Xunit;

/// <summary>PubAssist FTP's start: Program, Main's Load and what it checks.</summary>
public class PubAssistStartTests : PubAssistFixture
{
    [Fact]
    public void Start_FromProgramWithAPaxFile_ListsImportsAndChecks()
    {
        WriteProfiles(new[] { "User Guide", "/docs/user", "guides\\user" });
        File.WriteAllText(PublishLogFile, "earlier publish");
        string pax = Path.Combine(UI.TempFolder(), "Imported.pax");
        File.WriteAllText(pax, "<?xml version=\"1.0\"?><Profile><Name>Imported</Name><Source>/docs/imported</Source><Server>guides\\imported</Server></Profile>");
        // The start raises the counter from 4 to 5, and the same run shows a Backup Reminder,
        // which clickOK answers.
        Settings["BackupCounter"] = 4;
        Settings["StartupProfilesView"] = "Details";
        Settings.Save();

        string[] listed = null;
        string greeting = null, status = null, log = null;
        bool details = false;
        // Invoking Program.Main blocks until the form closes, so the window's state can only be
        // read from a timer tick inside its message loop.
        var closer = new Timer { Interval = 200 };
        closer.Tick += (s, e) =>
        {
            main = Application.OpenForms.OfType<Main>().FirstOrDefault();
            // Waits until the form is shown and no modal dialog is open, so that the reads come
            // after Load's reminder and import messages have been answered.
            if (main == null || !main.Visible || Application.OpenForms.Cast<Form>().Any(f => f.Modal))
                return;
            closer.Stop();
            listed = ListedProfiles();
            greeting = C<ToolStripMenuItem>("toolStripGreeting").Text;
            status = C<ToolStripStatusLabel>("ToolStripStatusLabel1").Text;
            log = C<TextBox>("txtPublishLog").Text;
            details = !C<SplitContainer>("splitContainer1").Panel2Collapsed && C<Panel>("panelProfileDetails").Visible;
            main.Close();
        };
        closer.Start();
        Action<Form> clickOK = reminder => UI.Click(reminder.Controls.OfType<Button>().Single(b => b.Text == "OK"));

        // Main is static and not public, so reflection needs both flags. The string array is
        // wrapped in an object array so that it is passed as Main's single args parameter.
        var seen = Dialogs.Answer(() => App.GetType("PubAssist_FTP.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { pax } }), clickOK);

        Assert.Equal(new[] { "Backup Reminder", "PubAssist FTP: Profile Imported: Imported has been successfully imported." }, seen);
        Assert.Equal(new[] { "User Guide|/docs/user|guides\\user", "Imported|/docs/imported|guides\\imported" }, listed);
        // The imported profile is saved to the profiles file as well as listed.
        Assert.Equal(listed, SavedProfiles());
        // Only the part of the user name before the first dot is used, so a user "a.b" is greeted
        // with "Hi, a".
        Assert.Equal("Hi, " + Environment.UserName.Split('.')[0], greeting);
        Assert.Equal("Version: " + Version, status);
        Assert.Equal("earlier publish", log);
        // The details panel is open because StartupProfilesView was saved as "Details".
        Assert.True(details);
        Assert.Equal(5, Settings["BackupCounter"]);
        Assert.Equal(Version, UI.Static(Globals, "NewLauncherVersion"));
    }

    [Fact]
    public void Start_WithoutProfilesFile_SaysSo()
    {
        // No profiles file is written, so the only message is the missing-file notice.
        var seen = Start();

        Assert.Equal(new[] { "Missing Profiles XML File: The Profiles.xml file is not in the expected location." + Environment.NewLine + "You may need to restore an earlier profiles file." }, seen);
        Assert.Empty(ListedProfiles());
        Assert.False(C<Panel>("pnlWhiteBG").Visible);
    }

    [Fact]
    public void Start_OldLayoutProfiles_MigratedOnYesAfterABackup()
    {
        Directory.CreateDirectory(DataFolder);
        // Old layout with one element for each environment. After migration the Staging value
        // becomes the server path, so the result is "guides\old".
        File.WriteAllText(ProfilesFile, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Profiles>\n  <Profile>\n    <Name>Old Staging</Name>\n    <Source>/docs/Staging/old</Source>\n"
            + "    <Development>dev\\old</Development>\n    <Testing>tst\\old</Testing>\n    <Staging>guides\\old</Staging>\n    <Production>prd\\old</Production>\n  </Profile>\n</Profiles>\n");
        string old = File.ReadAllText(ProfilesFile);

        var seen = Start(DialogResult.Yes);

        Assert.StartsWith("Update Profiles: ", seen[0]);
        Assert.StartsWith("PubAssist FTP: The Profiles file was backed up to: ", seen[1]);
        // The backup is a copy of the unmigrated text, kept under Documents.
        Assert.Equal(old, File.ReadAllText(Path.Combine(Documents, "PubAssist FTP Profiles", "profiles_paf_backup.xml")));
        Assert.Equal(new[] { "Old Staging|/docs/Staging/old|guides\\old" }, SavedProfiles());
        Assert.Equal(new[] { "Old Staging|/docs/Staging/old|guides\\old" }, ListedProfiles());
        Assert.Equal(true, Settings["ProfilesUpdated"]);
    }

    [Fact]
    public void Start_OldLayoutProfiles_OnNoTheProgramEndsAndKeepsTheFile()
    {
        Directory.CreateDirectory(DataFolder);
        string old = "<?xml version=\"1.0\"?>\n<Profiles>\n  <Profile>\n    <Name>Old</Name>\n    <Source>/docs/old</Source>\n    <Staging>guides\\old</Staging>\n  </Profile>\n</Profiles>\n";
        File.WriteAllText(ProfilesFile, old);

        // The program ends the process on No, so it runs in a process of its own.
        string tests = Path.GetDirectoryName(typeof(PubAssistStartTests).Assembly.Location);
        // Starts the current executable again with xunit.console on Tests.dll, limited to the one
        // child method.
        var child = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName,
            "\"" + Path.Combine(tests, "xunit.console.exe") + "\" \"" + Path.Combine(tests, "Tests.dll") + "\" -method " + nameof(PubAssistChild) + "." + nameof(PubAssistChild.AnswerNoToTheProfilesUpdate))
        {
            UseShellExecute = false,
            RedirectStandardOutput = true
        };
        // Without this variable ChildFact skips the method, so the method only does its work in
        // the child.
        child.EnvironmentVariables["PUBASSIST_CHILD"] = "1";
        using (var process = Process.Start(child))
        {
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            // A zero exit code with the summary missing means the program ended the process
            // itself, before the child's own Environment.Exit(3) was reached.
            Assert.True(process.ExitCode == 0, output);
            Assert.Contains("Update Profiles: ", output);
            Assert.DoesNotContain("TEST EXECUTION SUMMARY", output);
        }
        Assert.Equal(old, File.ReadAllText(ProfilesFile));
    }
}

/// <summary>Run by Start_OldLayoutProfiles_OnNoTheProgramEndsAndKeepsTheFile in a process of its own.</summary>
public class PubAssistChild
{
    /// <summary>Skipped unless PUBASSIST_CHILD is set, so that it runs only in the child process.</summary>
    public class ChildFactAttribute : FactAttribute
    {
        public ChildFactAttribute()
        {
            if (Environment.GetEnvironmentVariable("PUBASSIST_CHILD") == null)
                Skip = "runs only in the child process of Start_OldLayoutProfiles_OnNoTheProgramEndsAndKeepsTheFile";
        }
    }

    [ChildFact]
    public void AnswerNoToTheProfilesUpdate()
    {
        using (var dialogs = new Dialogs(DialogResult.No, DialogResult.OK))
        {
            // Writes each dialog's text to standard output so the parent can find the update
            // prompt there.
            dialogs.Answered += text => Console.WriteLine(text);
            Environment.CurrentDirectory = Path.Combine(UI.StandIns, "windows");
            new Main().Show();
        }
        // Only reached if the window returns after No. The exit code 3 then fails the parent's
        // assertion.
        Environment.Exit(3);
    }
}
