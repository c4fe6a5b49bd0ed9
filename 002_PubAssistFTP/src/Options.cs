/*
 * Edits the user settings for backups, the startup profile view and the post-publish e-mail
 * recipients. Load copies each value from Properties.Settings.Default into its control, the browse
 * button can replace the backup folder, and OK writes every control back and saves. Cancel only
 * closes, so the settings are left as they were. Because values are read on Load, reopening the
 * form shows the current settings, not edits left from an earlier visit.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace PubAssist_FTP
{
    /// <summary>
    /// Options: automatic backups, the backup reminder, the startup view of the profiles and the
    /// e-mail recipients offered after a publish. OK saves the settings, Cancel discards them.
    /// </summary>
    public class Options : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox grpBackups;
        private System.Windows.Forms.CheckBox chkAlwaysAutoBackup;
        private System.Windows.Forms.Label lblAutoBackupFolder;
        private System.Windows.Forms.TextBox txtAutoBackupFolder;
        private System.Windows.Forms.Button btnBrowseAutoBackupFolder;
        private System.Windows.Forms.CheckBox chkBackupPrompt;
        private System.Windows.Forms.Label lblStartupView;
        private System.Windows.Forms.ComboBox cboStartupView;
        private System.Windows.Forms.Label lblEmailRecipients;
        private System.Windows.Forms.TextBox txtEmailRecipients;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        public Options()
        {
            InitializeComponent();
        }

        private void Options_Load(object sender, EventArgs e)
        {
            this.Icon = PubAssist_FTP.Properties.Resources.PubAssistFTP_icon;
            chkAlwaysAutoBackup.Checked = Properties.Settings.Default.AlwaysAutoBackup;
            txtAutoBackupFolder.Text = Properties.Settings.Default.AutoBackupFolder;
            chkBackupPrompt.Checked = Properties.Settings.Default.BackupPrompt;
            // Any stored value other than exactly "Details", including the default "List" or an
            // unknown string, shows as "List", so the drop-down list always holds one of its two
            // items.
            cboStartupView.Text = Properties.Settings.Default.StartupProfilesView == "Details" ? "Details" : "List";
            // EmailRecipients is a StringCollection; Cast turns it into strings so each address
            // fills one line of the multiline box.
            txtEmailRecipients.Lines = Properties.Settings.Default.EmailRecipients.Cast<string>().ToArray();
        }

        private void btnBrowseAutoBackupFolder_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = "Select the folder for automatic backups of the profiles.";
            // The browser starts at the typed folder; if the user cancels, the text box keeps its
            // old value.
            folderBrowserDialog1.SelectedPath = txtAutoBackupFolder.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtAutoBackupFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.AlwaysAutoBackup = chkAlwaysAutoBackup.Checked;
            Properties.Settings.Default.AutoBackupFolder = txtAutoBackupFolder.Text;
            Properties.Settings.Default.BackupPrompt = chkBackupPrompt.Checked;
            // The drop-down text is stored as is, and Load maps anything but "Details" back to
            // "List".
            Properties.Settings.Default.StartupProfilesView = cboStartupView.Text;
            var recipients = new System.Collections.Specialized.StringCollection();
            // Each line is trimmed and blank lines are dropped, so the lines " a@b ", "" and "c@d"
            // store two recipients, "a@b" and "c@d".
            recipients.AddRange(txtEmailRecipients.Lines.Select(line => line.Trim()).Where(line => line != "").ToArray());
            Properties.Settings.Default.EmailRecipients = recipients;
            // Save persists the user-scoped values; without it the changes would last only until
            // the program exits.
            Properties.Settings.Default.Save();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written to Properties.Settings here, so edits made in the form are thrown
            // away.
            Close();
        }

        private void InitializeComponent()
        {
            this.grpBackups = new System.Windows.Forms.GroupBox();
            this.chkAlwaysAutoBackup = new System.Windows.Forms.CheckBox();
            this.lblAutoBackupFolder = new System.Windows.Forms.Label();
            this.txtAutoBackupFolder = new System.Windows.Forms.TextBox();
            this.btnBrowseAutoBackupFolder = new System.Windows.Forms.Button();
            this.chkBackupPrompt = new System.Windows.Forms.CheckBox();
            this.lblStartupView = new System.Windows.Forms.Label();
            this.cboStartupView = new System.Windows.Forms.ComboBox();
            this.lblEmailRecipients = new System.Windows.Forms.Label();
            this.txtEmailRecipients = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.grpBackups.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBackups
            // 
            this.grpBackups.Controls.Add(this.chkAlwaysAutoBackup);
            this.grpBackups.Controls.Add(this.lblAutoBackupFolder);
            this.grpBackups.Controls.Add(this.txtAutoBackupFolder);
            this.grpBackups.Controls.Add(this.btnBrowseAutoBackupFolder);
            this.grpBackups.Controls.Add(this.chkBackupPrompt);
            this.grpBackups.Location = new System.Drawing.Point(12, 12);
            this.grpBackups.Name = "grpBackups";
            this.grpBackups.Size = new System.Drawing.Size(460, 105);
            this.grpBackups.Text = "Backups";
            // 
            // chkAlwaysAutoBackup
            // 
            this.chkAlwaysAutoBackup.AutoSize = true;
            this.chkAlwaysAutoBackup.Location = new System.Drawing.Point(10, 20);
            this.chkAlwaysAutoBackup.Name = "chkAlwaysAutoBackup";
            this.chkAlwaysAutoBackup.Text = "Always back up the profiles when one is added or updated";
            this.chkAlwaysAutoBackup.UseVisualStyleBackColor = true;
            // 
            // lblAutoBackupFolder
            // 
            this.lblAutoBackupFolder.AutoSize = true;
            this.lblAutoBackupFolder.Location = new System.Drawing.Point(7, 49);
            this.lblAutoBackupFolder.Name = "lblAutoBackupFolder";
            this.lblAutoBackupFolder.Text = "Backup folder";
            // 
            // txtAutoBackupFolder
            // 
            this.txtAutoBackupFolder.Location = new System.Drawing.Point(90, 46);
            this.txtAutoBackupFolder.Name = "txtAutoBackupFolder";
            this.txtAutoBackupFolder.Size = new System.Drawing.Size(323, 20);
            // 
            // btnBrowseAutoBackupFolder
            // 
            this.btnBrowseAutoBackupFolder.Location = new System.Drawing.Point(419, 45);
            this.btnBrowseAutoBackupFolder.Name = "btnBrowseAutoBackupFolder";
            this.btnBrowseAutoBackupFolder.Size = new System.Drawing.Size(30, 23);
            this.btnBrowseAutoBackupFolder.Text = "...";
            this.btnBrowseAutoBackupFolder.Click += new System.EventHandler(this.btnBrowseAutoBackupFolder_Click);
            // 
            // chkBackupPrompt
            // 
            this.chkBackupPrompt.AutoSize = true;
            this.chkBackupPrompt.Location = new System.Drawing.Point(10, 77);
            this.chkBackupPrompt.Name = "chkBackupPrompt";
            this.chkBackupPrompt.Text = "Remind me to back up the profiles";
            this.chkBackupPrompt.UseVisualStyleBackColor = true;
            // 
            // lblStartupView
            // 
            this.lblStartupView.AutoSize = true;
            this.lblStartupView.Location = new System.Drawing.Point(12, 130);
            this.lblStartupView.Name = "lblStartupView";
            this.lblStartupView.Text = "Profiles view at startup";
            // 
            // cboStartupView
            // 
            this.cboStartupView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartupView.Items.AddRange(new object[] {
            "List",
            "Details"});
            this.cboStartupView.Location = new System.Drawing.Point(140, 127);
            this.cboStartupView.Name = "cboStartupView";
            this.cboStartupView.Size = new System.Drawing.Size(100, 21);
            // 
            // lblEmailRecipients
            // 
            this.lblEmailRecipients.AutoSize = true;
            this.lblEmailRecipients.Location = new System.Drawing.Point(12, 160);
            this.lblEmailRecipients.Name = "lblEmailRecipients";
            this.lblEmailRecipients.Text = "E-mail recipients after a publish (one address a line)";
            // 
            // txtEmailRecipients
            // 
            this.txtEmailRecipients.Location = new System.Drawing.Point(15, 178);
            this.txtEmailRecipients.Multiline = true;
            this.txtEmailRecipients.Name = "txtEmailRecipients";
            this.txtEmailRecipients.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEmailRecipients.Size = new System.Drawing.Size(457, 80);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(316, 270);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(397, 270);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Options
            // 
            this.ClientSize = new System.Drawing.Size(484, 305);
            this.Controls.Add(this.grpBackups);
            this.Controls.Add(this.lblStartupView);
            this.Controls.Add(this.cboStartupView);
            this.Controls.Add(this.lblEmailRecipients);
            this.Controls.Add(this.txtEmailRecipients);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.Options_Load);
            this.grpBackups.ResumeLayout(false);
            this.grpBackups.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
