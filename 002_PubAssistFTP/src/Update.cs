namespace PubAssist_FTP
{
    /// <summary>
    /// The form that toolStripBtnUpdate_ButtonClick (Main.Profiles.cs) opens. The launcher update itself
    /// runs through Main's own update panel.
    /// </summary>
    public class Update : System.Windows.Forms.Form
    {
        public Update()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Update
            // 
            this.Name = "Update";
            this.Text = "Update PubAssist FTP";
            this.ResumeLayout(false);
        }
    }
}
