using Limilabs.FTP.Client;

namespace PubAssist_FTP
{
    partial class PublishFTP
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnCancelClose = new System.Windows.Forms.Button();
            this.listSourceFiles = new System.Windows.Forms.ListBox();
            this.lblSourceFolder = new System.Windows.Forms.Label();
            this.btnEmail = new System.Windows.Forms.Button();
            this.contextMenuEmails = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendEmailToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOpenInExplorer = new System.Windows.Forms.Button();
            this.btnOpenInBrowser = new System.Windows.Forms.Button();
            this.btnCopyToClipboard = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnChrome = new System.Windows.Forms.Button();
            this.btnEdge = new System.Windows.Forms.Button();
            this.txtVariables = new System.Windows.Forms.TextBox();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.pnlPublishingComplete = new System.Windows.Forms.Panel();
            this.picWait = new System.Windows.Forms.PictureBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.btnFirefox = new System.Windows.Forms.Button();
            this.btnIExplorer = new System.Windows.Forms.Button();
            this.grpBrowsers = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuEmails.SuspendLayout();
            this.pnlPublishingComplete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).BeginInit();
            this.grpBrowsers.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PubAssist_FTP.Properties.Resources.PubAssistFTP_icon_128;
            this.pictureBox1.Location = new System.Drawing.Point(-10, -10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            //
            // listBox1
            //
            this.listBox1.FormattingEnabled = true;
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.Location = new System.Drawing.Point(925, 423);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(352, 121);
            this.listBox1.TabIndex = 1;
            this.listBox1.Visible = false;
            //
            // progressBar1
            //
            this.progressBar1.Location = new System.Drawing.Point(402, 374);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(271, 29);
            this.progressBar1.TabIndex = 2;
            this.progressBar1.Visible = false;
            //
            // btnCancelClose
            //
            this.btnCancelClose.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                (((byte)(0))));
            this.btnCancelClose.Location = new System.Drawing.Point(590, 190);
            this.btnCancelClose.Name = "btnCancelClose";
            this.btnCancelClose.Size = new System.Drawing.Size(79, 41);
            this.btnCancelClose.TabIndex = 3;
            this.btnCancelClose.Text = "Close";
            this.btnCancelClose.UseVisualStyleBackColor = true;
            this.btnCancelClose.Click += new System.EventHandler(this.btnCancelClose_Click);
            //
            // listSourceFiles
            //
            this.listSourceFiles.FormattingEnabled = true;
            this.listSourceFiles.Location = new System.Drawing.Point(877, 257);
            this.listSourceFiles.Name = "listSourceFiles";
            this.listSourceFiles.Size = new System.Drawing.Size(299, 160);
            this.listSourceFiles.TabIndex = 5;
            this.listSourceFiles.Visible = false;
            //
            // lblSourceFolder
            //
            this.lblSourceFolder.AutoSize = true;
            this.lblSourceFolder.Location = new System.Drawing.Point(714, 559);
            this.lblSourceFolder.Name = "lblSourceFolder";
            this.lblSourceFolder.Size = new System.Drawing.Size(35, 13);
            this.lblSourceFolder.TabIndex = 6;
            this.lblSourceFolder.Text = "label1";
            this.lblSourceFolder.Visible = false;
            //
            // btnEmail
            //
            this.btnEmail.BackgroundImage = global::PubAssist_FTP.Properties.Resources.thin_rounded_icons_email;
            this.btnEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEmail.ContextMenuStrip = this.contextMenuEmails;
            this.btnEmail.FlatAppearance.BorderSize = 0;
            this.btnEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmail.Location = new System.Drawing.Point(247, 7);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(34, 34);
            this.btnEmail.TabIndex = 36;
            this.toolTip1.SetToolTip(this.btnEmail, "Create Email for product team");
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click_1);
            //
            // contextMenuEmails
            //
            this.contextMenuEmails.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendEmailToToolStripMenuItem,
            this.toolStripSeparator1});
            this.contextMenuEmails.Name = "contextMenuEmails";
            this.contextMenuEmails.Size = new System.Drawing.Size(147, 32);
            //
            // sendEmailToToolStripMenuItem
            //
            this.sendEmailToToolStripMenuItem.Name = "sendEmailToToolStripMenuItem";
            this.sendEmailToToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.sendEmailToToolStripMenuItem.Text = "Send email to";
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(143, 6);
            //
            // btnOpenInExplorer
            //
            this.btnOpenInExplorer.BackgroundImage = global::PubAssist_FTP.Properties.Resources.thin_rounded_icons_folder;
            this.btnOpenInExplorer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOpenInExplorer.FlatAppearance.BorderSize = 0;
            this.btnOpenInExplorer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenInExplorer.Location = new System.Drawing.Point(717, 325);
            this.btnOpenInExplorer.Name = "btnOpenInExplorer";
            this.btnOpenInExplorer.Size = new System.Drawing.Size(34, 34);
            this.btnOpenInExplorer.TabIndex = 35;
            this.btnOpenInExplorer.UseVisualStyleBackColor = true;
            this.btnOpenInExplorer.Visible = false;
            //
            // btnOpenInBrowser
            //
            this.btnOpenInBrowser.BackgroundImage = global::PubAssist_FTP.Properties.Resources.thin_rounded_icons_cloud;
            this.btnOpenInBrowser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOpenInBrowser.FlatAppearance.BorderSize = 0;
            this.btnOpenInBrowser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenInBrowser.Location = new System.Drawing.Point(347, 7);
            this.btnOpenInBrowser.Name = "btnOpenInBrowser";
            this.btnOpenInBrowser.Size = new System.Drawing.Size(34, 34);
            this.btnOpenInBrowser.TabIndex = 34;
            this.toolTip1.SetToolTip(this.btnOpenInBrowser, "Open in browser");
            this.btnOpenInBrowser.UseVisualStyleBackColor = true;
            this.btnOpenInBrowser.Click += new System.EventHandler(this.btnOpenInBrowser_Click);
            //
            // btnCopyToClipboard
            //
            this.btnCopyToClipboard.BackgroundImage = global::PubAssist_FTP.Properties.Resources.thin_rounded_icons_copy;
            this.btnCopyToClipboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCopyToClipboard.FlatAppearance.BorderSize = 0;
            this.btnCopyToClipboard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopyToClipboard.Location = new System.Drawing.Point(297, 7);
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.Size = new System.Drawing.Size(34, 34);
            this.btnCopyToClipboard.TabIndex = 33;
            this.toolTip1.SetToolTip(this.btnCopyToClipboard, "Copy URL to Clipboard");
            this.btnCopyToClipboard.UseVisualStyleBackColor = true;
            this.btnCopyToClipboard.Click += new System.EventHandler(this.btnCopyToClipboard_Click);
            //
            // btnChrome
            //
            this.btnChrome.FlatAppearance.BorderSize = 0;
            this.btnChrome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChrome.Image = global::PubAssist_FTP.Properties.Resources.chrome_32;
            this.btnChrome.Location = new System.Drawing.Point(6, 12);
            this.btnChrome.Name = "btnChrome";
            this.btnChrome.Size = new System.Drawing.Size(36, 36);
            this.btnChrome.TabIndex = 45;
            this.toolTip1.SetToolTip(this.btnChrome, "Open in Chrome");
            this.btnChrome.UseVisualStyleBackColor = true;
            this.btnChrome.Click += new System.EventHandler(this.btnChrome_Click);
            //
            // btnEdge
            //
            this.btnEdge.FlatAppearance.BorderSize = 0;
            this.btnEdge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdge.Image = global::PubAssist_FTP.Properties.Resources.edge_32;
            this.btnEdge.Location = new System.Drawing.Point(48, 12);
            this.btnEdge.Name = "btnEdge";
            this.btnEdge.Size = new System.Drawing.Size(36, 36);
            this.btnEdge.TabIndex = 46;
            this.toolTip1.SetToolTip(this.btnEdge, "Open in Edge");
            this.btnEdge.UseVisualStyleBackColor = true;
            this.btnEdge.Click += new System.EventHandler(this.btnEdge_Click);
            //
            // txtVariables
            //
            this.txtVariables.Location = new System.Drawing.Point(708, 384);
            this.txtVariables.Multiline = true;
            this.txtVariables.Name = "txtVariables";
            this.txtVariables.Size = new System.Drawing.Size(199, 160);
            this.txtVariables.TabIndex = 39;
            this.txtVariables.Visible = false;
            //
            // txtLog
            //
            this.txtLog.Location = new System.Drawing.Point(69, 0);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLog.Size = new System.Drawing.Size(600, 184);
            this.txtLog.TabIndex = 40;
            this.txtLog.WordWrap = false;
            //
            // pnlPublishingComplete
            //
            this.pnlPublishingComplete.BackgroundImage = global::PubAssist_FTP.Properties.Resources.Toolbar_bg2;
            this.pnlPublishingComplete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlPublishingComplete.Controls.Add(this.btnOpenInBrowser);
            this.pnlPublishingComplete.Controls.Add(this.btnCopyToClipboard);
            this.pnlPublishingComplete.Controls.Add(this.btnEmail);
            this.pnlPublishingComplete.Location = new System.Drawing.Point(-6, 190);
            this.pnlPublishingComplete.Name = "pnlPublishingComplete";
            this.pnlPublishingComplete.Size = new System.Drawing.Size(403, 72);
            this.pnlPublishingComplete.TabIndex = 43;
            this.pnlPublishingComplete.Visible = false;
            //
            // picWait
            //
            this.picWait.BackColor = System.Drawing.Color.Transparent;
            this.picWait.Image = global::PubAssist_FTP.Properties.Resources._103;
            this.picWait.Location = new System.Drawing.Point(69, 302);
            this.picWait.Name = "picWait";
            this.picWait.Size = new System.Drawing.Size(216, 32);
            this.picWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWait.TabIndex = 44;
            this.picWait.TabStop = false;
            //
            // notifyIcon1
            //
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            //
            // btnFirefox
            //
            this.btnFirefox.FlatAppearance.BorderSize = 0;
            this.btnFirefox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFirefox.Image = global::PubAssist_FTP.Properties.Resources.firefox_32;
            this.btnFirefox.Location = new System.Drawing.Point(90, 12);
            this.btnFirefox.Name = "btnFirefox";
            this.btnFirefox.Size = new System.Drawing.Size(36, 36);
            this.btnFirefox.TabIndex = 47;
            this.btnFirefox.UseVisualStyleBackColor = true;
            this.btnFirefox.Click += new System.EventHandler(this.btnFirefox_Click);
            //
            // btnIExplorer
            //
            this.btnIExplorer.FlatAppearance.BorderSize = 0;
            this.btnIExplorer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIExplorer.Image = global::PubAssist_FTP.Properties.Resources.iexplorer_32;
            this.btnIExplorer.Location = new System.Drawing.Point(132, 12);
            this.btnIExplorer.Name = "btnIExplorer";
            this.btnIExplorer.Size = new System.Drawing.Size(36, 36);
            this.btnIExplorer.TabIndex = 48;
            this.btnIExplorer.UseVisualStyleBackColor = true;
            this.btnIExplorer.Click += new System.EventHandler(this.btnIExplorer_Click);
            //
            // grpBrowsers
            //
            this.grpBrowsers.Controls.Add(this.btnChrome);
            this.grpBrowsers.Controls.Add(this.btnEdge);
            this.grpBrowsers.Controls.Add(this.btnFirefox);
            this.grpBrowsers.Controls.Add(this.btnIExplorer);
            this.grpBrowsers.Location = new System.Drawing.Point(402, 184);
            this.grpBrowsers.Name = "grpBrowsers";
            this.grpBrowsers.Size = new System.Drawing.Size(182, 55);
            this.grpBrowsers.TabIndex = 49;
            this.grpBrowsers.TabStop = false;
            this.grpBrowsers.Text = "Open in";

            //
            // PublishFTP
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 251);
            this.Controls.Add(this.grpBrowsers);
            this.Controls.Add(this.pnlPublishingComplete);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.txtVariables);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnOpenInExplorer);
            this.Controls.Add(this.lblSourceFolder);
            this.Controls.Add(this.listSourceFiles);
            this.Controls.Add(this.btnCancelClose);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.picWait);
            this.Name = "PublishFTP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PublishFTP";
            this.Load += new System.EventHandler(this.PublishFTP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuEmails.ResumeLayout(false);
            this.pnlPublishingComplete.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).EndInit();
            this.grpBrowsers.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnCancelClose;
        private System.Windows.Forms.ListBox listSourceFiles;
        private System.Windows.Forms.Label lblSourceFolder;
        internal System.Windows.Forms.Button btnEmail;
        internal System.Windows.Forms.Button btnOpenInExplorer;
        internal System.Windows.Forms.Button btnOpenInBrowser;
        internal System.Windows.Forms.Button btnCopyToClipboard;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtVariables;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.Panel pnlPublishingComplete;
        private System.Windows.Forms.PictureBox picWait;
        private System.Windows.Forms.ContextMenuStrip contextMenuEmails;
        private System.Windows.Forms.ToolStripMenuItem sendEmailToToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Button btnChrome;
        private System.Windows.Forms.Button btnEdge;
        private System.Windows.Forms.Button btnFirefox;
        private System.Windows.Forms.Button btnIExplorer;
        private System.Windows.Forms.GroupBox grpBrowsers;
    }
}
