/*
 * Confirms an export by showing Globals.ExportedProfilePathandFilename in a read-only box; that
 * global must be set before the form is created.
 */
using System;
using System.Windows.Forms;

namespace PubAssist_FTP
{
    /// <summary>
    /// Tells where the exported profile (Globals.ExportedProfilePathandFilename) was written.
    /// </summary>
    public class ProfileExported : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblExported;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Button btnOK;

        public ProfileExported()
        {
            InitializeComponent();
            this.Icon = PubAssist_FTP.Properties.Resources.PubAssistFTP_icon;
            // Read only once here, so a later change to the global does not update an open dialog.
            txtPath.Text = Globals.ExportedProfilePathandFilename;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblExported = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblExported
            // 
            this.lblExported.AutoSize = true;
            this.lblExported.Location = new System.Drawing.Point(12, 15);
            this.lblExported.Name = "lblExported";
            this.lblExported.Text = "The profile has been exported to:";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(12, 38);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(460, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(397, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ProfileExported
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(484, 105);
            this.Controls.Add(this.lblExported);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProfileExported";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Profile Exported";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
