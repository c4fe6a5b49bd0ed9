using System;
using System.IO;
using System.Windows.Forms;
using Limilabs.FTP.Client;

namespace PubAssist_FTP
{
    /// <summary>
    /// Lists the archives that a production publish uploads to Globals.FTPArchiveLocation (with
    /// the staging account, as UploadZipFileToStaging does) and downloads the selected one into
    /// Documents\Globals.ArchiveFolderName.
    /// </summary>
    public class Archives : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ListBox lstArchives;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnClose;

        public Archives()
        {
            InitializeComponent();
        }

        private Ftp Connect()
        {
            Ftp ftp = new Ftp();
            ftp.ConnectSSL(Globals.ftpServerIP);
            ftp.Login("preprod_publisher", "<STAGING_FTP_PASSWORD>");
            return ftp;
        }

        private void ShowError(Exception ex)
        {
            File.AppendAllText(Globals.DefaultErrorLogPath, "\n");
            File.AppendAllText(Globals.DefaultErrorLogPath, ex.ToString());
            MessageBox.Show(ex.Message, "Archives", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void Archives_Load(object sender, EventArgs e)
        {
            this.Icon = PubAssist_FTP.Properties.Resources.PubAssistFTP_icon;
            try
            {
                using (Ftp ftp = Connect())
                {
                    foreach (FtpItem item in ftp.GetList(Globals.FTPArchiveLocation))
                    {
                        if (item.IsFile)
                        {
                            lstArchives.Items.Add(item.Name);
                        }
                    }
                    ftp.Close();
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (lstArchives.SelectedItem == null)
            {
                MessageBox.Show("Select an archive to download.", "Archives", MessageBoxButtons.OK);
                return;
            }

            string folder = Globals.UserDocsPath + "\\" + Globals.ArchiveFolderName;
            string archive = lstArchives.SelectedItem.ToString();
            try
            {
                Directory.CreateDirectory(folder);
                using (Ftp ftp = Connect())
                {
                    ftp.Download(Globals.FTPArchiveLocation + "/" + archive, folder + "\\" + archive);
                    ftp.Close();
                }
                MessageBox.Show(archive + " has been downloaded to:" + Environment.NewLine + folder, "Archives", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lstArchives = new System.Windows.Forms.ListBox();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstArchives
            // 
            this.lstArchives.Location = new System.Drawing.Point(12, 12);
            this.lstArchives.Name = "lstArchives";
            this.lstArchives.Size = new System.Drawing.Size(460, 225);
            this.lstArchives.Sorted = true;
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(316, 245);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(75, 23);
            this.btnDownload.Text = "Download";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(397, 245);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Archives
            // 
            this.ClientSize = new System.Drawing.Size(484, 280);
            this.Controls.Add(this.lstArchives);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Archives";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Production Archives";
            this.Load += new System.EventHandler(this.Archives_Load);
            this.ResumeLayout(false);
        }
    }
}
