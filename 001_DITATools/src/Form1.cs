/*
 * Runs a tray-resident helper window that launches editing tools and opens project web pages. It
 * also manages a substituted drive letter and whether a batch file sits in the Windows startup
 * folder, and it checks for and installs application updates. Form1_Load sizes and positions the
 * window and restores saved settings, reads the stored editor path from XML, starts the hourly
 * timer and calls CheckForUpdate. Most main-menu items have a twin in the tray context menu, and
 * those twins usually just call PerformClick on the main item so both share one handler. Options
 * state lives in Settings.Default and in the Globals paths, and Form1_Load reads it back at
 * startup. Showing and hiding are done through Opacity and Hide/Show, not through normal minimize
 * and close.
 */
using DITA_Tools.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DITA_Tools
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Intercepts the system minimize command so the window goes out of sight instead of taking
        /// the normal minimize path; every other message falls through to the base handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_SYSCOMMAND = 0x0112;
            const int SC_MINIMIZE = 0xF020;

            // WM_SYSCOMMAND carries the command in WParam; only SC_MINIMIZE is handled here.
            if (m.Msg == WM_SYSCOMMAND)
            {
                int wParam = m.WParam.ToInt32();
                if (wParam == SC_MINIMIZE)  // Intercept System Command
                {
                    // Opacity drops to zero first, so the window is already transparent when Hide
                    // and the state change take effect and nothing flashes.
                    this.Opacity = 0;
                    this.Hide();
                    this.WindowState = FormWindowState.Minimized; // Intercept: Clicking minimize
                    // BeginInvoke queues Show to run after this message is processed; because
                    // Opacity is still 0, the window is shown again but stays transparent until
                    // something sets Opacity back to 1.
                    this.BeginInvoke(new Action(() => { this.Show(); })); // Intercept clicking 'Restore'
                    // Returning without calling base.WndProc stops Windows from running its own
                    // minimize handling for this command.
                    return;
                }
            }
            base.WndProc(ref m);
        }

        public Form1()
        {
            InitializeComponent();
        }

        private void aboutReleaseNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal, so the tray app is blocked until the About box is closed.
            About AboutBox = new About();
            AboutBox.ShowDialog();
        }

        private void btnBrowseForOxygenExecutable_Click(object sender, EventArgs e)
        {
            try
            {
                // Offers only executables whose names start with the editor's prefix by default,
                // with an all-files filter as the second choice.
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Title = "Browse for oXygen client executable";
                openFileDialog1.InitialDirectory = @"c:\Program Files";
                openFileDialog1.Filter = "oXygen Executable files (*.exe)|oxygen*.exe|All files (*.*)|*.*";
                openFileDialog1.FilterIndex = 1;
                // RestoreDirectory puts the process working directory back after the dialog
                // closes, so later relative paths are unaffected by where the user browsed.
                openFileDialog1.RestoreDirectory = true;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The text box is the runtime source of the editor path;
                    // oXygenXMLEditorToolStripMenuItem_Click launches whatever it holds.
                    txtLocationofOxygenExecutable.Text = openFileDialog1.FileName;
                    // The path is also serialized to XML in the user documents folder, and
                    // Form1_Load deserializes that file to refill the text box on the next start.
                    var information = new Information
                    {
                        Summary = Globals.SummaryMsg,
                        OxygenPath = txtLocationofOxygenExecutable.Text
                    };
                    SaveXML.SaveData(information, Globals.UserDocsPath + @"\oXygenClientLocation.xml");
                }
            }
            catch (Exception ex)
            {
                // Any failure in the dialog or in saving shows only the exception message and
                // leaves the text box as it was set.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCloseOptions_Click(object sender, EventArgs e)
        {
            // Hiding the panel reveals the controls beneath it again; the panel keeps its Dock and
            // size for the next time Options opens it.
            pnlOptions.Visible = false;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The progress bar lives in the update overlay and is hidden again by
            // wc_DownloadFileCompleted on both success and failure.
            progressBar1.Visible = true;
            Uri source = new Uri("https://docs.example/DITATools/DITAToolsSetup.exe");
            // A GUID in "N" format adds 32 hex digits with no dashes, so each download gets a new
            // temp file name and never collides with an earlier installer.
            Globals.dlFilename = Path.Combine(Path.GetTempPath(), "SelvoTix_" + Guid.NewGuid().ToString("N") + ".exe");

            WebClient wc = new WebClient();
            // The download runs asynchronously; progress and completion arrive through the two
            // handlers below, which update the bar and then launch the installer.
            wc.DownloadFileAsync(source, Globals.dlFilename);
            wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);
            wc.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_DownloadFileCompleted);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only clears the text box; the saved XML file keeps the old path until the browse
            // dialog saves a new one.
            txtLocationofOxygenExecutable.Text = "";
        }

        private void cbStartWithWindows_CheckStateChanged(object sender, EventArgs e)
        {
            // The setting mirrors the check box; Settings.Default.Save writes it immediately, so
            // it persists even if the app is killed later.
            if (cbStartWithWindows.Checked == true)
            {
                Settings.Default.StartWithWindows = true;
            }
            else if (cbStartWithWindows.Checked == false)
            {
                Settings.Default.StartWithWindows = false;
            }

            // Because Form1_Load sets the check box from this same setting, this handler fires at
            // startup only when the state changes, and then it saves the value it just read.
            Settings.Default.Save();
        }

        /// <summary>
        /// Downloads a version string and compares it with this build's ProductVersion. It then
        /// either locks the window behind an update overlay or reports that the app is current,
        /// using a tray balloon in both cases.
        /// </summary>
        private void CheckForUpdate()
        //To compare releases, this function pulls the latest version from the web
        {
            try
            {
                //Get latest version
                string content;
                // Both the WebClient and the reader are disposed after the read; Trim removes
                // trailing newlines so a text file ending in a line break still compares
                // correctly.
                using (var wclatest = new WebClient())
                using (var reader = new StreamReader(wclatest.OpenRead(("https://docs.example/DITATools/version.txt"))))
                    content = reader.ReadToEnd().Trim();
                // Stored globally so other code can read the latest version without fetching it
                // again.
                Globals.NewDITAToolsVersion = content;
                Console.Write(content + Environment.NewLine + Application.ProductVersion);
                if (content != Application.ProductVersion)
                //the current release is outdated if the latest version doesn't equal this release version, then generate a notice in the form of a balloon tip.
                {
                    // Hiding the browser and disabling the tray Tools menu keeps the user from
                    // reaching the tools until they update or dismiss the overlay through
                    // picUpdate_Click.
                    webBrowser1.Visible = false;
                    toolsToolStripMenuItem.Enabled = false;
                    this.WindowState = FormWindowState.Normal;
                    Activate();
                    // Removing the border along with the full-size white panel makes the overlay
                    // cover the whole window.
                    this.FormBorderStyle = FormBorderStyle.None;
                    pnlWhiteBG.Location = new Point(0, 0);
                    // Sizing the panel and table to the form's current Width and Height fills the
                    // 425 by 550 window that Form1_Load fixed.
                    pnlWhiteBG.Size = new Size(this.Width, this.Height);
                    pnlWhiteBG.BringToFront();
                    tblUpdate.Size = new Size(this.Width, this.Height);
                    lblPleaseUpdate.Text = "Please update SelvoTix DITA Tools before proceeding.";
                    lblVersions.Text = "Current version: " + Application.ProductVersion + "          Update version: " + content;
                    pnlWhiteBG.Visible = true;

                    //Send balloon notice
                    notifyIcon1.BalloonTipTitle = "DITA Tools Update Available";
                    notifyIcon1.BalloonTipText = "An updated version of DITA Tools is available." + Environment.NewLine + Environment.NewLine + "Current version: " + Application.ProductVersion + Environment.NewLine + "Update version:  " + content + "";
                    notifyIcon1.Visible = true;
                    // The timeout is 60000 milliseconds; Windows may shorten how long the balloon
                    // actually stays up.
                    notifyIcon1.ShowBalloonTip(60000);
                    // Removing the handler before adding it keeps exactly one subscription, so
                    // repeated hourly or manual checks do not stack handlers that would each run
                    // Show.
                    notifyIcon1.BalloonTipClicked -= notifyIcon1_BalloonTipClicked;
                    notifyIcon1.BalloonTipClicked += notifyIcon1_BalloonTipClicked;
                }
                else
                {
                    notifyIcon1.BalloonTipTitle = "DITA Tools";
                    notifyIcon1.BalloonTipText = "You have the latest version of DITA Tools installed.";
                    notifyIcon1.Visible = true;
                    notifyIcon1.ShowBalloonTip(60000);
                    // When the app is current, clicking the balloon does nothing, because the
                    // handler is removed.
                    notifyIcon1.BalloonTipClicked -= notifyIcon1_BalloonTipClicked;
                }
            }
            catch
            {
                // Any failure, such as no network, an HTTP error or an unreadable response, ends
                // here, and the overlay and menus are left as they were.
                MessageBox.Show("The latest version of SelvoTix DITA Tools cannot be identified." + Environment.NewLine + Environment.NewLine + "Please verify you have access to the Internet and check for a new version from the Help menu.", "Error Identifying Latest Version", MessageBoxButtons.OK);
            }
        }

        private void notifyIcon1_BalloonTipClicked(object sender, EventArgs e)
        {
            // Opacity is restored before Show because minimize, fade-out and the tray toggle all
            // leave the window transparent.
            Opacity = 1;
            Show();
        }

        private void checkForUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckForUpdate();
        }

        private void checkForUpdateToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The tray menu twin reuses the main menu item's handler through PerformClick.
            checkForUpdateToolStripMenuItem.PerformClick();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The combo box is a DropDownList, so the saved text is always one of its
                // drive-root items, such as "F:\".
                Settings.Default.MappedDriveLetter = comboBox1.Text;
                // This also runs when Form1_Load assigns comboBox1.Text, which saves the value
                // just loaded.
                Settings.Default.Save();
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void confluenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both Confluence twins route to confluenceToolStripMenuItem1, so the destination page
            // is defined in its handlers.
            confluenceToolStripMenuItem1.PerformClick();
        }

        private void confluenceToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            confluenceToolStripMenuItem1.PerformClick();
        }

        private void confluenceToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start with a URL hands it to the shell's default browser; a failure only
                // shows the exception message.
                System.Diagnostics.Process.Start("https://wiki.example/wiki/login.action?os_destination=%2Fhomepage.action");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void confluenceToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://wiki.example/wiki/login.action?os_destination=%2Fhomepage.action");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        /// <summary>
        /// Builds a separate MenuStrip from plain text items that have no click handlers attached,
        /// and adds it to the form's controls.
        /// </summary>
        private void CreateMenu()
        {
            MenuStrip ms = new MenuStrip();
            ToolStripMenuItem fileMenu = new ToolStripMenuItem("&File");
            ToolStripMenuItem toolsMenu = new ToolStripMenuItem("&Tools");
            ToolStripMenuItem selvotixMenu = new ToolStripMenuItem("&SelvoTix Links");
            ToolStripMenuItem helpMenu = new ToolStripMenuItem("&Help");
            ToolStripMenuItem vdriveMenu = new ToolStripMenuItem("Virtual Drive");

            //File:
            fileMenu.DropDownItems.Add("Exit");

            //Tools:
            toolsMenu.DropDownItems.Add("oXygen Web Author");

            toolsMenu.DropDownItems.Add("oXygen XML Editor");


            // A "-" item here becomes an ordinary item whose text is a hyphen; this code does not
            // make it a ToolStripSeparator.
            toolsMenu.DropDownItems.Add("-");
            toolsMenu.DropDownItems.Add("SelvoTix PubAssist");
            toolsMenu.DropDownItems.Add("-");

            toolsMenu.DropDownItems.Add("Options");

            //SelvoTix Links:
            selvotixMenu.DropDownItems.Add("SelvoTix Software Repository");
            selvotixMenu.DropDownItems.Add("-");
            selvotixMenu.DropDownItems.Add("Confluence Knowledge Base");
            selvotixMenu.DropDownItems.Add("-");
            selvotixMenu.DropDownItems.Add("SharePoint Repository");
            selvotixMenu.DropDownItems.Add("SharePoint Mapped Drive (Explorer)");
            selvotixMenu.DropDownItems.Add("SharePoint Site Content and Structure (Batch Check In/Out");
            selvotixMenu.DropDownItems.Add("SharePoint Recycle Bin");
            selvotixMenu.DropDownItems.Add("-");
            selvotixMenu.DropDownItems.Add("Trello (SelvoTix Backlog");
            //helpMenu
            helpMenu.DropDownItems.Add("Online Help");
            helpMenu.DropDownItems.Add("Feedback");
            helpMenu.DropDownItems.Add("-");
            helpMenu.DropDownItems.Add("Check for Update");
            helpMenu.DropDownItems.Add("-");
            helpMenu.DropDownItems.Add("About / Release Notes");

            ms.Items.Add(fileMenu);
            ms.Items.Add(toolsMenu);
            ms.Items.Add(selvotixMenu);
            ms.Items.Add(helpMenu);

            // Adding the strip makes it a child control of the form beside the designer-created
            // menuStrip1.
            this.Controls.Add(ms);
        }

        private void disableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "subst d: /d" removes the d: drive letter that enableToolStripMenuItem_Click maps to
            // C:\DITA; cmd /C runs the command and exits, and this code does not check the result.
            string parms = "/C subst d: /d";
            System.Diagnostics.Process.Start("CMD.exe", parms);
        }

        private void disableToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The tray "Disable" reuses the main handler.
            disableToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// The main-menu item has CheckOnClick set, so by the time this runs Checked already holds
        /// the new state, and this handler acts on that new state.
        /// </summary>
        private void enableDriveOnWindowsStartupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The batch file is copied from the application folder into the startup folder kept in
            // Globals, so it runs at each Windows logon.
            string targetFile = Globals.Startupfolder + "\\SelvoTixVD.bat";

            string sourceFile = Application.StartupPath + "\\SelvoTixVD.bat";
            string fileName = Path.GetFileName(sourceFile);

            if (enableDriveOnWindowsStartupToolStripMenuItem.Checked == true)
            {
                try
                {
                    // File.Copy without an overwrite flag throws if the target exists, so any old
                    // copy is deleted first.
                    if (System.IO.File.Exists(targetFile))
                    {
                        Console.Write("Deleting bat file");
                        System.IO.File.Delete(targetFile);
                    }
                    //Overwrite startup folder with SelvoTixVD.bat

                    System.IO.File.Copy(sourceFile, Globals.Startupfolder + "\\" + fileName);
                    // Both menu check marks and the saved setting are updated together, so the
                    // main menu, the tray menu and Settings agree.
                    enableDriveOnWindowsStartupToolStripMenuItem.Checked = true;
                    enableVirtualDriveAtWindowsStartupToolStripMenuItem.Checked = true;
                    Settings.Default.StartWithWindows = true;
                    Settings.Default.Save();
                }
                catch (Exception ex)
                {
                    // handle the exception
                    Console.WriteLine(ex.ToString());
                    // On failure, such as a missing source file or no access to the startup
                    // folder, the check mark is undone so it does not claim the file is in place.
                    enableDriveOnWindowsStartupToolStripMenuItem.Checked = false;
                    System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
                }
            }
            else
            {
                // Unchecking removes the startup copy if one is present; a missing file is not an
                // error.
                if (System.IO.File.Exists(targetFile))
                {
                    System.IO.File.Delete(targetFile);
                }

                enableDriveOnWindowsStartupToolStripMenuItem.Checked = false;
                enableVirtualDriveAtWindowsStartupToolStripMenuItem.Checked = false;
                Settings.Default.StartWithWindows = false;
                Settings.Default.Save();
            }
        }

        private void enableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Maps the fixed folder C:\DITA to drive d: with subst, but only after confirming the
            // folder exists; otherwise it shows a warning and maps nothing.
            string MyPath = "C:\\DITA";
            string message = "The expected path (C:\\DITA) does not exist." + Environment.NewLine + Environment.NewLine + "Please verify the SelvoTix DITA files are installed and try again.";
            string title = "DITA path not found";

            if (System.IO.Directory.Exists(MyPath))
            {
                string parms = "/C subst d: c:\\DITA";
                // Process.Start returns without waiting, so an error from subst, for example when
                // d: is already in use, is not reported here.
                System.Diagnostics.Process.Start("CMD.exe", parms);
            }
            else
            {
                MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void enableToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            enableToolStripMenuItem.PerformClick();
        }

        private void enableVirtualDriveAtWindowsStartupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tray item has no CheckOnClick; PerformClick on the main item toggles that item's
            // check through CheckOnClick and runs its handler, which then sets this item's check
            // to match.
            enableDriveOnWindowsStartupToolStripMenuItem.PerformClick();
        }

        private void ExitDITATools()
        {
            // Application.Exit closes every form with reason ApplicationExitCall, so
            // Form1_FormClosing does not cancel it.
            Application.Exit();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exitToolStripMenuItem1.PerformClick();
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Both Exit items end here, so exiting from the File menu or the tray always stops the
            // process rather than hiding the window.
            Application.Exit();
        }

        private void exploreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string SelvoTixVDPath = "d:\\";
                // Opens the root of d: in Explorer; if the drive is not mapped, Process.Start
                // throws and the catch suggests enabling it.
                System.Diagnostics.Process.Start(SelvoTixVDPath);
            }
            catch (Exception aex)
            {
                string message2 = Environment.NewLine + Environment.NewLine + "Make sure that your Virtual Drive is enabled. (Tools > Virtual Drive > Enable)";
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString() + message2, "SelvoTix DITA Tools");
            }
        }

        private void exploreToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            exploreToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// Fades the window in over eleven steps: because 0.1 added ten times gives
        /// 0.9999999999999999, which is still at most 1.0, the last opacity set is just under 1. At
        /// 15 ms a step the UI thread is blocked for about 165 ms.
        /// </summary>
        private void FadeInForm()
        {
            Opacity = 0;
            for (double d = 0.0; d <= 1.0; d += 0.1)
            {
                Opacity = d;
                // Refresh repaints right away, because the thread sleeps between steps and cannot
                // process paint messages.
                Refresh();
                System.Threading.Thread.Sleep(15);
            }

            // Activate brings the faded-in window to the foreground and gives it focus.
            Activate();
        }

        /// <summary>
        /// Fades out in the same 15 ms steps. Subtracting 0.1 repeatedly leaves a last value of
        /// about 1e-16 rather than exactly 0, so the window stays shown but effectively invisible.
        /// </summary>
        private void FadeOutform()
        {
            Opacity = 1.0;
            // The loop stops once d turns negative, so Opacity is never set below zero.
            for (double d = 1.0; d >= 0; d -= 0.1)
            {
                Opacity = d;
                Refresh();
                System.Threading.Thread.Sleep(15);
            }
        }

        private void feedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process OpenURLProcess = new System.Diagnostics.Process();
            // The target comes from Globals; with UseShellExecute the shell opens it with its
            // associated handler, such as the default browser for a URL.
            OpenURLProcess.StartInfo.FileName = Globals.FeedbackURL;
            OpenURLProcess.StartInfo.UseShellExecute = true;
            OpenURLProcess.StartInfo.RedirectStandardOutput = false;
            OpenURLProcess.Start();
            // Dispose releases only this Process object; the program the shell started keeps
            // running.
            OpenURLProcess.Dispose();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user-initiated close is cancelled and turned into a hide, so the app stays in
            // the tray; Application.Exit and Windows shutdown use other reasons and are allowed to
            // close.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Startup sequence: fix the window geometry, restore settings and the editor path, sync
        /// the startup check marks, then start the hourly timer and run an update check.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Keeping the window out of the taskbar leaves the tray icon as the only way back to
            // it.
            this.ShowInTaskbar = false;
            this.Text = "SelvoTix DITA Tools - " + Application.ProductVersion;
            // Setting Size, MaximumSize and MinimumSize to the same 425 by 550 locks the window at
            // that size.
            this.Size = new Size(425, 550);
            this.MaximumSize = new Size(425, 550);
            this.MinimumSize = new Size(425, 550);
            this.Icon = Resources.dita_icon_256_2_UHq_icon;
            toolStripStatusLabel1.Text = "Version " + Application.ProductVersion;
            // The window is placed in the bottom-right corner of the primary working area: with a
            // 1920 by 1040 working area the location is (1495, 490).
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width, Screen.PrimaryScreen.WorkingArea.Height - this.Height);
            this.ControlBox = false;
            Visible = false;
            // Fading in and then out leaves Opacity at about 1e-16, so after Visible is set the
            // window exists but cannot be seen; notifyIcon1_MouseDoubleClick_1 checks Opacity
            // below 0.1 to recognize this state.
            FadeInForm();
            FadeOutform();
            this.Visible = true;
            onlineHelpToolStripMenuItem.Visible = false;
            oXygenXMLEditor190ToolStripMenuItem.Visible = false;
            oXygenXMLEditor190ToolStripMenuItem1.Visible = false;
            notifyIcon1.Icon = DITA_Tools.Properties.Resources.dita_icon_256_2_UHq_icon;
            webBrowser1.Dock = DockStyle.Fill;
            webBrowser1.Navigate("https://docs.example/DITATools/HowToAuthor.html");

            //Set Startup Options
            if (Settings.Default.StartWithWindows == true)
            {
                enableDriveOnWindowsStartupToolStripMenuItem.Checked = true;
                enableVirtualDriveAtWindowsStartupToolStripMenuItem.Checked = true;
                cbStartWithWindows.Checked = true;
            }
            else
            {
                enableDriveOnWindowsStartupToolStripMenuItem.Checked = false;
                enableVirtualDriveAtWindowsStartupToolStripMenuItem.Checked = false;
                cbStartWithWindows.Checked = false;
            }

            // An empty drive letter leaves the combo box unselected; the search handlers treat an
            // empty setting as not configured.
            if (Settings.Default.MappedDriveLetter != "")
            {
                comboBox1.Text = Settings.Default.MappedDriveLetter;
            }

            if (File.Exists(Globals.UserDocsPath + @"\oXygenClientLocation.xml"))
            {
                // Reads the Information object written by btnBrowseForOxygenExecutable_Click; only
                // OxygenPath is used here.
                XmlSerializer deserializer = new XmlSerializer(typeof(Information));
                using (FileStream fs = new FileStream(Globals.UserDocsPath + @"\oXygenClientLocation.xml", FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    var loadData = (Information)deserializer.Deserialize(fs);
                    txtLocationofOxygenExecutable.Text = loadData.OxygenPath;
                }
            }

            // The presence of the batch file in the startup folder overrides the saved setting for
            // the check marks, so the menus show what is really on disk.
            if (File.Exists(Globals.Startupfolder + @"\SelvoTixVD.bat"))
            {
                enableDriveOnWindowsStartupToolStripMenuItem.Checked = true;
                enableVirtualDriveAtWindowsStartupToolStripMenuItem.Checked = true;
            }
            //Check for new updates.
            timer1.Interval = 3600000;
            timer1.Enabled = true;
            timer1.Start();
            // The first check runs during Load, so an outdated build shows the overlay right after
            // startup.
            CheckForUpdate();
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            // Hides the window whenever a Resize event reaches this handler.
            this.Hide();
        }

        private void selvoTixPubAssistFTPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Launches an external program from a fixed Program Files (x86) path; if it is not
                // installed, the exception message is shown.
                System.Diagnostics.Process.Start(@"C:\Program Files (x86)\SelvoTix PubAssist FTP\PubAssist FTP.exe");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void selvoTixPubAssistFTPToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            selvoTixPubAssistFTPToolStripMenuItem.PerformClick();
        }

        private void selvoTixSharePointRepositoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The main Repository entry delegates to sharePointRepositoryToolStripMenuItem1, whose
            // handler opens the page.
            this.sharePointRepositoryToolStripMenuItem1.PerformClick();
        }

        private void selvoTixSoftwareRepositoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://wiki.example/wiki/spaces/ISR");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void selvoTixSoftwareRepositoryToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://wiki.example/wiki/spaces/ISR");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void selvoTixSoftwareRepositoryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Both tray Software Repository variants route through the main menu item.
            selvoTixSoftwareRepositoryToolStripMenuItem.PerformClick();
        }

        private void selvoTixSoftwareRepositoryToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            selvoTixSoftwareRepositoryToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// The left button toggles the window: if it is hidden, it becomes fully opaque and is
        /// shown; otherwise it becomes transparent and is hidden. Other buttons are ignored, so
        /// right-click can still open the context menu.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (!this.Visible)
                    {
                        Opacity = 1;
                        this.Show();
                    }
                    else
                    {
                        Opacity = 0;
                        this.Hide();
                    }
                    break;
            }
        }

        private void notifyIcon1_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            // Opacity, not Visible, decides which way to fade, because after FadeOutform the
            // window is still shown but nearly transparent.
            if (this.Opacity < 0.1)
            { //Form is hidden (a fade out leaves the opacity a hair above 0)
                FadeInForm();
            }
            else //Form shows
            {
                FadeOutform();
            }
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Dock Fill then overrides the location, so the panel covers the whole client area
            // below nothing in particular; BringToFront puts it above the browser and the update
            // overlay.
            pnlOptions.Location = new Point(0, menuStrip1.Height);
            pnlOptions.Dock = DockStyle.Fill;
            pnlOptions.Visible = true;
            pnlOptions.BringToFront();
            // The close button is placed 10 pixels from the right edge after docking: if the panel
            // is 400 wide, Left = 400 - 24 - 10 = 366.
            btnCloseOptions.Left = pnlOptions.Width - btnCloseOptions.Width - 10;
        }

        private void optionsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The tray Options item opens the panel first and then fades the window in, so the
            // panel is already in place when the window appears.
            optionsToolStripMenuItem.PerformClick();
            showToolStripMenuItem.PerformClick();
        }

        private void oXygenWebAuthorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            oXygenWebAuthorToolStripMenuItem1.PerformClick();
        }

        private void oXygenWebAuthorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://www.oxygenxml.com/webapp-demo-aws/app/oxygen.html");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void oXygenXMLEditor190ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Launches the editor from a fixed install path rather than the configured one;
                // its menu items are hidden in Form1_Load.
                System.Diagnostics.Process.Start(@"C:\Program Files\Oxygen XML Editor 19\oxygen19.0.exe");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void oXygenXMLEditor190ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            oXygenXMLEditor190ToolStripMenuItem.PerformClick();
        }

        private void oXygenXMLEditor191ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(@"C:\Program Files\Oxygen XML Editor 19\oxygen19.0.exe");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void oXygenXMLEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or invalid path in the text box makes Process.Start throw, which leads
                // to the guided setup below.
                System.Diagnostics.Process.Start(txtLocationofOxygenExecutable.Text);
            }
            catch (Exception aex)
            {
                string message2 = aex.Message.ToString() + Environment.NewLine + "You will need to set the location of oXygen in Tools > Options." + Environment.NewLine + Environment.NewLine + "Taking you there now...";
                string title = "SelvoTix DITA Tools: Cannot start oXygen";

                // The box has only an OK button, so the check is always true once the user
                // dismisses it.
                if (System.Windows.Forms.MessageBox.Show(message2, title, MessageBoxButtons.OK) == DialogResult.OK)
                {
                    // The order matters: open the Options panel, fade the window in, then open the
                    // file dialog, so the user sees where the chosen path lands.
                    this.optionsToolStripMenuItem.PerformClick();
                    this.showToolStripMenuItem.PerformClick();
                    this.btnBrowseForOxygenExecutable.PerformClick();
                }
            }
        }

        private void oXygenXMLEditorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            oXygenXMLEditorToolStripMenuItem.PerformClick();
        }

        private void releaseNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            aboutReleaseNotesToolStripMenuItem.PerformClick();
        }

        private void sharePointMappedDriveExplorerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The saved drive root, such as "F:\", is opened in Explorer; an empty setting
                // makes Process.Start throw, and the message is shown.
                string mappedDrive = Properties.Settings.Default.MappedDriveLetter;
                System.Diagnostics.Process.Start(mappedDrive);
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void sharePointMappedDriveExplorerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            sharePointMappedDriveExplorerToolStripMenuItem.PerformClick();
        }

        private void sharePointRecycleBinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Every recycle-bin item ends in one of these two identical handlers, which open
                // the same site page.
                System.Diagnostics.Process.Start("https://sharepoint.example/sites/dept-pmoportal/userdoc/_layouts/15/RecycleBin.aspx?view=5");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void sharePointRecycleBinToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://sharepoint.example/sites/dept-pmoportal/userdoc/_layouts/15/RecycleBin.aspx?view=5");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void sharePointRecycleBinToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            sharePointRecycleBinToolStripMenuItem.PerformClick();
        }

        private void sharePointRecycleBinToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            sharePointRecycleBinToolStripMenuItem.PerformClick();
        }

        private void sharePointRepositoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The three Repository handlers open the same page; which one runs depends on the
                // menu wiring.
                System.Diagnostics.Process.Start("https://sharepoint.example/sites/dept-pmoportal/userdoc/Projects/Forms/AllItems.aspx?FolderCTID=0x0120009865FAEF153AB242A92ED91DB70BB29B&id=%2Fsites%2Fdept-pmoportal%2Fuserdoc%2FProjects%2FDITA%20Repository");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void sharePointRepositoryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://sharepoint.example/sites/dept-pmoportal/userdoc/Projects/Forms/AllItems.aspx?FolderCTID=0x0120009865FAEF153AB242A92ED91DB70BB29B&id=%2Fsites%2Fdept-pmoportal%2Fuserdoc%2FProjects%2FDITA%20Repository");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void sharePointRepositoryToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://sharepoint.example/sites/dept-pmoportal/userdoc/Projects/Forms/AllItems.aspx?FolderCTID=0x0120009865FAEF153AB242A92ED91DB70BB29B&id=%2Fsites%2Fdept-pmoportal%2Fuserdoc%2FProjects%2FDITA%20Repository");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void sharePointRepositoryToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            sharePointRepositoryToolStripMenuItem1.PerformClick();
        }

        private void sharePointRepositoryToolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            sharePointRepositoryToolStripMenuItem1.PerformClick();
        }

        private void sharePointSiteAndStructureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The site-structure page is opened by three handlers, and each tray and alias
                // item reaches one of them.
                System.Diagnostics.Process.Start("https://sharepoint.example/sites/dept-pmoportal/userdoc/_layouts/15/sitemanager.aspx?Source=%7bWebUrl%7d_layouts%2f15%2fsettings.aspx");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://sharepoint.example/sites/dept-pmoportal/userdoc/_layouts/15/sitemanager.aspx?Source=%7bWebUrl%7d_layouts%2f15%2fsettings.aspx");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://sharepoint.example/sites/dept-pmoportal/userdoc/_layouts/15/sitemanager.aspx?Source=%7bWebUrl%7d_layouts%2f15%2fsettings.aspx");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem.PerformClick();
        }

        private void sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem.PerformClick();
        }

        private void sharePointSiteContentAndStructureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This alias forwards to the main Site Content and Structure item.
            sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// Repeats the FadeInForm steps inline: eleven 15 ms steps to just under full opacity, then
        /// Activate.
        /// </summary>
        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Opacity = 0;
            for (double d = 0.0; d <= 1.0; d += 0.1)
            {
                Opacity = d;
                Refresh();
                System.Threading.Thread.Sleep(15);
            }

            Activate();
        }

        private void slackWebToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a chat web page; the menu items for it are set invisible in the designer.
                System.Diagnostics.Process.Start("https://chat.example/messages/@slackbot/");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void slackWebToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            slackWebToolStripMenuItem.PerformClick();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The Close menu item only fades the window to near-zero opacity; the process and tray
            // icon stay alive.
            FadeOutform();
        }

        private void toolStripSearchMain_Click(object sender, EventArgs e)
        {
            // The box holds placeholder text in gray; the first click clears it and switches to
            // black so typed text reads normally. Later clicks keep whatever the user typed.
            if (toolStripSearchMain.Text == "Search mapped drive")
            {
                toolStripSearchMain.Text = "";
                toolStripSearchMain.ForeColor = Color.Black;
            }
        }

        private void toolStripSearchMain_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs the search only on Enter, checked on KeyUp, so other keys just edit the text.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    string mappedDrive = Properties.Settings.Default.MappedDriveLetter;
                    // The text is percent-encoded and wrapped in quotes for the Explorer search
                    // URI: "intro topic" becomes "intro%20topic".
                    string strSearch = "\"" + Uri.EscapeDataString(toolStripSearchMain.Text) + "\"";
                    // With drive "F:\" the result is
                    // search:query=*.*:"intro%20topic"&crumb=location:F:\, which the shell opens
                    // as an Explorer search scoped to that drive.
                    string query = "search:query=*.*:" + strSearch + "&crumb=location:" + mappedDrive;

                    // The query is built before this check, but nothing is launched when no drive
                    // letter has been saved in Options.
                    if (mappedDrive == "")
                    {
                        MessageBox.Show("You must set your mapped drive location in Options.", "Cannot locate mapped folder", MessageBoxButtons.OK);
                        return;
                    }

                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(query));
                }
                catch (Exception aex)
                {
                    System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
                }
            }
        }

        private void toolStripSearchMainSPSite_Click(object sender, EventArgs e)
        {
            if (toolStripSearchMainSPSite.Text == "Search repository site")
            {
                toolStripSearchMainSPSite.Text = "";
                toolStripSearchMainSPSite.ForeColor = Color.Black;
            }
        }

        private void toolStripSearchMainSPSite_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Appends the escaped text to the site search base URL from Globals; an empty
                    // box searches with an empty term.
                    System.Diagnostics.Process.Start(Globals.URL_SPSiteSearch + Uri.EscapeDataString(toolStripSearchMainSPSite.Text));
                }
                catch (Exception aex)
                {
                    System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
                }
            }
        }

        private void trelloSelvoTixBacklogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://trello.com/b/KpK5CGt2/product-backlog");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void trelloSelvoTixBacklogToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Forwards to the tray Trello item by PerformClick; both Trello items are set
            // invisible in the designer.
            trelloSelvoTixBacklogToolStripMenuItem1.PerformClick();
        }

        private void trelloSelvoTixBacklogToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            trelloSelvoTixBacklogToolStripMenuItem2.PerformClick();
        }

        private void trelloSelvoTixBacklogToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://trello.com/b/KpK5CGt2/product-backlog");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Any download error, such as a network failure, only hides the bar and reports
            // failure; the installer is not started.
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show("Unable to download setup file, please check your connection.", "Download failed!");
                progressBar1.Visible = false;
                return;
            }
            progressBar1.Visible = false;

            System.Diagnostics.Process setupProcess = new System.Diagnostics.Process();
            // Starts the installer downloaded to the temp path that btnUpdate_Click generated.
            setupProcess.StartInfo.FileName = Globals.dlFilename;
            setupProcess.Start();
            // Close is called right after the installer starts, with no wait on it.
            this.Close();
        }

        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs from 0 to 100, which matches the bar's default range.
            progressBar1.Value = e.ProgressPercentage;
            if (progressBar1.Value == progressBar1.Maximum)
            {
                // When the bar reaches its Maximum, for example 100 of 100, it is reset to 0, so a
                // finished download shows an empty bar until the completion handler hides it.
                progressBar1.Value = 0;
            }
        }

        private void toolStripTextBoxMainSPSite_Click(object sender, EventArgs e)
        {
            // Tray-menu copy of the placeholder logic: clear the gray hint text on the first click
            // only.
            if (toolStripTextBoxMainSPSite.Text == "Search repository site")
            {
                toolStripTextBoxMainSPSite.Text = "";
                toolStripTextBoxMainSPSite.ForeColor = Color.Black;
            }
        }

        private void toolStripTextBoxMainSPSite_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Tray-menu copy of the site search; the query is built the same way as
                    // toolStripSearchMainSPSite_KeyUp.
                    System.Diagnostics.Process.Start(Globals.URL_SPSiteSearch + Uri.EscapeDataString(toolStripTextBoxMainSPSite.Text));
                }
                catch (Exception aex)
                {
                    System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
                }
            }
        }

        private void toolStripTextBoxMappedDrive_Click(object sender, EventArgs e)
        {
            if (toolStripTextBoxMappedDrive.Text == "Search mapped drive")
            {
                toolStripTextBoxMappedDrive.Text = "";
                toolStripTextBoxMappedDrive.ForeColor = Color.Black;
            }
        }

        private void toolStripTextBoxMappedDrive_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Tray-menu copy of the mapped-drive search, using the same search: URI format
                    // and the same empty-drive guard.
                    string mappedDrive = Properties.Settings.Default.MappedDriveLetter;
                    string strSearch = "\"" + Uri.EscapeDataString(toolStripTextBoxMappedDrive.Text) + "\"";
                    string query = "search:query=*.*:" + strSearch + "&crumb=location:" + mappedDrive;

                    if (mappedDrive == "")
                    {
                        MessageBox.Show("You must set your mapped drive location in Options.", "Cannot locate mapped folder", MessageBoxButtons.OK);
                        return;
                    }

                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(query));
                }
                catch (Exception aex)
                {
                    System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
                }
            }
        }

        private void teamsPlannerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a fixed Teams channel tab link through the default shell handler.
                System.Diagnostics.Process.Start("https://teams.microsoft.com/_#/tab::2267259718/Sr%20Strategy?threadId=19:4f9ebe894a494310a228597a9b6993d9@thread.skype&ctx=channel");
            }
            catch (Exception aex)
            {
                System.Windows.Forms.MessageBox.Show(aex.Message.ToString());
            }
        }

        private void teamsPlannerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            teamsPlannerToolStripMenuItem.PerformClick();
        }

        private void onlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void picUpdate_Click(object sender, EventArgs e)
        {
            // Each click on the update image adds one; on the fifth click the overlay is dismissed
            // and the counter resets, so five clicks let the user past the update prompt.
            count += 1;
            Console.WriteLine(count.ToString());
            if (count == 5)
            {
                pnlWhiteBG.Visible = false;
                webBrowser1.Visible = true;
                webBrowser1.Dock = DockStyle.Fill;
                webBrowser1.Navigate("https://docs.example/DITATools/HowToAuthor.html");
                // Restores the bordered style that CheckForUpdate removed and reloads the help
                // page into the browser.
                this.FormBorderStyle = FormBorderStyle.FixedSingle;
                Activate();
                count = 0;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which holds notifyIcon1, contextMenuStrip1
        /// and both timers, before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Click counter for picUpdate_Click; it counts up to 5 and then resets to 0.
        /// </summary>
        private int count;

        /// <summary>
        /// Container created in InitializeComponent; components built with it are disposed together
        /// in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ToolStripMenuItem disableToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem enableToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem virtualDriveToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem exploreToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        private System.Windows.Forms.ToolStripMenuItem selvoTixPubAssistFTPToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem oXygenWebAuthorToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;

        private System.Windows.Forms.MenuStrip menuStrip1;

        private System.Windows.Forms.NotifyIcon notifyIcon1;

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem oXygenWebAuthorToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem selvoTixPubAssistFTPToolStripMenuItem1;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        private System.Windows.Forms.ToolStripMenuItem virtualDriveToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem enableToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem disableToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem exploreToolStripMenuItem1;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;

        private System.Windows.Forms.StatusStrip statusStrip1;

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;

        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem onlineHelpToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem feedbackToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem aboutReleaseNotesToolStripMenuItem;

        /// <summary>
        /// White overlay that CheckForUpdate enlarges to cover the form when versions differ;
        /// picUpdate_Click hides it again.
        /// </summary>
        private System.Windows.Forms.Panel pnlWhiteBG;

        private System.Windows.Forms.TableLayoutPanel tblUpdate;

        private System.Windows.Forms.PictureBox picUpdate;

        private System.Windows.Forms.Label lblPleaseUpdate;

        private System.Windows.Forms.Label lblVersions;

        private System.Windows.Forms.Button btnUpdate;

        private System.Windows.Forms.ProgressBar progressBar1;

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Button btnReleaseNotes;

        private System.Windows.Forms.Button btnClose;

        private System.Windows.Forms.WebBrowser webBrowser1;

        private System.Windows.Forms.ToolStripMenuItem oXygenXMLEditor190ToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

        private System.Windows.Forms.ToolStripMenuItem oXygenXMLEditor190ToolStripMenuItem1;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;

        private System.Windows.Forms.ToolStripMenuItem releaseNotesToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;

        /// <summary>
        /// Interval set to one hour in Form1_Load; its Tick handler has an empty body.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;

        private System.Windows.Forms.ToolStripMenuItem checkForUpdateToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;

        private System.Windows.Forms.ToolStripMenuItem checkForUpdateToolStripMenuItem1;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;

        /// <summary>
        /// Main-menu startup toggle with CheckOnClick; its handler copies or deletes the startup
        /// batch file.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem enableDriveOnWindowsStartupToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;

        /// <summary>
        /// Tray twin of the startup toggle; its check mark is set by the main item's handler, not
        /// by clicking it directly.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem enableVirtualDriveAtWindowsStartupToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;

        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;

        private System.Windows.Forms.Panel pnlOptions;

        private System.Windows.Forms.GroupBox grpOxygen;

        private System.Windows.Forms.Button btnBrowseForOxygenExecutable;

        /// <summary>
        /// Holds the editor executable path; it is filled from the XML file in Form1_Load and by
        /// the browse dialog.
        /// </summary>
        private System.Windows.Forms.TextBox txtLocationofOxygenExecutable;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Button btnCloseOptions;

        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        private System.Windows.Forms.ToolStripMenuItem oXygenXMLEditorToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem oXygenXMLEditorToolStripMenuItem1;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;

        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem1;

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;

        private System.Windows.Forms.ToolStripStatusLabel lblLatestVersion;

        private System.Windows.Forms.Timer timer2;

        private System.Windows.Forms.ToolStripMenuItem selvoTixLinksToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem selvoTixSoftwareRepositoryToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;

        private System.Windows.Forms.ToolStripMenuItem confluenceToolStripMenuItem1;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;

        private System.Windows.Forms.ToolStripMenuItem sharePointRepositoryToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem sharePointMappedDriveExplorerToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem sharePointRecycleBinToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;

        private System.Windows.Forms.ToolStripMenuItem trelloSelvoTixBacklogToolStripMenuItem2;

        private System.Windows.Forms.ToolStripMenuItem selvoTixLinksToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem selvoTixSoftwareRepositoryToolStripMenuItem1;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;

        private System.Windows.Forms.ToolStripMenuItem confluenceToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;

        private System.Windows.Forms.ToolStripMenuItem sharePointRepositoryToolStripMenuItem2;

        private System.Windows.Forms.ToolStripMenuItem sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem sharePointRecycleBinToolStripMenuItem1;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;

        private System.Windows.Forms.ToolStripMenuItem trelloSelvoTixBacklogToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem sharePointMappedDriveExplorerToolStripMenuItem1;

        /// <summary>
        /// Drive-letter list from E:\ to Z:\; the selection is saved to Settings as the mapped
        /// drive used by the Explorer and search items.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;

        /// <summary>
        /// Main-menu mapped-drive search box; it starts with gray placeholder text that the click
        /// handler clears.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox toolStripSearchMain;

        private System.Windows.Forms.ToolStripTextBox toolStripSearchMainSPSite;

        private System.Windows.Forms.ToolStripMenuItem slackWebToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;

        private System.Windows.Forms.ToolStripMenuItem slackWebToolStripMenuItem1;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;

        private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.CheckBox cbStartWithWindows;

        private System.Windows.Forms.Label label4;

        /// <summary>
        /// Tray-menu search box for the repository site, matching toolStripSearchMainSPSite.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxMainSPSite;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;

        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxMappedDrive;

        private System.Windows.Forms.ToolStripMenuItem teamsPlannerToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem teamsPlannerToolStripMenuItem1;

        #region Windows Form Designer generated code

        /// <summary>

        /// Required method for Designer support - do not modify

        /// the contents of this method with the code editor.

        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.oXygenWebAuthorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.oXygenXMLEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oXygenXMLEditor190ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.selvoTixPubAssistFTPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.virtualDriveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exploreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.enableDriveOnWindowsStartupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSearchMainSPSite = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSearchMain = new System.Windows.Forms.ToolStripTextBox();
            this.selvoTixLinksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selvoTixSoftwareRepositoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.confluenceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.sharePointRepositoryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sharePointMappedDriveExplorerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sharePointRecycleBinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.slackWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.trelloSelvoTixBacklogToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.teamsPlannerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.checkForUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutReleaseNotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripTextBoxMainSPSite = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBoxMappedDrive = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oXygenWebAuthorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oXygenXMLEditorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.oXygenXMLEditor190ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.selvoTixPubAssistFTPToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.virtualDriveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.enableToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.disableToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exploreToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.enableVirtualDriveAtWindowsStartupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.selvoTixLinksToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.selvoTixSoftwareRepositoryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.confluenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.sharePointRepositoryToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.sharePointMappedDriveExplorerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sharePointRecycleBinToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.slackWebToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.trelloSelvoTixBacklogToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.teamsPlannerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.checkForUpdateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.releaseNotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLatestVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlWhiteBG = new System.Windows.Forms.Panel();
            this.tblUpdate = new System.Windows.Forms.TableLayoutPanel();
            this.picUpdate = new System.Windows.Forms.PictureBox();
            this.lblPleaseUpdate = new System.Windows.Forms.Label();
            this.lblVersions = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnReleaseNotes = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbStartWithWindows = new System.Windows.Forms.CheckBox();
            this.btnCloseOptions = new System.Windows.Forms.Button();
            this.grpOxygen = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnBrowseForOxygenExecutable = new System.Windows.Forms.Button();
            this.txtLocationofOxygenExecutable = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.pnlWhiteBG.SuspendLayout();
            this.tblUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUpdate)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpOxygen.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(196, 6);
            // 
            // toolsToolStripMenuItem1
            // 
            this.toolsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oXygenWebAuthorToolStripMenuItem1,
            this.oXygenXMLEditorToolStripMenuItem,
            this.oXygenXMLEditor190ToolStripMenuItem,
            this.toolStripSeparator4,
            this.selvoTixPubAssistFTPToolStripMenuItem,
            this.toolStripSeparator1,
            this.virtualDriveToolStripMenuItem,
            this.toolStripSeparator20,
            this.optionsToolStripMenuItem});
            this.toolsToolStripMenuItem1.Name = "toolsToolStripMenuItem1";
            this.toolsToolStripMenuItem1.Size = new System.Drawing.Size(47, 20);
            this.toolsToolStripMenuItem1.Text = "Tools";
            // 
            // oXygenWebAuthorToolStripMenuItem1
            // 
            this.oXygenWebAuthorToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.oXygenWebAuthor_16;
            this.oXygenWebAuthorToolStripMenuItem1.Name = "oXygenWebAuthorToolStripMenuItem1";
            this.oXygenWebAuthorToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.oXygenWebAuthorToolStripMenuItem1.Text = "oXygen Web Author";
            this.oXygenWebAuthorToolStripMenuItem1.Click += new System.EventHandler(this.oXygenWebAuthorToolStripMenuItem1_Click);
            // 
            // oXygenXMLEditorToolStripMenuItem
            // 
            this.oXygenXMLEditorToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.oxygen19_0_16;
            this.oXygenXMLEditorToolStripMenuItem.Name = "oXygenXMLEditorToolStripMenuItem";
            this.oXygenXMLEditorToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.oXygenXMLEditorToolStripMenuItem.Text = "oXygen XML Editor";
            this.oXygenXMLEditorToolStripMenuItem.Click += new System.EventHandler(this.oXygenXMLEditorToolStripMenuItem_Click);
            // 
            // oXygenXMLEditor190ToolStripMenuItem
            // 
            this.oXygenXMLEditor190ToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.oxygen19_0_16;
            this.oXygenXMLEditor190ToolStripMenuItem.Name = "oXygenXMLEditor190ToolStripMenuItem";
            this.oXygenXMLEditor190ToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.oXygenXMLEditor190ToolStripMenuItem.Text = "oXygen XML Editor 19.0";
            this.oXygenXMLEditor190ToolStripMenuItem.Click += new System.EventHandler(this.oXygenXMLEditor190ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(196, 6);
            // 
            // selvoTixPubAssistFTPToolStripMenuItem
            // 
            this.selvoTixPubAssistFTPToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.PubAssistFTP_icon_16;
            this.selvoTixPubAssistFTPToolStripMenuItem.Name = "selvoTixPubAssistFTPToolStripMenuItem";
            this.selvoTixPubAssistFTPToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.selvoTixPubAssistFTPToolStripMenuItem.Text = "SelvoTix PubAssist FTP";
            this.selvoTixPubAssistFTPToolStripMenuItem.Click += new System.EventHandler(this.selvoTixPubAssistFTPToolStripMenuItem_Click);
            // 
            // virtualDriveToolStripMenuItem
            // 
            this.virtualDriveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableToolStripMenuItem,
            this.disableToolStripMenuItem,
            this.exploreToolStripMenuItem,
            this.toolStripSeparator12,
            this.enableDriveOnWindowsStartupToolStripMenuItem});
            this.virtualDriveToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.LibrarySetting_16x;
            this.virtualDriveToolStripMenuItem.Name = "virtualDriveToolStripMenuItem";
            this.virtualDriveToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.virtualDriveToolStripMenuItem.Text = "Virtual Drive";
            // 
            // enableToolStripMenuItem
            // 
            this.enableToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.Checkmark_green_12x_16x;
            this.enableToolStripMenuItem.Name = "enableToolStripMenuItem";
            this.enableToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.enableToolStripMenuItem.Text = "Enable";
            this.enableToolStripMenuItem.Click += new System.EventHandler(this.enableToolStripMenuItem_Click);
            // 
            // disableToolStripMenuItem
            // 
            this.disableToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.VDriveDisable_16x;
            this.disableToolStripMenuItem.Name = "disableToolStripMenuItem";
            this.disableToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.disableToolStripMenuItem.Text = "Disable";
            this.disableToolStripMenuItem.Click += new System.EventHandler(this.disableToolStripMenuItem_Click);
            // 
            // exploreToolStripMenuItem
            // 
            this.exploreToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.VSO_Folder_16x;
            this.exploreToolStripMenuItem.Name = "exploreToolStripMenuItem";
            this.exploreToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.exploreToolStripMenuItem.Text = "Explore";
            this.exploreToolStripMenuItem.Click += new System.EventHandler(this.exploreToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(246, 6);
            // 
            // enableDriveOnWindowsStartupToolStripMenuItem
            // 
            this.enableDriveOnWindowsStartupToolStripMenuItem.CheckOnClick = true;
            this.enableDriveOnWindowsStartupToolStripMenuItem.Name = "enableDriveOnWindowsStartupToolStripMenuItem";
            this.enableDriveOnWindowsStartupToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.enableDriveOnWindowsStartupToolStripMenuItem.Text = "Enable Drive on Windows Startup";
            this.enableDriveOnWindowsStartupToolStripMenuItem.Click += new System.EventHandler(this.enableDriveOnWindowsStartupToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(196, 6);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.Settings_16x;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.Close_16x;
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.toolsToolStripMenuItem1,
            this.selvoTixLinksToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1313, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSearchMainSPSite,
            this.toolStripSearchMain});
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.searchToolStripMenuItem.Text = "Search";
            this.searchToolStripMenuItem.ToolTipText = "Search the DITA Repository";
            // 
            // toolStripSearchMainSPSite
            // 
            this.toolStripSearchMainSPSite.ForeColor = System.Drawing.Color.DarkGray;
            this.toolStripSearchMainSPSite.Name = "toolStripSearchMainSPSite";
            this.toolStripSearchMainSPSite.Size = new System.Drawing.Size(150, 23);
            this.toolStripSearchMainSPSite.Text = "Search repository site";
            this.toolStripSearchMainSPSite.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripSearchMainSPSite_KeyUp);
            this.toolStripSearchMainSPSite.Click += new System.EventHandler(this.toolStripSearchMainSPSite_Click);
            // 
            // toolStripSearchMain
            // 
            this.toolStripSearchMain.ForeColor = System.Drawing.Color.DarkGray;
            this.toolStripSearchMain.Name = "toolStripSearchMain";
            this.toolStripSearchMain.Size = new System.Drawing.Size(150, 23);
            this.toolStripSearchMain.Text = "Search mapped drive";
            this.toolStripSearchMain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripSearchMain_KeyUp);
            this.toolStripSearchMain.Click += new System.EventHandler(this.toolStripSearchMain_Click);
            // 
            // selvoTixLinksToolStripMenuItem
            // 
            this.selvoTixLinksToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selvoTixSoftwareRepositoryToolStripMenuItem,
            this.toolStripSeparator22,
            this.confluenceToolStripMenuItem1,
            this.toolStripSeparator23,
            this.sharePointRepositoryToolStripMenuItem1,
            this.sharePointMappedDriveExplorerToolStripMenuItem,
            this.sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem,
            this.sharePointRecycleBinToolStripMenuItem,
            this.toolStripSeparator24,
            this.slackWebToolStripMenuItem,
            this.toolStripSeparator5,
            this.trelloSelvoTixBacklogToolStripMenuItem2,
            this.teamsPlannerToolStripMenuItem});
            this.selvoTixLinksToolStripMenuItem.Name = "selvoTixLinksToolStripMenuItem";
            this.selvoTixLinksToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.selvoTixLinksToolStripMenuItem.Text = "SelvoTix Links";
            // 
            // selvoTixSoftwareRepositoryToolStripMenuItem
            // 
            this.selvoTixSoftwareRepositoryToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.confluence_16;
            this.selvoTixSoftwareRepositoryToolStripMenuItem.Name = "selvoTixSoftwareRepositoryToolStripMenuItem";
            this.selvoTixSoftwareRepositoryToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.selvoTixSoftwareRepositoryToolStripMenuItem.Text = "SelvoTix Software Repository";
            this.selvoTixSoftwareRepositoryToolStripMenuItem.Click += new System.EventHandler(this.selvoTixSoftwareRepositoryToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(385, 6);
            // 
            // confluenceToolStripMenuItem1
            // 
            this.confluenceToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.confluence_16;
            this.confluenceToolStripMenuItem1.Name = "confluenceToolStripMenuItem1";
            this.confluenceToolStripMenuItem1.Size = new System.Drawing.Size(388, 22);
            this.confluenceToolStripMenuItem1.Text = "Confluence Knowledge Base";
            this.confluenceToolStripMenuItem1.Click += new System.EventHandler(this.confluenceToolStripMenuItem1_Click_1);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(385, 6);
            // 
            // sharePointRepositoryToolStripMenuItem1
            // 
            this.sharePointRepositoryToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.sharepoint_16;
            this.sharePointRepositoryToolStripMenuItem1.Name = "sharePointRepositoryToolStripMenuItem1";
            this.sharePointRepositoryToolStripMenuItem1.Size = new System.Drawing.Size(388, 22);
            this.sharePointRepositoryToolStripMenuItem1.Text = "SharePoint Repository (Web)";
            this.sharePointRepositoryToolStripMenuItem1.Click += new System.EventHandler(this.sharePointRepositoryToolStripMenuItem1_Click_1);
            // 
            // sharePointMappedDriveExplorerToolStripMenuItem
            // 
            this.sharePointMappedDriveExplorerToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.explorer_16;
            this.sharePointMappedDriveExplorerToolStripMenuItem.Name = "sharePointMappedDriveExplorerToolStripMenuItem";
            this.sharePointMappedDriveExplorerToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.sharePointMappedDriveExplorerToolStripMenuItem.Text = "SharePoint Mapped Drive (Explorer)";
            this.sharePointMappedDriveExplorerToolStripMenuItem.Click += new System.EventHandler(this.sharePointMappedDriveExplorerToolStripMenuItem_Click);
            // 
            // sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem
            // 
            this.sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.sharepoint_16;
            this.sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem.Name = "sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem";
            this.sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem.Text = "SharePoint Site Content and Structure (Batch Check In/Out)";
            this.sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem.Click += new System.EventHandler(this.sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem_Click_1);
            // 
            // sharePointRecycleBinToolStripMenuItem
            // 
            this.sharePointRecycleBinToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.sharepoint_16;
            this.sharePointRecycleBinToolStripMenuItem.Name = "sharePointRecycleBinToolStripMenuItem";
            this.sharePointRecycleBinToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.sharePointRecycleBinToolStripMenuItem.Text = "SharePoint Recycle Bin";
            this.sharePointRecycleBinToolStripMenuItem.Click += new System.EventHandler(this.sharePointRecycleBinToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(385, 6);
            // 
            // slackWebToolStripMenuItem
            // 
            this.slackWebToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.slack_16;
            this.slackWebToolStripMenuItem.Name = "slackWebToolStripMenuItem";
            this.slackWebToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.slackWebToolStripMenuItem.Text = "Slack (Web)";
            this.slackWebToolStripMenuItem.Visible = false;
            this.slackWebToolStripMenuItem.Click += new System.EventHandler(this.slackWebToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(385, 6);
            this.toolStripSeparator5.Visible = false;
            // 
            // trelloSelvoTixBacklogToolStripMenuItem2
            // 
            this.trelloSelvoTixBacklogToolStripMenuItem2.Image = global::DITA_Tools.Properties.Resources.trello_16;
            this.trelloSelvoTixBacklogToolStripMenuItem2.Name = "trelloSelvoTixBacklogToolStripMenuItem2";
            this.trelloSelvoTixBacklogToolStripMenuItem2.Size = new System.Drawing.Size(388, 22);
            this.trelloSelvoTixBacklogToolStripMenuItem2.Text = "Trello (SelvoTix Backlog)";
            this.trelloSelvoTixBacklogToolStripMenuItem2.Visible = false;
            this.trelloSelvoTixBacklogToolStripMenuItem2.Click += new System.EventHandler(this.trelloSelvoTixBacklogToolStripMenuItem2_Click);
            // 
            // teamsPlannerToolStripMenuItem
            // 
            this.teamsPlannerToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.teams_16;
            this.teamsPlannerToolStripMenuItem.Name = "teamsPlannerToolStripMenuItem";
            this.teamsPlannerToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.teamsPlannerToolStripMenuItem.Text = "Teams Planner";
            this.teamsPlannerToolStripMenuItem.Click += new System.EventHandler(this.teamsPlannerToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onlineHelpToolStripMenuItem,
            this.feedbackToolStripMenuItem,
            this.toolStripSeparator10,
            this.checkForUpdateToolStripMenuItem,
            this.toolStripSeparator9,
            this.aboutReleaseNotesToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // onlineHelpToolStripMenuItem
            // 
            this.onlineHelpToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.F1Help_16x;
            this.onlineHelpToolStripMenuItem.Name = "onlineHelpToolStripMenuItem";
            this.onlineHelpToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.onlineHelpToolStripMenuItem.Text = "Online Help";
            this.onlineHelpToolStripMenuItem.Click += new System.EventHandler(this.onlineHelpToolStripMenuItem_Click);
            // 
            // feedbackToolStripMenuItem
            // 
            this.feedbackToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.UserVoice_16x;
            this.feedbackToolStripMenuItem.Name = "feedbackToolStripMenuItem";
            this.feedbackToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.feedbackToolStripMenuItem.Text = "Feedback";
            this.feedbackToolStripMenuItem.Click += new System.EventHandler(this.feedbackToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(188, 6);
            // 
            // checkForUpdateToolStripMenuItem
            // 
            this.checkForUpdateToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.Synchronize_grey_16x;
            this.checkForUpdateToolStripMenuItem.Name = "checkForUpdateToolStripMenuItem";
            this.checkForUpdateToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.checkForUpdateToolStripMenuItem.Text = "Check for Update";
            this.checkForUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdateToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(188, 6);
            // 
            // aboutReleaseNotesToolStripMenuItem
            // 
            this.aboutReleaseNotesToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.UIAboutBox_16x;
            this.aboutReleaseNotesToolStripMenuItem.Name = "aboutReleaseNotesToolStripMenuItem";
            this.aboutReleaseNotesToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.aboutReleaseNotesToolStripMenuItem.Text = "About / Release Notes";
            this.aboutReleaseNotesToolStripMenuItem.Click += new System.EventHandler(this.aboutReleaseNotesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(48, 20);
            this.toolStripMenuItem1.Text = "Close";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "DITA Tools";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick_1);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxMainSPSite,
            this.toolStripTextBoxMappedDrive,
            this.toolStripSeparator15,
            this.showToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.selvoTixLinksToolStripMenuItem1,
            this.toolStripSeparator3,
            this.checkForUpdateToolStripMenuItem1,
            this.toolStripSeparator11,
            this.releaseNotesToolStripMenuItem,
            this.toolStripSeparator8,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(211, 210);
            // 
            // toolStripTextBoxMainSPSite
            // 
            this.toolStripTextBoxMainSPSite.ForeColor = System.Drawing.Color.DarkGray;
            this.toolStripTextBoxMainSPSite.Name = "toolStripTextBoxMainSPSite";
            this.toolStripTextBoxMainSPSite.Size = new System.Drawing.Size(150, 23);
            this.toolStripTextBoxMainSPSite.Text = "Search repository site";
            this.toolStripTextBoxMainSPSite.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBoxMainSPSite_KeyUp);
            this.toolStripTextBoxMainSPSite.Click += new System.EventHandler(this.toolStripTextBoxMainSPSite_Click);
            // 
            // toolStripTextBoxMappedDrive
            // 
            this.toolStripTextBoxMappedDrive.ForeColor = System.Drawing.Color.DarkGray;
            this.toolStripTextBoxMappedDrive.Name = "toolStripTextBoxMappedDrive";
            this.toolStripTextBoxMappedDrive.Size = new System.Drawing.Size(150, 23);
            this.toolStripTextBoxMappedDrive.Text = "Search mapped drive";
            this.toolStripTextBoxMappedDrive.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBoxMappedDrive_KeyUp);
            this.toolStripTextBoxMappedDrive.Click += new System.EventHandler(this.toolStripTextBoxMappedDrive_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(207, 6);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.GenericToolWindow_16x;
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.showToolStripMenuItem.Text = "Show Window";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oXygenWebAuthorToolStripMenuItem,
            this.oXygenXMLEditorToolStripMenuItem1,
            this.oXygenXMLEditor190ToolStripMenuItem1,
            this.toolStripSeparator6,
            this.selvoTixPubAssistFTPToolStripMenuItem1,
            this.toolStripSeparator2,
            this.virtualDriveToolStripMenuItem1,
            this.toolStripSeparator21,
            this.optionsToolStripMenuItem1});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // oXygenWebAuthorToolStripMenuItem
            // 
            this.oXygenWebAuthorToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.oXygenWebAuthor_16;
            this.oXygenWebAuthorToolStripMenuItem.Name = "oXygenWebAuthorToolStripMenuItem";
            this.oXygenWebAuthorToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.oXygenWebAuthorToolStripMenuItem.Text = "oXygen Web Author";
            this.oXygenWebAuthorToolStripMenuItem.Click += new System.EventHandler(this.oXygenWebAuthorToolStripMenuItem_Click);
            // 
            // oXygenXMLEditorToolStripMenuItem1
            // 
            this.oXygenXMLEditorToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.oxygen19_0_16;
            this.oXygenXMLEditorToolStripMenuItem1.Name = "oXygenXMLEditorToolStripMenuItem1";
            this.oXygenXMLEditorToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.oXygenXMLEditorToolStripMenuItem1.Text = "oXygen XML Editor";
            this.oXygenXMLEditorToolStripMenuItem1.Click += new System.EventHandler(this.oXygenXMLEditorToolStripMenuItem1_Click);
            // 
            // oXygenXMLEditor190ToolStripMenuItem1
            // 
            this.oXygenXMLEditor190ToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.oxygen19_0_16;
            this.oXygenXMLEditor190ToolStripMenuItem1.Name = "oXygenXMLEditor190ToolStripMenuItem1";
            this.oXygenXMLEditor190ToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.oXygenXMLEditor190ToolStripMenuItem1.Text = "oXygen XML Editor 19.0";
            this.oXygenXMLEditor190ToolStripMenuItem1.Click += new System.EventHandler(this.oXygenXMLEditor190ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(196, 6);
            // 
            // selvoTixPubAssistFTPToolStripMenuItem1
            // 
            this.selvoTixPubAssistFTPToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.PubAssistFTP_icon_16;
            this.selvoTixPubAssistFTPToolStripMenuItem1.Name = "selvoTixPubAssistFTPToolStripMenuItem1";
            this.selvoTixPubAssistFTPToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.selvoTixPubAssistFTPToolStripMenuItem1.Text = "SelvoTix PubAssist FTP";
            this.selvoTixPubAssistFTPToolStripMenuItem1.Click += new System.EventHandler(this.selvoTixPubAssistFTPToolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(196, 6);
            // 
            // virtualDriveToolStripMenuItem1
            // 
            this.virtualDriveToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableToolStripMenuItem1,
            this.disableToolStripMenuItem1,
            this.exploreToolStripMenuItem1,
            this.toolStripSeparator13,
            this.enableVirtualDriveAtWindowsStartupToolStripMenuItem});
            this.virtualDriveToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.LibrarySetting_16x;
            this.virtualDriveToolStripMenuItem1.Name = "virtualDriveToolStripMenuItem1";
            this.virtualDriveToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.virtualDriveToolStripMenuItem1.Text = "Virtual Drive";
            // 
            // enableToolStripMenuItem1
            // 
            this.enableToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.Checkmark_green_12x_16x;
            this.enableToolStripMenuItem1.Name = "enableToolStripMenuItem1";
            this.enableToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.enableToolStripMenuItem1.Text = "Enable";
            this.enableToolStripMenuItem1.Click += new System.EventHandler(this.enableToolStripMenuItem1_Click);
            // 
            // disableToolStripMenuItem1
            // 
            this.disableToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.VDriveDisable_16x;
            this.disableToolStripMenuItem1.Name = "disableToolStripMenuItem1";
            this.disableToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.disableToolStripMenuItem1.Text = "Disable";
            this.disableToolStripMenuItem1.Click += new System.EventHandler(this.disableToolStripMenuItem1_Click);
            // 
            // exploreToolStripMenuItem1
            // 
            this.exploreToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.VSO_Folder_16x;
            this.exploreToolStripMenuItem1.Name = "exploreToolStripMenuItem1";
            this.exploreToolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.exploreToolStripMenuItem1.Text = "Explore";
            this.exploreToolStripMenuItem1.Click += new System.EventHandler(this.exploreToolStripMenuItem1_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(246, 6);
            // 
            // enableVirtualDriveAtWindowsStartupToolStripMenuItem
            // 
            this.enableVirtualDriveAtWindowsStartupToolStripMenuItem.Name = "enableVirtualDriveAtWindowsStartupToolStripMenuItem";
            this.enableVirtualDriveAtWindowsStartupToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.enableVirtualDriveAtWindowsStartupToolStripMenuItem.Text = "Enable Drive on Windows Startup";
            this.enableVirtualDriveAtWindowsStartupToolStripMenuItem.Click += new System.EventHandler(this.enableVirtualDriveAtWindowsStartupToolStripMenuItem_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(196, 6);
            // 
            // optionsToolStripMenuItem1
            // 
            this.optionsToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.Settings_16x;
            this.optionsToolStripMenuItem1.Name = "optionsToolStripMenuItem1";
            this.optionsToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.optionsToolStripMenuItem1.Text = "Options";
            this.optionsToolStripMenuItem1.Click += new System.EventHandler(this.optionsToolStripMenuItem1_Click);
            // 
            // selvoTixLinksToolStripMenuItem1
            // 
            this.selvoTixLinksToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selvoTixSoftwareRepositoryToolStripMenuItem1,
            this.toolStripSeparator17,
            this.confluenceToolStripMenuItem,
            this.toolStripSeparator14,
            this.sharePointRepositoryToolStripMenuItem2,
            this.sharePointMappedDriveExplorerToolStripMenuItem1,
            this.sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem1,
            this.sharePointRecycleBinToolStripMenuItem1,
            this.toolStripSeparator19,
            this.slackWebToolStripMenuItem1,
            this.toolStripSeparator7,
            this.trelloSelvoTixBacklogToolStripMenuItem1,
            this.teamsPlannerToolStripMenuItem1});
            this.selvoTixLinksToolStripMenuItem1.Name = "selvoTixLinksToolStripMenuItem1";
            this.selvoTixLinksToolStripMenuItem1.Size = new System.Drawing.Size(210, 22);
            this.selvoTixLinksToolStripMenuItem1.Text = "SelvoTix Links";
            // 
            // selvoTixSoftwareRepositoryToolStripMenuItem1
            // 
            this.selvoTixSoftwareRepositoryToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.confluence_16;
            this.selvoTixSoftwareRepositoryToolStripMenuItem1.Name = "selvoTixSoftwareRepositoryToolStripMenuItem1";
            this.selvoTixSoftwareRepositoryToolStripMenuItem1.Size = new System.Drawing.Size(388, 22);
            this.selvoTixSoftwareRepositoryToolStripMenuItem1.Text = "SelvoTix Software Repository";
            this.selvoTixSoftwareRepositoryToolStripMenuItem1.Click += new System.EventHandler(this.selvoTixSoftwareRepositoryToolStripMenuItem1_Click_1);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(385, 6);
            // 
            // confluenceToolStripMenuItem
            // 
            this.confluenceToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.confluence_16;
            this.confluenceToolStripMenuItem.Name = "confluenceToolStripMenuItem";
            this.confluenceToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.confluenceToolStripMenuItem.Text = "Confluence Knowledge Base";
            this.confluenceToolStripMenuItem.Click += new System.EventHandler(this.confluenceToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(385, 6);
            // 
            // sharePointRepositoryToolStripMenuItem2
            // 
            this.sharePointRepositoryToolStripMenuItem2.Image = global::DITA_Tools.Properties.Resources.sharepoint_16;
            this.sharePointRepositoryToolStripMenuItem2.Name = "sharePointRepositoryToolStripMenuItem2";
            this.sharePointRepositoryToolStripMenuItem2.Size = new System.Drawing.Size(388, 22);
            this.sharePointRepositoryToolStripMenuItem2.Text = "SharePoint Repository (Web)";
            this.sharePointRepositoryToolStripMenuItem2.Click += new System.EventHandler(this.sharePointRepositoryToolStripMenuItem2_Click_1);
            // 
            // sharePointMappedDriveExplorerToolStripMenuItem1
            // 
            this.sharePointMappedDriveExplorerToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.explorer_16;
            this.sharePointMappedDriveExplorerToolStripMenuItem1.Name = "sharePointMappedDriveExplorerToolStripMenuItem1";
            this.sharePointMappedDriveExplorerToolStripMenuItem1.Size = new System.Drawing.Size(388, 22);
            this.sharePointMappedDriveExplorerToolStripMenuItem1.Text = "SharePoint Mapped Drive (Explorer)";
            this.sharePointMappedDriveExplorerToolStripMenuItem1.Click += new System.EventHandler(this.sharePointMappedDriveExplorerToolStripMenuItem1_Click);
            // 
            // sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem1
            // 
            this.sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.sharepoint_16;
            this.sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem1.Name = "sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem1";
            this.sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem1.Size = new System.Drawing.Size(388, 22);
            this.sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem1.Text = "SharePoint Site Content and Structure (Batch Check In/Out)";
            this.sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem1.Click += new System.EventHandler(this.sharePointSiteContentAndStructureBatchCheckInOutToolStripMenuItem1_Click_1);
            // 
            // sharePointRecycleBinToolStripMenuItem1
            // 
            this.sharePointRecycleBinToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.sharepoint_16;
            this.sharePointRecycleBinToolStripMenuItem1.Name = "sharePointRecycleBinToolStripMenuItem1";
            this.sharePointRecycleBinToolStripMenuItem1.Size = new System.Drawing.Size(388, 22);
            this.sharePointRecycleBinToolStripMenuItem1.Text = "SharePoint Recycle Bin";
            this.sharePointRecycleBinToolStripMenuItem1.Click += new System.EventHandler(this.sharePointRecycleBinToolStripMenuItem1_Click_1);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(385, 6);
            // 
            // slackWebToolStripMenuItem1
            // 
            this.slackWebToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.slack_16;
            this.slackWebToolStripMenuItem1.Name = "slackWebToolStripMenuItem1";
            this.slackWebToolStripMenuItem1.Size = new System.Drawing.Size(388, 22);
            this.slackWebToolStripMenuItem1.Text = "Slack (Web)";
            this.slackWebToolStripMenuItem1.Visible = false;
            this.slackWebToolStripMenuItem1.Click += new System.EventHandler(this.slackWebToolStripMenuItem1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(385, 6);
            this.toolStripSeparator7.Visible = false;
            // 
            // trelloSelvoTixBacklogToolStripMenuItem1
            // 
            this.trelloSelvoTixBacklogToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.trello_16;
            this.trelloSelvoTixBacklogToolStripMenuItem1.Name = "trelloSelvoTixBacklogToolStripMenuItem1";
            this.trelloSelvoTixBacklogToolStripMenuItem1.Size = new System.Drawing.Size(388, 22);
            this.trelloSelvoTixBacklogToolStripMenuItem1.Text = "Trello (SelvoTix Backlog)";
            this.trelloSelvoTixBacklogToolStripMenuItem1.Visible = false;
            this.trelloSelvoTixBacklogToolStripMenuItem1.Click += new System.EventHandler(this.trelloSelvoTixBacklogToolStripMenuItem1_Click_1);
            // 
            // teamsPlannerToolStripMenuItem1
            // 
            this.teamsPlannerToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.teams_16;
            this.teamsPlannerToolStripMenuItem1.Name = "teamsPlannerToolStripMenuItem1";
            this.teamsPlannerToolStripMenuItem1.Size = new System.Drawing.Size(388, 22);
            this.teamsPlannerToolStripMenuItem1.Text = "Teams Planner";
            this.teamsPlannerToolStripMenuItem1.Click += new System.EventHandler(this.teamsPlannerToolStripMenuItem1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(207, 6);
            // 
            // checkForUpdateToolStripMenuItem1
            // 
            this.checkForUpdateToolStripMenuItem1.Image = global::DITA_Tools.Properties.Resources.Synchronize_grey_16x;
            this.checkForUpdateToolStripMenuItem1.Name = "checkForUpdateToolStripMenuItem1";
            this.checkForUpdateToolStripMenuItem1.Size = new System.Drawing.Size(210, 22);
            this.checkForUpdateToolStripMenuItem1.Text = "Check for Update";
            this.checkForUpdateToolStripMenuItem1.Click += new System.EventHandler(this.checkForUpdateToolStripMenuItem1_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(207, 6);
            // 
            // releaseNotesToolStripMenuItem
            // 
            this.releaseNotesToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.UIAboutBox_16x;
            this.releaseNotesToolStripMenuItem.Name = "releaseNotesToolStripMenuItem";
            this.releaseNotesToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.releaseNotesToolStripMenuItem.Text = "About / Release Notes";
            this.releaseNotesToolStripMenuItem.Click += new System.EventHandler(this.releaseNotesToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(207, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::DITA_Tools.Properties.Resources.Close_16x;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel3,
            this.lblLatestVersion});
            this.statusStrip1.Location = new System.Drawing.Point(0, 622);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1313, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabel3.Text = "   ";
            // 
            // lblLatestVersion
            // 
            this.lblLatestVersion.Font = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLatestVersion.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblLatestVersion.Name = "lblLatestVersion";
            this.lblLatestVersion.Size = new System.Drawing.Size(160, 17);
            this.lblLatestVersion.Text = "You have the latest version!";
            this.lblLatestVersion.Visible = false;
            // 
            // pnlWhiteBG
            // 
            this.pnlWhiteBG.BackColor = System.Drawing.Color.White;
            this.pnlWhiteBG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWhiteBG.Controls.Add(this.tblUpdate);
            this.pnlWhiteBG.Location = new System.Drawing.Point(941, 40);
            this.pnlWhiteBG.Name = "pnlWhiteBG";
            this.pnlWhiteBG.Size = new System.Drawing.Size(360, 428);
            this.pnlWhiteBG.TabIndex = 36;
            this.pnlWhiteBG.Visible = false;
            // 
            // tblUpdate
            // 
            this.tblUpdate.ColumnCount = 1;
            this.tblUpdate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblUpdate.Controls.Add(this.picUpdate, 0, 2);
            this.tblUpdate.Controls.Add(this.lblPleaseUpdate, 0, 3);
            this.tblUpdate.Controls.Add(this.lblVersions, 0, 8);
            this.tblUpdate.Controls.Add(this.btnUpdate, 0, 5);
            this.tblUpdate.Controls.Add(this.progressBar1, 0, 6);
            this.tblUpdate.Controls.Add(this.panel1, 0, 0);
            this.tblUpdate.Location = new System.Drawing.Point(0, -1);
            this.tblUpdate.Name = "tblUpdate";
            this.tblUpdate.RowCount = 9;
            this.tblUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tblUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tblUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tblUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tblUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tblUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tblUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblUpdate.Size = new System.Drawing.Size(355, 406);
            this.tblUpdate.TabIndex = 2;
            // 
            // picUpdate
            // 
            this.picUpdate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.picUpdate.Image = global::DITA_Tools.Properties.Resources.Update;
            this.picUpdate.Location = new System.Drawing.Point(134, 49);
            this.picUpdate.Name = "picUpdate";
            this.picUpdate.Size = new System.Drawing.Size(86, 137);
            this.picUpdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUpdate.TabIndex = 1;
            this.picUpdate.TabStop = false;
            this.picUpdate.Click += new System.EventHandler(this.picUpdate_Click);
            // 
            // lblPleaseUpdate
            // 
            this.lblPleaseUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblPleaseUpdate.AutoSize = true;
            this.lblPleaseUpdate.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPleaseUpdate.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.lblPleaseUpdate.Location = new System.Drawing.Point(104, 189);
            this.lblPleaseUpdate.Name = "lblPleaseUpdate";
            this.lblPleaseUpdate.Size = new System.Drawing.Size(146, 30);
            this.lblPleaseUpdate.TabIndex = 0;
            this.lblPleaseUpdate.Text = "Please update";
            this.lblPleaseUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersions
            // 
            this.lblVersions.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblVersions.AutoSize = true;
            this.lblVersions.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.lblVersions.Location = new System.Drawing.Point(317, 387);
            this.lblVersions.Name = "lblVersions";
            this.lblVersions.Size = new System.Drawing.Size(35, 13);
            this.lblVersions.TabIndex = 2;
            this.lblVersions.Text = "label8";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.btnUpdate.Location = new System.Drawing.Point(125, 248);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(104, 36);
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.progressBar1.Location = new System.Drawing.Point(3, 320);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(349, 31);
            this.progressBar1.TabIndex = 5;
            this.progressBar1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnReleaseNotes);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(349, 18);
            this.panel1.TabIndex = 6;
            // 
            // btnReleaseNotes
            // 
            this.btnReleaseNotes.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReleaseNotes.FlatAppearance.BorderSize = 0;
            this.btnReleaseNotes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReleaseNotes.Location = new System.Drawing.Point(302, 0);
            this.btnReleaseNotes.Name = "btnReleaseNotes";
            this.btnReleaseNotes.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.btnReleaseNotes.Size = new System.Drawing.Size(24, 18);
            this.btnReleaseNotes.TabIndex = 4;
            this.btnReleaseNotes.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(326, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(23, 18);
            this.btnClose.TabIndex = 3;
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(0, 24);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(370, 598);
            this.webBrowser1.TabIndex = 37;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnlOptions
            // 
            this.pnlOptions.BackColor = System.Drawing.Color.White;
            this.pnlOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOptions.Controls.Add(this.groupBox1);
            this.pnlOptions.Controls.Add(this.btnCloseOptions);
            this.pnlOptions.Controls.Add(this.grpOxygen);
            this.pnlOptions.Controls.Add(this.label1);
            this.pnlOptions.Location = new System.Drawing.Point(451, 66);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(417, 414);
            this.pnlOptions.TabIndex = 38;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbStartWithWindows);
            this.groupBox1.Location = new System.Drawing.Point(18, 173);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(375, 83);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Startup";
            this.groupBox1.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(154, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(151, 39);
            this.label4.TabIndex = 1;
            this.label4.Text = "This is to be invisible because\r\nstartup is handled by registry in\r\nInno Setup scr" +
    "ipt.";
            // 
            // cbStartWithWindows
            // 
            this.cbStartWithWindows.AutoSize = true;
            this.cbStartWithWindows.Location = new System.Drawing.Point(8, 19);
            this.cbStartWithWindows.Name = "cbStartWithWindows";
            this.cbStartWithWindows.Size = new System.Drawing.Size(117, 17);
            this.cbStartWithWindows.TabIndex = 0;
            this.cbStartWithWindows.Text = "Start with Windows";
            this.cbStartWithWindows.UseVisualStyleBackColor = true;
            this.cbStartWithWindows.CheckStateChanged += new System.EventHandler(this.cbStartWithWindows_CheckStateChanged);
            // 
            // btnCloseOptions
            // 
            this.btnCloseOptions.Image = global::DITA_Tools.Properties.Resources.CloseSolution_32x;
            this.btnCloseOptions.Location = new System.Drawing.Point(370, 11);
            this.btnCloseOptions.Name = "btnCloseOptions";
            this.btnCloseOptions.Size = new System.Drawing.Size(24, 24);
            this.btnCloseOptions.TabIndex = 39;
            this.btnCloseOptions.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCloseOptions.UseVisualStyleBackColor = true;
            this.btnCloseOptions.Click += new System.EventHandler(this.btnCloseOptions_Click);
            // 
            // grpOxygen
            // 
            this.grpOxygen.Controls.Add(this.comboBox1);
            this.grpOxygen.Controls.Add(this.label3);
            this.grpOxygen.Controls.Add(this.btnBrowseForOxygenExecutable);
            this.grpOxygen.Controls.Add(this.txtLocationofOxygenExecutable);
            this.grpOxygen.Controls.Add(this.label2);
            this.grpOxygen.Location = new System.Drawing.Point(17, 45);
            this.grpOxygen.Name = "grpOxygen";
            this.grpOxygen.Size = new System.Drawing.Size(377, 106);
            this.grpOxygen.TabIndex = 1;
            this.grpOxygen.TabStop = false;
            this.grpOxygen.Text = "Locations";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "E:\\",
            "F:\\",
            "G:\\",
            "H:\\",
            "I:\\",
            "J:\\",
            "K:\\",
            "L:\\",
            "M:\\",
            "N:\\",
            "O:\\",
            "P:\\",
            "Q:\\",
            "R:\\",
            "S:\\",
            "T:\\",
            "U:\\",
            "V:\\",
            "W:\\",
            "X:\\",
            "Y:\\",
            "Z:\\"});
            this.comboBox1.Location = new System.Drawing.Point(141, 74);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(48, 21);
            this.comboBox1.TabIndex = 5;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Mapped SharePoint Drive";
            // 
            // btnBrowseForOxygenExecutable
            // 
            this.btnBrowseForOxygenExecutable.Location = new System.Drawing.Point(335, 33);
            this.btnBrowseForOxygenExecutable.Name = "btnBrowseForOxygenExecutable";
            this.btnBrowseForOxygenExecutable.Size = new System.Drawing.Size(36, 23);
            this.btnBrowseForOxygenExecutable.TabIndex = 2;
            this.btnBrowseForOxygenExecutable.Text = "...";
            this.btnBrowseForOxygenExecutable.UseVisualStyleBackColor = true;
            this.btnBrowseForOxygenExecutable.Click += new System.EventHandler(this.btnBrowseForOxygenExecutable_Click);
            // 
            // txtLocationofOxygenExecutable
            // 
            this.txtLocationofOxygenExecutable.Location = new System.Drawing.Point(9, 36);
            this.txtLocationofOxygenExecutable.Name = "txtLocationofOxygenExecutable";
            this.txtLocationofOxygenExecutable.Size = new System.Drawing.Size(320, 20);
            this.txtLocationofOxygenExecutable.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(154, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Location of oXygen executable";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label1.Location = new System.Drawing.Point(14, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Options";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1313, 644);
            this.Controls.Add(this.pnlOptions);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.pnlWhiteBG);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "Form1";
            this.Opacity = 0D;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlWhiteBG.ResumeLayout(false);
            this.tblUpdate.ResumeLayout(false);
            this.tblUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUpdate)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpOxygen.ResumeLayout(false);
            this.grpOxygen.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
