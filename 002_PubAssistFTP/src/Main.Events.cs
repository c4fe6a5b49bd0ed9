/*
 * Event handlers for the main form's Publish, Survey, ribbon and update controls, which share
 * state through static Globals fields. The publish handlers check the user's choices, write the
 * publish type, environment and target path into Globals, and only then open the PublishFTP dialog
 * modally. The Staging and Production checkboxes act as a pair: checking one unchecks the other
 * and rebuilds the publish path. The Survey handlers show or hide question rows 2 to 10 and move
 * the track bar. The update check fetches a remote version string and, if it differs, covers the
 * form with an update panel whose button starts an asynchronous installer download.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PubAssist_FTP
{
    /// <summary>
    /// Main form with all buttons, tabs, and controls.
    /// </summary>
    public partial class Main : Form
    {
        #region EVENTS
        /// <summary>
        /// The user clicked the Publish button on the Publish Tab
        /// </summary>
        private void btnPublish_Click(object sender, EventArgs e)
        {
            // The type is set before validation, so it stays "Publish" even when the method
            // returns early.
            Globals.PublishType = "Publish";
            // With neither environment checked, the user is told and no dialog opens.
            if (  (chkStaging.Checked == false) && (chkProduction.Checked == false))
            {
                MessageBox.Show("You must select a publishing location: Staging or Production", "No publishing environment selected.", MessageBoxButtons.OK);
                return;
            }
            // The checkbox handlers keep only one box checked; if both were checked anyway,
            // production wins because its test runs last.
            if (chkStaging.Checked)
            {
                Globals.EnvironmentSelected = "staging";
            }
            if (chkProduction.Checked)
            {
                Globals.EnvironmentSelected = "production";
            }
            // ShowDialog blocks until the dialog closes, and every Globals value it might need has
            // already been set above.
            PublishFTP formPublishFTP = new PublishFTP();
            formPublishFTP.ShowDialog();
        }

        /// <summary>
        /// User clicked the Release Notes button
        /// </summary>
        private void btnReleaseNotes_Click(object sender, EventArgs e)
        {
            Process.Start("https://docs-portal.example/InfoDev/InfoDev_Tools/ReleaseNotes.html?option=pubassistftp");
        }

        /// <summary>
        /// User clicked the Reset button on the Survey Tab
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // If the box was checked, unchecking it raises chkDefaultSurvey_CheckedChanged, which
            // already hides rows 2 to 10; the explicit steps below also cover the case where it
            // was already unchecked and no event fires.
            chkDefaultSurvey.Checked = false;
            // One question remains: row 1 is never hidden here, while rows 2 to 10 are hidden,
            // cleared and deselected below.
            trackBar1.Value = 1;

            lblQ2.Visible = false;
            txtQ2.Visible = false;
            cboQ2.Visible = false;

            lblQ3.Visible = false;
            txtQ3.Visible = false;
            cboQ3.Visible = false;

            lblQ4.Visible = false;
            txtQ4.Visible = false;
            cboQ4.Visible = false;

            lblQ5.Visible = false;
            txtQ5.Visible = false;
            cboQ5.Visible = false;

            lblQ6.Visible = false;
            txtQ6.Visible = false;
            cboQ6.Visible = false;

            lblQ7.Visible = false;
            txtQ7.Visible = false;
            cboQ7.Visible = false;

            lblQ8.Visible = false;
            txtQ8.Visible = false;
            cboQ8.Visible = false;

            lblQ9.Visible = false;
            txtQ9.Visible = false;
            cboQ9.Visible = false;

            lblQ10.Visible = false;
            txtQ10.Visible = false;
            cboQ10.Visible = false;

            txtQ2.Text = "";
            txtQ3.Text = "";
            txtQ4.Text = "";
            txtQ5.Text = "";
            txtQ6.Text = "";
            txtQ7.Text = "";
            txtQ8.Text = "";
            txtQ9.Text = "";
            txtQ10.Text = "";

            // An index of -1 leaves each combo box with no selected item.
            cboQ2.SelectedIndex = -1;
            cboQ3.SelectedIndex = -1;
            cboQ4.SelectedIndex = -1;
            cboQ5.SelectedIndex = -1;
            cboQ6.SelectedIndex = -1;
            cboQ7.SelectedIndex = -1;
            cboQ8.SelectedIndex = -1;
            cboQ9.SelectedIndex = -1;
            cboQ10.SelectedIndex = -1;
        }

        /// <summary>
        /// User clicked the Staging to Production button on the Publish Tab
        /// </summary>
        private void btnStagingToProd_Click(object sender, EventArgs e)
        {
            Globals.PublishType = "StagingToProduction";
            // Copying needs a profile to identify the staging and production folders.
            if(lstProfiles1.SelectedIndices.Count < 1)
            {
                MessageBox.Show("In order to proceed you must first select a Profile.", "No Profile selected.", MessageBoxButtons.OK);
                return;
            }

            // Only a Yes answer continues; No leaves Globals.PathToSelectedPublish untouched.
            if (MessageBox.Show("You are about to copy all files from the selected Profile Staging Folder to the corresponding Production Folder.\r\n\r\nDo you want to continue?", "Copy Staging to Production", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Globals.PublishType = "StagingToProduction";
                Globals.PathToSelectedPublish = "https://docs-portal.example/" + this.txtProfileFtpProdPath.Text;
                // Backslashes typed in the profile path become URL slashes, e.g. "docs\v2" becomes
                // "docs/v2".
                Globals.PathToSelectedPublish = Globals.PathToSelectedPublish.Replace("\\", "/");
                PublishFTP formPublishFTP = new PublishFTP();
                formPublishFTP.ShowDialog();
            }
        }

        /// <summary>
        /// User clicked the Update button on the warning screen
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            progressBar1.Visible = true;
            Uri url = new Uri("https://docs-portal.example/InfoDev/InfoDev_Tools/PubAssistFTP/PubAssistFTPSetup.exe");
            // The target path is kept in Globals.dlFilename so other code can reach the downloaded
            // file.
            Globals.dlFilename = @"C:\temp\InfoDev_temp.exe";
            WebClient wc = new WebClient();
            // DownloadFileAsync returns at once, so the form stays responsive while the installer
            // downloads.
            wc.DownloadFileAsync(url, Globals.dlFilename);
            wc.DownloadProgressChanged += wc_DownloadProgressChanged;
            wc.DownloadFileCompleted += wc_DownloadFileCompleted;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The Survey form is shown modally, blocking this form until it closes.
            Survey formSurvey = new Survey();
            formSurvey.ShowDialog();
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            // Shows the current value of Globals.DoubleClickedFile in a message box.
            MessageBox.Show(Globals.DoubleClickedFile);
        }

        /// <summary>
        /// User clicked the Install Ribbon checkbox
        /// </summary>
        private void cbInstallRibbon_CheckedChanged(object sender, EventArgs e)
        {
            if (cbInstallRibbon.Checked == true)
            {
                // Unchecking the Remove box raises its handler, which hides btnProcess; the lines
                // below run afterwards and make the button visible again with the "Create" label.
                cbRemoveRibbon.Checked = false;
                btnProcess.Text = "Create";
                btnProcess.Visible = true;
            }
            else
            {
                // With neither ribbon box checked, there is nothing to process, so the button is
                // hidden.
                btnProcess.Visible = false;
            }
        }

        /// <summary>
        /// User clicked the Remove Ribbon checkbox
        /// </summary>
        private void cbRemoveRibbon_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRemoveRibbon.Checked == true)
            {
                // This mirrors the install handler: the other box's handler hides the button
                // first, then these lines show it with the "Remove" label.
                cbInstallRibbon.Checked = false;
                btnProcess.Text = "Remove";
                btnProcess.Visible = true;
            }
            else
            {
                btnProcess.Visible = false;
            }
        }

        /// <summary>
        /// User clicked the Check for a Launcher Update menu item
        /// </summary>
        private void checkForLauncherUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The version check makes a synchronous network call, so the wait cursor shows until
            // it returns.
            this.Cursor = Cursors.WaitCursor;
            CheckForPubAssistFTPUpdate();
            this.Cursor = this.DefaultCursor;
        }

        /// <summary>
        /// Compare this launcher version with that on the update site.
        /// </summary>
        private void CheckForPubAssistFTPUpdate()
        {
            try
            {
                string newReleaseVersion;
                // The whole response is read and trimmed so that a trailing newline in the file
                // does not make the versions differ.
                using (WebClient webC = new WebClient())
                using (StreamReader reader = new StreamReader(webC.OpenRead("https://docs-portal.example/InfoDev/InfoDev_Tools/PubAssistFTP/version.txt")))
                    newReleaseVersion = reader.ReadToEnd().Trim();

                // The remote version is recorded even when the machine is a server and no
                // comparison follows.
                Globals.NewLauncherVersion = newReleaseVersion;

                // Only check for an update if running on Desktop
                if (Globals.MachineType == "server")
                {
                    return;
                }

                if (newReleaseVersion != Application.ProductVersion)
                {
                    // The user is required to update the launcher.  No other options are allowed at this time.
                    splitContainer1.Panel2Collapsed = true;
                    this.FormBorderStyle = FormBorderStyle.None;

                    // The white panel is resized to the whole form and brought to the front so it
                    // covers every other control.
                    pnlWhiteBG.Location = new Point(0, 0);
                    pnlWhiteBG.Size = new Size(this.Width, this.Height);
                    pnlWhiteBG.BringToFront();
                    tblUpdate.Size = new Size(this.Width, this.Height);

                    lblPleaseUpdate.Text = "Please update PubAssist FTP before proceeding.";
                    lblVersions.Text = "Current version: " + Application.ProductVersion + "          Update version: " + newReleaseVersion;
                    pnlWhiteBG.Visible = true;
                }
            }
            catch
            {
                // Any failure in the download or in the update-screen steps above ends up here,
                // and the form is left usable.
                MessageBox.Show("The latest version of PubAssist FTP cannot be identified." + Environment.NewLine + Environment.NewLine + "Please verify you have access to the Internet and check for a new version from the Help menu.", "Error Identifying Latest Version", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Checks the hosts file to see if it has the proper entry.  If something is amiss an External Tool will be called to rectify.
        /// </summary>
        private void CheckHostsFile()
        {
            string hostsPath = @"C:\Windows\System32\drivers\etc\hosts";
            string hostsLine = @"203.0.113.24";

            // The whole hosts file is read, and a plain substring test follows, so a match
            // anywhere in the text counts as present.
            string contents = File.ReadAllText(hostsPath);
            if (contents.Contains(hostsLine))
            { 
                return ;
            }
            // The repair dialog opens only when the expected entry is absent, and it blocks until
            // closed.
            ModifyHostsFile formMHosts = new ModifyHostsFile();
            formMHosts.ShowDialog();
        }

        /// <summary>
        /// The user has clicked the Default Survey checkbox
        /// </summary>
        private void chkDefaultSurvey_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDefaultSurvey.Checked)
            {
                DisplayDefaultSurveyQuestions();
                // Setting the track bar to 5 leaves rows 6 to 10 to be hidden explicitly below.
                trackBar1.Value = 5;
                lblQ6.Visible = false;
                txtQ6.Visible = false;
                cboQ6.Visible = false;
                lblQ7.Visible = false;
                txtQ7.Visible = false;
                cboQ7.Visible = false;
                lblQ8.Visible = false;
                txtQ8.Visible = false;
                cboQ8.Visible = false;

                lblQ9.Visible = false;
                txtQ9.Visible = false;
                cboQ9.Visible = false;
                lblQ10.Visible = false;
                txtQ10.Visible = false;
                cboQ10.Visible = false;
            }
            else
            {
                // Unchecking returns to a single question, but unlike Reset, typed answers and
                // combo selections in the hidden rows are kept.
                trackBar1.Value = 1;

                lblQ2.Visible = false;
                txtQ2.Visible = false;
                cboQ2.Visible = false;
                lblQ3.Visible = false;
                txtQ3.Visible = false;
                cboQ3.Visible = false;
                lblQ4.Visible = false;
                txtQ4.Visible = false;
                cboQ4.Visible = false;
                lblQ5.Visible = false;
                txtQ5.Visible = false;
                cboQ5.Visible = false;
                lblQ6.Visible = false;
                txtQ6.Visible = false;
                cboQ6.Visible = false;
                lblQ7.Visible = false;
                txtQ7.Visible = false;
                cboQ7.Visible = false;
                lblQ8.Visible = false;
                txtQ8.Visible = false;
                cboQ8.Visible = false;
                lblQ9.Visible = false;
                txtQ9.Visible = false;
                cboQ9.Visible = false;
                lblQ10.Visible = false;
                txtQ10.Visible = false;
                cboQ10.Visible = false;
            }
        }

        /// <summary>
        /// User clicked the Production Environment radio button
        /// </summary>
        private void chkProduction_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking reacts; unchecking changes nothing, so the last path built stays in
            // Globals.PathToSelectedPublish.
            if (chkProduction.Checked == true)
            {
                this.chkStaging.Checked = false;
                // The production host is joined with the profile's production path, and
                // backslashes are then turned into slashes.
                Globals.PathToSelectedPublish = "https://docs-portal.example/" + this.txtProfileFtpProdPath.Text;
                Globals.PathToSelectedPublish = Globals.PathToSelectedPublish.Replace("\\", "/");
            }
        }

        /// <summary>
        /// User clicked the Staging Environment radio button
        /// </summary>
        private void chkStaging_CheckedChanged(object sender, EventArgs e)
        {
            if (chkStaging.Checked == true)
            {
                this.chkProduction.Checked = false;
                // The staging host is joined with the staging path text box rather than the
                // production one.
                Globals.PathToSelectedPublish = "https://stg-docs-portal.example/" + this.txtProfileFtpStagingPath.Text;
                Globals.PathToSelectedPublish = Globals.PathToSelectedPublish.Replace("\\", "/");
            }
        }
        #endregion
    }
}
