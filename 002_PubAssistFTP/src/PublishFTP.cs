/*
 * Runs one publish from this form. On load it reads the selected profile, machine type and
 * environment from Globals, lists the source files and starts one worker thread, which runs
 * PublishToLower, PublishLocalProduction or PublishLocalStagingToProd. The workers open their own
 * TLS connections through the Limilabs FTP client. On the production paths they first download and
 * zip the current server content and upload that zip to the archive folder; they then clear the
 * old target content except Web.config and upload the new files. Workers report back through Log,
 * the progress handlers and ShowCompleteMessage, which post work to the UI thread and do nothing
 * once the window handle is gone. The helpers share state through static Globals fields, so they
 * must run in the order the workers call them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using System.IO;
using Limilabs.FTP.Client;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using PubAssist_FTP.Properties;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Threading;
using System.Media;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml.Serialization;
using Limilabs.FTP;

namespace PubAssist_FTP
{
    public partial class PublishFTP : Form
    {
        /// <summary>
        /// InitializeComponent has to run before anything else so that the designer-built controls
        /// exist when Load fires.
        /// </summary>
        public PublishFTP()
        {
            InitializeComponent();
            // Switches on the FTP library's own logging; Load sets the same flag again before
            // starting a publish.
            Limilabs.FTP.Log.Enabled = true;
        }

        /// <summary>
        /// Appends one block per error to Globals.DefaultErrorLogPath: three line breaks, a rule,
        /// the current time, a line break and then the text. Each AppendAllText call opens and
        /// closes the file, and creates it if it is missing. Exceptions from these writes are not
        /// caught here.
        /// </summary>
        public void AppendErrorLog(string ex)
        {
            //Provides a log of exceptions to help in the debugging process
            File.AppendAllText(Globals.DefaultErrorLogPath, System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine);
            File.AppendAllText(Globals.DefaultErrorLogPath, "______________________________________________________________");
            File.AppendAllText(Globals.DefaultErrorLogPath, System.Environment.NewLine + DateTime.Now.ToString());
            File.AppendAllText(Globals.DefaultErrorLogPath, System.Environment.NewLine);
            File.AppendAllText(Globals.DefaultErrorLogPath, ex.ToString());
        }

        /// <summary>
        /// Removes the leading "FtpTrial-" prefix, stores the rest in Globals.newFtpFilename and
        /// returns that global. For example, "FtpTrial-report.zip" has 19 characters, and removing
        /// the first 9 leaves "report.zip". When the prefix is absent the global is left untouched,
        /// so the method returns whatever value it already held.
        /// </summary>
        public static string StripStartString(string item)
        {
            if (item.Trim().StartsWith("FtpTrial-"))
            {
                // 9 is the length of the prefix tested on the line above.
                Globals.newFtpFilename = item.Remove(0, 9);
            }
            return Globals.newFtpFilename;
        }

        /// <summary>
        /// Empties fldr but keeps the folder itself. Files are deleted first, then each subfolder
        /// together with its whole tree. Any failure, including a missing fldr, stops the pass at
        /// that point and is only written to the error log, so the caller carries on with a folder
        /// that may still hold content.
        /// </summary>
        public void CleanTempFolder(string fldr)
        {
            //Delete leftover temp files
            try
            {
                System.IO.DirectoryInfo di = new DirectoryInfo(fldr);

                // EnumerateFiles yields only the top-level files; nested files go with their
                // folders in the second loop.
                foreach (FileInfo file in di.EnumerateFiles())
                {
                    file.Delete();
                }
                foreach (DirectoryInfo dir in di.EnumerateDirectories())
                {
                    dir.Delete(true);
                }
            }
            catch (Exception ex)
            {
                // Process the log of exceptions generated.
                AppendErrorLog(ex.ToString());

            }
        }

        /// <summary>
        /// Returns false when the archive download failed, so that nothing is cleared or
        /// overwritten without a copy.
        /// </summary>
        public bool DownloadProductionContent()
        {
            // Opens its own connection, so it does not depend on any other method's FTP state. The
            // using block disposes the client on every exit, including the return from the catch.
            using (var ftp = new Ftp())
            {
                try
                {      // Clean the Temp folder before download to guarantee longevity of files.
                    // The local copy is emptied first, so the archive zip later built from
                    // TempPrdFolder holds only the files from this download.
                    Log("Cleaning temp folder (" + Globals.TempPrdFolder + ")...");
                    CleanTempFolder(Globals.TempPrdFolder);
                    // The handler is attached before ConnectSSL because the certificate is checked
                    // during the TLS handshake. ValidateCertificate accepts a certificate only
                    // when there are no policy errors.
                    ftp.ServerCertificateValidate += new ServerCertificateValidateEventHandler(ValidateCertificate);

                    // Connect to the Production FTP Server
                    ftp.ConnectSSL(Globals.ftpServerIP);

                    Log("Connected.\u00A0Logging\u00A0in...");
                    ftp.Login("prod_publisher", "<PRODUCTION_FTP_PASSWORD>");

                    //Check for existence of folder on production before attempting to download files that don't exist.
                    if (ftp.FolderExists(Globals.SelectedProfileServerFolder))
                    {
                        // Content is downloaded only when the target folder exists on the server.
                        // A missing folder is not an error: the method still returns true and
                        // TempPrdFolder stays empty, so the caller does not zip anything.
                        Log("Archiving\u00A0existing\u00A0files...\u00A0please\u00A0wait.");
                        Log("\u00A0\u00A0-\u00A0Creating\u00A0a\u00A0temporary\u00A0folder: " + Globals.TempPrdFolder + "...");
                        // CreateDirectory leaves an existing folder as it is. It creates the
                        // folder when CleanTempFolder found none to empty, so DownloadFiles has a
                        // destination.
                        System.IO.Directory.CreateDirectory(Globals.TempPrdFolder); // Create the Temp folder for hte files to be downloaded to.
                        Log("\u00A0\u00A0-\u00A0Downloading\u00A0existing\u00A0content to " + Globals.TempPrdFolder + "...");
                        Log("\u00A0\u00A0-\u00A0Please be patient - this could take a couple minutes.");

                        ftp.CreateFolder(Globals.SelectedProfileServerFolder);

                        //Download any files that are in the folder with the same name as the publish target.
                        ftp.DownloadFiles(Globals.SelectedProfileServerFolder, Globals.TempPrdFolder);
                    }
                    else
                    {
                        Log("\u00A0\u00A0-\u00A0The target folder does not exist on the production server. Nothing to archive.");
                    }

                    ftp.Close();
                }
                catch (Exception ex)
                {
                    // Process the log of exceptions generated.
                    AppendErrorLog(ex.ToString());

                    MessageBox.Show(ex.ToString());
                    // false makes PublishLocalProduction and PublishLocalStagingToProd stop before
                    // anything on the server is cleared or overwritten. The exception has already
                    // been logged and shown.
                    return false;
                }
            }
            // Reached after a normal close, whether or not there was anything to download.
            return true;
        }

        /// <summary>
        /// Splits the name at every character that Path.GetInvalidFileNameChars reports and joins
        /// the pieces with hyphens, so each rejected character becomes one hyphen. For example,
        /// "Guide: A/B.zip" splits at ':' and '/' into "Guide", " A" and "B.zip", giving "Guide-
        /// A-B.zip". Spaces and dots are kept.
        /// </summary>
        public string GetSafeFilename(string filename)
        {
            return string.Join("-", filename.Split(Path.GetInvalidFileNameChars()));
        }

        /// <summary>
        /// Chooses the completion sound from the Sound setting, where 0 to 3 each map to one
        /// embedded sound resource. SoundPlayer.Play returns at once and plays the sound on another
        /// thread.
        /// </summary>
        public void PlayCompletionSound()
        {
            // Create a simple sound player
            Stream sound = null;
            if (Properties.Settings.Default.Sound == 0)
            {
                sound = Properties.Resources.snd_ding;
            }
            if (Properties.Settings.Default.Sound == 1)
            {
                sound = Properties.Resources.snd_done;
            }
            if (Properties.Settings.Default.Sound == 2)
            {
                sound = Properties.Resources.snd_musicbox;
            }
            if (Properties.Settings.Default.Sound == 3)
            {
                sound = Properties.Resources.snd_twotone;
            }
            var player = new SoundPlayer(sound);
            player.Play();
        }

        /// <summary>
        /// Placeholder for later when we have email and password access.
        /// </summary>
        public void SendEmail(object sender, EventArgs e)
        {
            string subject = "";
            string RecipientEmail = "";
            string profileDetails = "";
            string body = "";
            Process.Start("mailto:" + e + "?subject=" + subject.ToString() + " | " + RecipientEmail + " | " + profileDetails.ToString() + "&body=" + body);
            // sender is cast to ToolStripMenuItem, so this handler only works when wired to a menu
            // item; any other sender throws InvalidCastException.
            MessageBox.Show("Clicked on " + ((ToolStripMenuItem)(sender)).Text.ToString());
        }

        /// <summary>
        /// Uploads the zip named by Globals.newZipFile from the application's base directory to the
        /// archive folder, using the development account. There is no try block here, so
        /// connection, login and upload errors go to the caller.
        /// </summary>
        public void UploadZipFileToDevelopment()
        {
            //UPLOAD ZIP to archive location
            using (var ftp = new Ftp())
            {
                ftp.ServerCertificateValidate += new ServerCertificateValidateEventHandler(ValidateCertificate);

                // Connect to the Production FTP Server
                ftp.ConnectSSL(Globals.ftpServerIP);

                Log("Connected.\u00A0Logging\u00A0in to archive location...");
                ftp.Login("sandbox_publisher", "<DEVELOPMENT_FTP_PASSWORD>");

                string ZipFileNameAndLocation = AppDomain.CurrentDomain.BaseDirectory + Globals.newZipFile;
                // Remote paths in this class are joined with a backslash, the same form used by
                // CleanTargetFolder and PublishToLower.
                string ZipFileDestination = (Globals.FTPArchiveLocation + "\\" + Globals.newZipFile);
                ftp.Upload(ZipFileDestination, ZipFileNameAndLocation);
                Log("\u00A0\u00A0-\u00A0Zip\u00A0file\u00A0moved\u00A0to\u00A0" + Globals.FTPArchiveLocation);

                ftp.Close();
                Log("Archiving\u00A0complete:\u00A0" + System.DateTime.Now.ToString("G"));
            }
        }

        /// <summary>
        /// Uploads the zip at Globals.TempZipPathAndFile to the archive folder under the staging
        /// account. A null or empty path means no zip is on record, and the method returns without
        /// connecting. Errors are logged and shown but not rethrown, so the publish that called it
        /// goes on to the clearing and upload steps.
        /// </summary>
        public void UploadZipFileToStaging()
        {
            try
            {
                if (!string.IsNullOrEmpty(Globals.TempZipPathAndFile))
                {
                    //UPLOAD ZIP to archive location
                    using (var ftp = new Ftp())
                    {
                        ftp.ServerCertificateValidate += new ServerCertificateValidateEventHandler(ValidateCertificate);

                        // Connect to the Production FTP Server
                        ftp.ConnectSSL(Globals.ftpServerIP);

                        Log("Connected.\u00A0Logging\u00A0in to archive location...");
                        ftp.Login("preprod_publisher", "<STAGING_FTP_PASSWORD>");

                        // The local path comes from ZipTempPrdContents and the remote name reuses
                        // Globals.newZipFile. Both must therefore come from the same
                        // ZipTempPrdContents call, or the archive gets a name that does not match
                        // its content.
                        string ZipFileNameAndLocation = Globals.TempZipPathAndFile;
                        string ZipFileDestination = (Globals.FTPArchiveLocation + "\\" + Globals.newZipFile);
                        ftp.Upload(ZipFileDestination, ZipFileNameAndLocation);
                        Log("\u00A0\u00A0-\u00A0Zip\u00A0file\u00A0moved\u00A0to\u00A0" + Globals.FTPArchiveLocation);
                        ftp.Close();
                        Log("Archiving\u00A0complete:\u00A0" + System.DateTime.Now.ToString("G"));
                    }
                }

            }
            catch (Exception ex)
            {
                // Process the log of exceptions generated.
                AppendErrorLog(ex.ToString());

                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the full path of every file beneath sDir to the console, depth first. Files that
        /// sit directly in sDir are not printed, because the loop lists files only for each
        /// subfolder before it recurses into that subfolder. An exception ends the walk at that
        /// level, and only its message is printed.
        /// </summary>
        static void DirSearch(string sDir)
        {
            try
            {
                foreach (string d in Directory.GetDirectories(sDir))
                {
                    foreach (string f in Directory.GetFiles(d))
                    {
                        Console.WriteLine(f);
                    }
                    DirSearch(d);
                }
            }
            catch (System.Exception excpt)
            {
                Console.WriteLine(excpt.Message);
            }
        }

        /// <summary>
        /// Sets IsValid to true only when the TLS layer reported SslPolicyErrors.None. A name
        /// mismatch, a chain error or a missing certificate each leave a flag set and fall through
        /// to false.
        /// </summary>
        private static void ValidateCertificate(object sender, ServerCertificateValidateEventArgs e)
        {
            // Check if client accepts certificate
            if (e.SslPolicyErrors == SslPolicyErrors.None)
            {
                e.IsValid = true;
                return;
            }

            e.IsValid = false;
        }

        /// <summary>
        /// Copies Globals.PathToSelectedPublish to the clipboard and then shows it to the user.
        /// Clipboard.SetText throws on a null or empty string and needs an STA thread, which this
        /// UI-thread click handler runs on.
        /// </summary>
        private void btnCopyToClipboard_Click(object sender, EventArgs e)
        {

            Clipboard.SetText(Globals.PathToSelectedPublish);
            string message = "The path to your transformation has been copied to the clipboard." + System.Environment.NewLine + System.Environment.NewLine + Globals.PathToSelectedPublish;
            string caption = "Publish path copied to clipboard";

            // Displays the MessageBox.
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            MessageBox.Show("To be developed", "Create Email", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Opens the recipient menu at the current cursor position. Choosing an entry raises
        /// contextMenuEmails_ItemClicked, which Load subscribes.
        /// </summary>
        private void btnEmail_Click_1(object sender, EventArgs e)
        {
            contextMenuEmails.Show(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Both captions close the form, and any other caption does nothing. Closing does not stop
        /// a running publish: the worker is a foreground thread that keeps running, and its Log and
        /// ShowCompleteMessage calls return early once the handle is gone.
        /// </summary>
        private void btnCancelClose_Click(object sender, EventArgs e)
        {
            if (btnCancelClose.Text == "Cancel")
            {

                this.Close();
            }
            if (btnCancelClose.Text == "Close")
            {
                this.Close();
            }
        }

        /// <summary>
        /// Deletes plain files in the production account's current remote folder, as listed by
        /// GetList with no path. Each listed name is deleted only if FileExists reports it as a
        /// file. Errors go to the error log and a message box and are not rethrown.
        /// </summary>
        private void CleanProdFolder()
        {
            using (var ftp = new Ftp())
            {
                try
                {
                    Log("Connecting\u00A0to:\u00A0" + Globals.ftpServerIP);
                    ftp.Progress += new EventHandler<ProgressEventArgs>(Ftp_BatchProgress);
                    ftp.ServerCertificateValidate += new ServerCertificateValidateEventHandler(ValidateCertificate);
                    // Connect to the Production FTP Server
                    ftp.ConnectSSL(Globals.ftpServerIP);

                    ftp.Login("prod_publisher", "<PRODUCTION_FTP_PASSWORD>");
                    //BE CAREFUL!!
                    Log("");
                    Log("Purging\u00A0Production\u00A0folder...");

                    FtpItem[] items = ftp.GetList();

                    foreach (var item in items)
                    {
                        if (ftp.FileExists(item.Name))
                        {
                            Log(" - Deleting " + item.Name + "...");
                            ftp.DeleteFile(item.Name);
                        }
                    }

                    Log("Production folder purged...");
                    Log("");
                }
                catch (Exception purgeEx)
                {
                    System.IO.File.AppendAllText(Globals.DefaultErrorLogPath, "\n");
                    System.IO.File.AppendAllText(Globals.DefaultErrorLogPath, purgeEx.ToString());
                    MessageBox.Show(purgeEx.ToString());
                }
            }
        }

        /// <summary>
        /// Empties Globals.SelectedProfileServerFolder on production before the new upload, keeping
        /// any entry named exactly "Web.config"; the comparison is case-sensitive. Subfolders are
        /// removed with all their contents, and a missing target folder is skipped without error.
        /// Errors are logged and shown but not rethrown, so PublishLocalProduction still goes on to
        /// upload into whatever is left.
        /// </summary>
        private void CleanTargetFolder()
        {
            Log("Deleting previous content from target folder...\u00A0");
            try
            {
                using (var ftp = new Ftp())
                {
                    // Connect to the Production FTP Server
                    ftp.ServerCertificateValidate += new ServerCertificateValidateEventHandler(ValidateCertificate);
                    ftp.ConnectSSL(Globals.ftpServerIP);

                    ftp.Login("prod_publisher", "<PRODUCTION_FTP_PASSWORD>");
                    // These two writes go only to the console, with no separator or line break
                    // between them.
                    Console.Write(Globals.ftpServerIP);
                    Console.Write("prod_publisher");

                    //Clear the Target server folder in preparation for new upload.

                    if (ftp.FolderExists((Globals.SelectedProfileServerFolder)))
                    {
                        FtpItem[] items = ftp.GetList(Globals.SelectedProfileServerFolder);

                        foreach (var item in items)
                        {

                            if (item.Name != "Web.config")
                            {
                                if (item.IsFolder)
                                {
                                    Log("Deleting: " + Globals.SelectedProfileServerFolder + "\\" + item.Name);
                                    ftp.DeleteFolderRecursively(Globals.SelectedProfileServerFolder + "\\" + item.Name);
                                }
                                else
                                {
                                    Log("Deleting: " + Globals.SelectedProfileServerFolder + "\\" + item.Name);
                                    ftp.DeleteFile(Globals.SelectedProfileServerFolder + "\\" + item.Name);
                                }
                            }

                        }
                    }

                    ftp.Close();
                }
            }
            catch (Exception ex)
            {
                // Process the log of exceptions generated.
                AppendErrorLog(ex.ToString());

                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Empties FolderName recursively. Files are deleted first; then each subfolder is emptied
        /// by the recursive call before its own non-recursive Delete, which requires an empty
        /// folder. Unlike CleanTempFolder it catches nothing, so a missing folder throws
        /// DirectoryNotFoundException to the caller, which is why the callers create the folder
        /// first.
        /// </summary>
        private void clearFolder(string FolderName)
        {
            DirectoryInfo dir = new DirectoryInfo(FolderName);

            foreach (FileInfo fi in dir.GetFiles())
            {
                fi.Delete();
            }
            foreach (DirectoryInfo di in dir.GetDirectories())
            {
                clearFolder(di.FullName);
                di.Delete();
            }
        }

        /// <summary>
        /// Builds an HTML message about the current publish and opens it in Outlook for the user to
        /// review. The To field takes the clicked item's text, which for entries added in Load is a
        /// recipient from Settings.EmailRecipients. The draft starts from the .oft template in the
        /// application folder, HTMLBody replaces the template's body with the table built here, and
        /// Display shows the draft without sending it.
        /// </summary>
        private void contextMenuEmails_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string subject = ("Published document: " + Globals.SelectedProfileName);
            string body = "The <i>" + Globals.SelectedProfileName + "</i> document has been published to the Docsite " + Globals.EnvironmentSelected + " server.";

            string link = ("You can view the document here: <a href=\"" + Globals.PathToSelectedPublish + "\">" + Globals.SelectedProfileName);

            // The subject appears again in the blue header row of the table, and body and link
            // fill the two paragraphs of the last row.
            string htmlSig = ("<table style='border-collapse:collapse' border=''><tbody><tr><td style='width:7.0in;padding:0in 0in 0in 0in' rowspan='1' colspan='1'><p><img height = '91' src = 'https://docs.example/resources/img/headers/PublicationUpdate.png'width='672' /></p></td></tr><tr><td style='width:7.0in;border:solid windowtext 1.0pt; border-top:none;background:#196AD3;padding:0in 0in 0in 0in' rowspan='1' colspan='1' ><p style='text-align:center;color:#FFFFFF' ><b>" + subject + "</b></p></td></tr><tr><td style='width:7.0in;border:solid windowtext 1.0pt; border-top:none;padding:5.75pt 5.75pt 5.75pt 5.75pt' rowspan='1' colspan='1' ><p style='font-family: Segoe UI;font-size:11pt: margin-top:10px'>" + body + "</p><p style='font-family: Segoe UI;font-size:11pt'>" + link + "</p></td></tr></tbody></table>");
            Microsoft.Office.Interop.Outlook.Application Application = new Microsoft.Office.Interop.Outlook.Application();
            Microsoft.Office.Interop.Outlook._MailItem mailItem = Application.CreateItemFromTemplate(AppDomain.CurrentDomain.BaseDirectory + "Email Templates\\Publication Update.oft");
            mailItem.BodyFormat = Microsoft.Office.Interop.Outlook.OlBodyFormat.olFormatHTML;
            mailItem.To = e.ClickedItem.ToString();
            mailItem.Subject = subject;
            mailItem.HTMLBody = htmlSig;
            mailItem.Display();
        }

        /// <summary>
        /// Creates both the staging and production temp folders if they are missing and then
        /// empties them. This way the later downloads start empty, and no files left over from an
        /// earlier publish get zipped or uploaded. A clearFolder failure, such as a locked file, is
        /// only logged, and the publish continues.
        /// </summary>
        private void CreateOrCleanTempFolder()
        {
            //Clean the Temp folder before download to guarantee longevity of files. This will prevent PubAssistFTP from trying to re-process older content
            Log("Cleaning\u00A0temp\u00A0folder (" + Globals.TempFolder + ")");
            try
            {
                // CreateDirectory runs first because clearFolder throws when the folder does not
                // exist.
                System.IO.Directory.CreateDirectory(Globals.TempStgFolder);
                clearFolder(Globals.TempStgFolder);
                System.IO.Directory.CreateDirectory(Globals.TempPrdFolder);
                clearFolder(Globals.TempPrdFolder);
                Log("Temp folder cleaned.");
            }
            catch (Exception ex)
            {
                // Process the log of exceptions generated.
                AppendErrorLog(ex.ToString());
            }
            Log("=====================================");
        }

        /// <summary>
        /// Runs after the upload to production. Failures are only logged, so anything left behind
        /// is removed by the next CreateOrCleanTempFolder pass, which empties the staging and
        /// production temp folders.
        /// </summary>
        private void DeleteLocalTempFiles()
        {
            //Clean the Temp folder after upload is complete.
            Log("");
            Log("Cleaning\u00A0temp\u00A0folder...");
            Log("\u00A0\u00A0-\u00A0(" + Globals.TempFolder + ")");
            try
            {
                System.IO.Directory.CreateDirectory(Globals.TempFolder);
                clearFolder(Globals.TempFolder);
                Log("Temp\u00A0folder\u00A0cleaned.");
            }
            catch (Exception ex)
            {
                // Process the log of exceptions generated.
                AppendErrorLog(ex.ToString());
            }

        }

        /// <summary>
        /// Returns false when the staging files could not all be downloaded.
        /// </summary>
        private bool DownloadFtpFilesToStagingTemp()
        {
            // Two catches share one rule: the inner one covers only DownloadFiles and the outer
            // one covers connection and login. Both log the error, show it and return false, which
            // stops PublishLocalStagingToProd before production is touched.
            try
            {
                using (var ftp = new Ftp())
                {
                    // Connect to the Staging FTP Server
                    Log("Downloading ftp staging files to temp folder.");
                    Log("Connecting\u00A0to:\u00A0" + Globals.ftpServerIP);
                    // Ftp_BatchProgress moves the progress bar as the download reports
                    // percentages.
                    ftp.Progress += new EventHandler<ProgressEventArgs>(Ftp_BatchProgress);
                    ftp.ServerCertificateValidate += new ServerCertificateValidateEventHandler(ValidateCertificate);
                    ftp.ConnectSSL(Globals.ftpServerIP);

                    Log("Connected.\u00A0Logging\u00A0in...");
                    ftp.Login("preprod_publisher", "<STAGING_FTP_PASSWORD>");
                    Log("Downloading\u00A0files\u00A0from (" + Globals.SelectedProfileServerFolder + ")\u00A0to\u00A0" + Globals.TempStgFolder);
                    //Download any files that are in the folder with the same name as the publish target.
                    try
                    {
                        // A failed download is logged and shown, and nothing is copied to
                        // production.
                        ftp.DownloadFiles(Globals.SelectedProfileServerFolder, Globals.TempStgFolder);
                    }
                    catch (Exception ex)
                    {
                        // Process the log of exceptions generated.
                        AppendErrorLog(ex.ToString());
                        MessageBox.Show(ex.ToString());
                        return false;
                    }
                    Log("Closing ftp connection.");
                    ftp.Close();
                    Log("Files\u00A0copied\u00A0from\u00A0staging\u00A0to\u00A0" + Globals.TempStgFolder);
                    Log("=====================================");

                }
            }
            catch (Exception ex)
            {
                // Process the log of exceptions generated.
                AppendErrorLog(ex.ToString());
                MessageBox.Show(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the local path as TempStgFolder plus the remote name, so fil must be a bare file
        /// name for the file to land directly in that folder.
        /// </summary>
        private void DownloadFtpFile(string fil)
        {
            //Download the staging zip file to a local location.
            string prodFilePath = Globals.TempStgFolder + "\\" + fil;
            using (var ftp = new Ftp())
            {
                ftp.Download(fil, prodFilePath);
            }
        }

        /// <summary>
        /// Progress events arrive on the thread doing the transfer, so the bar update is posted to
        /// the UI thread with BeginInvoke, which does not wait. The handle check stops BeginInvoke
        /// from throwing once the window has closed. The cast truncates, so a percentage of 57.9
        /// sets the bar to 57.
        /// </summary>
        private void Ftp_BatchProgress(object sender, ProgressEventArgs e)
        {
            if (!this.IsHandleCreated)
                return;
            this.BeginInvoke(new MethodInvoker(delegate
            {
                if ((int)e.Percentage > -1)  //E.percentage returns int -1 if no value specified, so this check is necessary.
                {
                    progressBar1.Value = (int)e.Percentage;
                }
            }));
        }

        /// <summary>
        /// Works the same as Ftp_BatchProgress. PublishToLower subscribes this handler, and the
        /// download and purge steps subscribe the other.
        /// </summary>
        private void Ftp_Progress(object sender, ProgressEventArgs e)
        {
            if (!this.IsHandleCreated)
                return;
            this.BeginInvoke(new MethodInvoker(delegate
            {
                if ((int)e.Percentage > -1)  //E.percentage returns int -1 if no value specified, so this check is necessary.
                {
                    progressBar1.Value = (int)e.Percentage;
                }
            }));
        }

        /// <summary>
        /// Posts the entry to txtLog on the UI thread without waiting, so it can be called from
        /// worker threads. Each entry is followed by a newline, the current time and a space. The
        /// time at the start of a line is therefore when the previous entry was written, and the
        /// first line has no time in front of it.
        /// </summary>
        private void Log(string entry)
        {
            // Once the window has been closed the publish goes on without it, with nothing to show.
            if (!this.IsHandleCreated)
                return;
            this.BeginInvoke(new MethodInvoker(delegate
            {
                txtLog.AppendText(entry + Environment.NewLine + DateTime.Now.ToString() + " ");
            }));
        }

        private void PublishFTP_Load(object sender, EventArgs e)
        {
            // MinimumSize and MaximumSize are both set to 700 by 290, so the 540 width set here is
            // raised to 700 and the window cannot be resized.
            Size = new Size(540, 290);
            this.MaximumSize = new System.Drawing.Size(700, 290);
            this.MinimumSize = new System.Drawing.Size(700, 290);
            Icon = Properties.Resources.PubAssistFTP_icon;
            this.BackColor = Color.LightSteelBlue;
            grpBrowsers.Visible = false;

            CenterToParent();

            //build context menu of email people from settings
            foreach (var email in Settings.Default.EmailRecipients)
            {
                // Adds one menu entry per configured recipient after the designer's "Send email
                // to" item and separator. The entry text is used later as the To address.
                contextMenuEmails.Items.Add(email, Properties.Resources.SendEmail_16x);
            }
            // Subscribed here rather than in the designer. Load runs once per form, so the handler
            // is attached only once.
            contextMenuEmails.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuEmails_ItemClicked);

            picWait.Location = new System.Drawing.Point(69, 206);
            // The wait cursor and the Cancel caption stay until ShowCompleteMessage resets them.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            //Change button text back to Cancel when the process is still running.
            btnCancelClose.Text = "Cancel";

            //update focus from list item to textbox
            ActiveControl = txtLog;
            lblSourceFolder.Text = Globals.SelectedProfileSourceFolder;

            // Lists every file under the source folder, subfolders included, into the hidden
            // listSourceFiles. A missing folder throws here on the UI thread, before any publish
            // starts.
            string[] filesFromSourcePath = Directory.GetFiles(Globals.SelectedProfileSourceFolder, "*", SearchOption.AllDirectories);
            foreach (var datasource in filesFromSourcePath)
            {
                listSourceFiles.Items.Add(datasource);
            }

            // Fills the hidden txtVariables with the publish type, target environment and machine
            // type, one per line.
            txtVariables.Text = Globals.PublishType;
            txtVariables.Text = txtVariables.Text + System.Environment.NewLine + "Publish to: " + Globals.EnvironmentSelected;
            txtVariables.Text = txtVariables.Text + System.Environment.NewLine + "Workstation location: " + Globals.MachineType;

            //Start the whole publish thing. Any exceptions need to be handled and displayed back to the user.
            Limilabs.FTP.Log.Enabled = true;
            Text = "Publish\u00A0to\u00A0FTP";
            // Only these four exact lowercase names set UploadingTo. Any other value leaves the
            // earlier text in Globals.UploadingTo, which is the first thing the workers log.
            if (Globals.EnvironmentSelected == "development")
            {
                Globals.UploadingTo = "Uploading\u00A0files\u00A0to Development server:\u00A0" + Globals.SelectedProfileDevelopmentFolder;

            }
            if (Globals.EnvironmentSelected == "testing")
            {
                Globals.UploadingTo = "Uploading\u00A0files\u00A0to Testing server:\u00A0" + Globals.SelectedProfileTestingFolder;
            }
            if (Globals.EnvironmentSelected == "staging")
            {
                Globals.UploadingTo = "Uploading\u00A0files\u00A0to Staging server:\u00A0" + Globals.SelectedProfileStagingFolder;
            }
            if (Globals.EnvironmentSelected == "production")
            {
                Globals.UploadingTo = "Uploading\u00A0files\u00A0to Production server:\u00A0" + Globals.SelectedProfileProdFolder;
            }

            Console.Write(Globals.UploadingTo);

            // Every FTP connection in this class goes to Globals.ftpServerIP, so it must be set
            // before a worker thread starts.
            Globals.ftpServerIP = "ftp.publishing.example";

            Console.Write(Globals.PublishType + ", " + Globals.MachineType + ", " + Globals.EnvironmentSelected);

            // Development, testing and staging go to PublishToLower and production goes to
            // PublishLocalProduction, for both the local and server machine types.
            // StagingToProduction runs PublishLocalStagingToProd whatever the other two values
            // are. The conditions exclude each other, so at most one thread starts, and with no
            // match no publish runs. The single & evaluates all three comparisons and gives the
            // same result as && here.
            if (Globals.PublishType == "Publish" & Globals.MachineType == "local" & Globals.EnvironmentSelected == "development")
            {
                // A separate thread keeps the window responsive during the transfers. A thread
                // created this way is a foreground thread, so the process stays alive until the
                // publish ends, even if the form is closed.
                System.Threading.Thread objThread = new System.Threading.Thread(PublishToLower);
                objThread.Start();
            }
            if (Globals.PublishType == "Publish" & Globals.MachineType == "local" & Globals.EnvironmentSelected == "testing")
            {
                System.Threading.Thread objThread = new System.Threading.Thread(PublishToLower);
                objThread.Start();
            }
            if (Globals.PublishType == "Publish" & Globals.MachineType == "local" & Globals.EnvironmentSelected == "staging")
            {
                System.Threading.Thread objThread = new System.Threading.Thread(PublishToLower);
                objThread.Start();
            }
            if (Globals.PublishType == "Publish" & Globals.MachineType == "local" & Globals.EnvironmentSelected == "production")
            {
                System.Threading.Thread objThread = new System.Threading.Thread(PublishLocalProduction);
                objThread.Start();
            }
            if (Globals.PublishType == "Publish" & Globals.MachineType == "server" & Globals.EnvironmentSelected == "production")
            {
                System.Threading.Thread objThread = new System.Threading.Thread(PublishLocalProduction);
                objThread.Start();
            }
            if (Globals.PublishType == "Publish" & Globals.MachineType == "server" & Globals.EnvironmentSelected == "staging")
            {
                System.Threading.Thread objThread = new System.Threading.Thread(PublishToLower);
                objThread.Start();
            }
            if (Globals.PublishType == "Publish" & Globals.MachineType == "server" & Globals.EnvironmentSelected == "development")
            {
                System.Threading.Thread objThread = new System.Threading.Thread(PublishToLower);
                objThread.Start();
            }
            if (Globals.PublishType == "Publish" & Globals.MachineType == "server" & Globals.EnvironmentSelected == "testing")
            {
                System.Threading.Thread objThread = new System.Threading.Thread(PublishToLower);
                objThread.Start();
            }
            if (Globals.PublishType == "StagingToProduction")
            {
                //In this case the code went publish local WAR,JAR&ZIP, publish local Staging (options), publish to Server Staging. Now we want to put the same files on production.
                //That means we'll be using the same code that Localproduction does, but rather than overwriting Staging with the zip file from Production on LocalProduction publish; we're simply
                //skipping that step and using the zip from Staging.
                System.Threading.Thread objThread = new System.Threading.Thread(PublishLocalStagingToProd);
                objThread.Start();
            }
        }

        /// <summary>
        /// Publish to server locally from staging to production.
        /// </summary>
        private void PublishLocalProduction()
        {
            //Get files to be processed before upload for number of files in source.
            int numFiles = Directory.GetFiles(Globals.SelectedProfileSourceFolder, "*", SearchOption.AllDirectories).Length;

            try
            {
                // When called from this worker thread, ShowWaitAnimation waits on Invoke until the
                // UI thread has shown the animation.
                ShowWaitAnimation();
                // This client connects only after the helper calls, each of which opens and closes
                // its own connection. The using block disposes it on every exit, including the
                // early return.
                using (var ftp = new Ftp())
                {
                    Log(Globals.UploadingTo + Environment.NewLine);
                    // numFiles counts every file under the source folder, subfolders included, and
                    // is used only in this log line.
                    Log("Number\u00A0of\u00A0files\u00A0to\u00A0process:\u00A0" + numFiles + Environment.NewLine);

                    DateTime startTime = DateTime.Now;
                    Log("Process\u00A0started:\u00A0" + startTime.ToString());

                    // The mask matches every file name, and the second argument makes UploadFiles
                    // search subfolders as well.
                    LocalSearchOptions AllFiles = new LocalSearchOptions("*.*", true);

                    // The order matters: live content is downloaded and archived before
                    // CleanTargetFolder empties the target. A failed download stops the publish
                    // here, before the clear and the upload.
                    if (!DownloadProductionContent())
                    {
                        // The early return skips ShowCompleteMessage, so the form keeps its wait
                        // animation, wait cursor and Cancel caption.
                        return;
                    }
                    // Only top-level files are counted. Content that sits only in subfolders of
                    // the download is not zipped, and an empty or missing folder means nothing is
                    // archived.
                    if (Directory.Exists(Globals.TempPrdFolder) && Directory.GetFiles(Globals.TempPrdFolder).Length > 0)
                    {
                        ZipTempPrdContents();
                    }
                    // If no new zip was made, UploadZipFileToStaging works from whatever
                    // TempZipPathAndFile already holds, and it does nothing when that is empty.
                    UploadZipFileToStaging();
                    //Clean the public html folder before upload to guarantee longevity of files.
                    CleanTargetFolder();

                    ftp.ServerCertificateValidate += new ServerCertificateValidateEventHandler(ValidateCertificate);

                    ////Connect to Production
                    ftp.ConnectSSL(Globals.ftpServerIP);
                    Log("Connected.\u00A0Logging\u00A0back into production server...");
                    ftp.Login("prod_publisher", "<PRODUCTION_FTP_PASSWORD>");

                    Log("Publishing\u00A0new\u00A0content...\u00A0");
                    Log("\u00A0-\u00A0Please be patient - this could take a couple minutes.");


                    ftp.CreateFolder(Globals.SelectedProfileServerFolder);
                    Log("\u00A0-\u00A0" + Globals.SelectedProfileServerFolder + " folder created.");

                    Log("\u00A0-\u00A0Uploading files to " + Globals.SelectedProfileServerFolder);

                    // Uploads the local source tree into the server folder with the same relative
                    // layout.
                    ftp.UploadFiles(Globals.SelectedProfileServerFolder, Globals.SelectedProfileSourceFolder, AllFiles);

                    //Process complete. Notify user, close ftp connection, advance progress bar to end.
                    DateTime endTime = DateTime.Now;
                    Log("Process\u00A0complete:\u00A0" + endTime.ToString());
                    TimeSpan ts = endTime.Subtract(startTime);
                    // Prints only the Minutes and Seconds parts, without padding. 75 seconds shows
                    // as 1:15 and 65 seconds as 1:5, and whole hours are not shown.
                    Log("Time\u00A0for\u00A0completion\u00A0(min:sec):\u00A0" + ts.Minutes + ":" + ts.Seconds);

                    ftp.Close();

                    // Copies the on-screen log to the publish log file before the completion panel
                    // is shown.
                    UpdatePublishLog();


                    ShowCompleteMessage();
                }

            }
            catch (Exception ex)
            {
                // Process the log of exceptions generated.
                AppendErrorLog(ex.ToString());

                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Publish to server from staging to production.
        /// </summary>
        private void PublishLocalStagingToProd()
        {
            // Copies what is on staging to production. Both temp folders are emptied, the staging
            // target is downloaded, the current production content is downloaded and zipped, the
            // zip goes to the archive location, the staging files are uploaded to production and
            // the local temp files are removed. Nothing here is wrapped in try: each helper
            // catches its own errors, except that the zip step catches only zip errors.
            Limilabs.FTP.Log.Enabled = true;

            DateTime startTime = DateTime.Now;
            Log(startTime.ToString() + "Process\u00A0started");

            CreateOrCleanTempFolder();

            // A failed download ends the copy before production is archived or overwritten.
            if (!DownloadFtpFilesToStagingTemp() || !DownloadProductionContent())
            {
                // Because || short-circuits, a failed staging download also skips the production
                // download. Either failure ends the method here without showing the completion
                // panel.
                return;
            }


            // Unlike PublishLocalProduction, this path zips without first checking for downloaded
            // files.
            ZipTempPrdContents();


            UploadZipFileToStaging();


            // Uploads TempStgFolder, filled by DownloadFtpFilesToStagingTemp, into the production
            // target. CleanTargetFolder is not called on this path, so files on production that
            // have no counterpart on staging remain.
            UploadFromTempToProd();


            // Runs only after the upload step has returned, so the local copies exist for the
            // whole upload.
            DeleteLocalTempFiles();




            //Process complete. Notify user, close ftp connection, advance progress bar to end.
            DateTime endTime = DateTime.Now;
            Log("");
            Log("Process\u00A0complete");
            TimeSpan ts = endTime.Subtract(startTime);
            Log("Time\u00A0for\u00A0completion\u00A0(min:sec):\u00A0" + ts.Minutes + ":" + ts.Seconds);
            ShowCompleteMessage();

        }

        /// <summary>
        /// Method to publish the source to the appropriate folder on the sites.
        /// </summary>
        private void PublishToLower()
        {

            //Get files to be processed before upload for number of files in source.
            int numFiles = Directory.GetFiles(Globals.SelectedProfileSourceFolder, "*", SearchOption.AllDirectories).Length;

            try
            {
                ShowWaitAnimation();
                using (var ftp = new Ftp())
                {

                    Log(Globals.UploadingTo + Environment.NewLine);
                    Log("Number\u00A0of\u00A0files\u00A0to\u00A0process:\u00A0" + numFiles + Environment.NewLine);

                    // Ftp_Progress moves the progress bar as the upload reports percentages.
                    ftp.Progress += new EventHandler<ProgressEventArgs>(Ftp_Progress);
                    ftp.ServerCertificateValidate += new ServerCertificateValidateEventHandler(ValidateCertificate);
                    ftp.ConnectSSL(Globals.ftpServerIP);

                    Log("Connected.\u00A0Logging\u00A0in...");

                    // Exactly one of these logins runs, because Load starts this method only for
                    // development, testing or staging.
                    if (Globals.EnvironmentSelected == "development")
                    {
                        ftp.Login("sandbox_publisher", "<DEVELOPMENT_FTP_PASSWORD>");
                    }
                    if (Globals.EnvironmentSelected == "testing")
                    {
                        ftp.Login("qa_publisher", "<TESTING_FTP_PASSWORD>");
                    }
                    if (Globals.EnvironmentSelected == "staging")
                    {
                        ftp.Login("preprod_publisher", "<STAGING_FTP_PASSWORD>");
                    }

                    DateTime startTime = DateTime.Now;
                    Log("Process\u00A0started");

                    LocalSearchOptions AllFiles = new LocalSearchOptions("*.*", true);

                    //Logic used to set publish location correctly per environment
                    bool exists = ftp.FolderExists(Globals.SelectedProfileServerFolder);
                    string webConfigLocation = (Globals.SelectedProfileServerFolder + "\\" + "Web.config");
                    bool webconfigfileexists = ftp.FileExists(webConfigLocation);

                    // Everything below deletes, creates and uploads through SelectedLowEnvFolder,
                    // which now holds the profile's server folder.
                    Globals.SelectedLowEnvFolder = Globals.SelectedProfileServerFolder;
                    Log("Deleting " + Globals.SelectedLowEnvFolder + "...");

                    // Clears the existing target. Files other than Web.config are deleted,
                    // Web.config is kept and logged, and subfolders are deleted with their
                    // contents. A missing folder is only noted.
                    if (exists)
                    {
                        FtpItem[] items = ftp.GetList(Globals.SelectedLowEnvFolder);

                        foreach (var item in items)
                        {

                            // The name test is case-sensitive, so only an exact "Web.config" is
                            // kept.
                            if (item.IsFile && item.Name != "Web.config")
                            {
                                ftp.DeleteFile(Globals.SelectedLowEnvFolder + "\\" + item.Name);
                                Log(item.Name + " deleted.");
                            }

                            else if (item.IsFile && item.Name == "Web.config")
                            {
                                Log("Web.config file found. This file will be retained.");
                            }

                            // A subfolder is skipped only when its name equals the whole
                            // SelectedLowEnvFolder string.
                            if (item.IsFolder && item.Name != Globals.SelectedLowEnvFolder)
                            {
                                try
                                {
                                    Log("Deleting " + item.Name + "...");
                                    ftp.DeleteFolderRecursively(Globals.SelectedLowEnvFolder + "\\" + item.Name);
                                }
                                catch
                                {
                                    // A failed subfolder delete ends the publish before anything
                                    // is uploaded. The catch below logs and shows the error.
                                    throw;
                                }
                            }
                        }
                    }
                    else
                    {
                        Log("NOTE: Target folder not found on server. Nothing to delete.");
                    }
                    Log("Creating folder in Development server...");
                    ftp.CreateFolder(Globals.SelectedLowEnvFolder);
                    Log("Uploading nested files to " + Globals.SelectedLowEnvFolder + ". Please wait...");
                    // Same recursive upload as in PublishLocalProduction, from the local source
                    // folder into the cleared target.
                    ftp.UploadFiles(Globals.SelectedLowEnvFolder, Globals.SelectedProfileSourceFolder, AllFiles);
                    //Process complete. Notify user, close ftp connection, advance progress bar to end.
                    DateTime endTime = DateTime.Now;
                    Log("Process\u00A0complete:\u00A0" + endTime.ToString());
                    TimeSpan ts = endTime.Subtract(startTime);
                    Log("Time\u00A0for\u00A0completion\u00A0(min:sec):\u00A0" + ts.Minutes + ":" + ts.Seconds);
                    ftp.Close();

                    //Print contents of log to publish log file
                    UpdatePublishLog();

                }
                // Runs after the using block has closed the connection. The call after the catch
                // runs whether or not an error occurred, so the completion panel appears in both
                // cases.
                ShowCompleteMessage();
            }
            catch (Exception ex)
            {
                // Process the log of exceptions generated.
                AppendErrorLog(ex.ToString());

                MessageBox.Show(ex.ToString());
            }
            ShowCompleteMessage();
        }

        /// <summary>
        /// Displays completion message to user.
        /// </summary>
        private void ShowCompleteMessage()
        {
            // Can be called from worker threads. When InvokeRequired is true it reruns itself on
            // the UI thread through Invoke, which waits, and then returns. The handle check first
            // makes any call after the window has closed do nothing.
            if (!this.IsHandleCreated)
                return;
            //Switch the Cancel to close button to indicate success.
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(ShowCompleteMessage);
                this.Invoke(mi);
                return;
            }
            // Swaps the busy state for the finished state: it shows the result toolbar and the
            // browser group, hides the animation and bar, sets the Close caption and restores the
            // normal cursor.
            pnlPublishingComplete.Visible = true;

            picWait.Visible = false;
            progressBar1.Visible = false;
            btnCancelClose.Text = "Close";
            grpBrowsers.Visible = true;
            Cursor = Cursors.Default;
        }

        private void ShowVariablesInTextBox()
        {
        }

        /// <summary>
        /// Follows the same pattern as ShowCompleteMessage: it does nothing without a handle and
        /// marshals to the UI thread with a waiting Invoke.
        /// </summary>
        private void ShowWaitAnimation()
        {
            if (!this.IsHandleCreated)
                return;
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(ShowWaitAnimation);
                this.Invoke(mi);
                return;
            }

            picWait.Visible = true;
        }

        /// <summary>
        /// Wraps the full txtLog text between two rules and appends it to Globals.PublishLogPath.
        /// AppendAllText creates the file if it is missing.
        /// </summary>
        private void UpdatePublishLog()
        {
            string item = System.Environment.NewLine + System.Environment.NewLine + "=========================================" + System.Environment.NewLine + txtLog.Text + System.Environment.NewLine + "=========================================" + System.Environment.NewLine;

            File.AppendAllText(Globals.PublishLogPath, item);
        }

        /// <summary>
        /// Logs in to production, makes sure the target folder exists and uploads every file under
        /// TempStgFolder, subfolders included. Errors are logged and shown but not rethrown, so
        /// PublishLocalStagingToProd goes on to delete the local temp files afterwards.
        /// </summary>
        private void UploadFromTempToProd()
        {
            using (var ftp = new Ftp())
            {
                try
                {
                    Log("");
                    Log("Uploading\u00A0files\u00A0from\u00A0temp\u00A0folder\u00A0to\u00A0the\u00A0Production\u00A0server...");
                    Log("\u00A0\u00A0-\u00A0(" + Globals.SelectedProfileServerFolder + ")");

                    LocalSearchOptions AllFiles = new LocalSearchOptions("*.*", true);

                    ftp.ServerCertificateValidate += new ServerCertificateValidateEventHandler(ValidateCertificate);

                    ////Connect to Production
                    ftp.ConnectSSL(Globals.ftpServerIP);

                    ftp.Login("prod_publisher", "<PRODUCTION_FTP_PASSWORD>");
                    ftp.CreateFolder(Globals.SelectedProfileServerFolder);
                    //Publish content to FTP Server, write any exceptions to messagebox.
                    ftp.UploadFiles(Globals.SelectedProfileServerFolder, Globals.TempStgFolder, AllFiles);
                    ftp.Close();
                    Log("Files\u00A0sucessfully\u00A0uploaded\u00A0to\u00A0the\u00A0Production\u00A0server.");
                }
                catch (Exception ex)
                {
                    // Process the log of exceptions generated.
                    AppendErrorLog(ex.ToString());

                    MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Zips everything under TempPrdFolder into TempFolder, with paths inside the archive
        /// relative to TempPrdFolder, under a name made from the profile name and a timestamp. The
        /// timestamp pattern produces only digits, hyphens and an underscore, so GetSafeFilename
        /// changes only characters that come from the profile name.
        /// </summary>
        private void ZipTempPrdContents()
        {
            //Zip the contents of the temp folder, store with archive designation and timestamp.
            //generate zip file name, send to globals.
            string timestamp = System.DateTime.Now.ToString("yyyy-MM-dd_HHmmss");
            Globals.newZipFile = (Globals.SelectedProfileName + "_" + timestamp + ".zip");
            Log("\u00A0\u00A0-\u00A0Zipping\u00A0content to " + Globals.newZipFile + "...");
            //Clean file name
            Globals.newZipFile = GetSafeFilename(Globals.newZipFile);

            // TempZipPathAndFile is set before the zip is written, so UploadZipFileToStaging reads
            // this path even if saving fails.
            Globals.TempZipPathAndFile = (Globals.TempFolder + "\\" + Globals.newZipFile);
            try
            {
                using (ZipFile zip = new ZipFile())
                {
                    // The empty second argument puts the folder's contents at the root of the
                    // archive instead of under a folder entry.
                    zip.AddDirectory(Globals.TempPrdFolder, "");
                    zip.Comment = "This\u00A0zip\u00A0was\u00A0created\u00A0at\u00A0" + System.DateTime.Now.ToString("G");
                    zip.Save(Globals.TempZipPathAndFile);
                    Log("\u00A0\u00A0-\u00A0Zip file successfully created.");
                }
            }
            catch (Ionic.Zip.ZipException exZip)
            {
                // Only ZipException is caught and written to the error log; any other exception
                // from Save goes to the caller.
                File.AppendAllText(Globals.DefaultErrorLogPath, "\n");
                File.AppendAllText(Globals.DefaultErrorLogPath, exZip.ToString());
            }
        }

        /// <summary>
        /// Passing just a path or URL to Process.Start hands it to the shell, which opens it with
        /// the default handler for that kind of path.
        /// </summary>
        private void defaultBrowserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Open document in default browser.
            Process.Start(Globals.PathToSelectedPublish);
        }

        /// <summary>
        /// Starts the executable at a fixed install path, passing the publish path in quotes so it
        /// stays one argument, followed by a new-window switch. If no executable exists at that
        /// path, Start throws and the message is shown.
        /// </summary>
        private void chromeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string chrome = "C:\\Program Files (x86)\\Google\\Chrome\\Application\\chrome.exe"; // chrome is not a windows app, and shortcut for chrome wont work here
            try
            {
                new Process
                {
                    StartInfo = { FileName = chrome, Arguments = "\"" + Globals.PathToSelectedPublish + "\"" + " --new-window " }
                }.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds a protocol scheme to the front of the path and lets the shell resolve that scheme
        /// to an application.
        /// </summary>
        private void edgeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(("microsoft-edge:" + Globals.PathToSelectedPublish));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts the executable by bare file name, so Windows has to locate it, and passes the
        /// publish path in quotes.
        /// </summary>
        private void internetExplorerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("IExplore.exe", "\"" + Globals.PathToSelectedPublish + "\"");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same launch pattern as internetExplorerToolStripMenuItem_Click, with a different
        /// executable name.
        /// </summary>
        private void firefoxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("firefox.exe", "\"" + Globals.PathToSelectedPublish + "\"");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same launch as chromeToolStripMenuItem_Click; this copy is wired to the button in the
        /// browser group.
        /// </summary>
        private void btnChrome_Click(object sender, EventArgs e)
        {
            string chrome = "C:\\Program Files (x86)\\Google\\Chrome\\Application\\chrome.exe"; // chrome is not a windows app, and shortcut for chrome wont work here
            try
            {
                new Process
                {
                    StartInfo = { FileName = chrome, Arguments = "\"" + Globals.PathToSelectedPublish + "\"" + " --new-window " }
                }.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same launch as edgeToolStripMenuItem_Click, wired to the browser group button.
        /// </summary>
        private void btnEdge_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(("microsoft-edge:" + Globals.PathToSelectedPublish));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same launch as firefoxToolStripMenuItem_Click, wired to the browser group button.
        /// </summary>
        private void btnFirefox_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("firefox.exe", "\"" + Globals.PathToSelectedPublish + "\"");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same launch as internetExplorerToolStripMenuItem_Click, wired to the browser group
        /// button.
        /// </summary>
        private void btnIExplorer_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("IExplore.exe", "\"" + Globals.PathToSelectedPublish + "\"");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the publish path through the shell's default handler. Unlike
        /// defaultBrowserToolStripMenuItem_Click, a failure is caught and shown instead of escaping
        /// the handler.
        /// </summary>
        private void btnOpenInBrowser_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Globals.PathToSelectedPublish);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }



    }
}
