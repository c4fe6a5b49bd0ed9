/*
 * Checks the profile jobs from outside the program. Tests write a profiles file, start Main, click
 * named controls and answer the dialogs that follow. They then compare the dialog texts, the
 * listed profiles and the saved XML. Three sample profiles are reused throughout, and they are
 * compared as Name|Source|Server lines built by Line.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Xunit;

/// <summary>PubAssist FTP's profile jobs: add, update, delete, back up, restore, export, import.</summary>
public class PubAssistProfileTests : PubAssistFixture
{
    static readonly string[] User = { "User Guide", "/docs/user", "guides\\user" };
    static readonly string[] Admin = { "Admin Guide", "/docs/admin", "guides\\admin" };
    static readonly string[] Api = { "API Guide", "/docs/api", "guides\\api" };
    /// <summary>
    /// Export writes to this folder under Documents, one .pax file per profile, named after the
    /// profile.
    /// </summary>
    static readonly string ExportFolder = Path.Combine(Documents, "PubAssist FTP Profiles");

    static string Line(string[] profile)
    {
        return string.Join("|", profile);
    }

    /// <summary>
    /// Fills the three edit boxes in the same order that the profile arrays use.
    /// </summary>
    void Fill(string[] profile)
    {
        C<TextBox>("txtProfileName").Text = profile[0];
        C<TextBox>("txtProfileSource").Text = profile[1];
        C<TextBox>("txtServerFolder").Text = profile[2];
    }

    [Fact]
    public void AddProfile_ListsSelectsAndSavesIt_WithTheAutomaticAndTheAskedBackup()
    {
        WriteProfiles(User);
        string auto = UI.TempFolder(), chosen = UI.TempFolder();
        // With automatic backup on, adding a profile also writes profiles_paf.xml to auto without
        // asking.
        Settings["AlwaysAutoBackup"] = true;
        Settings["AutoBackupFolder"] = auto;
        Start();

        Click("tsbAddProfile");
        Fill(Admin);
        // The ticked box asks for one more backup folder, which is answered with chosen; this
        // gives the two dialogs checked below.
        C<CheckBox>("cbBackup").Checked = true;
        var seen = Dialogs.Answer(() => Click("btnAddProfile1"), chosen);

        Assert.Equal(new[] { "Select a folder to store the backup.", "PubAssist FTP: Profiles successfully backed up to:  " + chosen }, seen);
        var expected = new[] { Line(User), Line(Admin) };
        Assert.Equal(expected, ListedProfiles());
        Assert.Equal(expected, SavedProfiles());
        Assert.Equal(expected, SavedProfiles(Path.Combine(auto, "profiles_paf.xml")));
        Assert.Equal(expected, SavedProfiles(Path.Combine(chosen, "profiles_paf.xml")));
        Assert.Equal("Admin Guide", C<ListView>("lstProfiles1").SelectedItems[0].Text);
    }

    [Fact]
    public void AddProfile_NeedsNameSourceAndServer_AndSaysWhenTheAutomaticBackupFails()
    {
        Start();
        Click("tsbAddProfile");

        // The checks run in the order name, source, server: each click reports only the first
        // empty field and adds nothing.
        Assert.Equal(new[] { "PubAssist FTP: You must provide a name for the Profile." }, Dialogs.Answer(() => Click("btnAddProfile1")));
        C<TextBox>("txtProfileName").Text = User[0];
        Assert.Equal(new[] { "PubAssist FTP: You must provide a Source folder for the Profile." }, Dialogs.Answer(() => Click("btnAddProfile1")));
        C<TextBox>("txtProfileSource").Text = User[1];
        Assert.Equal(new[] { "PubAssist FTP: You must provide a server folder for the Profile." }, Dialogs.Answer(() => Click("btnAddProfile1")));
        Assert.Empty(ListedProfiles());

        Settings["AlwaysAutoBackup"] = true;
        // A folder that does not exist makes the automatic backup fail; the profile is still
        // saved, as the last assertion shows.
        Settings["AutoBackupFolder"] = Path.Combine(UI.TempFolder(), "missing");
        C<TextBox>("txtServerFolder").Text = User[2];
        Assert.Equal(new[] { "Auto Backup Error:  Could not create automatic backup of profiles. Please check the path in Options > Backups." }, Dialogs.Answer(() => Click("btnAddProfile1")));
        Assert.Equal(new[] { Line(User) }, SavedProfiles());
    }

    [Fact]
    public void SelectAndUpdate_FillsTheFieldsAndWritesTheEditsBack()
    {
        WriteProfiles(User, Admin);
        Start();
        Click("toolStripButton1");

        Select(1);

        // Row 1 is Admin, so the three edit boxes show Admin's values.
        Assert.Equal(Admin, new[] { C<TextBox>("txtProfileName").Text, C<TextBox>("txtProfileSource").Text, C<TextBox>("txtServerFolder").Text });
        // Selecting also copies the row into Globals, which is read here by reflection.
        Assert.Equal(Admin, new[] { UI.Static(Globals, "SelectedProfileName"), UI.Static(Globals, "SelectedProfileSourceFolder"), UI.Static(Globals, "SelectedProfileServerFolder") });

        Fill(Api);
        Assert.Equal(new[] { "Profile Updated: The selected profile has been successfully updated." }, Dialogs.Answer(() => Click("btnProfileUpdate1")));
        Assert.Equal(new[] { Line(User), Line(Api) }, ListedProfiles());
        Assert.Equal(new[] { Line(User), Line(Api) }, SavedProfiles());
    }

    [Fact]
    public void Delete_SelectedWithConfirmationFromToolbarAndContextMenu_AndAll()
    {
        WriteProfiles(User, Admin, Api);
        Start();

        Select(0);
        // No leaves all three profiles; Yes on the same button then deletes row 0, which is User.
        Assert.Equal(new[] { "Delete Selected Profile: This will permanently delete the selected profile. Do you want to continue?" },
            Dialogs.Answer(() => Click("tsbDeleteSelectedProfile"), DialogResult.No));
        Assert.Equal(3, ListedProfiles().Length);
        Dialogs.Answer(() => Click("tsbDeleteSelectedProfile"), DialogResult.Yes);
        Assert.Equal(new[] { Line(Admin), Line(Api) }, SavedProfiles());

        // Once User is removed, row 1 is Api, so the context menu entry deletes Api and leaves
        // Admin.
        Select(1);
        Dialogs.Answer(() => Click("deleteSelectedProfileToolStripMenuItem"), DialogResult.Yes);
        Assert.Equal(new[] { Line(Admin) }, ListedProfiles());
        Assert.Equal(new[] { Line(Admin) }, SavedProfiles());

        Assert.Equal(new[] { "Delete All Profiles: This will permanently remove all Profiles. Do you want to continue?" },
            Dialogs.Answer(() => Click("tsbDeleteAllProfiles"), DialogResult.No));
        // No on delete-all keeps the last profile; Yes then empties both the list and the file.
        Assert.Single(SavedProfiles());
        Dialogs.Answer(() => Click("tsbDeleteAllProfiles"), DialogResult.Yes);
        Assert.Empty(ListedProfiles());
        Assert.Empty(SavedProfiles());
    }

    [Fact]
    public void Backup_CopiesTheProfilesFileAndResetsTheCounter_OrSaysWhyNot()
    {
        WriteProfiles(User);
        Start();
        string folder = UI.TempFolder();

        var seen = Dialogs.Answer(() => Click("backupToolStripMenuItem"), folder);

        Assert.Equal(new[] { "Select a folder to store the backup.", "PubAssist FTP: Profiles successfully backed up to:  " + folder }, seen);
        Assert.Equal(new[] { Line(User) }, SavedProfiles(Path.Combine(folder, "profiles_paf.xml")));
        // A successful backup sets BackupCounter back to 0.
        Assert.Equal(0, Settings["BackupCounter"]);

        // The second backup entry is given a folder that does not exist, so it shows the save
        // error as its second dialog, after the folder prompt.
        seen = Dialogs.Answer(() => Click("backupToolStripMenuItem1"), Path.Combine(folder, "missing"));
        Assert.Equal("Error saving Profiles backup: The Profiles list cannot be saved to the selected location. You may have attempted to save in a location to which you do not have permission."
            + Environment.NewLine + Environment.NewLine + "Select a new location and try again.", seen[1]);

        Dialogs.Answer(() => Click("tsbDeleteAllProfiles"), DialogResult.Yes);
        // With no profiles, the backup is refused at once: there is one dialog and no folder
        // prompt.
        Assert.Equal(new[] { "Backup Profiles Error: No profiles exist - there is nothing to backup." }, Dialogs.Answer(() => Click("backupToolStripMenuItem")));
    }

    [Fact]
    public void Restore_OnYesReplacesTheProfilesWithTheChosenBackup_NoAndCancelKeepThem()
    {
        WriteProfiles(User);
        string backup = Path.Combine(UI.TempFolder(), "profiles_paf.xml");
        WriteProfilesTo(backup, Admin, Api);
        Start();

        // No and Cancel on the restore prompt each end after that one dialog, and User stays
        // listed.
        Assert.Single(Dialogs.Answer(() => Click("restoreToolStripMenuItem"), DialogResult.No));
        Assert.Single(Dialogs.Answer(() => Click("restoreToolStripMenuItem1"), DialogResult.Cancel));
        Assert.Equal(new[] { Line(User) }, ListedProfiles());

        var seen = Dialogs.Answer(() => Click("restoreToolStripMenuItem1"), DialogResult.Yes, backup);

        // The first dialog is the restore prompt answered Yes, so the file prompt and the success
        // message are dialogs 1 and 2.
        Assert.Equal(new[] { "Select a previous Profile backup.", "Restore Profiles: Your profiles have been successfully restored." }, seen.GetRange(1, 2));
        Assert.Equal(new[] { Line(Admin), Line(Api) }, ListedProfiles());
        Assert.Equal(new[] { Line(Admin), Line(Api) }, SavedProfiles());
    }

    [Fact]
    public void Export_TheSelectedProfileFromMenuToolbarAndContextMenu_AndAllIndividually()
    {
        WriteProfiles(User, Admin);
        Start();
        string shown = null;
        Action<Form> ok = dialog =>
        {
            // Records the path the export dialog shows before confirming, so the file can be read
            // back from that path.
            shown = UI.Get<TextBox>(dialog, "txtPath").Text;
            ClickButton("OK")(dialog);
        };

        // Nothing is selected yet, so export stops with a message and writes no file.
        Assert.Equal(new[] { "Profile not selected: You must first select a profile to export." }, Dialogs.Answer(() => Click("exportSelectedProfileToolStripMenuItem")));

        Select(1);
        foreach (string item in new[] { "exportSelectedProfileToolStripMenuItem", "exportSelectedProfileToolStripMenuItem1", "exportSelectedProfileToolStripMenuItem2" })
        {
            // Deleting the export first makes each pass prove that its own menu entry wrote the
            // file.
            File.Delete(Path.Combine(ExportFolder, "Admin Guide.pax"));
            Assert.Equal(new[] { "Profile Exported" }, Dialogs.Answer(() => Click(item), ok));
            Assert.Equal(new[] { Line(Admin) }, SavedProfiles(Path.Combine(ExportFolder, "Admin Guide.pax")));
            Assert.Equal(new[] { Line(Admin) }, SavedProfiles(shown));
        }

        // Export-all writes each profile to its own file with only one message for the whole run.
        Assert.Equal(new[] { "Profiles exported: All profiles have been exported to: " + Environment.NewLine + UI.Static(Globals, "Path_ProfilesFolder") },
            Dialogs.Answer(() => Click("exportAllProfilesIndividuallyToolStripMenuItem")));
        Assert.Equal(new[] { Line(User) }, SavedProfiles(Path.Combine(ExportFolder, "User Guide.pax")));
    }

    [Fact]
    public void Import_AppendsTheProfilesOfAPaxOrXmlFileAndSavesThem()
    {
        WriteProfiles(User);
        string folder = UI.TempFolder();
        string pax = Path.Combine(folder, "Admin Guide.pax"), xml = Path.Combine(folder, "more.xml");
        // A .pax file holds a single Profile as its root rather than a Profiles list; the .xml
        // file uses the list form.
        File.WriteAllText(pax, "<?xml version=\"1.0\"?><Profile><Name>Admin Guide</Name><Source>/docs/admin</Source><Server>guides\\admin</Server></Profile>");
        WriteProfilesTo(xml, Api);
        Start();

        Assert.Equal(new[] { "Select a profile file.", "Import Profile: Your profile has been successfully imported." }, Dialogs.Answer(() => Click("importProfileToolStripMenuItem"), pax));
        Dialogs.Answer(() => Click("importSingleProfileToolStripMenuItem"), xml);

        // Both imports are appended after the existing profile, in the order they were imported.
        Assert.Equal(new[] { Line(User), Line(Admin), Line(Api) }, ListedProfiles());
        Assert.Equal(new[] { Line(User), Line(Admin), Line(Api) }, SavedProfiles());
    }

    [Fact]
    public void ViewProfilesXml_HandsTheFileToTheShell_OrSaysItIsMissing()
    {
        Start();

        Assert.Equal(new[] { "Profiles file not found: The profiles file does not exist. You most likely have not created any profiles." + Environment.NewLine + Environment.NewLine
            + "If you have previously backed up profiles, please restore it using Tools > Profiles > Restore..." }, Dialogs.Answer(() => Click("viewProfilesXMLFileToolStripMenuItem")));

        WriteProfiles(User);
        // The file goes to Process.Start, which has no program to open it with under Mono.
        Assert.Throws<Win32Exception>(() => Click("viewToolStripMenuItem"));
    }

    [Fact]
    public void ResetProfilesPrompt_ClearsProfilesUpdated()
    {
        Settings["ProfilesUpdated"] = true;
        // Saved so that the started program sees true; Reload afterwards reads the stored value,
        // so the check passes only if the program saved false.
        Settings.Save();
        Start();

        Click("resetProfilesPromptToolStripMenuItem");

        Settings.Reload();
        Assert.Equal(false, Settings["ProfilesUpdated"]);
    }
}
