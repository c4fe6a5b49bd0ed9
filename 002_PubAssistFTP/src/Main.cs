/*
 * Main window of a profile-driven publishing tool: each row in lstProfiles1 holds a profile name,
 * a local source folder and a server folder, and the list is saved to an XML profiles file with
 * optional automatic and manual backups. Each publish action first checks that a profile is
 * selected. It then writes the publish type, target environment and resulting documentation URL
 * into the static Globals class and opens the PublishFTP dialog modally. GetIPAddress classifies
 * the machine as "server" or "local" and sets the FTP host in Globals, which the survey ribbon
 * removal later uses. Most handlers report failures through message boxes or the error log instead
 * of letting exceptions escape.
 */
using Limilabs.FTP.Client;
using System;
using System.Windows.Forms;
using System.ComponentModel;

using System.IO;

using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Ionic.Zip;

using System.Drawing;

namespace PubAssist_FTP
{
    public partial class Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer container for components that need disposing with the form; InitializeComponent
        /// creates it along with every control declared below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.MenuStrip MenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem ToolsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem OptionsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem FeedbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForLauncherUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        internal System.Windows.Forms.ToolStripMenuItem AboutReleaseNotesToolStripMenuItem;
        internal System.Windows.Forms.StatusStrip StatusStrip1;
        internal System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1;
        internal System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel3;
        internal System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel2;
        /// <summary>
        /// Each profile row has three columns in this order: name, source folder and server folder.
        /// btnAddProfile1_Click and btnProfileUpdate1_Click read and write them by position 0, 1
        /// and 2.
        /// </summary>
        internal System.Windows.Forms.ListView lstProfiles1;
        internal System.Windows.Forms.Panel panelProfileDetails;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// When checked, adding or updating a profile also opens the manual backup folder prompt,
        /// in addition to any automatic backup.
        /// </summary>
        internal System.Windows.Forms.CheckBox cbBackup;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Button btnProfileUpdate1;
        internal System.Windows.Forms.Button BrowseToFTPStaging;
        internal System.Windows.Forms.Button btnBrowseToSource;
        /// <summary>
        /// Filled from the FTP folder browser with the leading separator removed. The staging
        /// open-in-browser handler appends it to the staging documentation host.
        /// </summary>
        internal System.Windows.Forms.TextBox txtProfileFtpStagingPath;
        internal System.Windows.Forms.TextBox txtProfileName;
        internal System.Windows.Forms.Button btnAddProfile1;
        internal System.Windows.Forms.TextBox txtProfileSource;
        internal System.Windows.Forms.Panel panelPublish;
        internal System.Windows.Forms.TextBox TextBox1;
        internal System.Windows.Forms.Button btnStagingToProd;
        private System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.CheckBox chkStaging;
        internal System.Windows.Forms.CheckBox chkProduction;
        internal System.Windows.Forms.Button btnPublish;
        private System.Windows.Forms.ToolStripMenuItem viewArchivesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Shared by the backup prompt and the source-folder browse, so settings left by one carry
        /// into the next use. For example, ShowNewFolderButton is set to false when browsing to the
        /// source and is not set back in this form's code before the backup prompt opens.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Button BrowseToFTPProd;
        /// <summary>
        /// Production counterpart of txtProfileFtpStagingPath; filled by BrowseToFTPProd_Click and
        /// read by the production open-in-browser handler.
        /// </summary>
        internal System.Windows.Forms.TextBox txtProfileFtpProdPath;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem howToModifyTheHostsFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem errorLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem onlineHelpToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkWFH;
        private System.Windows.Forms.Button btnDBBrowser;
        private System.Windows.Forms.ToolStripMenuItem toolStripGreeting;
        internal System.Windows.Forms.Button button1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem surveyTimespanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newTransformationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hostedDocumentationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem insertSurveyRibbonToolStripMenuItem;
        private System.Windows.Forms.Panel pnlWhiteBG;
        private System.Windows.Forms.Label lblPleaseUpdate;
        private System.Windows.Forms.TableLayoutPanel tblUpdate;
        private System.Windows.Forms.PictureBox picUpdate;
        private System.Windows.Forms.Label lblVersions;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnReleaseNotes;
        private System.Windows.Forms.ToolStripMenuItem profilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewProfilesXMLFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem exportSelectedProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importProfileToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbDeleteSelectedProfile;
        private System.Windows.Forms.ToolStripButton tsbDeleteAllProfiles;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem exportSelectedProfileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem importSingleProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton tsbAddProfile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.Panel pnlSurvey;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton tspCreateSurvey;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// cbStaging and cbProduction pick which servers btnProcess_Click installs the survey file
        /// on or removes it from; at least one must be checked.
        /// </summary>
        private System.Windows.Forms.CheckBox cbStaging;
        private System.Windows.Forms.CheckBox cbProduction;
        /// <summary>
        /// cbInstallRibbon and cbRemoveRibbon are checked independently, so one click on btnProcess
        /// can install and then remove in that order.
        /// </summary>
        private System.Windows.Forms.CheckBox cbInstallRibbon;
        private System.Windows.Forms.Button btnProcess;
        private System.Windows.Forms.CheckBox cbRemoveRibbon;
        private System.Windows.Forms.GroupBox grpSurveyQuestions;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.CheckBox chkDefaultSurvey;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ComboBox cboQ10;
        private System.Windows.Forms.ComboBox cboQ9;
        private System.Windows.Forms.ComboBox cboQ8;
        private System.Windows.Forms.ComboBox cboQ7;
        private System.Windows.Forms.ComboBox cboQ6;
        private System.Windows.Forms.ComboBox cboQ5;
        private System.Windows.Forms.ComboBox cboQ4;
        private System.Windows.Forms.Label lblQ1;
        private System.Windows.Forms.TextBox txtQ1;
        private System.Windows.Forms.TextBox txtQ2;
        private System.Windows.Forms.ComboBox cboQ2;
        private System.Windows.Forms.Label lblQ2;
        private System.Windows.Forms.Label lblQ3;
        private System.Windows.Forms.TextBox txtQ3;
        private System.Windows.Forms.ComboBox cboQ3;
        private System.Windows.Forms.Label lblQ4;
        private System.Windows.Forms.Label lblQ5;
        private System.Windows.Forms.Label lblQ6;
        private System.Windows.Forms.Label lblQ7;
        private System.Windows.Forms.Label lblQ8;
        private System.Windows.Forms.Label lblQ9;
        private System.Windows.Forms.Label lblQ10;
        private System.Windows.Forms.TextBox txtQ4;
        private System.Windows.Forms.TextBox txtQ5;
        private System.Windows.Forms.TextBox txtQ6;
        private System.Windows.Forms.TextBox txtQ7;
        private System.Windows.Forms.TextBox txtQ8;
        private System.Windows.Forms.TextBox txtQ9;
        private System.Windows.Forms.TextBox txtQ10;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label lblSurveyProfileName;
        private System.Windows.Forms.Label lblSurveyIntro;
        private System.Windows.Forms.ToolStripButton tbsHideDetails;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlAbout;
        private System.Windows.Forms.Panel panelAbout;
        private System.Windows.Forms.TextBox txtAbout;
        private System.Windows.Forms.PictureBox pictureBox2;
        internal System.Windows.Forms.WebBrowser WebBrowser1;
        private System.Windows.Forms.ToolStripMenuItem exportSelectedProfileToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem publishToToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stagingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stagingToProductionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem deleteSelectedProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem publishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toStagingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toProductionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stagingToProductionToolStripMenuItem1;
        private System.Windows.Forms.Panel pnlCover;
        private System.Windows.Forms.Panel pnlPublish;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.TextBox txtVariables;
        internal System.Windows.Forms.Button btnEmail;
        internal System.Windows.Forms.Button btnOpenInExplorer;
        internal System.Windows.Forms.Button btnOpenInBrowser;
        internal System.Windows.Forms.Button btnCopyToClipboard;
        private System.Windows.Forms.Label lblSourceFolder;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.ToolStripMenuItem viewDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem surveyCreatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.Panel pnlPublishingComplete;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Button BrowseToFTPTesting;
        internal System.Windows.Forms.TextBox txtProfileFtpTestingPath;
        private System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Button BrowseToFTPDevelopment;
        internal System.Windows.Forms.TextBox txtProfileFtpDevelopmentPath;
        private System.Windows.Forms.ToolStripMenuItem resetProfilesPromptToolStripMenuItem;
        private System.Windows.Forms.TextBox txtProfiles;
        private System.Windows.Forms.ToolStripMenuItem toDevelopmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toTestingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem developmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testingToolStripMenuItem;
        private System.Windows.Forms.ListBox listSourceFiles;
        private System.Windows.Forms.TextBox txtPublishLog;
        private System.Windows.Forms.ToolStripButton tspLog;
        private System.Windows.Forms.Panel pnlLog;
        private System.Windows.Forms.ToolStripMenuItem exportAllProfilesIndividuallyToolStripMenuItem;
        private System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Button btnBrowseServerFolder;
        /// <summary>
        /// Profile's server folder, stored as the third column and appended to each environment's
        /// documentation host when a publish URL is built.
        /// </summary>
        internal System.Windows.Forms.TextBox txtServerFolder;
        private System.Windows.Forms.RadioButton rdoStg;
        private System.Windows.Forms.RadioButton rdoDev;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnViewInBrowser;
        private System.Windows.Forms.RadioButton rdoPrd;
        private System.Windows.Forms.RadioButton rdoTst;

        public Main()
        {
            // Builds every control declared above; it must run before any handler or helper
            // touches them.
            InitializeComponent();
        }

        int count;
        public string server_ip { get; private set; }

        /// <summary>
        /// The profiles file; the restore handlers copy the chosen backup to exactly this path.
        /// </summary>
        string DefaultProfilesPath = Application.UserAppDataPath + "\\profiles_paf.xml";

        /// <summary>
        /// Field initializers run before the constructor body, so this DNS lookup happens whenever
        /// a Main is created. A resolution failure throws out of the constructor.
        /// </summary>
        System.Net.IPAddress[] localIPs = System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName());
        /// <summary>
        /// Diagnostic helper that resolves the given host name and writes each returned address to
        /// the console, one per line. It does not touch the form or Globals.
        /// </summary>
        public static void DoGetHostEntry(string hostname)
        {
            IPHostEntry host = Dns.GetHostEntry(hostname);
            // Print the AddressList array.
            System.Console.WriteLine("GetHostEntry({0}) returns:", hostname);
            foreach (IPAddress address in host.AddressList)
            {
                System.Console.WriteLine("    {0}", address);
            }
        }

        /// <summary>
        /// Adds a row holding only the name column. The source and server folder columns that
        /// btnProfileUpdate1_Click indexes as SubItems[1] and [2] exist only when they are added,
        /// as btnAddProfile1_Click does.
        /// </summary>
        public void AddProfileListItem(string value)
        {
            lstProfiles1.Items.Add(value);
        }

        public void GetDnsSuffix()
        {
            // Stores the machine's DNS domain name, as reported by IPGlobalProperties, in
            // Globals.DnsSuffix for other code to read.
            Globals.DnsSuffix = IPGlobalProperties.GetIPGlobalProperties().DomainName;
        }

        public void GetIPAddress()
        {
            // Stays "?" when the host has no IPv4 address, which then falls through to the "local"
            // classification below.
            string myIP = "?";
            IPHostEntry host;
            host = Dns.GetHostEntry(Dns.GetHostName());
            // Every IPv4 address overwrites myIP, so on a multi-homed machine the last IPv4 entry
            // in AddressList is the one kept; IPv6 entries are skipped.
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    myIP = ip.ToString();
                }
            }

            Globals.MyIPAddress = myIP;

            // The chosen address string is compared with a fixed set of addresses and one name.
            // Any match sets MachineType to "server", and anything else is "local".
            if (Globals.MyIPAddress == "10.204.234.87")
            {
                Globals.MachineType = "server";
            }
            else if (Globals.MyIPAddress == "10.204.234.86")
            {
                Globals.MachineType = "server";
            }
            else if (Globals.MyIPAddress == "10.205.225.30")
            {
                Globals.MachineType = "server";
            }
            else if (Globals.MyIPAddress == "203.0.113.44")
            {
                Globals.MachineType = "server";
            }
            else if (Globals.MyIPAddress == "TSHOSTPOOL")
            {
                Globals.MachineType = "server";
            }
            else
            {
                Globals.MachineType = "local";
            }

            // Only menu visibility differs between the two branches: server machines hide the
            // launcher-update and hosts-file items and their separator. Both branches set the same
            // FTP host.
            if (Globals.MachineType == "server")
            {
                checkForLauncherUpdateToolStripMenuItem.Visible = false;
                howToModifyTheHostsFileToolStripMenuItem.Visible = false;
                toolStripSeparator2.Visible = false;
                Globals.ftpServerIP = @"ftp.docs-host.example";
            }
            else
            {
                checkForLauncherUpdateToolStripMenuItem.Visible = true;
                howToModifyTheHostsFileToolStripMenuItem.Visible = true;
                toolStripSeparator2.Visible = true;
                Globals.ftpServerIP = @"ftp.docs-host.example";
            }
        }

        public bool IsDivisble(int x, int n)
        {
            // Uses the remainder, so a negative multiple also counts: (-6, 3) gives 0, which is
            // true, and (10, 3) gives 1, which is false. An n of zero throws
            // DivideByZeroException.
            return (x % n) == 0;
        }

        public void PublishStagingToProduction()
        {
            // Every publish action needs a selected profile. With nothing selected it only shows a
            // notice and changes no Globals.
            if (lstProfiles1.SelectedItems.Count > 0)
            {
                System.Windows.Forms.DialogResult res;
                res = MessageBox.Show("You are about to copy all files from the selected Profile Staging Folder to the corresponding Production Folder.\r\n\r\nDo you want to continue?", "Copy Staging to Production", MessageBoxButtons.YesNo);
                if (res == DialogResult.Yes)
                {
                    // Sets PublishType to "StagingToProduction" and the production URL, but leaves
                    // Globals.EnvironmentSelected as the last publish action set it.
                    Globals.PublishType = "StagingToProduction";
                    Globals.PathToSelectedPublish = "https://documentation.docs-host.example/" + txtServerFolder.Text;
                    // Backslashes in the server folder text become URL slashes. For example, a
                    // server folder "guides\v2" yields the production host followed by
                    // "guides/v2".
                    Globals.PathToSelectedPublish = Globals.PathToSelectedPublish.Replace("\\", "/");
                    PublishFTP publishFTP = new PublishFTP();
                    publishFTP.ShowDialog();
                };
            }
            else
            {
                MessageBox.Show("Please first select a profile from the Profiles list.",
                "Profile not selected",
                MessageBoxButtons.OK);
            }
        }

        public void PublishToProduction()
        {
            if (lstProfiles1.SelectedItems.Count > 0)
            {
                // The URL and environment are written to Globals before PublishFTP is created and
                // shown, so the dialog starts after all three values for this target are in place.
                Globals.PathToSelectedPublish = "https://documentation.docs-host.example/" + txtServerFolder.Text;
                Globals.PathToSelectedPublish = Globals.PathToSelectedPublish.Replace("\\", "/");
                Globals.PublishType = "Publish";
                Globals.EnvironmentSelected = "production";

                PublishFTP publishFTP = new PublishFTP();
                // ShowDialog blocks until the publish dialog closes, so control returns here only
                // after that dialog is done.
                publishFTP.ShowDialog();
            }
            else
            {
                MessageBox.Show("Please first select a profile from the Profiles list.",
                    "Profile not selected",
                    MessageBoxButtons.OK);
            }
        }


        /// <summary>
        /// Same sequence as PublishToProduction, but it targets the staging documentation host and
        /// sets EnvironmentSelected to "staging".
        /// </summary>
        public void PublishToStaging()
        {
            if (lstProfiles1.SelectedItems.Count > 0)
            {
                Globals.PathToSelectedPublish = "https://stg-documentation.docs-host.example/" + txtServerFolder.Text;
                Globals.PathToSelectedPublish = Globals.PathToSelectedPublish.Replace("\\", "/");
                Globals.PublishType = "Publish";
                Globals.EnvironmentSelected = "staging";
                PublishFTP publishFTP = new PublishFTP();
                publishFTP.ShowDialog();
            }
            else
            {
                MessageBox.Show("Please first select a profile from the Profiles list.",
                    "Profile not selected",
                    MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same sequence as PublishToProduction, but it targets the development documentation host
        /// and sets EnvironmentSelected to "development".
        /// </summary>
        public void PublishToDevelopment()
        {
            if (lstProfiles1.SelectedItems.Count > 0)
            {
                Globals.PathToSelectedPublish = "https://dev-documentation.docs-host.example/" + txtServerFolder.Text;
                Globals.PathToSelectedPublish = Globals.PathToSelectedPublish.Replace("\\", "/");
                Globals.PublishType = "Publish";
                Globals.EnvironmentSelected = "development";
                PublishFTP publishFTP = new PublishFTP();
                publishFTP.ShowDialog();
            }
            else
            {
                MessageBox.Show("Please first select a profile from the Profiles list.",
                    "Profile not selected",
                    MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same sequence as PublishToProduction, but it targets the testing documentation host and
        /// sets EnvironmentSelected to "testing".
        /// </summary>
        public void PublishToTesting()
        {
            if (lstProfiles1.SelectedItems.Count > 0)
            {
                Globals.PathToSelectedPublish = "https://tst-documentation.docs-host.example/" + txtServerFolder.Text;
                Globals.PathToSelectedPublish = Globals.PathToSelectedPublish.Replace("\\", "/");
                Globals.PublishType = "Publish";
                Globals.EnvironmentSelected = "testing";

                PublishFTP publishFTP = new PublishFTP();
                publishFTP.ShowDialog();
            }
            else
            {
                MessageBox.Show("Please first select a profile from the Profiles list.",
                    "Profile not selected",
                    MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Switches the right pane to the publish view. It expands Panel2, hides the
        /// profile-details and survey panels, moves pnlPublish into Panel2 at the origin, widens
        /// the form to 1024 pixels and recenters it.
        /// </summary>
        private void ShowPublishingPanel()
        {
            splitContainer1.Panel2Collapsed = false;
            lstProfiles1.View = System.Windows.Forms.View.Details;
            // MinimumSize is raised before Size so the form cannot be shrunk below the 1024-pixel
            // publish width, and the height stays as it was.
            MinimumSize = new Size(1024, Height);
            Size = new Size(1024, Height);
            tbsHideDetails.Visible = false;
            toolStripButton1.Enabled = false;
            panelProfileDetails.Visible = false;
            pnlSurvey.Visible = false;
            pnlPublish.Parent = splitContainer1.Panel2;
            pnlPublish.Visible = true;
            pnlPublish.Location = new Point(0, 0);
            pnlPublishingComplete.Visible = false;
            tspCreateSurvey.Enabled = true;
            toolStripButton1.Enabled = false;
            CenterToScreen();
        }

        private void AboutReleaseNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PubAssist_FTP.About form = new PubAssist_FTP.About();
            form.ShowDialog();
        }

        /// <summary>
        /// Copies the profiles file into the chosen folder as profiles_paf.xml, overwriting any
        /// earlier backup there. File.Copy errors propagate to the caller, and the click handlers
        /// turn them into a warning.
        /// </summary>
        private void BackupProfilesXmlFile()
        {
            folderBrowserDialog1.Description = "Select a folder to store the backup.";
            folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.Copy(DefaultProfilesPath, folderBrowserDialog1.SelectedPath + @"\profiles_paf.xml", true);
                MessageBox.Show("Profiles successfully backed up to:  " + folderBrowserDialog1.SelectedPath,
                    "PubAssist FTP",
                    MessageBoxButtons.OK);
            };
            // Reached whether or not a folder was chosen, so cancelling the prompt still resets
            // BackupCounter to 0 and saves the settings. It is skipped only when File.Copy throws.
            PubAssist_FTP.Properties.Settings.Default.BackupCounter = 0;
            PubAssist_FTP.Properties.Settings.Default.Save();

        }

        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty list means there is nothing to back up, so the prompt is not shown.
                if (lstProfiles1.Items.Count == 0)
                {
                    MessageBox.Show("No profiles exist - there is nothing to backup.", "Backup Profiles Error");
                }
                else
                {
                    BackupProfilesXmlFile();
                }
            }
            catch (Exception ex)
            {
                // The full exception goes to the console, and the user sees a generic permission
                // message whatever the actual cause was.
                Console.WriteLine("An error occurred: '{0}'", ex);
                string errorMessage = "The Profiles list cannot be saved to the selected location. You may have attempted to save in a location to which you do not have permission." + Environment.NewLine + Environment.NewLine + "Select a new location and try again.";
                string errorTitle = "Error saving Profiles backup";
                MessageBox.Show(errorMessage, errorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Toolbar counterpart of backupToolStripMenuItem_Click with identical behaviour; change
        /// both together.
        /// </summary>
        private void backupToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstProfiles1.Items.Count == 0)
                {
                    MessageBox.Show("No profiles exist - there is nothing to backup.", "Backup Profiles Error");
                }
                else
                {
                    BackupProfilesXmlFile();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occurred: '{0}'", ex);
                string errorMessage = "The Profiles list cannot be saved to the selected location. You may have attempted to save in a location to which you do not have permission." + Environment.NewLine + Environment.NewLine + "Select a new location and try again.";
                string errorTitle = "Error saving Profiles backup";
                MessageBox.Show(errorMessage, errorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void BrowseToFTP_Click(object sender, EventArgs e)
        {
            try
            {
                // Globals.SelectedServerForBrowsing tells FtpFolderBrowser which server to list,
                // so it must be set before the browser is created.
                Globals.SelectedServerForBrowsing = "staging";
                this.Cursor = Cursors.WaitCursor;

                using (FtpFolderBrowser form = new FtpFolderBrowser())
                    form.ShowDialog();

                this.Cursor = this.DefaultCursor;

                // Converts the chosen FTP path to backslashes and drops its first character. For
                // example, "/docs/guide" becomes "\docs\guide" and then "docs\guide".
                txtProfileFtpStagingPath.Text = Globals.SelectedFTPFolder.Replace("/", "\\");
                txtProfileFtpStagingPath.Text = txtProfileFtpStagingPath.Text.Remove(0, 1);
            }
            catch (Exception ex)
            {
                // An empty selection makes Remove(0, 1) throw, and that or any other failure is
                // appended to the error log with no message to the user.
                System.IO.File.AppendAllText(Globals.DefaultErrorLogPath, "\n");
                System.IO.File.AppendAllText(Globals.DefaultErrorLogPath, ex.ToString());
            }
        }

        private void BrowseToFTPProd_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as BrowseToFTP_Click, but for the production server and
                // txtProfileFtpProdPath.
                Globals.SelectedServerForBrowsing = "production";
                this.Cursor = Cursors.WaitCursor;

                using (FtpFolderBrowser form = new FtpFolderBrowser())
                    form.ShowDialog();

                this.Cursor = this.DefaultCursor;

                txtProfileFtpProdPath.Text = Globals.SelectedFTPFolder.Replace("/", "\\");
                txtProfileFtpProdPath.Text = txtProfileFtpProdPath.Text.Remove(0, 1);
            }
            catch (Exception ex)
            {
                System.IO.File.AppendAllText(Globals.DefaultErrorLogPath, "\n");
                System.IO.File.AppendAllText(Globals.DefaultErrorLogPath, ex.ToString());
            }
        }

        private void btn_OpenInBrowser_Production_Click(object sender, EventArgs e)
        {
            // Opens the production documentation host followed by the profile's production path
            // text, which is passed as typed, backslashes included.
            System.Diagnostics.Process.Start("https://documentation.docs-host.example/" + txtProfileFtpProdPath.Text);
        }

        private void btn_OpenInBrowser_Staging_Click(object sender, EventArgs e)
        {
            // Staging counterpart: opens the staging documentation host followed by the staging
            // path text.
            System.Diagnostics.Process.Start("https://stg-documentation.docs-host.example/" + txtProfileFtpStagingPath.Text);
        }

        private void btnAddProfile1_Click(object sender, EventArgs e)
        {
            string profileNameNoticeText = "You must provide a name for the Profile.";
            string profileSourceNoticeText = "You must provide a Source folder for the Profile.";
            string profileServerNoticeText = "You must provide a server folder for the Profile.";

            // Fields are checked in the order name, source, server folder, and only the first
            // empty one is reported. Text of whitespace alone passes, because only "" is rejected.
            if (txtProfileName.Text == "")
            {
                MessageBox.Show(profileNameNoticeText, "PubAssist FTP", MessageBoxButtons.OK);
            }
            else if (txtProfileSource.Text == "")
            {
                MessageBox.Show(profileSourceNoticeText, "PubAssist FTP", MessageBoxButtons.OK);
            }
            else if (txtServerFolder.Text == "")
            {
                MessageBox.Show(profileServerNoticeText, "PubAssist FTP", MessageBoxButtons.OK);
            }
            else
            {
                lstProfiles1.View = System.Windows.Forms.View.Details;
                // Columns are added in the order the rest of the form indexes them: name, then
                // source folder, then server folder.
                var item = lstProfiles1.Items.Add(txtProfileName.Text);
                item.SubItems.Add(txtProfileSource.Text);
                item.SubItems.Add(txtServerFolder.Text);
                // The new profile is focused and selected so that the publish actions, which
                // require a selection, act on it at once (the selection handler reads the focused item).
                item.Focused = true;
                item.Selected = true;
                lstProfiles1.Focus();

                // Saving comes before the auto-backup copy of DefaultProfilesPath and the optional
                // manual backup, which both copy that file.
                SaveXMLToDefaultPath();

                if (PubAssist_FTP.Properties.Settings.Default.AlwaysAutoBackup == true)
                {
                    try
                    {
                        // Overwrites any profiles_paf.xml already in AutoBackupFolder. A failure
                        // such as a missing folder only shows a warning, and the added profile is
                        // kept.
                        System.IO.File.Copy(DefaultProfilesPath, PubAssist_FTP.Properties.Settings.Default.AutoBackupFolder + @"\profiles_paf.xml", true);
                    }
                    catch
                    {
                        MessageBox.Show(" Could not create automatic backup of profiles. Please check the path in Options > Backups.",
                            "Auto Backup Error",
                            MessageBoxButtons.OK);
                    }
                }

                if (cbBackup.Checked == true)
                {
                    BackupProfilesXmlFile();
                }
            }
        }

        private void btnBrowseToSource_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = "Select the folder containing your SOURCE files.";
            // The browse always starts at C:\ and never at the profile's current source folder.
            folderBrowserDialog1.SelectedPath = @"C:\"; // Default source for folder browsing.
            folderBrowserDialog1.ShowNewFolderButton = false;  // No new folder creation allowed.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtProfileSource.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form of the application, not only this one.
            System.Windows.Forms.Application.Exit();
        }

        private void btnDeleteAllProfiles_Click(object sender, EventArgs e)
        {
            DialogResult res;
            res = MessageBox.Show("This will permanently remove all Profiles. Do you want to continue?", "Confirmation", MessageBoxButtons.YesNo);
            if (res == DialogResult.Yes)
            {
                // Clearing the items and then saving means the profiles file is overwritten with
                // an empty list; there is no undo beyond a backup.
                lstProfiles1.Items.Clear();
                SaveXMLToDefaultPath();
            }
        }

        private void btnDelSelProfile_Click(object sender, EventArgs e)
        {
            // Removes only the first selected row, without confirmation, and does nothing when no
            // row is selected.
            if (lstProfiles1.SelectedItems.Count > 0)
            {
                lstProfiles1.SelectedItems[0].Remove();
                SaveXMLToDefaultPath();
            }
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            if (cbInstallRibbon.Checked == true)
            {
                // Install needs at least one target server; without one, nothing runs, including
                // any requested removal.
                if (cbStaging.Checked == false && cbProduction.Checked == false)
                {
                    MessageBox.Show("You must select a server.");
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                try
                {
                    // Any exception from CreateSurveyFile restores the cursor, shows its message
                    // and returns, so a removal requested in the same click is not attempted.
                    CreateSurveyFile();
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(ex.Message, "Survey Ribbon not installed");
                    return;
                }

                MessageBox.Show("The Survey Ribbon file has been successfully installed in your documentation's folder(s).");

                this.Cursor = Cursors.Default;

            }

            if (cbRemoveRibbon.Checked == true)
            {
                if (cbStaging.Checked == false && cbProduction.Checked == false)
                {
                    MessageBox.Show("You must select a server.");
                    return;
                }
                // Each server is tried on its own, so a file missing from one does not keep it on
                // the other.
                bool removed = true;
                if (cbStaging.Checked == true)
                {
                    // The remote path is the profile's staging folder from Globals plus
                    // "\survey.php". For example, "docs\guide" becomes "docs\guide\survey.php".
                    string stagingFileToRemove = Globals.SelectedProfileStagingFolder + "\\survey.php";
                    try
                    {
                        // The using block disposes the client even when Login or DeleteFile
                        // throws, so a failure on staging leaves no connection open before
                        // production is tried.
                        using (Ftp client = new Ftp())
                        {
                            // Connect & Login
                            if (Globals.MachineType == "local")
                            { 
                                // Every MachineType uses the SSL connection.
                                client.ConnectSSL(Globals.ftpServerIP);
                            }
                            else
                            {
                                client.ConnectSSL(Globals.ftpServerIP);
                            }
                            client.Login("FTP_STAGING_USER", "FTP_STAGING_PASSWORD");                        
                            // Staging is deleted before production. An exception here is shown,
                            // production is still tried, and the success message is skipped.
                            client.DeleteFile(stagingFileToRemove);
                            client.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        removed = false;
                        MessageBox.Show(ex.Message, "Survey Ribbon not removed");
                    }
                }
                if (cbProduction.Checked == true)

                {
                    // Production removal uses its own account and the production folder from
                    // Globals, in the same way as the staging step.
                    string productionFileToRemove = Globals.SelectedProfileProdFolder + "\\survey.php";
                    try
                    {
                        using (Ftp client = new Ftp())
                        {
                            // Connect & Login
                            if (Globals.MachineType == "local")
                            {
                                client.ConnectSSL(Globals.ftpServerIP);
                            }
                            else
                            {
                                client.ConnectSSL(Globals.ftpServerIP);
                            }
                            client.Login("FTP_PRODUCTION_USER", "FTP_PRODUCTION_PASSWORD");
                            client.DeleteFile(productionFileToRemove);
                            client.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        removed = false;
                        MessageBox.Show(ex.Message, "Survey Ribbon not removed");
                    }
                }
                // removed stays true only when every checked server's delete succeeded, so one
                // failure suppresses the summary message even if the other server worked.
                if (removed)
                {
                    MessageBox.Show("The Survey Ribbon file has been successfully removed from your documentation's folder(s).");
                }
            }
        }

        private void btnProfileUpdate1_Click(object sender, EventArgs e)
        {
            // Edits only the first selected row, and does nothing when no row is selected.
            if (lstProfiles1.SelectedItems.Count > 0)
            {
                lstProfiles1.View = System.Windows.Forms.View.Details;
                ListViewItem lvItem = lstProfiles1.SelectedItems[0];
                // Overwrites the row's columns by position from the detail text boxes. The row
                // must already have all three columns, as rows added by btnAddProfile1_Click do.
                lvItem.SubItems[0].Text = txtProfileName.Text;
                lvItem.SubItems[1].Text = txtProfileSource.Text;
                lvItem.SubItems[2].Text = txtServerFolder.Text;
                SaveXMLToDefaultPath();
                MessageBox.Show("The selected profile has been successfully updated.", "Profile Updated", MessageBoxButtons.OK);

                // Same auto-backup rule as on add: the file is copied after saving, and a copy
                // failure only warns.
                if (PubAssist_FTP.Properties.Settings.Default.AlwaysAutoBackup == true)
                {
                    try
                    {
                        System.IO.File.Copy(DefaultProfilesPath, PubAssist_FTP.Properties.Settings.Default.AutoBackupFolder + @"\profiles_paf.xml", true);
                    }
                    catch
                    {
                        MessageBox.Show(" Could not create automatic backup of profiles. Please check the path in Options > Backups.",
                            "Auto Backup Error",
                            MessageBoxButtons.OK);
                    }
                }

                if (cbBackup.Checked == true)
                {
                    BackupProfilesXmlFile();
                }

                // This little dance sets the otherwise hidden focus rectangle around the selected profile 
                // so the user know which is updated.
                int index = PubAssist_FTP.Properties.Settings.Default.FocusedProfileIndex;
                lstProfiles1.Refresh();
                lstProfiles1.Focus();
                // FocusedProfileIndex comes from the saved settings and is not checked here, so it
                // must lie within lstProfiles1.Items or this indexer throws
                // ArgumentOutOfRangeException.
                lstProfiles1.Items[index].Focused = true;
                lstProfiles1.Items[index].Selected = true;
            }
        }

    }
}
