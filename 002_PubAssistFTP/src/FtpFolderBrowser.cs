/*
 * Lets the user browse folders on an FTP server over SSL, create a new folder, and pick one, which
 * is handed back through Globals.SelectedFTPFolder. Each network action (load, double-click, Open
 * Folder, parent, create) opens its own connection and logs in with the account chosen by
 * Globals.SelectedServerForBrowsing. It then works on one folder, lists only that folder's
 * subfolders into listView1, and closes again, so no connection survives between events. The only
 * state carried from one event to the next is the path in toolStripTextBox1: each handler reads it
 * to build the next path and then overwrites it with the folder it reached. Globals.MachineType
 * picks between two near-identical branches, "server" and "local", in most handlers.
 */
using System.Drawing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace PubAssist_FTP
{
    /// <summary>
    /// The constructor adds the list view's Click and DoubleClick handlers. The buttons, the
    /// toolstrip buttons and Load are wired inside InitializeComponent.
    /// </summary>
    public class FtpFolderBrowser : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns the components that need disposal, here the image list; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shows folder names only; files in each listing are written to the console or skipped,
        /// never added. Items are sorted ascending and shown in List view.
        /// </summary>
        private System.Windows.Forms.ListView listView1;
        /// <summary>
        /// Supplies the folder icon at index 0, which Items.Add(name, 0) refers to.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnSelect;
        /// <summary>
        /// Set invisible in InitializeComponent, so its Click handler runs only if the button is
        /// made visible elsewhere.
        /// </summary>
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Moves up one level from the path shown in toolStripTextBox1.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        /// <summary>
        /// Holds the current folder path. It is the only state passed between events and is the
        /// value btnSelect_Click returns.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        /// <summary>
        /// Creates the folder named in toolStripTextBoxCreateFolder under the current path.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Name for the new folder; it is emptied after a successful create.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxCreateFolder;

        public FtpFolderBrowser()
        {
            InitializeComponent();
            this.listView1.Click += new System.EventHandler(this.listView1_Click);
            // Double-click is what opens a folder, and its handler needs an item to be selected.
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
        }

        /// <summary>
        /// Registered on ServerCertificateValidate before ConnectSSL in both branches of Load, in
        /// the "local" branch of the double-click handler, and in both branches of the
        /// create-folder handler. It is static because it reads only the event arguments.
        /// </summary>
        private static void ValidateCertificate(object sender, Limilabs.FTP.Client.ServerCertificateValidateEventArgs e)
        {
            // accept only when the platform reports no certificate errors
            e.IsValid = e.SslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Runs the same descent into the selected folder as the double-click handler, but without
        /// the MachineType split. It calls Login only for "production" and "staging".
        /// </summary>
        private void btnOpen_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The cursor is reset both at the end of the using block and in the catch, because
                // a failed FTP call skips the first reset.
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                using (Limilabs.FTP.Client.Ftp f = new Limilabs.FTP.Client.Ftp())
                {
                    if (Globals.SelectedServerForBrowsing == "production")
                    {
                        f.ConnectSSL(Globals.ftpServerIP);
                        f.Login("produser", "<production-password>");
                    }
                    else if (Globals.SelectedServerForBrowsing == "staging")
                    {
                        f.ConnectSSL(Globals.ftpServerIP);
                        f.Login("stageuser", "<staging-password>");
                    }

                    // The target path joins Globals.FTPRoot, the shown path and the selected name.
                    // For example, shown "/site" and selected "docs" give FTPRoot + "/site/docs".
                    // With nothing selected, SelectedItems[0] throws and the catch shows the
                    // message.
                    f.ChangeFolder(Globals.FTPRoot + toolStripTextBox1.Text + "/" + listView1.SelectedItems[0].Text);
                    // Stores the folder the server reports rather than the built string, so the
                    // next navigation starts from the server's form of the path.
                    toolStripTextBox1.Text = f.GetCurrentFolder();
                    // The list is cleared only after ChangeFolder succeeds, so a failed change
                    // leaves the old listing on screen.
                    this.listView1.Clear();

                    foreach (Limilabs.FTP.Client.FtpItem item in f.GetList())
                    {
                        // Folders are added with icon index 0; plain files only go to the console.
                        if (item.IsFolder == true)
                        {
                            Console.WriteLine("[{0}]", item.Name);
                            listView1.Items.Add(item.Name, 0);
                        }
                        else
                        {
                            Console.WriteLine("{0}", item.Name);
                        }
                    }

                    // Close ends the session explicitly before the using block disposes the
                    // client.
                    f.Close();
                    Cursor = this.DefaultCursor;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occurred: '{0}'", ex);
                Cursor = this.DefaultCursor;
                // Shows only ex.Message to the user; the full exception text was already written
                // to the console.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK);
            }
        }

        private void btnSelect_Click(System.Object sender, System.EventArgs e)
        {
            // No server call is made here, so the result is whatever the box holds, including text
            // typed by hand. The caller reads it from Globals after the form closes.
            Globals.SelectedFTPFolder = toolStripTextBox1.Text;
            Close();
        }

        /// <summary>
        /// Builds the first listing: icon, size and position are set, then the folder the chosen
        /// account lands in after login is listed. No ChangeFolder is made, so the start folder is
        /// decided by the server.
        /// </summary>
        private void FtpFolderBrowser_Load(System.Object sender, System.EventArgs e)
        {
            this.Icon = PubAssist_FTP.Properties.Resources.PubAssistFTP_icon;
            // Matches the MinimumSize set in InitializeComponent.
            Size = new Size(530, 320);
            CenterToParent();

            // In this branch the title changes only for production, and nothing here catches
            // errors. The "local" branch sets a title per account and logs errors to a file.
            if (Globals.MachineType == "server")
            {
                using (Limilabs.FTP.Client.Ftp f = new Limilabs.FTP.Client.Ftp())
                {
                    f.ServerCertificateValidate += new Limilabs.FTP.Client.ServerCertificateValidateEventHandler(ValidateCertificate);

                    // Default title, kept for every account except production, which overwrites it
                    // below.
                    this.Text = "Ftp Folder Browser";

                    f.ConnectSSL(Globals.ftpServerIP);

                    // "development" and "testing" are separate ifs ahead of the staging/production
                    // chain. The value can equal at most one of these strings, so at most one
                    // Login runs.
                    if (Globals.SelectedServerForBrowsing == "development")
                    {
                        f.Login("devuser", "<development-password>");
                    }

                    if (Globals.SelectedServerForBrowsing == "testing")
                    {
                        f.Login("testuser", "<testing-password>");
                    }
                    
                    if (Globals.SelectedServerForBrowsing == "staging")
                    {
                        f.Login("stageuser", "<staging-password>");
                    }
                    else if (Globals.SelectedServerForBrowsing == "production")
                    {
                        this.Text = "Ftp Folder Browser - Publishing Production Server";
                        f.Login("produser", "<production-password>");
                    }

                    // The box is filled from the server's current folder, which seeds every later
                    // path computation.
                    toolStripTextBox1.Text = f.GetCurrentFolder();

                    // No Clear is needed here because the list is still empty when the form loads.
                    foreach (Limilabs.FTP.Client.FtpItem item in f.GetList())
                    {
                        if (item.IsFolder == true)
                        {
                            Console.WriteLine("[{0}]", item.Name);
                            listView1.Items.Add(item.Name, 0);
                        }
                        else
                        {
                            Console.WriteLine("{0}", item.Name);
                        }
                    }

                    f.Close();
                }
            }

            // This is a separate if, not an else. A MachineType matching neither string leaves the
            // list empty and the title at its designer value.
            if (Globals.MachineType == "local")
            {
                Console.WriteLine("Connecting to ftp from local");
                try
                {
                    using (Limilabs.FTP.Client.Ftp f = new Limilabs.FTP.Client.Ftp())
                    {
                        f.ServerCertificateValidate += new Limilabs.FTP.Client.ServerCertificateValidateEventHandler(ValidateCertificate);

                        f.ConnectSSL(Globals.ftpServerIP);

                        if (Globals.SelectedServerForBrowsing == "development")
                        {
                            this.Text = "Ftp Folder Browser - Publishing Development Server";
                            f.Login("devuser", "<development-password>");
                        }
                        else if (Globals.SelectedServerForBrowsing == "testing")
                        {
                            this.Text = "Ftp Folder Browser - Publishing Testing Server";
                            f.Login("testuser", "<testing-password>");
                        }
                        else if (Globals.SelectedServerForBrowsing == "staging")
                        {
                            this.Text = "Ftp Folder Browser - Publishing Staging Server";
                            f.Login("stageuser", "<staging-password>");
                        }
                        else if (Globals.SelectedServerForBrowsing == "production")
                        {
                            this.Text = "Ftp Folder Browser - Publishing Production Server";
                            f.Login("produser", "<production-password>");
                        }

                        toolStripTextBox1.Text = f.GetCurrentFolder();

                        foreach (Limilabs.FTP.Client.FtpItem item in f.GetList())
                        {
                            if (item.IsFolder == true)
                            {
                                Console.WriteLine("[{0}]", item.Name);
                                listView1.Items.Add(item.Name, 0);
                            }
                            else
                            {
                                Console.WriteLine("{0}", item.Name);
                            }
                        }

                        f.Close();
                    }
                }
                catch (Exception ex)
                {
                    // A newline separates this entry from earlier log text. The exception is
                    // logged rather than shown, so a failed first listing leaves the form open
                    // with an empty list.
                    System.IO.File.AppendAllText(Globals.DefaultErrorLogPath, "\n");
                    System.IO.File.AppendAllText(Globals.DefaultErrorLogPath, ex.ToString());
                }
            }
        }

        private void listView1_Click(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Descends into the double-clicked folder and relists. Any failure, including no selected
        /// item, is caught, shown in a message box, and leaves the shown path unchanged.
        /// </summary>
        private void listView1_DoubleClick(System.Object sender, System.EventArgs e)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                if (Globals.MachineType == "server")
                {
                    using (Limilabs.FTP.Client.Ftp f = new Limilabs.FTP.Client.Ftp())
                    {
                        f.ConnectSSL(Globals.ftpServerIP);

                        if (Globals.SelectedServerForBrowsing == "development")
                        {
                            f.Login("devuser", "<development-password>");
                        }
                        else if (Globals.SelectedServerForBrowsing == "testing")
                        {
                            f.Login("testuser", "<testing-password>");
                        }
                        else if (Globals.SelectedServerForBrowsing == "staging")
                        {
                            f.Login("stageuser", "<staging-password>");
                        }
                        else if (Globals.SelectedServerForBrowsing == "production")
                        {
                            f.Login("produser", "<production-password>");
                        }

                        // Uses the same path rule as btnOpen_Click: FTPRoot, then the shown path,
                        // then "/", then the selected name.
                        f.ChangeFolder(Globals.FTPRoot + toolStripTextBox1.Text + "/" + listView1.SelectedItems[0].Text);
                        // The server's reported folder replaces the box text, so repeated
                        // double-clicks build on a normalised path.
                        toolStripTextBox1.Text = f.GetCurrentFolder();
                        this.listView1.Clear();

                        foreach (Limilabs.FTP.Client.FtpItem item in f.GetList())
                        {
                            if (item.IsFolder == true)
                            {
                                Console.WriteLine("[{0}]", item.Name);
                                listView1.Items.Add(item.Name, 0);
                            }
                            else
                            {
                                Console.WriteLine("{0}", item.Name);
                            }
                        }

                        f.Close();
                        Cursor = this.DefaultCursor;
                    }
                }

                if (Globals.MachineType == "local")
                {
                    using (Limilabs.FTP.Client.Ftp f = new Limilabs.FTP.Client.Ftp())
                    {
                        f.ServerCertificateValidate += new Limilabs.FTP.Client.ServerCertificateValidateEventHandler(ValidateCertificate);
                        f.ConnectSSL(Globals.ftpServerIP);

                        if (Globals.SelectedServerForBrowsing == "development")
                        {
                            f.Login("devuser", "<development-password>");
                        }
                        else if (Globals.SelectedServerForBrowsing == "testing")
                        {
                            f.Login("testuser", "<testing-password>");
                        }
                        else if (Globals.SelectedServerForBrowsing == "production")
                        {
                            f.Login("produser", "<production-password>");
                        }
                        else if (Globals.SelectedServerForBrowsing == "staging")
                        {
                            f.Login("stageuser", "<staging-password>");
                        }

                        // Same path rule as the "server" branch; only the login order and the
                        // certificate handler differ.
                        f.ChangeFolder(Globals.FTPRoot + toolStripTextBox1.Text + "/" + listView1.SelectedItems[0].Text);
                        toolStripTextBox1.Text = f.GetCurrentFolder();
                        this.listView1.Clear();

                        foreach (Limilabs.FTP.Client.FtpItem item in f.GetList())
                        {
                            if (item.IsFolder == true)
                            {
                                Console.WriteLine("[{0}]", item.Name);
                                listView1.Items.Add(item.Name, 0);
                            }
                            else
                            {
                                Console.WriteLine("{0}", item.Name);
                            }
                        }

                        f.Close();
                        Cursor = this.DefaultCursor;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occurred: '{0}'", ex);
                Cursor = this.DefaultCursor;
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Moves to the parent folder. The parent is computed from the text alone, not asked from
        /// the server, and no Globals.FTPRoot prefix is added.
        /// </summary>
        private void toolStripButton1_Click(System.Object sender, System.EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            if (Globals.MachineType == "server")
            {
                using (Limilabs.FTP.Client.Ftp f = new Limilabs.FTP.Client.Ftp())
                {
                    f.ConnectSSL(Globals.ftpServerIP);

                    if (Globals.SelectedServerForBrowsing == "development")
                    {
                        f.Login("devuser", "<development-password>");
                    }
                    else if (Globals.SelectedServerForBrowsing == "testing")
                    {
                        f.Login("testuser", "<testing-password>");
                    }
                    else if (Globals.SelectedServerForBrowsing == "staging")
                    {
                        f.Login("stageuser", "<staging-password>");
                    }
                    else if (Globals.SelectedServerForBrowsing == "production")
                    {
                        f.Login("produser", "<production-password>");
                    }

                    string current = toolStripTextBox1.Text;
                    // Cuts at the last '/'. "/site/docs" has its last '/' at index 5 and gives
                    // "/site". "/site" has it at 0 and gives "". Text with no '/' gives -1, which
                    // Math.Max turns into 0, also yielding "".
                    current = current.Substring(0, Math.Max(0, current.LastIndexOf('/')));

                    // An empty result means the top was reached; "/" keeps ChangeFolder and the
                    // box on the root instead of an empty path.
                    if (current == "")
                        current = "/";

                    f.ChangeFolder(current);
                    // The computed string is stored as is, unlike the descent handlers, which
                    // store GetCurrentFolder.
                    toolStripTextBox1.Text = current;

                    this.listView1.Clear();

                    // Only folder names are added; this handler writes nothing to the console.
                    foreach (Limilabs.FTP.Client.FtpItem item in f.GetList())
                    {
                        if (item.IsFolder == true)
                        {
                            listView1.Items.Add(item.Name, 0);
                        }
                    }
                    f.Close();
                }
            }

            if (Globals.MachineType == "local")
            {
                using (Limilabs.FTP.Client.Ftp f = new Limilabs.FTP.Client.Ftp())
                {
                    f.ConnectSSL(Globals.ftpServerIP);

                    if (Globals.SelectedServerForBrowsing == "development")
                    {
                        f.Login("devuser", "<development-password>");
                    }
                    else if (Globals.SelectedServerForBrowsing == "testing")
                    {
                        f.Login("testuser", "<testing-password>");
                    }
                    else if (Globals.SelectedServerForBrowsing == "staging")
                    {
                        f.Login("stageuser", "<staging-password>");
                    }
                    else if (Globals.SelectedServerForBrowsing == "production")
                    {
                        f.Login("produser", "<production-password>");
                    }

                    string current = toolStripTextBox1.Text;
                    // Same parent computation as the "server" branch, with the same example
                    // values.
                    current = current.Substring(0, Math.Max(0, current.LastIndexOf('/')));

                    if (current == "")
                        current = "/";

                    f.ChangeFolder(current);
                    toolStripTextBox1.Text = current;

                    this.listView1.Clear();

                    foreach (Limilabs.FTP.Client.FtpItem item in f.GetList())
                    {
                        if (item.IsFolder == true)
                        {
                            listView1.Items.Add(item.Name, 0);
                        }
                    }
                    f.Close();
                }
            }

            // A single reset after both branches; an exception above leaves the wait cursor in
            // place.
            Cursor = this.DefaultCursor;
        }

        /// <summary>
        /// Creates a subfolder of the shown path, moves the box into it and lists its contents.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Checked before any connection is opened. Only an exactly empty name is rejected; a
            // name of spaces passes.
            if (toolStripTextBoxCreateFolder.Text == "")
            {
                MessageBox.Show("You must enter the name of the folder in the Create Folder text box.", "Folder Name Missing", MessageBoxButtons.OK);
                Cursor = this.DefaultCursor;
                return;
            }

            if (Globals.MachineType == "server")
            {
                using (Limilabs.FTP.Client.Ftp f = new Limilabs.FTP.Client.Ftp())
                {
                    f.ServerCertificateValidate += new Limilabs.FTP.Client.ServerCertificateValidateEventHandler(ValidateCertificate);
                    // This branch connects to an explicit host and port, while the "local" branch
                    // uses Globals.ftpServerIP.
                    f.ConnectSSL("cmsftp.publishing.example", 990);

                    if (Globals.SelectedServerForBrowsing == "production")
                    {
                        f.Login("produser", "<production-password>");
                    }
                    else if (Globals.SelectedServerForBrowsing == "staging")
                    {
                        f.Login("stageuser", "<staging-password>");
                    }
                    else if (Globals.SelectedServerForBrowsing == "development")
                    {
                        f.Login("devuser", "<development-password>");
                    }
                    else if (Globals.SelectedServerForBrowsing == "testing")
                    {
                        f.Login("testuser", "<testing-password>");
                    }

                    // TrimEnd keeps a trailing slash from doubling. "/site/" with "new" gives
                    // "/site/new". "/" trims to "" and gives "/new".
                    string newFolder = toolStripTextBox1.Text.TrimEnd('/') + "/" + toolStripTextBoxCreateFolder.Text;

                    // The text boxes are updated only after CreateFolder returns, so a failed
                    // create leaves both boxes as they were.
                    f.CreateFolder(newFolder);
                    toolStripTextBoxCreateFolder.Text = "";
                    toolStripTextBox1.Text = newFolder;

                    this.listView1.Clear();

                    // Lists by path without ChangeFolder, so the connection's working folder never
                    // moves.
                    foreach (Limilabs.FTP.Client.FtpItem item in f.GetList(newFolder))
                    {
                        if (item.IsFolder == true)
                        {
                            Console.WriteLine("[{0}]", item.Name);
                            listView1.Items.Add(item.Name).ImageKey = "0";
                        }
                        else
                        {
                            Console.WriteLine("{0}", item.Name);
                        }
                    }
                    f.Close();
                }
            }

            if (Globals.MachineType == "local")
            {
                using (Limilabs.FTP.Client.Ftp f = new Limilabs.FTP.Client.Ftp())
                {
                    f.ServerCertificateValidate += new Limilabs.FTP.Client.ServerCertificateValidateEventHandler(ValidateCertificate);
                    f.ConnectSSL(Globals.ftpServerIP);

                    if (Globals.SelectedServerForBrowsing == "production")
                    {
                        f.Login("produser", "<production-password>");
                    }
                    else if (Globals.SelectedServerForBrowsing == "staging")
                    {
                        f.Login("stageuser", "<staging-password>");
                    }
                    else if (Globals.SelectedServerForBrowsing == "testing")
                    {
                        f.Login("testuser", "<testing-password>");
                    }
                    else if (Globals.SelectedServerForBrowsing == "development")
                    {
                        Console.WriteLine("Logging in development");
                        f.Login("devuser", "<development-password>");
                    }

                    // Same path joining as the "server" branch; for example, "/site" and "new"
                    // give "/site/new".
                    string newFolder = toolStripTextBox1.Text.TrimEnd('/') + "/" + toolStripTextBoxCreateFolder.Text;

                    f.CreateFolder(newFolder);
                    toolStripTextBoxCreateFolder.Text = "";
                    toolStripTextBox1.Text = newFolder;

                    this.listView1.Clear();

                    foreach (Limilabs.FTP.Client.FtpItem item in f.GetList(newFolder))
                    {
                        if (item.IsFolder == true)
                        {
                            Console.WriteLine("[{0}]", item.Name);
                            listView1.Items.Add(item.Name).ImageKey = "0";
                        }
                        else
                        {
                            Console.WriteLine("{0}", item.Name);
                        }
                    }
                    f.Close();
                }
            }
            // One reset after both branches. The empty-name path resets the cursor on its own
            // before returning.
            Cursor = this.DefaultCursor;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is assigned in InitializeComponent; the null check covers disposal before
            // that has run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the form's own resources are released in
            // both cases.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls: a toolstrip on top, the list view anchored on all four
        /// sides below it, Select Folder at the bottom right and the hidden Open Folder at the
        /// bottom left. SuspendLayout and ResumeLayout bracket the property settings so layout runs
        /// once at the end. The Load handler and the button click handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FtpFolderBrowser));
            this.listView1 = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxCreateFolder = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();            // 
            // listView1
            // 

            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right))));
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.Location = new System.Drawing.Point(0, 27);
            this.listView1.Margin = new System.Windows.Forms.Padding(4);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(653, 249);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.List;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder_20.png");
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.Location = new System.Drawing.Point(540, 280);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(100, 28);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "Select Folder";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOpen.Location = new System.Drawing.Point(13, 280);
            this.btnOpen.Margin = new System.Windows.Forms.Padding(4);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(100, 28);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Text = "Open Folder";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Visible = false;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripTextBox1,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.toolStripTextBoxCreateFolder,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(653, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.ToolTipText = "Navigate to parent directory";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(250, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(77, 22);
            this.toolStripLabel1.Text = "Create Folder";
            // 
            // toolStripTextBoxCreateFolder
            // 
            this.toolStripTextBoxCreateFolder.Name = "toolStripTextBoxCreateFolder";
            this.toolStripTextBoxCreateFolder.Size = new System.Drawing.Size(110, 25);
            this.toolStripTextBoxCreateFolder.ToolTipText = "Enter name of folder to create";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::PubAssist_FTP.Properties.Resources.folder_20;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.ToolTipText = "Click to create new folder";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // FtpFolderBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 318);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.listView1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(530, 320);
            this.Name = "FtpFolderBrowser";
            this.Text = "FtpFolderBrowser";
            this.Load += new System.EventHandler(this.FtpFolderBrowser_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
