using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace PubAssist_FTP
{
    /// <summary>
    /// Shows this version and the one on the update site (Globals.Path_PubAssistFTP_txt), and
    /// downloads and starts the setup file (Globals.Path_PubAssistFTP_exe) as Main's update
    /// screen does.
    /// </summary>
    public class Update : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblVersions;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnUpdate;

        public Update()
        {
            InitializeComponent();
        }

        private void Update_Load(object sender, EventArgs e)
        {
            this.Icon = PubAssist_FTP.Properties.Resources.PubAssistFTP_icon;
            string newReleaseVersion = Messages.msg_LatestVersionNotVerified;
            try
            {
                newReleaseVersion = new StreamReader(new WebClient().OpenRead(Globals.Path_PubAssistFTP_txt)).ReadToEnd();
            }
            catch (WebException)
            {
            }
            lblVersions.Text = "Current version: " + Application.ProductVersion + Environment.NewLine + "Update version: " + newReleaseVersion;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            progressBar1.Visible = true;
            Globals.dlFilename = @"C:\temp\InfoDev_temp.exe";
            WebClient wc = new WebClient();
            wc.DownloadProgressChanged += (s, args) => progressBar1.Value = args.ProgressPercentage;
            wc.DownloadFileCompleted += wc_DownloadFileCompleted;
            wc.DownloadFileAsync(new Uri(Globals.Path_PubAssistFTP_exe), Globals.dlFilename);
        }

        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            progressBar1.Visible = false;
            if (e.Error != null)
            {
                MessageBox.Show("Unable to download setup file, please check your connection.", "Download failed!");
                return;
            }
            Process.Start(Globals.dlFilename);
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblVersions = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVersions
            // 
            this.lblVersions.Location = new System.Drawing.Point(12, 12);
            this.lblVersions.Name = "lblVersions";
            this.lblVersions.Size = new System.Drawing.Size(360, 40);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 60);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(360, 20);
            this.progressBar1.Visible = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(297, 90);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // Update
            // 
            this.ClientSize = new System.Drawing.Size(384, 125);
            this.Controls.Add(this.lblVersions);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnUpdate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Update";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update PubAssist FTP";
            this.Load += new System.EventHandler(this.Update_Load);
            this.ResumeLayout(false);
        }
    }
}
