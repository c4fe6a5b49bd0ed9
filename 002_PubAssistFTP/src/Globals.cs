/*
 * Holds the program's shared settings in one static class: constants for names, help URLs and
 * per-environment FTP logins, plus public static fields that act as global mutable state any code
 * can read or write. Path fields are built from other static fields when the class is first used,
 * and C# runs those initializers top to bottom, so a field that feeds another must stay above it.
 * Derived values are computed once, so reassigning a source field later leaves them unchanged.
 * Most string fields start empty and mean nothing until other code sets them.
 */
using System;
using System.Windows.Forms;

namespace PubAssist_FTP
{
    class Globals
    {
        #region Constants

        public const string AppName = "InfoDev PubAssist FTP";
        public const string AppNameShort = "PubAssist FTP";
        public const string Path_PubAssistFTP_exe = "https://documentation.example/InfoDev/InfoDev_Tools/PubAssistFTP/PubAssistFTPSetup.exe";
        public const string Path_PubAssistFTP_txt = "https://documentation.example/InfoDev/InfoDev_Tools/PubAssistFTP/version.txt";

        public const string Path_HostsFileHelp = "https://documentation.example/InfoDev/InfoDev_Tools/PubAssistFTP/Modify%20your%20hosts%20file.html";
        public const string Path_HostsFile = @"C:\Windows\System32\drivers\etc\hosts";
        public const string Path_OnlineHelp = "https://documentation.example/InfoDev/InfoDev_Tools/PubAssistFTP/Help/index.html";
        public const string Path_OLH_Surveys = "https://documentation.example/InfoDev/InfoDev_Tools/PubAssistFTP/paftp_WorkingWithSurveyRibbons.html";

        public const string ftpStagingServerIPLocal = "10.208.205.35";

        // Pubassist FTP Fingerprint for security cert validation when using FTP
        public const string CertFingerprint = "18:04:D8:15:ED:46:C2:B7:6F:58:A6:F2:73:67:8A:A9:BB:D4:91:27";

        /// <summary>
        /// Four login pairs, one per environment; the staging, testing and dev user IDs are the
        /// base ID plus a suffix, and each ID must be changed together with its password.
        /// </summary>
        public const string ftpUserID = "ftp_user";
        public const string ftpPassword = "<FTP_PASSWORD>";
        public const string ftpStagingUserID = "ftp_user_stg";
        public const string ftpStagingPassword = "<FTP_STAGING_PASSWORD>";
        public const string ftpTestingUserID = "ftp_user_tst";
        public const string ftpTestingPassword = "<FTP_TESTING_PASSWORD>";
        public const string ftpDevUserID = "ftp_user_dev";
        public const string ftpDevPassword = "<FTP_DEV_PASSWORD>";

        public const string ArchiveFolderName = "PubAssist FTP Archives";

        #endregion

        #region Path - related


        /// <summary>
        /// Read once from the user's Documents folder; Path_ProfilesFolder below depends on this
        /// being initialized first, so with Documents at C:\Users\&lt;user&gt;\Documents it becomes
        /// C:\Users\&lt;user&gt;\Documents\PubAssist FTP Profiles.
        /// </summary>
        public static string UserDocsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public static string Path_ProfilesFolder = UserDocsPath + @"\PubAssist FTP Profiles";
        public static string ExportedProfilePathandFilename = "";
        public static string ImportedProfilePath = "";
        public static string ImportedProfileName = "";

        public static string DoubleClickedFile = "";

        #endregion

        #region Global Strings

        /// <summary>
        /// Starts as a host name rather than an address, and because it is static rather than const
        /// it can be switched at run time.
        /// </summary>
        public static string ftpServerIP = "cmsftp.example";
        public static string DnsSuffix = "";

        public static string PublishType = "";
        public static string UserName = "";
        public static string EnvironmentSelected = "";

        public static string SelectedFTPFolder = "";
        public static string SelectedProfileName = "";
        public static string SelectedProfileSourceFolder = "";
        public static string SelectedProfileServerFolder = "";
        public static string SelectedProfileDevelopmentFolder = "";
        public static string SelectedProfileTestingFolder = "";
        public static string SelectedProfileStagingFolder = "";
        public static string SelectedProfileProdFolder = "";
        public static string SelectedFTPStagingFolder = "";
        public static string SelectedFTPProdFolder = "";

        public static string FTPRoot = "";
        public static string SelectedServerForBrowsing = "";
        public static string PathBeingUploaded = "";
        public static string FileBeingUploaded = "";
        public static string UploadingTo = "";
        public static string FeedbackURL = "https://documentation.example/Resources/Feedback/index.php?app=PubAssistFTP&ver=" + Application.ProductVersion;

        public static string SelectedUninstall = "";
        public static string dlFilename = "";
        public static string PathToSelectedUninstall = "";
        public static string NewLauncherVersion = "";
        public static string PathToSelectedPublish = "";
        public static string newFtpFilename = "";
        public static string StartedFromParent = "";
        public static string MyIPAddress = "";
        public static string MachineType = "";

        /// <summary>
        /// Reads the same folder as UserDocsPath but separately, so the two can differ if either is
        /// reassigned; the three paftpTemp paths and PublishLogPath below build on this one.
        /// </summary>
        public static string UserDocumentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public static string UserDocumentsTempFolder = (UserDocumentsFolder + @"\paftpTemp");
        public static string UserDocumentsTempStgFolder = (UserDocumentsFolder + @"\paftpTemp\Stg");
        public static string UserDocumentsTempPrdFolder = (UserDocumentsFolder + @"\paftpTemp\Prd");

        /// <summary>
        /// Path.Combine joins LocalApplicationData with a relative path, so
        /// C:\Users\&lt;user&gt;\AppData\Local becomes
        /// C:\Users\&lt;user&gt;\AppData\Local\Temp\paftpTemp; the Stg and Prd fields nest one
        /// level below it.
        /// </summary>
        public static string TempFolder =  System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), @"Temp\paftpTemp");
        public static string TempStgFolder = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), @"Temp\paftpTemp\Stg");
        public static string TempPrdFolder = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), @"Temp\paftpTemp\Prd");


        public static string TempZipPathAndFile = "";
        /// <summary>
        /// Application.UserAppDataPath is specific to the user and the product version, so each
        /// installed version writes its own error log.
        /// </summary>
        public static string DefaultErrorLogPath = Application.UserAppDataPath + @"\errorlog_paf.txt";
        public static string PublishLogPath = UserDocumentsFolder + @"\PubAssistPublishLog.txt";

        /// <summary>
        /// Paired with FTPArchiveLocation, which uses a forward-slash server path instead of this
        /// UNC share path.
        /// </summary>
        public static string LocalArchiveLocation = @"\\fileserver.example\helpshareSTG\~Archives\ProductionArchives";
        public static string FTPArchiveLocation = @"/~Archives/ProductionArchives";
        public static string newZipFile = "";

        public static string SurveyLocation = @"D:\oXygen Files\survey\survey.php";

        /// <summary>
        /// Ten independent answer slots, all empty until filled.
        /// </summary>
        public static string Question1 = "";
        public static string Question2 = "";
        public static string Question3 = "";
        public static string Question4 = "";
        public static string Question5 = "";
        public static string Question6 = "";
        public static string Question7 = "";
        public static string Question8 = "";
        public static string Question9 = "";
        public static string Question10 = "";

        /// <summary>
        /// Starts false, so the panel counts as hidden until code sets it.
        /// </summary>
        public static bool PanelStateVisible = false;
        public static string Panel2FeatureDisplayed = "";

        /// <summary>
        /// Starts as true; each source location check sets it for the publish that follows.
        /// </summary>
        public static bool ValidSourceLocation = true;
        public static string SelectedLowEnvFolder = "";
        #endregion


    }
}
