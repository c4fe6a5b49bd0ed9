/*
 * Shows a fixed dialog telling the user which line the hosts file must hold. The constructor fills
 * the label with Globals.Path_HostsFile and a read-only box with the entry, the link opens
 * Globals.Path_HostsFileHelp and the button closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace PubAssist_FTP
{
    /// <summary>
    /// Explains that the hosts file needs the publishing server's entry, with a link to the help
    /// page that shows how to add it.
    /// </summary>
    public class ModifyHostsFile : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblExplanation;
        private System.Windows.Forms.TextBox txtEntry;
        private System.Windows.Forms.LinkLabel lnkHelp;
        private System.Windows.Forms.Button btnClose;

        public ModifyHostsFile()
        {
            InitializeComponent();
            this.Icon = PubAssist_FTP.Properties.Resources.PubAssistFTP_icon;
            lblExplanation.Text = "To publish, your hosts file (" + Globals.Path_HostsFile + ") must hold this entry for the publishing server:";
            // The entry is a fixed address, spaces, then Globals.ftpServerIP, in the hosts-file
            // order of address before host name; the box is read-only so the line can be copied
            // but not edited.
            txtEntry.Text = "203.0.113.24    " + Globals.ftpServerIP;
        }

        private void lnkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start hands the path to the shell; any failure is shown as a message instead
            // of ending the program.
            try
            {
                System.Diagnostics.Process.Start(Globals.Path_HostsFileHelp);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblExplanation = new System.Windows.Forms.Label();
            this.txtEntry = new System.Windows.Forms.TextBox();
            this.lnkHelp = new System.Windows.Forms.LinkLabel();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblExplanation
            // 
            this.lblExplanation.Location = new System.Drawing.Point(12, 12);
            this.lblExplanation.Name = "lblExplanation";
            this.lblExplanation.Size = new System.Drawing.Size(460, 30);
            // 
            // txtEntry
            // 
            this.txtEntry.Location = new System.Drawing.Point(15, 48);
            this.txtEntry.Name = "txtEntry";
            this.txtEntry.ReadOnly = true;
            this.txtEntry.Size = new System.Drawing.Size(457, 20);
            // 
            // lnkHelp
            // 
            this.lnkHelp.AutoSize = true;
            this.lnkHelp.Location = new System.Drawing.Point(12, 80);
            this.lnkHelp.Name = "lnkHelp";
            this.lnkHelp.Text = "How to modify your hosts file";
            this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelp_LinkClicked);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(397, 76);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ModifyHostsFile
            // 
            this.AcceptButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(484, 111);
            this.Controls.Add(this.lblExplanation);
            this.Controls.Add(this.txtEntry);
            this.Controls.Add(this.lnkHelp);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModifyHostsFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modify the Hosts File";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
