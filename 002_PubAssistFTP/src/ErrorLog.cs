using System;
using System.IO;
using System.Windows.Forms;

namespace PubAssist_FTP
{
    /// <summary>
    /// Shows the error log (Globals.DefaultErrorLogPath) and copies it to the clipboard.
    /// </summary>
    public class ErrorLog : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox txtErrorLog;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnClose;

        public ErrorLog()
        {
            InitializeComponent();
        }

        private void ErrorLog_Load(object sender, EventArgs e)
        {
            this.Icon = PubAssist_FTP.Properties.Resources.PubAssistFTP_icon;
            if (File.Exists(Globals.DefaultErrorLogPath))
            {
                txtErrorLog.Text = File.ReadAllText(Globals.DefaultErrorLogPath);
            }
            else
            {
                txtErrorLog.Text = "Nothing has been logged yet.";
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txtErrorLog.Text);
            MessageBox.Show(Messages.msg_ErrorLogCopied, Globals.AppNameShort, MessageBoxButtons.OK);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.txtErrorLog = new System.Windows.Forms.TextBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtErrorLog
            // 
            this.txtErrorLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtErrorLog.Location = new System.Drawing.Point(12, 12);
            this.txtErrorLog.Multiline = true;
            this.txtErrorLog.Name = "txtErrorLog";
            this.txtErrorLog.ReadOnly = true;
            this.txtErrorLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtErrorLog.Size = new System.Drawing.Size(560, 300);
            this.txtErrorLog.WordWrap = false;
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopy.Location = new System.Drawing.Point(376, 322);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(115, 23);
            this.btnCopy.Text = "Copy to Clipboard";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(497, 322);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ErrorLog
            // 
            this.ClientSize = new System.Drawing.Size(584, 357);
            this.Controls.Add(this.txtErrorLog);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnClose);
            this.Name = "ErrorLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Error Log";
            this.Load += new System.EventHandler(this.ErrorLog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
