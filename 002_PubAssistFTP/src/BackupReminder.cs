using System;
using System.Windows.Forms;

namespace PubAssist_FTP
{
    /// <summary>
    /// Shown on every fifth start while the BackupPrompt setting is on: reminds the user to back
    /// up the profiles, and can turn the reminder off.
    /// </summary>
    public class BackupReminder : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblReminder;
        private System.Windows.Forms.CheckBox chkDontRemind;
        private System.Windows.Forms.Button btnOK;

        public BackupReminder()
        {
            InitializeComponent();
            this.Icon = PubAssist_FTP.Properties.Resources.PubAssistFTP_icon;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (chkDontRemind.Checked)
            {
                Properties.Settings.Default.BackupPrompt = false;
                Properties.Settings.Default.Save();
            }
            Close();
        }

        private void InitializeComponent()
        {
            this.lblReminder = new System.Windows.Forms.Label();
            this.chkDontRemind = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblReminder
            // 
            this.lblReminder.Location = new System.Drawing.Point(12, 12);
            this.lblReminder.Name = "lblReminder";
            this.lblReminder.Size = new System.Drawing.Size(360, 45);
            this.lblReminder.Text = "Remember to back up your profiles regularly (Tools > Profiles > Backup...), so that they can be restored if the profiles file is lost.";
            // 
            // chkDontRemind
            // 
            this.chkDontRemind.AutoSize = true;
            this.chkDontRemind.Location = new System.Drawing.Point(15, 70);
            this.chkDontRemind.Name = "chkDontRemind";
            this.chkDontRemind.Text = "Don't remind me again";
            this.chkDontRemind.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(297, 66);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // BackupReminder
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(384, 101);
            this.Controls.Add(this.lblReminder);
            this.Controls.Add(this.chkDontRemind);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupReminder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Backup Reminder";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
