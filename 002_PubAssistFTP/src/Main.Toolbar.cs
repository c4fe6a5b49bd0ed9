/*
 * Handles this form's upload runs, toolbar and menu clicks, and the right-hand panel layout. Each
 * publish method counts the files under the profile's source folder, opens an SSL FTP session,
 * creates the target folder and uploads the source tree recursively into it. Progress events and
 * log lines can be raised away from the UI thread, so they reach the controls through BeginInvoke
 * or Invoke. Validation sets the shared Globals.ValidSourceLocation flag, which the menu handlers
 * read right after calling it. Panel handlers share HideRightPanel and ShowRightPanel, which
 * resize the form and set which panel is shown.
 */
using System;
using System.IO;
using Limilabs;
using Limilabs.FTP;
using Limilabs.FTP.Client;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Net;

namespace PubAssist_FTP
{
    public partial class Main : Form
    {
        #region FTP Upload methods...
        private void PublishLocalStaging()
        {
            // The count runs before the try block, so a missing or unreadable source folder throws
            // to the caller instead of being written to the error log.
            var totalFiles = Directory.GetFiles(Globals.SelectedProfileSourceFolder, "*", SearchOption.AllDirectories).Length;
            try
            {
                using (Ftp ftp = new Ftp())
                {
                    Log(Globals.UploadingTo + Environment.NewLine);
                    // The log text uses non-breaking spaces, so the log box's word wrap will not
                    // split these phrases.
                    Log("Number\u00A0of\u00A0files\u00A0to\u00A0process:\u00A0" + totalFiles + Environment.NewLine);
                    // The handler is attached before connecting, so it also receives progress from
                    // the upload that follows.
                    ftp.Progress += Ftp_Progress;
                    ftp.ConnectSSL(Globals.ftpServerIP);
                    Log("Connected.\u00A0Logging\u00A0in...");
                    ftp.Login("stg-publisher", "YOUR_STAGING_PASSWORD");

                    DateTime start = DateTime.Now;
                    Log("Process\u00A0started:\u00A0" + start.ToString());
                    // The second argument makes the search recursive, so files in subfolders of
                    // the source are uploaded under the matching subfolders.
                    LocalSearchOptions itemsToUpload =
                    new LocalSearchOptions("*.*", true); //upload all files from maindir and subdir
                    // The target folder is created before UploadFiles, which then copies the
                    // source tree into it.
                    ftp.CreateFolder(Globals.SelectedProfileStagingFolder);
                    ftp.UploadFiles(Globals.SelectedProfileStagingFolder,
                                    Globals.SelectedProfileSourceFolder, itemsToUpload);
                    DateTime end = DateTime.Now;
                    Log("Process\u00A0complete:\u00A0" + end.ToString());
                    TimeSpan span = end.Subtract(start);
                    // Minutes and Seconds are components, not totals, and are not zero-padded: a
                    // run of 1 h 3 min 7 s logs "3:7".
                    Log("Time\u00A0for\u00A0completion\u00A0(min:sec):\u00A0" + span.Minutes + ":" + span.Seconds);

                    ftp.Close();
                    // Reached only on success; if anything above throws, the catch runs instead,
                    // so the progress bar stays visible and no completion panel appears.
                    ShowCompleteMessage();
                }
            }
            catch (Exception err)
            {
                // The newline goes in first so each exception's full text starts on its own line
                // in the error log.
                File.AppendAllText(Globals.DefaultErrorLogPath, "\n");
                File.AppendAllText(Globals.DefaultErrorLogPath, err.ToString());
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// Same steps as PublishLocalStaging, but with the development account and the profile's
        /// development folder as the target.
        /// </summary>
        private void PublishLocalDevelopment()
        {
            var totalFiles = Directory.GetFiles(Globals.SelectedProfileSourceFolder, "*", SearchOption.AllDirectories).Length;
            try
            {
                using (Ftp ftp = new Ftp())
                {
                    Log(Globals.UploadingTo + Environment.NewLine);
                    Log("Number\u00A0of\u00A0files\u00A0to\u00A0process:\u00A0" + totalFiles + Environment.NewLine);
                    ftp.Progress += Ftp_Progress;
                    ftp.ConnectSSL(Globals.ftpServerIP);
                    Log("Connected.\u00A0Logging\u00A0in...");
                    ftp.Login("dev-publisher", "YOUR_DEVELOPMENT_PASSWORD");

                    DateTime start = DateTime.Now;
                    Log("Process\u00A0started:\u00A0" + start.ToString());
                    LocalSearchOptions itemsToUpload =
                    new LocalSearchOptions("*.*", true); //upload all files from maindir and subdir
                    ftp.CreateFolder(Globals.SelectedProfileDevelopmentFolder);
                    ftp.UploadFiles(Globals.SelectedProfileDevelopmentFolder,
                                    Globals.SelectedProfileSourceFolder, itemsToUpload);
                    DateTime end = DateTime.Now;
                    Log("Process\u00A0complete:\u00A0" + end.ToString());
                    TimeSpan span = end.Subtract(start);
                    Log("Time\u00A0for\u00A0completion\u00A0(min:sec):\u00A0" + span.Minutes + ":" + span.Seconds);

                    ftp.Close();
                    ShowCompleteMessage();
                }
            }
            catch (Exception err)
            {
                File.AppendAllText(Globals.DefaultErrorLogPath, "\n");
                File.AppendAllText(Globals.DefaultErrorLogPath, err.ToString());
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// BeginInvoke posts the append to the form's UI thread and returns without waiting, so the
        /// upload code can log from any thread and entries appear in the order they were posted.
        /// </summary>
        private void Log(string entry)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                txtLog.AppendText(entry + Environment.NewLine);
            });
        }

        /// <summary>
        /// Same body as Ftp_Progress; a negative percentage is skipped because ProgressBar.Value
        /// throws ArgumentOutOfRangeException for values below Minimum.
        /// </summary>
        private void Ftp_BatchProgress(object sender, ProgressEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                if ((int)e.Percentage > -1)
                {
                    progressBar1.Value = (int)e.Percentage;
                }
            });
        }

        /// <summary>
        /// Attached to ftp.Progress by both publish methods; the cast truncates, so 42.9 percent
        /// shows as 42.
        /// </summary>
        private void Ftp_Progress(object sender, ProgressEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                if ((int)e.Percentage > -1)
                {
                    progressBar1.Value = (int)e.Percentage;
                }
            });
        }

        private void ShowCompleteMessage()
        {
            // When called from a non-UI thread, the method calls itself through Invoke, which
            // blocks until the UI-thread pass finishes; the return stops the off-thread pass from
            // touching controls.
            if (InvokeRequired)
            {
                MethodInvoker dele = ShowCompleteMessage;
                Invoke(dele);
                return;
            }

            pnlPublishingComplete.Visible = true;
            progressBar1.Visible = false;

            MessageBox.Show("Done");
            // The cursor is reset only here, so it stays unchanged after a failed upload.
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region Methods for clicking menu and toolbar items...
        private void tsbDeleteAll_Click(object sender, EventArgs e)
        {
            // Clearing happens before SaveXMLToDefaultPath, so that call sees the emptied list;
            // answering No leaves everything untouched.
            DialogResult result = MessageBox.Show("This will permanently remove all Profiles. Do you want to continue?", "Confirmation", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                lstProfiles1.Items.Clear();
                SaveXMLToDefaultPath();
            }
        }

        /// <summary>
        /// Same action as tsbDeleteAll_Click, with a different dialog caption.
        /// </summary>
        private void tsbDeleteAllProfiles_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("This will permanently remove all Profiles. Do you want to continue?", "Delete All Profiles", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                lstProfiles1.Items.Clear();
                SaveXMLToDefaultPath();
            }
        }

        /// <summary>
        /// Removes without confirming and removes only the first selected item, even if several are
        /// selected.
        /// </summary>
        private void tsbDeleteSelected_Click(object sender, EventArgs e)
        {
            if (lstProfiles1.SelectedItems.Count > 0)
            {
                lstProfiles1.SelectedItems[0].Remove();
                SaveXMLToDefaultPath();
            }
        }

        private void tsbDeleteSelectedProfile_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("This will permanently delete the selected profile. Do you want to continue?", "Delete Selected Profile", MessageBoxButtons.YesNo);
            // The confirmation is shown even when nothing is selected; the removal then runs only
            // if the answer is Yes and an item is selected.
            if (result == DialogResult.Yes && lstProfiles1.SelectedItems.Count > 0)
            {
                lstProfiles1.SelectedItems[0].Remove();
                SaveXMLToDefaultPath();
            }
        }

        private void tspCreateSurvey_Click(object sender, EventArgs e)
        {
            if (lstProfiles1.SelectedItems.Count > 0)
            {
                // The first check does not change Panel2Collapsed, so at most one of these two
                // blocks runs for a given click.
                if (splitContainer1.Panel2Collapsed == false) //if panel2 is visible
                {
                    Globals.PanelStateVisible = false;

                    panelProfileDetails.Visible = false;
                }
                if (splitContainer1.Panel2Collapsed == true)
                {
                    // Expanding the panel widens the form to 1024 pixels, keeping its height, and
                    // switches the list to Details view so columns show.
                    splitContainer1.Panel2Collapsed = false;
                    lstProfiles1.View = System.Windows.Forms.View.Details;
                    this.MinimumSize = new Size(1024, this.Height);
                    this.Size = new Size(1024, this.Height);
                    pnlSurvey.Dock = DockStyle.Top;
                    lblSurveyIntro.Text = "You have chosen to create a survey for the following profile:";
                    grpSurveyQuestions.Text = "Number of questions to create (10 max): ";
                    pnlSurvey.Dock = DockStyle.Top;
                }
                // The remaining lines run in both cases, so the survey panel replaces the profile
                // details whether the panel was open or just opened.
                pnlSurvey.Location = new Point(0, 0);
                pnlSurvey.Visible = true;
                panelProfileDetails.Visible = false;
                CenterToScreen();
            }
            else
                MessageBox.Show("Please first select a profile from the Profiles list.", "Profile not selected", MessageBoxButtons.OK);
        }

        private void viewArchivesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Archives archives = new Archives();
            archives.ShowDialog();
        }

        private void viewProfilesXMLFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (File.Exists(DefaultProfilesPath))
                System.Diagnostics.Process.Start(DefaultProfilesPath);
            else
                MessageBox.Show("The profiles file does not exist. You most likely have not created any profiles." + Environment.NewLine + Environment.NewLine + "If you have previously backed up profiles, please restore it using Tools > Profiles > Restore...", "Profiles file not found");
        }

        private void viewProfileXMLFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (File.Exists(DefaultProfilesPath))
                System.Diagnostics.Process.Start(DefaultProfilesPath);
            else
                MessageBox.Show("The profiles file does not exist. You most likely have not created any profiles." + Environment.NewLine + Environment.NewLine + "If you have previously backed up profiles, please restore it using Tools > Profiles > Restore...", "Profiles file not found");
        }

        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (File.Exists(DefaultProfilesPath))
                System.Diagnostics.Process.Start(DefaultProfilesPath);
            else
                MessageBox.Show("The profiles file does not exist. You most likely have not created any profiles." + Environment.NewLine + Environment.NewLine + "If you have previously backed up profiles, please restore it using Tools > Profiles > Restore...", "Profiles file not found");
        }

        /// <summary>
        /// On failure the message is shown, the bar is hidden, and the form stays open. On success
        /// the downloaded file named by Globals.dlFilename is started and this form closes.
        /// </summary>
        private void wc_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Unable to download setup file, please check your connection.", "Download failed!");
            }
            progressBar1.Visible = false;
            if (e.Error == null)
            {
                Process setupProcess = new Process();
                setupProcess.StartInfo.FileName = Globals.dlFilename;
                setupProcess.Start();
                this.Close();
            }
        }

        private void wc_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            // At 100 percent, or whatever Maximum is, the bar is set back to 0 so the next
            // download starts empty.
            progressBar1.Value = e.ProgressPercentage;
            if (progressBar1.Value == progressBar1.Maximum)
            {
                progressBar1.Value = 0;
            }
        }

        private void viewDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Forwards to toolStripButton1 so the menu item and the button share one handler.
            toolStripButton1.PerformClick();
        }

        private void surveyCreatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tspCreateSurvey.PerformClick();
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Globals.SelectedServerForBrowsing is set before the browser dialog is created, and
        /// Globals.SelectedFTPFolder is read after it closes.
        /// </summary>
        private void BrowseToFTPTesting_Click(object sender, EventArgs e)
        {
            try
            {
                Globals.SelectedServerForBrowsing = "testing";
                this.Cursor = Cursors.WaitCursor;
                using (FtpFolderBrowser fb = new FtpFolderBrowser())
                    fb.ShowDialog();
                this.Cursor = this.DefaultCursor;
                // Converts the chosen FTP path to backslashes and drops its first character, for
                // example "/docs/guide" becomes "docs\guide". An empty selection makes Remove
                // throw, and that exception goes only to the error log.
                txtProfileFtpTestingPath.Text = Globals.SelectedFTPFolder.Replace("/", "\\");
                txtProfileFtpTestingPath.Text = txtProfileFtpTestingPath.Text.Remove(0, 1);
            }
            catch (Exception err)
            {
                File.AppendAllText(Globals.DefaultErrorLogPath, "\n");
                File.AppendAllText(Globals.DefaultErrorLogPath, err.ToString());
            }
        }

        /// <summary>
        /// Same as BrowseToFTPTesting_Click, but marks the development server and fills the
        /// development path box.
        /// </summary>
        private void BrowseToFTPDevelopment_Click(object sender, EventArgs e)
        {
            try
            {
                Globals.SelectedServerForBrowsing = "development";
                this.Cursor = Cursors.WaitCursor;
                using (FtpFolderBrowser fb = new FtpFolderBrowser())
                    fb.ShowDialog();
                this.Cursor = this.DefaultCursor;
                txtProfileFtpDevelopmentPath.Text = Globals.SelectedFTPFolder.Replace("/", "\\");
                txtProfileFtpDevelopmentPath.Text = txtProfileFtpDevelopmentPath.Text.Remove(0, 1);
            }
            catch (Exception err)
            {
                File.AppendAllText(Globals.DefaultErrorLogPath, "\n");
                File.AppendAllText(Globals.DefaultErrorLogPath, err.ToString());
            }
        }

        private void resetProfilesPromptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes the cleared flag to the user settings store right away, not when the
            // application exits.
            PubAssist_FTP.Properties.Settings.Default.ProfilesUpdated = false;
            PubAssist_FTP.Properties.Settings.Default.Save();
        }

        private void toDevelopmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Must run first, because it sets the Globals.ValidSourceLocation flag read on the
            // next line.
            CheckForValidSourceLocation();
            if (Globals.ValidSourceLocation == true)
                PublishToDevelopment();
        }

        private void toTestingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same check-then-publish order as the development handler.
            CheckForValidSourceLocation();
            if (Globals.ValidSourceLocation == true) 
                PublishToTesting();
        }

        private void developmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toDevelopmentToolStripMenuItem.PerformClick();
        }

        private void testingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toTestingToolStripMenuItem.PerformClick();
        }

        private void btn_OpenInBrowser_Testing_Click(object sender, EventArgs e)
        {
            // The testing path box's text is appended unchanged to a fixed base address, and the
            // result is opened with the system's default handler.
            Process.Start("https://tst-documentation.docs.example/" + txtProfileFtpTestingPath.Text);
        }

        private void btn_OpenInBrowser_Development_Click(object sender, EventArgs e)
        {
            Process.Start("https://dev-documentation.docs.example/" + txtProfileFtpDevelopmentPath.Text);
        }

        private void CheckForValidSourceLocation()
        {
            string sourcePath = txtProfileSource.Text;
            // Reset to true first so a failure from an earlier check does not carry over. An empty
            // box fails Directory.Exists and is reported as invalid.
            Globals.ValidSourceLocation = true;
            if (!Directory.Exists(sourcePath))
            {              
                MessageBox.Show("The text in your Source location for the chosen profile does not appear to be valid." + Environment.NewLine +
                "(" + sourcePath + ")" + Environment.NewLine + Environment.NewLine + "Verify that the Source location is actually an existing folder on your system.", "PubAssist FTP", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Globals.ValidSourceLocation = false;
            }
        }

        private void deleteSelectedProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tsbDeleteSelectedProfile.PerformClick();
        }

        private void tspLog_Click(object sender, EventArgs e)
        {
            // Three cases: panel open with log shown hides the panel; panel open with log hidden
            // shows the log; panel closed with log hidden opens the panel with the log. A closed
            // panel with the log marked visible changes nothing, but settings are still saved.
            if (!splitContainer1.Panel2Collapsed)
            {
                if (pnlLog.Visible == true)
                {
                    HideRightPanel();
                    PubAssist_FTP.Properties.Settings.Default.LogIsVisible = false;
                }
                else if (pnlLog.Visible == false)
                {
                    // ShowRightPanel hides every right-side panel first, so the log must be docked
                    // and made visible after it.
                    ShowRightPanel();                    
                    pnlLog.Dock = DockStyle.Fill;
                    txtLog.Dock = DockStyle.Fill;
                    pnlLog.Visible = true;
                    pnlLog.BringToFront();
                    txtPublishLog.Focus();               
                    // Moving the caret to the end and scrolling brings the newest publish entries
                    // into view.
                    txtPublishLog.SelectionStart = txtPublishLog.Text.Length;
                    txtPublishLog.ScrollToCaret();
                    PubAssist_FTP.Properties.Settings.Default.LogIsVisible = true;
                }
            }
            else if(splitContainer1.Panel2Collapsed && pnlLog.Visible==false)
            {
                ShowRightPanel();            
                pnlLog.Dock = DockStyle.Fill;
                txtLog.Dock = DockStyle.Fill;
                pnlLog.Visible = true;
                pnlLog.BringToFront();
                txtPublishLog.Focus();               
                txtPublishLog.SelectionStart = txtPublishLog.Text.Length;              
                txtPublishLog.ScrollToCaret();
                PubAssist_FTP.Properties.Settings.Default.LogIsVisible = true;
            }
            // Saves in every case, so the LogIsVisible value set above is written at once.
            PubAssist_FTP.Properties.Settings.Default.Save();
        }

        private void HideRightPanel()
        {
            splitContainer1.Panel2Collapsed = true;
            // The split container is sized from the form's current size, before the form shrinks.
            // The 16 and 39 pixel margins come off the width and the remaining height.
            splitContainer1.Size = new Size(this.Width - 16, this.Height - MenuStrip1.Height - StatusStrip1.Height - 39);        
            lstProfiles1.View = System.Windows.Forms.View.List;
            this.MinimumSize = new System.Drawing.Size(500, 420);
            this.Size = new Size(500, this.Height);
            // This width is taken from the split container size set earlier, and it replaces the
            // 500 set on the line before.
            this.Width = splitContainer1.Width + 25;
            CenterToScreen();
            panelProfileDetails.Visible = false;
            pnlSurvey.Visible = false;
            pnlLog.Visible = false;
        }

        private void ShowRightPanel()
        {
            // Hides every right-side panel and clears Globals.PanelStateVisible, so callers show
            // only the one panel they need after this call.
            Globals.PanelStateVisible = false;
            panelProfileDetails.Visible = false;
            pnlLog.Visible = false;
            txtLog.Visible = false;    
        
            splitContainer1.Panel2Collapsed = false;
            this.MinimumSize = new Size(1024, this.Height);
            this.Size = new Size(1024, this.Height);
            lstProfiles1.View = System.Windows.Forms.View.Details;
            CenterToScreen();
        }

        private void exportAllProfilesIndividuallyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes one .pax file per list row, named after the row text in
                // Globals.Path_ProfilesFolder. Rows with the same text write to the same file, so
                // the last one wins.
                foreach (ListViewItem lvi in lstProfiles1.Items)
                {
                    // CreateDirectory does nothing if the folder exists, so calling it on every
                    // pass costs no data.
                    Directory.CreateDirectory(Globals.Path_ProfilesFolder);
                    XmlWriterSettings settings = new XmlWriterSettings() { Indent = true, IndentChars = "  " };
                    Globals.ExportedProfilePathandFilename = Globals.Path_ProfilesFolder + "\\" + lvi.Text + ".pax";

                    using (XmlWriter writer = XmlWriter.Create(Globals.ExportedProfilePathandFilename, settings))
                    {
                        writer.WriteStartDocument();
                        writer.WriteStartElement("Profile");
                        // Each row needs at least three subitems (name, source, server). A shorter
                        // row throws, and the catch stops the export at that row.
                        writer.WriteElementString("Name", lvi.SubItems[0].Text);
                        writer.WriteElementString("Source", lvi.SubItems[1].Text);
                        writer.WriteElementString("Server", lvi.SubItems[2].Text);
                        // Disposing the writer at the end of the using block closes the document
                        // and flushes it to disk.
                        writer.WriteEndElement();
                    }
                }

                // With an empty list no files are written, but this success message still appears.
                string exportMessage = "All profiles have been exported to: " + Environment.NewLine + Globals.Path_ProfilesFolder;
                string exportCaption = "Profiles exported";
                MessageBox.Show(exportMessage, exportCaption);
            }
            catch (Exception err)
            {
                File.AppendAllText(Globals.DefaultErrorLogPath, "\n");
                File.AppendAllText(Globals.DefaultErrorLogPath, err.ToString());
                MessageBox.Show(err.Message, "Profiles not exported");
            }
        }
        #endregion

        private void btnBrowseServerFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // Same browse flow as BrowseToFTPDevelopment_Click, but the result goes into
                // txtServerFolder.
                Globals.SelectedServerForBrowsing = "development";
                this.Cursor = Cursors.WaitCursor;
                using (FtpFolderBrowser fb = new FtpFolderBrowser())
                    fb.ShowDialog();
                this.Cursor = this.DefaultCursor;
                txtServerFolder.Text = Globals.SelectedFTPFolder.Replace("/", "\\");
                txtServerFolder.Text = txtServerFolder.Text.Remove(0, 1);
            }
            catch (Exception err)
            {
                File.AppendAllText(Globals.DefaultErrorLogPath, "\n");
                File.AppendAllText(Globals.DefaultErrorLogPath, err.ToString());
            }
        }

        private void btnViewInBrowser_Click(object sender, EventArgs e)
        {
            // The checks run in order and a later checked button overwrites an earlier URL. If
            // none is checked, Url stays empty.
            string Url = "";
            if (rdoDev.Checked)
            {
                Url = "https://dev-documentation.docs.example/" + txtServerFolder.Text;
            }
            if (rdoStg.Checked)
            {
                Url = "https://stg-documentation.docs.example/" + txtServerFolder.Text;
            }
            if (rdoTst.Checked)
            {
                Url = "https://tst-documentation.docs.example/" + txtServerFolder.Text;
            }
            if (rdoPrd.Checked)
            {
                Url = "https://documentation.docs.example/" + txtServerFolder.Text;
            }
            Process.Start(Url);
        }

        private void picUpdate_Click(object sender, EventArgs e)
        {
            // count is a field, so clicks accumulate across calls until the seventh click.
            count++;
            Console.WriteLine(count);
            if(count==7)
            {
                // On the seventh click the white background panel is hidden, the border becomes a
                // fixed single border, the form is activated, and the counter restarts at zero.
                pnlWhiteBG.Visible = false;
                FormBorderStyle = FormBorderStyle.FixedSingle;
                Activate();
                count = 0;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. It is disposed only on an explicit
            // Dispose call, not during finalization, and the base class releases the form's own
            // resources afterward.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
