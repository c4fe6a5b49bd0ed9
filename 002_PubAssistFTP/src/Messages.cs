/*
 * Holds the fixed text the program shows to users in dialogs and prompts, kept as members of one
 * class so callers refer to a message by name instead of repeating it. Most members are
 * compile-time constants. A few are static fields, and one is a property that reads
 * Globals.SelectedProfileName each time it is evaluated.
 */
using System;
using System.Linq;

namespace PubAssist_FTP
{
    class Messages
    {

        //OTHER MESSAGES
        public const string msg_ErrorLogCopied = "The Error Log has been copied to the clipboard.";
        /// <summary>
        /// The text ends with a colon and two spaces, so a caller can append the backup path
        /// directly after it.
        /// </summary>
        public const string msg_BackupProfiles = "Profiles successfully backed up to:  ";
        public const string msg_NoProfilesExist = "No profiles exist - there is nothing to backup.";

        public const string msg_ProfileNameMissing = "You must provide a name for the Profile.";
        public const string msg_ProfileSourceMissing = "You must provide a Source location for the Profile.";
        public const string msg_ProfileStagingMissing = "You must provide a Staging location for the Profile.";
        public const string msg_ProfileProdMissing = "You must provide a Production location for the Profile.";
        /// <summary>
        /// Sends the user to Options &gt; Backups, where the path used for automatic backups is
        /// set.
        /// </summary>
        public const string msg_AutoBackupFailed = "The automatic backup of the profiles file could not be completed. Please check the path in Options > Backups.";
        public const string msg_DeleteAllProfiles = "This will permanently remove all Profiles. Do you want to continue?";
        public const string msg_ProfileUpdated = "The selected profile has been successfully updated.";
        public const string msg_SelectPublishingLocation = "You must select a publishing location: Staging or Production";
        public const string msg_LatestVersionNotVerified = "The latest version of PubAssist FTP cannot be identified.";
        public const string msg_VerifyAccessToInternet = "Please verify you have access to the Internet and check for a new version from the Help menu.";
        public const string msg_ConfirmStagingToProd = "By continuing, the Staging content for the selected profile will be copied to the corresponding Production folder.";
        /// <summary>
        /// The embedded \r\n\r\n puts a blank line before the closing yes/no question, which suits
        /// a confirmation dialog.
        /// </summary>
        public const string msg_StagingToProduction = "You are about to copy all files from the selected Profile Staging Folder to the corresponding Production Folder.\r\n\r\nDo you want to continue?";
        public const string msg_ProfileNotSelected = "You must select a publishing location: Staging or Production";
        /// <summary>
        /// Unlike the const members, a static field is read at run time rather than being copied
        /// into calling code when it is compiled.
        /// </summary>
        public static string msg_SourceFolderNonexistant = "The Source Location of the selected profile does not exist.\r\n\r\nVerify the Profile details and try again.";
        /// <summary>
        /// Built each time it is read, so it names the profile selected when it is shown.
        /// </summary>
        public static string msg_StgToProdComplete => "The files have been successfully copied for profile: " + Globals.SelectedProfileName;
        /// <summary>
        /// Tells the user how to pick a different profile, so it belongs beside a view of one
        /// profile's source folder.
        /// </summary>
        public static string msg_SourceHelp = "If the displayed source folder is not the location you wish to modify, close this window and select a different profile from the Profiles list.";
        public const string msg_NoProfileSelected = "In order to proceed you must first select a Profile.";
        public const String msg_MultipleInstance = "SelvoTix PubAssist FTP is already running. Multiple instances cannot run simultaneously.";  

    }
}
