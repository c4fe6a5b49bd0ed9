/*
 * Resets the program's settings, files and FTP folders before each test, and gives the tests ways
 * to start and drive its main window. Static fields work out once per run where the program keeps
 * its data, logs and version file, and copy the starting values of the writable public static
 * fields of Globals. The constructor clears and rebuilds all of that before a test body runs.
 * Start then creates Main, and the helpers read and write profile XML, build file trees and reach
 * controls. Dispose closes the window and writes the version file back.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using PubAssist_FTP;

/// <summary>
/// Starts PubAssist FTP's Main as Program does, with fresh settings, profiles and logs.
/// </summary>
public abstract class PubAssistFixture : IDisposable
{
    protected static readonly Assembly App = typeof(Main).Assembly;
    /// <summary>
    /// Found by name, so it is null if no such type exists, and every static below that reads it
    /// then fails.
    /// </summary>
    protected static readonly Type Globals = App.GetType("PubAssist_FTP.Globals");
    /// <summary>
    /// Written to VersionFile so that an update check, by default, finds the running version and
    /// reports nothing new.
    /// </summary>
    protected static readonly string Version = App.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
    protected static readonly string Documents = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
    /// <summary>Application.UserAppDataPath as the program sees it.</summary>
    protected static readonly string DataFolder = Path.GetDirectoryName(((string)UI.Static(Globals, "DefaultErrorLogPath")).Replace('\\', '/'));
    protected static readonly string ProfilesFile = Path.Combine(DataFolder, "profiles_paf.xml");
    protected static readonly string ErrorLogFile = Path.Combine(DataFolder, "errorlog_paf.txt");
    protected static readonly string PublishLogFile = Path.Combine(Documents, "PubAssistPublishLog.txt");
    /// <summary>The working folder, a copy of stubs/windows: C:/Windows/System32/drivers/etc/hosts and C:/temp.</summary>
    protected static readonly string WindowsFolder = Path.Combine(UI.StandIns, "windows");
    /// <summary>
    /// Tests rewrite or delete this file, so both the constructor and Dispose write Version back
    /// into it.
    /// </summary>
    protected static readonly string VersionFile = Path.Combine(UI.StandIns, "www", "InfoDev", "InfoDev_Tools", "PubAssistFTP", "version.txt");

    /// <summary>The FTP stand-in's folders, one for each environment.</summary>
    protected static readonly string FtpRoot = Path.Combine(UI.StandIns, "ftp");
    protected static readonly string ArchiveFolder = Path.Combine(FtpRoot, "staging", "~Archives", "ProductionArchives");
    /// <summary>Globals as the program starts with them; each test starts from them again.</summary>
    static readonly Dictionary<FieldInfo, object> StartingGlobals = Globals.GetFields(BindingFlags.Public | BindingFlags.Static)
        .Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));

    protected Main main;

    protected static ApplicationSettingsBase Settings
    {
        // Looked up through reflection on each access; Default is the one shared settings
        // instance.
        get { return (ApplicationSettingsBase)App.GetType("PubAssist_FTP.Properties.Settings").GetProperty("Default").GetValue(null); }
    }

    /// <summary>
    /// xUnit creates a new test class instance for every test, so this runs before each test body.
    /// </summary>
    protected PubAssistFixture()
    {
        // Reset returns the stored user settings to their defaults and Reload then loads those
        // stored values, so settings one test changed do not carry into the next.
        Settings.Reset();
        Settings.Reload();
        foreach (string file in new[] { ProfilesFile, ErrorLogFile, PublishLogFile })
            File.Delete(file);
        File.WriteAllText(VersionFile, Version);
        // Puts back values that tests set through reflection, such as TempPrdFolder or
        // MachineType, which would otherwise stay for the next test.
        foreach (var global in StartingGlobals)
            global.Key.SetValue(null, global.Value);
        // The recursive delete and the create leave each environment folder empty; deleting
        // staging also removes the archive folder, which is recreated below.
        foreach (string environment in new[] { "development", "testing", "staging", "production" })
        {
            string folder = Path.Combine(FtpRoot, environment);
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
        }
        Directory.CreateDirectory(ArchiveFolder);
        // A relative path the program writes, such as C:\temp on a system without drive letters,
        // lands inside this folder, which the update test relies on.
        Environment.CurrentDirectory = WindowsFolder;
    }

    public virtual void Dispose()
    {
        main?.Dispose();
        File.WriteAllText(VersionFile, Version);
    }

    /// <summary>Shows Main as Program runs it and returns the dialogs its start opened.</summary>
    protected List<string> Start(params object[] answers)
    {
        // Installed on this thread before Main exists, so work that Main posts or awaits comes
        // back to this thread.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        main = new Main();
        return Dialogs.Answer(() => main.Show(), answers);
    }

    protected T C<T>(string name)
    {
        return UI.Get<T>(main, name);
    }

    /// <summary>
    /// The data folder may not exist yet, and XDocument.Save needs the directory.
    /// </summary>
    protected static void WriteProfiles(params string[][] profiles)
    {
        Directory.CreateDirectory(DataFolder);
        WriteProfilesTo(ProfilesFile, profiles);
    }

    protected static void WriteProfilesTo(string file, params string[][] profiles)
    {
        // Each array is Name, Source, Server in that order; a shorter array throws
        // IndexOutOfRangeException, and extra entries are ignored.
        new XDocument(new XElement("Profiles", profiles.Select(p =>
            new XElement("Profile", new XElement("Name", p[0]), new XElement("Source", p[1]), new XElement("Server", p[2]))))).Save(file);
    }

    /// <summary>Writes the files (relative paths, / separated) under a folder and returns the folder.</summary>
    protected static string MakeFiles(string folder, params string[] files)
    {
        foreach (string file in files)
        {
            // For example "topics/intro.html" creates folder/topics and writes "content of
            // topics/intro.html" into the file, overwriting any file already there.
            string path = Path.Combine(folder, file);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "content of " + file);
        }
        return folder;
    }

    /// <summary>The files under a folder, relative and / separated, sorted.</summary>
    protected static string[] FilesUnder(string folder)
    {
        // Substring drops the folder and one separator, so the folder must have no trailing
        // separator; ordinal order puts upper case first, which gives Web.config before
        // index.html.
        return Directory.GetFiles(folder, "*", SearchOption.AllDirectories)
            .Select(f => f.Substring(folder.Length + 1).Replace('\\', '/')).OrderBy(f => f, StringComparer.Ordinal).ToArray();
    }

    protected void Click(string name)
    {
        UI.Click(UI.Field(main, name));
    }

    protected static Action<Form> ClickButton(string text)
    {
        return form => UI.Click(AllControls(form).OfType<Button>().First(b => b.Text == text));
    }

    protected static IEnumerable<Control> AllControls(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control grandchild in AllControls(child))
                yield return grandchild;
        }
    }

    /// <summary>The profiles saved in a profiles file, as Name|Source|Server.</summary>
    protected static string[] SavedProfiles(string file = null)
    {
        // A profile without Name, Source or Server makes Element return null, and Value then
        // throws NullReferenceException.
        return XDocument.Load(file ?? ProfilesFile).Descendants("Profile")
            .Select(p => p.Element("Name").Value + "|" + p.Element("Source").Value + "|" + p.Element("Server").Value).ToArray();
    }

    /// <summary>The profiles in the list on screen, as Name|Source|Server.</summary>
    protected string[] ListedProfiles()
    {
        return C<ListView>("lstProfiles1").Items.Cast<ListViewItem>()
            .Select(i => i.SubItems[0].Text + "|" + i.SubItems[1].Text + "|" + i.SubItems[2].Text).ToArray();
    }

    protected void Select(int index)
    {
        var list = C<ListView>("lstProfiles1");
        // Clearing first leaves only the given row selected, so whatever the program reads as the
        // selection is that row.
        list.SelectedItems.Clear();
        list.Items[index].Focused = true;
        list.Items[index].Selected = true;
    }
}
