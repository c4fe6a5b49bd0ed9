/*
 * Manages the main window's list of profiles and its startup sequence. Each profile is a Name,
 * Source and Server triple. It is held as one row of lstProfiles1 and stored as Profile elements
 * in the XML file at DefaultProfilesPath. Startup, import and restore read that XML into the list,
 * and SaveXMLToDefaultPath writes the whole list back. Main_Load first updates an older profiles
 * file that still uses Staging elements. It then lays out the split view, loads the publish log
 * and the profiles, and runs the hosts, update and backup-reminder checks. Selecting a row copies
 * its fields into the detail text boxes and into Globals, where the publish and survey handlers
 * read them.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace PubAssist_FTP
{
    public partial class Main : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Fills survey rows 2 to 5 with fixed default question texts, makes them visible and picks
        /// a starting entry in each combo box by index. Row 1 and the track bar are not touched, so
        /// the visible row count can differ from trackBar1.Value until the track bar next scrolls.
        /// </summary>
        private void DisplayDefaultSurveyQuestions()
        {
            lblQ2.Visible = true;
            txtQ2.Visible = true;
            cboQ2.Visible = true;
            txtQ2.Text = "How likely is it that you would recommend this product?";
            cboQ2.SelectedIndex = 1;

            lblQ3.Visible = true;
            txtQ3.Visible = true;
            cboQ3.Visible = true;
            txtQ3.Text = "Overall, how satisfied or dissatisfied are you with the product?";
            cboQ3.SelectedIndex = 2;

            lblQ4.Visible = true;
            txtQ4.Visible = true;
            cboQ4.Visible = true;
            txtQ4.Text = "How well does this product meet your needs?";
            cboQ4.SelectedIndex = 3;

            lblQ5.Visible = true;
            txtQ5.Visible = true;
            cboQ5.Visible = true;
            txtQ5.Text = "How would you rate the quality of the product?";
            cboQ5.SelectedIndex = 0;

        }

        /// <summary>
        /// Opens the error log window modally, so the main form waits until it is closed.
        /// </summary>
        private void errorLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErrorLog f = new ErrorLog();

            f.ShowDialog();
        }

        /// <summary>
        /// Ends the message loop, which closes every open form of the application.
        /// </summary>
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void ExportSelectedProfile()
        {

        }

        /// <summary>
        /// Writes the first selected profile to its own file in the profiles folder, then shows the
        /// confirmation dialog. The file holds a single Profile element as its root instead of a
        /// Profiles list. The importers look for Profile elements at any depth, so both shapes can
        /// be read back.
        /// </summary>
        private void exportSelectedProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lstProfiles1.SelectedItems.Count > 0)
            {

                // When several rows are selected, SelectedIndices lists them in index order and
                // only the lowest one is exported.
                int selectedIndex = lstProfiles1.SelectedIndices[0]; // Assign selected row index to a variable
                if (selectedIndex >= 0)
                {

                    // EXPORT PROFILE TO XML

                    System.IO.Directory.CreateDirectory(Globals.Path_ProfilesFolder);

                    var settings = new XmlWriterSettings();
                    settings.Indent = true;
                    settings.IndentChars = ("  ");

                    // The file name comes from the details text box and the contents come from the
                    // list row. For a profiles folder of C:\P and a name of Site, the path is
                    // C:\P\Site.pax. XmlWriter.Create replaces a file that already exists at that
                    // path.
                    Globals.ExportedProfilePathandFilename = Globals.Path_ProfilesFolder + "\\" + txtProfileName.Text + ".pax";  // concatenation of profile file-naming convention
                    // Disposing the writer at the end of the using block flushes it and closes the
                    // file before the confirmation dialog opens.
                    using (XmlWriter writer = XmlWriter.Create(Globals.ExportedProfilePathandFilename, settings))
                    {
                        writer.WriteStartDocument();
                        writer.WriteStartElement("Profile");
                        // Sub-item positions 0, 1 and 2 match the Profile, Source Location and
                        // Server Location columns that Main_Load adds, and the element names match
                        // what every loader reads.
                        writer.WriteElementString("Name", lstProfiles1.Items[selectedIndex].SubItems[0].Text);
                        writer.WriteElementString("Source", lstProfiles1.Items[selectedIndex].SubItems[1].Text);
                        writer.WriteElementString("Server", lstProfiles1.Items[selectedIndex].SubItems[2].Text);
                        writer.WriteEndElement();
                    }
                }

                ProfileExported f = new ProfileExported();
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("You must first select a profile to export.", "Profile not selected", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Has the same body as the handler above. The third export menu item forwards here through
        /// PerformClick.
        /// </summary>
        private void exportSelectedProfileToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (lstProfiles1.SelectedItems.Count > 0)
            {

                int selectedIndex = lstProfiles1.SelectedIndices[0]; // Assign selected index to a variable
                if (selectedIndex >= 0)
                {

                    // EXPORT PROFILE TO XML

                    System.IO.Directory.CreateDirectory(Globals.Path_ProfilesFolder);

                    var settings = new XmlWriterSettings();
                    settings.Indent = true;
                    settings.IndentChars = ("  ");

                    Globals.ExportedProfilePathandFilename = Globals.Path_ProfilesFolder + "\\" + txtProfileName.Text + ".pax";  // concatenation of profile file-naming convention
                    using (XmlWriter writer = XmlWriter.Create(Globals.ExportedProfilePathandFilename, settings))
                    {
                        writer.WriteStartDocument();
                        writer.WriteStartElement("Profile");
                        writer.WriteElementString("Name", lstProfiles1.Items[selectedIndex].SubItems[0].Text);
                        writer.WriteElementString("Source", lstProfiles1.Items[selectedIndex].SubItems[1].Text);
                        writer.WriteElementString("Server", lstProfiles1.Items[selectedIndex].SubItems[2].Text);
                        writer.WriteEndElement();
                    }
                }

                ProfileExported f = new ProfileExported();
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("You must first select a profile to export.", "Profile not selected", MessageBoxButtons.OK);
            }
        }

        private void exportSelectedProfileToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Raises the Click of the other export item, so this entry point runs the same export
            // code.
            exportSelectedProfileToolStripMenuItem1.PerformClick();
        }

        /// <summary>
        /// Opens the feedback address through the shell, so the operating system picks the program
        /// that handles it.
        /// </summary>
        private void FeedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Process process1 = new Process
            {
                StartInfo =
                {
                    FileName = Globals.FeedbackURL,
                    UseShellExecute = true,
                    RedirectStandardOutput = false,
                }
            };

            process1.Start();
            // Disposing releases only this Process object. The program the shell started keeps
            // running.
            process1.Dispose();
        }

        /// <summary>
        /// Keeps only the lines that do not contain Token. The match uses string.Contains, which is
        /// ordinal and case-sensitive. A whole line is dropped, so "
        /// &lt;Testing&gt;x&lt;/Testing&gt;" on one line takes the element and its value with it.
        /// </summary>
        private void RemoveLinesContainingToken(TextBox tb, string Token)
        {
            tb.Lines = tb.Lines.Where(line => !line.Contains(Token)).ToArray();
        }

        /// <summary>
        /// Runs once when the form loads. An old-format profiles file must be converted or declined
        /// before anything else happens, and declining ends the process. Only then are the layout,
        /// the greeting, the publish log, the profiles and the start-up checks set up, in that
        /// order.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            // Give user another chance to update profiles.
            if (File.Exists(DefaultProfilesPath))
            {
                openFileDialog1.FileName = DefaultProfilesPath;
                txtProfiles.Text = File.ReadAllText(openFileDialog1.FileName);

                // Detection is a plain substring test on the raw file text, so any "<Staging>"
                // anywhere in the file sets off the update prompt.
                if (txtProfiles.Text.Contains("<Staging>"))
                {
                    DialogResult dr = MessageBox.Show(Application.ProductName + " now has all Profile lower environment servers combined into one. This saves time on profile creation and maintenance." +
                             Environment.NewLine + Environment.NewLine + "Your profiles file must be updated to conform to the latest structure of PAFTP. " +
                             "IMPORTANT: PAFTP cannot run without this modification!" + Environment.NewLine + Environment.NewLine +
                             "Do you want me to update your profiles for you now? I'll create a backup of your existing profiles first.", "Update Profiles", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    // Declining leaves the file unchanged. Because the check runs on every start,
                    // the same prompt appears at the next launch.
                    if (dr == DialogResult.No)
                    {
                        MessageBox.Show("If your Profiles do not get updated, you will be reminded next time you run PubAssist FTP." + Environment.NewLine +
                            Application.ProductName + " will now exit.", "Update Profiles", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        Close();
                        // Environment.Exit ends the process at once with code 0, so none of the
                        // loading below runs on an unconverted file.
                        Environment.Exit(0);
                    }
                    else if (dr == DialogResult.Yes)
                    {
                        if (File.Exists(DefaultProfilesPath))
                        {
                            // let's back it up for you
                            try
                            {
                                // The backup always goes to the same fixed name, and the overwrite
                                // flag on File.Copy replaces any earlier backup there.
                                string msg = "The Profiles file was backed up to: " + Globals.Path_ProfilesFolder + "\\profiles_paf_backup.xml";
                                string title = Application.ProductName;

                                System.IO.Directory.CreateDirectory(Globals.Path_ProfilesFolder);
                                File.Copy(DefaultProfilesPath, Globals.Path_ProfilesFolder + "\\profiles_paf_backup.xml", true);
                                MessageBox.Show(msg, title);

                            }
                            catch
                            {
                                // Without a backup the profiles file is left as it is, and the
                                // program ends as it does when the update is declined.
                                MessageBox.Show(" Could not create automatic backup of profiles. Please check the path in Options > Backups." + Environment.NewLine +
                                    Application.ProductName + " will now exit.", "Auto Backup Error", MessageBoxButtons.OK);
                                Close();
                                Environment.Exit(0);
                            }

                            // Removes every line holding an opening Development, Testing or
                            // Production tag, so only the Staging value of each profile is left to
                            // become its Server value.
                            RemoveLinesContainingToken(txtProfiles, "<Development>");
                            RemoveLinesContainingToken(txtProfiles, "<Testing>");
                            RemoveLinesContainingToken(txtProfiles, "<Production>");

                            // Only the Staging tags become Server tags, so a name or path that
                            // holds the word Staging is kept. The result then matches the Name,
                            // Source and Server shape that every loader reads.
                            txtProfiles.Text = txtProfiles.Text.Replace("<Staging>", "<Server>").Replace("</Staging>", "</Server>").Replace("<Staging />", "<Server />");

                            // Writes the converted text over the profiles file. The profile list
                            // loaded further down reads this new version.
                            File.WriteAllText(DefaultProfilesPath, txtProfiles.Text);

                            // Records in user settings that the update was done. Nothing in this
                            // file reads the flag back.
                            Properties.Settings.Default.ProfilesUpdated = true;
                            Properties.Settings.Default.Save();
                            MessageBox.Show("Profiles successfully updated.", Application.ProductName);
                        }
                        else
                        {
                            MessageBox.Show("The profiles file does not exist. You most likely have not created any profiles." + Environment.NewLine + Environment.NewLine +
                                "If you have previously backed up profiles, please restore it using Tools > Profiles > Restore...", "Profiles file not found");
                        }
                    }
                }
            }

            GetIPAddress();

            // initializations

            Text = "SelvoTix PubAssist FTP";

            Icon = Properties.Resources.PubAssistFTP_icon;

            // menu and panel formattings
            MenuStrip1.BackColor = Color.LightGray;

            // Sizes the split container to the area between the menu and status strips. The Dock
            // set to Fill a few lines down then makes it follow the form's client area instead.
            splitContainer1.Location = new System.Drawing.Point(0, this.MenuStrip1.Height);
            splitContainer1.Size = new System.Drawing.Size(this.Width - 16, this.Height - this.MenuStrip1.Height - this.StatusStrip1.Height - 39);
            splitContainer1.SplitterIncrement = 10;
            splitContainer1.Parent = this;
            // The form starts with only the profile list showing. The details and survey side
            // stays collapsed until a profile view is opened.
            splitContainer1.Panel2Collapsed = true;
            splitContainer1.Dock = DockStyle.Fill;

            // load the user list
            lstProfiles1.View = View.Details;

            // The source and server columns have zero width, so they are hidden in Details view,
            // yet every row still carries all three sub-items for selection, export and saving.
            lstProfiles1.Columns.Add("Profile", 240, HorizontalAlignment.Left);
            lstProfiles1.Columns.Add("Source Location", 0, HorizontalAlignment.Left);
            lstProfiles1.Columns.Add("Server Location", 0, HorizontalAlignment.Left);
            lstProfiles1.Location = new System.Drawing.Point(4, toolStrip1.Height);
            lstProfiles1.Size = new System.Drawing.Size(splitContainer1.Panel1.Width - 6, splitContainer1.Panel1.Height - toolStrip1.Height);
            // List view shows only the first column's text, which is the profile name.
            lstProfiles1.View = View.List;
            lstProfiles1.HeaderStyle = ColumnHeaderStyle.None;
            lstProfiles1.BorderStyle = BorderStyle.None;

            // load survey panel and about panels
            pnlSurvey.Parent = splitContainer1.Panel2;
            pnlAbout.Parent = splitContainer1.Panel2;

            // populate survey panel label and textboxes
            lblSurveyIntro.Text = "You have chosen to create a survey for the following profile:";
            grpSurveyQuestions.Text = "Number of questions to create (10 max): ";

            // initial panel formats
            Size = new System.Drawing.Size(500, 420);
            MinimumSize = new System.Drawing.Size(500, 420);

            // set menu greeting
            int dotIndex = Environment.UserName.IndexOf(".");
            string userName = dotIndex >= 0 ? Environment.UserName.Substring(0, dotIndex) : Environment.UserName;

            // One particular user name is swapped for a shorter form before it is stored and
            // shown.
            if (userName == "Alexandra")
            {
                userName = "Alex";
            }

            Globals.UserName = userName;

            string greetingString = "Hi, " + userName;
            toolStripGreeting.Text = greetingString;

            #region tabs
            // Populate Publish Log
            try
            {
                // Load errors from the publish log are shown in full to the user and do not stop
                // the rest of the start-up.
                if (File.Exists(Globals.PublishLogPath))
                {
                    txtPublishLog.Text = File.ReadAllText(Globals.PublishLogPath);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }


            //Fill List with Users
            //Check if the user file is in the expected location
            if (File.Exists(DefaultProfilesPath))
            {
                // The user file is found, so fill in the list
                XDocument profileDoc = XDocument.Load(DefaultProfilesPath);

                // Descendants finds Profile elements at any depth, so both a saved Profiles list
                // and a single exported Profile root load.
                foreach (XElement userElement in profileDoc.Descendants("Profile"))
                {
                    ListViewItem profileItem = new ListViewItem(new string[]
                        { userElement.Element("Name").Value,
                          userElement.Element("Source").Value,
                          userElement.Element("Server").Value
                          });

                    lstProfiles1.Items.Add(profileItem);

                }
            }
            else
            {
                // give user option to restore with last backup
                MessageBox.Show("The Profiles.xml file is not in the expected location." + Environment.NewLine + "You may need to restore an earlier profiles file.", "Missing Profiles XML File", MessageBoxButtons.OK);
            }

            #endregion

            // set status label
            ToolStripStatusLabel1.Text = "Version: " + Application.ProductVersion;

            //Check for proper hosts environment
            if (Globals.MachineType == "local")
            {
                // The hosts check runs only when Globals.MachineType is exactly "local".
                CheckHostsFile();
            }



            // Check for update
            CheckForPubAssistFTPUpdate();

            // Update Backup Counter
            int c = Properties.Settings.Default.BackupCounter + 1;
            Properties.Settings.Default.BackupCounter = c;
            Properties.Settings.Default.Save();

            // Show Backup Reminder
            if (c % 5 == 0 && Properties.Settings.Default.BackupPrompt)
            {
                BackupReminder b = new BackupReminder();
                b.ShowDialog();
            }

            // Set startup panel views
            if (Properties.Settings.Default.StartupProfilesView == "Details")
            {
                splitContainer1.Panel2Collapsed = false;
                lstProfiles1.View = View.Details;
                MinimumSize = new System.Drawing.Size(1024, this.Height);
                Size = new System.Drawing.Size(1024, this.Height);
                panelProfileDetails.Dock = DockStyle.Top;
                panelProfileDetails.Visible = true;
                pnlSurvey.Visible = false;
                tbsHideDetails.Visible = true;
            }

            // The log is recorded as hidden on every start, whatever state it was left in.
            Properties.Settings.Default.LogIsVisible = false;
            Properties.Settings.Default.Save();

            this.CenterToScreen();

            // if the main form was loaded by double click, get the path of the xml to str
            if (Globals.DoubleClickedFile != "")
            {

                XDocument doc = XDocument.Load(Globals.DoubleClickedFile);

                foreach (XElement userElement in doc.Descendants("Profile"))
                {
                    ListViewItem profileItem = new ListViewItem(new string[]
                        { userElement.Element("Name").Value,
                          userElement.Element("Source").Value,
                          userElement.Element("Server").Value
                          });


                    lstProfiles1.Items.Add(profileItem);
                    // This is overwritten for each profile, so for a file holding several profiles
                    // the message below names only the last one.
                    Globals.ImportedProfileName = userElement.Element("Name").Value;

                }

                // Save List to XML File
                SaveXMLToDefaultPath();

                MessageBox.Show(Globals.ImportedProfileName + " has been successfully imported.", "PubAssist FTP: Profile Imported", MessageBoxButtons.OK);

            }

        }

        /// <summary>
        /// Walks localIPs and writes every address that is not IPv6 link-local to the console.
        /// server_ip is overwritten on each pass, so it ends up holding the last such address
        /// followed by "/".
        /// </summary>
        private void get_IPs()
        {
            foreach (IPAddress ip in localIPs)
            {
                if (!ip.IsIPv6LinkLocal)
                {
                    server_ip = ip.ToString() + "/";

                    Console.WriteLine(server_ip);
                }
            }
        }

        /// <summary>
        /// Builds one line per IPv4 address that is not loopback, on each network interface that is
        /// up, in the form "address (interface name)", and writes them to the console. It returns
        /// nothing.
        /// </summary>
        private void get_IPv4()
        {

            var sb = new StringBuilder();
            foreach (var networkInterface in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (var ip in networkInterface.GetIPProperties().UnicastAddresses)
                {
                    if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && !IPAddress.IsLoopback(ip.Address) && networkInterface.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                    {
                        sb.AppendLine(ip.Address.ToString() + " (" + networkInterface.Name + ")");
                    }
                }
            }

            Console.WriteLine(sb.ToString());
        }

        private void hostedDocumentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("To be developed...");
        }

        private void howToModifyTheHostsFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets a string flag in Globals before the hosts-file help dialog is shown modally.
            Globals.StartedFromParent = "true";

            ModifyHostsFile h = new ModifyHostsFile();
            h.ShowDialog();
        }

        /// <summary>
        /// Adds every Profile found in the chosen file to the end of the list and then saves the
        /// whole list to the default path. Cancelling the dialog changes nothing. Importing the
        /// same file twice adds its profiles twice.
        /// </summary>
        private void importProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Open a file dialog to allow user to find xml file
            openFileDialog1.Title = "Select a profile file.";
            openFileDialog1.InitialDirectory = Globals.UserDocsPath;
            openFileDialog1.FileName = "";
            // The first filter, .pax, is the one selected when the dialog opens, matching the
            // extension the export handlers write.
            openFileDialog1.Filter = "PubAssist FTP Profile (*.pax)|*.pax|xml files (*.xml)|*.xml|All files (*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                // Show on Profiles on the left
                XDocument doc = XDocument.Load(openFileDialog1.FileName);

                foreach (XElement userElement in doc.Descendants("Profile"))
                {
                    ListViewItem profileItem = new ListViewItem(new string[]
                        { userElement.Element("Name").Value,
                          userElement.Element("Source").Value,
                          userElement.Element("Server").Value
                          });


                    lstProfiles1.Items.Add(profileItem);

                }

                SaveXMLToDefaultPath();
                MessageBox.Show("Your profile has been successfully imported.", "Import Profile", MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// Has the same body as the import handler above: it appends each Profile from the chosen
        /// file to the list and saves the list.
        /// </summary>
        private void importSingleProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Open a file dialog to allow user to find xml file
            openFileDialog1.Title = "Select a profile file.";
            openFileDialog1.InitialDirectory = Globals.UserDocsPath;
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "PubAssist FTP Profile (*.pax)|*.pax|xml files (*.xml)|*.xml|All files (*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                // Show on Profiles on the left
                XDocument doc = XDocument.Load(openFileDialog1.FileName);

                foreach (XElement userElement in doc.Descendants("Profile"))
                {
                    ListViewItem profileItem = new ListViewItem(new string[]
                        { userElement.Element("Name").Value,
                          userElement.Element("Source").Value,
                          userElement.Element("Server").Value
                          });


                    lstProfiles1.Items.Add(profileItem);

                }

                SaveXMLToDefaultPath();
                MessageBox.Show("Your profile has been successfully imported.", "Import Profile", MessageBoxButtons.OK);
            }
        }

        private void Initialize()
        {
        }

        /// <summary>
        /// Forwards to the survey toolbar button so both entry points share its Click handler.
        /// </summary>
        private void insertSurveyRibbonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tspCreateSurvey.PerformClick();
        }

        /// <summary>
        /// SelectedIndexChanged fires when a row is deselected as well as when one is selected. The
        /// empty branch clears the detail boxes in that case, while Globals keeps the last selected
        /// profile.
        /// </summary>
        private void lstProfiles1_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (lstProfiles1.SelectedItems.Count > 0)
            {

                txtProfileName.Text = "";
                txtProfileSource.Text = "";
                txtServerFolder.Text = "";

                ListViewItem item;

                item = lstProfiles1.SelectedItems[0];
                
                txtProfileName.Text = item.SubItems[0].Text;
                txtProfileSource.Text = item.SubItems[1].Text;
                txtServerFolder.Text = item.SubItems[2].Text;

                Globals.SelectedProfileName = txtProfileName.Text;
                Globals.SelectedProfileSourceFolder = txtProfileSource.Text;
                Globals.SelectedProfileServerFolder = txtServerFolder.Text;
                // A profile holds one server folder for every environment.
                Globals.SelectedProfileDevelopmentFolder = Globals.SelectedProfileTestingFolder = Globals.SelectedProfileStagingFolder = Globals.SelectedProfileProdFolder = txtServerFolder.Text;

                // populate survey label variables with selections
                lblSurveyProfileName.Text = txtProfileName.Text;

                // enable survey button
                tspCreateSurvey.Enabled = true;

                // store new index as settings
                Properties.Settings.Default.FocusedProfileIndex = lstProfiles1.FocusedItem.Index;
                Properties.Settings.Default.Save();

                // show new focus view
                lstProfiles1.EnsureVisible(lstProfiles1.FocusedItem.Index);

            }
            else
            {
                txtProfileName.Text = string.Empty;
                txtProfileSource.Text = string.Empty;
                txtServerFolder.Text = string.Empty;
            }
        }

        private void newTransformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string reqProfile = "You must select a profile.";
            // An empty source box is taken as "no profile selected", since selecting a row always
            // fills it from the row's Source value.
            if (txtProfileSource.Text == "")
            {
                MessageBox.Show(reqProfile, "PubAssist FTP", MessageBoxButtons.OK);
            }
            else
            {
                Survey s = new Survey();
                s.ShowDialog();
            }

        }

        /// <summary>
        /// Opens the online help page through the shell in the default handler for web addresses.
        /// </summary>
        private void onlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Process process1 = new Process
            {
                StartInfo =
                {
                    FileName = "https://documentation.example/Tools/PubAssistFTP/Help/index.html",
                    UseShellExecute = true,
                    RedirectStandardOutput = false,
                }
            };

            process1.Start();
            process1.Dispose();
        }

        private void openHostsFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Edit Hosts File Using Notepad
            ProcessStartInfo editHostsFile = new ProcessStartInfo("C:\\Windows\\Notepad.exe", "C:\\Windows\\System32\\drivers\\etc\\hosts");
            editHostsFile.UseShellExecute = true;
            editHostsFile.Verb = "runas";
            try
            {
                Process.Start(editHostsFile);
            }
            catch (Win32Exception ex)
            {
                if (ex.NativeErrorCode == 1223) // cancelled by user
                    MessageBox.Show("Why you no select Yes?");
                else
                    throw;
            }
        }

        /// <summary>
        /// Opens the options window modally.
        /// </summary>
        private void OptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Options f = new Options();
            f.ShowDialog();
        }

        /// <summary>
        /// Forwards to the "to production" publish item, so its source-folder check runs first.
        /// </summary>
        private void productionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toProductionToolStripMenuItem.PerformClick();
        }

        private void profilesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only Yes goes on. No and Cancel, and a cancelled file dialog, leave the list and files
        /// as they were.
        /// </summary>
        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("This will overwrite any and all existing profiles in the Profiles list." + Environment.NewLine + Environment.NewLine +
                "Do you want to continue?", "Restore Profiles", MessageBoxButtons.YesNoCancel);

            if (dr == DialogResult.Yes)
            {
                // Environment.SpecialFolder.Personal is the user's Documents folder, where the
                // file dialog opens.
                string mydocs = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                //Open a file dialog to allow user to find xml file
                openFileDialog1.Title = "Select a previous Profile backup.";
                openFileDialog1.InitialDirectory = mydocs;
                openFileDialog1.FileName = "profiles_paf.xml";
                openFileDialog1.Filter = "PubAssist FTP Profiles (profiles_paf.xml)|profiles_paf.xml|xml files (*.xml)|*.xml|All files (*.*)|*.*";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    // Show on Profiles on the left
                    lstProfiles1.Clear();
                    lstProfiles1.View = View.Details;

                    lstProfiles1.Columns.Add("Profile", 200, HorizontalAlignment.Left);
                    lstProfiles1.Columns.Add("Source Location", 200, HorizontalAlignment.Left);
                    lstProfiles1.Columns.Add("Server Location", 200, HorizontalAlignment.Left);

                    // Newly restored file takes precedent
                    File.Copy(openFileDialog1.FileName, Application.UserAppDataPath + "\\profiles_paf.xml", true);

                    XDocument doc = XDocument.Load(DefaultProfilesPath);



                    foreach (XElement userElement in doc.Descendants("Profile"))
                    {
                        ListViewItem profileItem = new ListViewItem(new string[]
                            { userElement.Element("Name").Value,
                              userElement.Element("Source").Value,
                              userElement.Element("Server").Value
                              });


                        lstProfiles1.Items.Add(profileItem);

                    }

                    MessageBox.Show("Your profiles have been successfully restored.", "Restore Profiles", MessageBoxButtons.OK);
                }

            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Has the same body as the restore handler above and behaves the same way.
        /// </summary>
        private void restoreToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("This will overwrite any and all existing profiles in the Profiles list." + Environment.NewLine + Environment.NewLine +
                "Do you want to continue?", "Restore Profiles", MessageBoxButtons.YesNoCancel);

            if (dr == DialogResult.Yes)
            {
                string mydocs = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                //Open a file dialog to allow user to find xml file
                openFileDialog1.Title = "Select a previous Profile backup.";
                openFileDialog1.InitialDirectory = mydocs;
                openFileDialog1.FileName = "profiles_paf.xml";
                openFileDialog1.Filter = "PubAssist FTP Profiles (profiles_paf.xml)|profiles_paf.xml|xml files (*.xml)|*.xml|All files (*.*)|*.*";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    // Show on Profiles on the left
                    lstProfiles1.Clear();
                    lstProfiles1.View = View.Details;

                    lstProfiles1.Columns.Add("Profile", 200, HorizontalAlignment.Left);
                    lstProfiles1.Columns.Add("Source Location", 200, HorizontalAlignment.Left);
                    lstProfiles1.Columns.Add("Server Location", 200, HorizontalAlignment.Left);

                    // Newly restored file takes precedent
                    File.Copy(openFileDialog1.FileName, Application.UserAppDataPath + "\\profiles_paf.xml", true);

                    XDocument doc = XDocument.Load(DefaultProfilesPath);



                    foreach (XElement userElement in doc.Descendants("Profile"))
                    {
                        ListViewItem profileItem = new ListViewItem(new string[]
                            { userElement.Element("Name").Value,
                              userElement.Element("Source").Value,
                              userElement.Element("Server").Value
                              });


                        lstProfiles1.Items.Add(profileItem);

                    }

                    MessageBox.Show("Your profiles have been successfully restored.", "Restore Profiles", MessageBoxButtons.OK);
                }

            }
            else
            {
                return;
            }

        }

        /// <summary>
        /// Rewrites the whole default profiles file from the current list rows, in list order, as a
        /// Profiles root with one Profile element per row. An empty list writes an empty Profiles
        /// element. XmlWriter.Create replaces any existing file but throws if its folder does not
        /// exist.
        /// </summary>
        private void SaveXMLToDefaultPath()
        {

            // Save List to XML File

            var settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.IndentChars = ("  ");

            using (XmlWriter writer = XmlWriter.Create(DefaultProfilesPath, settings))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("Profiles");

                // For each ListViewItem in the ListView

                foreach (ListViewItem itm in lstProfiles1.Items)
                {
                    writer.WriteStartElement("Profile");
                    // Every row must have at least three sub-items. Rows built by the loaders and
                    // importers always do.
                    writer.WriteElementString("Name", itm.SubItems[0].Text);
                    writer.WriteElementString("Source", itm.SubItems[1].Text);
                    writer.WriteElementString("Server", itm.SubItems[2].Text);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Shows "True" or "False" for whether the panel that raised the event is hidden. The cast
        /// throws if the sender is not a SplitterPanel.
        /// </summary>
        private void splitPanel2_Collapsed(object sender, EventArgs e)
        {
            SplitterPanel sp = (SplitterPanel)sender;
            MessageBox.Show((!sp.Visible).ToString());
        }

        /// <summary>
        /// Forwards to the "to staging" publish item, so its source-folder check runs first.
        /// </summary>
        private void stagingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toStagingToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// Both staging-to-production menu items call the same publish method directly, without the
        /// source-folder check the other publish items make.
        /// </summary>
        private void stagingToProductionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PublishStagingToProduction();
        }

        private void stagingToProductionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PublishStagingToProduction();
        }

        /// <summary>
        /// Folds the form back to the compact list. It acts only while the right side is expanded,
        /// so a second click does nothing.
        /// </summary>
        private void tbsHideDetails_Click(object sender, EventArgs e)
        {


            if (splitContainer1.Panel2Collapsed == false)
            {
                Globals.PanelStateVisible = false;

                splitContainer1.Panel2Collapsed = true;

                // For a 420-high form with a 24-pixel menu strip and a 22-pixel status strip, the
                // height works out to 420 - 24 - 22 - 39 = 335.
                splitContainer1.Size = new System.Drawing.Size(this.Width - 16, this.Height - this.MenuStrip1.Height - this.StatusStrip1.Height - 39);
                lstProfiles1.View = View.List;

                MinimumSize = new System.Drawing.Size(500, 420);
                Size = new System.Drawing.Size(500, this.Height);
                // Replaces the width just set, making the form 25 pixels wider than the split
                // container.
                Width = (splitContainer1.Width + 25);


                panelProfileDetails.Visible = false;
                tbsHideDetails.Visible = false;
                toolStripButton1.Enabled = true;
                tspCreateSurvey.Enabled = true;



            }
        }

        /// <summary>
        /// Show opens the update window without blocking, so the main form stays usable while it is
        /// open.
        /// </summary>
        private void toolStripBtnUpdate_ButtonClick(object sender, EventArgs e)
        {
            Update f = new Update();
            f.Show();
        }

        /// <summary>
        /// While the right side is open, this toggles the details panel and stores the new state.
        /// While it is collapsed, the details panel is always shown, whatever
        /// ProfileDetailsIsVisible held before. The setting is saved and the form is re-centred in
        /// every case.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            if (splitContainer1.Panel2Collapsed == false)
            {

                if (panelProfileDetails.Visible)
                {
                    HideRightPanel();
                    Properties.Settings.Default.ProfileDetailsIsVisible = false;
                }
                else if (panelProfileDetails.Visible == false)
                {
                    ShowRightPanel();
                    panelProfileDetails.Dock = DockStyle.Top;
                    panelProfileDetails.Visible = true;
                    Properties.Settings.Default.ProfileDetailsIsVisible = true;
                }
            }
            else if (splitContainer1.Panel2Collapsed == true)
            {

                if (Properties.Settings.Default.ProfileDetailsIsVisible == false)
                {
                    ShowRightPanel();
                    panelProfileDetails.Dock = DockStyle.Top;
                    panelProfileDetails.Visible = true;
                    tbsHideDetails.Visible = true;
                    Properties.Settings.Default.ProfileDetailsIsVisible = true;
                }
                else if (Properties.Settings.Default.ProfileDetailsIsVisible == true)
                {
                    ShowRightPanel();
                    panelProfileDetails.Dock = DockStyle.Top;
                    panelProfileDetails.Visible = true;
                    tbsHideDetails.Visible = true;
                    Properties.Settings.Default.ProfileDetailsIsVisible = true;
                }


            }

            Properties.Settings.Default.Save();
            this.CenterToScreen();
        }

        /// <summary>
        /// Sets the greeting's text and background to the same light grey while the mouse is over
        /// it.
        /// </summary>
        private void toolStripGreeting_MouseHover(object sender, EventArgs e)
        {
            toolStripGreeting.BackColor = Color.LightGray;
            toolStripGreeting.ForeColor = Color.LightGray;
        }

        private void toProductionToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Check for Source Folder Validity
            CheckForValidSourceLocation();

            if (Globals.ValidSourceLocation) 
            {
                PublishToProduction();
            }
            
        }

        private void toStagingToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Check for Source Folder Validity
            CheckForValidSourceLocation();

            if (Globals.ValidSourceLocation) 
            {
                PublishToStaging();
            }
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {

            // Uncheck the confirmation that the data is default.
            if (chkDefaultSurvey.Checked == true)
            {
                // Changing the question count means the survey no longer matches the defaults, so
                // their confirmation is cleared. Clearing it resets the count and hides the
                // questions, so it runs first and the chosen count is put back.
                int questions = trackBar1.Value;
                chkDefaultSurvey.Checked = false;
                trackBar1.Value = questions;
            }

            toolTip1.SetToolTip(trackBar1, trackBar1.Value.ToString());
            
            // Shows the controls in rows 0 up to Value - 1 and hides the rest. A value of 3 shows
            // rows 0, 1 and 2 and hides row 3 and beyond.
            foreach (Control lbl in tableLayoutPanel1.Controls)
            {

                // sets visibility state of controls
                if (tableLayoutPanel1.GetRow(lbl) > trackBar1.Value - 1)
                {
                    lbl.Visible = false;
                }
                else
                {
                    lbl.Visible = true;
                }
            }


        }

        /// <summary>
        /// Prepares the details panel for a new profile. If the right side is collapsed, it first
        /// expands the form to 1024 wide.
        /// </summary>
        private void tsbAddProfile_Click(object sender, EventArgs e)
        {

            if (splitContainer1.Panel2Collapsed == true)
            {
                splitContainer1.Panel2Collapsed = false;
                lstProfiles1.View = View.Details;
                MinimumSize = new System.Drawing.Size(1024, this.Height);
                Size = new System.Drawing.Size(1024, this.Height);
            }

            // Clearing the selection raises SelectedIndexChanged, whose empty branch also blanks
            // the detail boxes. They are blanked again here so the form starts clean either way.
            lstProfiles1.SelectedItems.Clear();

            txtProfileName.Text = "";
            // Focus goes to the name box so the user can type the new profile's name at once.
            txtProfileName.Focus();
            txtProfileSource.Text = "";
            txtServerFolder.Text = "";
            panelProfileDetails.Visible = true;
            pnlSurvey.Visible = false;
            // Places the details panel at the top left of its container, with the survey panel
            // hidden so the two do not overlap.
            panelProfileDetails.Location = new Point(0, 0);
            this.CenterToScreen();



        }
    }
}
