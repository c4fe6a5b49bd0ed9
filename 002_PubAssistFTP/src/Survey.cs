using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Ionic.Zip;

using Limilabs.FTP.Client;

namespace PubAssist_FTP
{
    public partial class Survey : Form
    {
        const int WM_SETREDRAW = 0x0b;

        private bool FormHeightLarge;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        public Survey()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCreate_Click_1(object sender, EventArgs e)
        {

            SendMessage(this.Handle, WM_SETREDRAW, false, 0);

            // clear the table of all controls and tracks
            tableLayoutPanel1.Controls.Clear();
            tableLayoutPanel1.RowStyles.Clear();

            // and create new controls.
            try
            {
                for (int i = 0; i < trackBar1.Value; i++)
                {

                    // new label
                    Label ll1 = new Label();

                    ll1.Text = "Q " + (i + 1) + ":";
                    this.tableLayoutPanel1.Controls.Add(ll1, 0, i);
                    ll1.Dock = DockStyle.Top;

                    // new Q text box
                    TextBox t1 = new TextBox();
                    
                    tableLayoutPanel1.Controls.Add(t1, 1, i);
                    t1.Dock = DockStyle.Top;

                    if (i == 0) // first question is now hard-coded: "Please enter your email."
                    {
                        t1.Text = "Please enter your email address.";
                        t1.Enabled = false;
                    }


                    // new ComboBox
                    ComboBox cb1 = new ComboBox();

                    if (i != 0)  // first question does not have a comboBox
                    {
                        tableLayoutPanel1.Controls.Add(cb1, 2, i);
                        cb1.Items.Insert(0, "High");
                        cb1.Items.Insert(1, "Likely");
                        cb1.Items.Insert(2, "Satisfied");
                        cb1.Items.Insert(3, "Well");
                    }
                }
            }
            catch
            {
                MessageBox.Show(e.ToString());
            }
            SendMessage(this.Handle, WM_SETREDRAW, true, 0);
            this.Refresh();
        }



        private void btnProcess_Click(object sender, EventArgs e)
        {


            // Create the files for the Install option
            if (this.cbInstallRibbon.Checked == true)
            {
                if (this.cbStaging.Checked != true && this.cbProduction.Checked != true)
                {
                    MessageBox.Show("You must select a server.");
                    return;
                }

                // Set cursor as hourglass
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    CreateSurveyFile();
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(ex.Message, "Survey Ribbon not installed");
                    return;
                }

                MessageBox.Show("The Survey Ribbon file has been successfully installed in your documentation's folder(s).");

                // Set cursor as default arrow
                this.Cursor = Cursors.Default;

            } // Create files



            // Create the files for the Remove option
            if (this.cbRemoveRibbon.Checked == true)
            {
                if (this.cbStaging.Checked != true && this.cbProduction.Checked != true)
                {
                    MessageBox.Show("You must select a server.");
                    return;
                }


                bool removed = true;
                if (cbStaging.Checked == true)
                {
                    string surveyStagingFile = null;
                    string stagingUser = "STAGING_FTP_USER";
                    string stagingPass = "STAGING_FTP_PASSWORD";

                    surveyStagingFile = Globals.SelectedProfileStagingFolder + @"\survey.php";

                    try
                    {
                        using (Ftp ftpSurvey = new Ftp())
                        {
                            if (Globals.MachineType == "local")
                            {
                                ftpSurvey.ConnectSSL(Globals.ftpServerIP);
                            }
                            else
                            {
                                ftpSurvey.ConnectSSL(Globals.ftpServerIP);
                            }

                            ftpSurvey.Login(stagingUser, stagingPass);

                            ftpSurvey.DeleteFile(surveyStagingFile);

                            ftpSurvey.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        removed = false;
                        MessageBox.Show(ex.Message, "Survey Ribbon not removed");
                    }
                } // cbStaging

                if (cbProduction.Checked == true)
                {
                    string surveyProdFile = null;
                    string prodUser = "PRODUCTION_FTP_USER";
                    string prodPass = "PRODUCTION_FTP_PASSWORD";

                    surveyProdFile = Globals.SelectedProfileProdFolder + @"\survey.php";

                    try
                    {
                        using (Ftp ftpSurvey = new Ftp())
                        {
                            if (Globals.MachineType == "local")
                            {
                                ftpSurvey.ConnectSSL(Globals.ftpServerIP);
                            }
                            else
                            {
                                ftpSurvey.ConnectSSL(Globals.ftpServerIP);
                            }

                            ftpSurvey.Login(prodUser, prodPass);

                            ftpSurvey.DeleteFile(surveyProdFile);

                            ftpSurvey.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        removed = false;
                        MessageBox.Show(ex.Message, "Survey Ribbon not removed");
                    }
                } // cbProduction


                if (removed)
                    MessageBox.Show("The Survey Ribbon file has been successfully removed from your documentation's folder(s).");
            } // Remove the files
        }


        private void btnReset_Click(object sender, EventArgs e)
        {
            this.chkDefaultSurvey.Checked = false;
            this.trackBar1.Value = 1;

            lblQ2.Visible = false;
            txtQ2.Visible = false;
            cboQ2.Visible = false;

            lblQ3.Visible = false;
            txtQ3.Visible = false;
            cboQ3.Visible = false;

            lblQ4.Visible = false;
            txtQ4.Visible = false;
            cboQ4.Visible = false;

            lblQ5.Visible = false;
            txtQ5.Visible = false;
            cboQ5.Visible = false;

            lblQ6.Visible = false;
            txtQ6.Visible = false;
            cboQ6.Visible = false;

            lblQ7.Visible = false;
            txtQ7.Visible = false;
            cboQ7.Visible = false;

            lblQ8.Visible = false;
            txtQ8.Visible = false;
            cboQ8.Visible = false;

            lblQ9.Visible = false;
            txtQ9.Visible = false;
            cboQ9.Visible = false;

            lblQ10.Visible = false;
            txtQ10.Visible = false;
            cboQ10.Visible = false;

            txtQ2.Text = "";
            txtQ3.Text = "";
            txtQ4.Text = "";
            txtQ5.Text = "";
            txtQ6.Text = "";
            txtQ7.Text = "";
            txtQ8.Text = "";
            txtQ9.Text = "";
            txtQ10.Text = "";

            cboQ2.SelectedIndex = -1;
            cboQ3.SelectedIndex = -1;
            cboQ4.SelectedIndex = -1;
            cboQ5.SelectedIndex = -1;
            cboQ6.SelectedIndex = -1;
            cboQ7.SelectedIndex = -1;
            cboQ8.SelectedIndex = -1;
            cboQ9.SelectedIndex = -1;
            cboQ10.SelectedIndex = -1;
        }


        private void cbInstallRibbon_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbInstallRibbon.Checked == true)
            {
                this.cbRemoveRibbon.Checked = false;
                this.btnProcess.Text = "Install";
                this.btnProcess.Visible = true;
            }
            else
                this.btnProcess.Visible = false;

            this.Size = new Size(690, 800);
            this.btnClose.Location = new Point(533, 716);
            this.grpSurveyQuestions.Location = new Point(33, 283);
            this.CenterToScreen();

        }

        private void cbRemoveRibbon_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbRemoveRibbon.Checked == true)
            {
                this.cbInstallRibbon.Checked = false;
                this.btnProcess.Text = "Remove";
                this.btnProcess.Visible = true;
            }
            else
                this.btnProcess.Visible = false;

            this.Size = new Size(690, 350);
            this.btnClose.Location = new Point(533, 283);
            this.grpSurveyQuestions.Location = new Point(33, 386);
            this.CenterToParent();
        }


        private void chkDefaultSurvey_CheckedChanged(object sender, EventArgs e)
        {
            if(this.chkDefaultSurvey.Checked == true)
            {
                DisplayDefaultSurveyQuestions();
                trackBar1.Value = 5;


                lblQ6.Visible = false;
                txtQ6.Visible = false;
                cboQ6.Visible = false;

                lblQ7.Visible = false;
                txtQ7.Visible = false;
                cboQ7.Visible = false;

                lblQ8.Visible = false;
                txtQ8.Visible = false;
                cboQ8.Visible = false;

                lblQ9.Visible = false;
                txtQ9.Visible = false;
                cboQ9.Visible = false;

                lblQ10.Visible = false;
                txtQ10.Visible = false;
                cboQ10.Visible = false;
            }
            else
            {
                trackBar1.Value = 1;

                lblQ2.Visible = false;
                txtQ2.Visible = false;
                cboQ2.Visible = false;

                lblQ3.Visible = false;
                txtQ3.Visible = false;
                cboQ3.Visible = false;

                lblQ4.Visible = false;
                txtQ4.Visible = false;
                cboQ4.Visible = false;

                lblQ5.Visible = false;
                txtQ5.Visible = false;
                cboQ5.Visible = false;

                lblQ6.Visible = false;
                txtQ6.Visible = false;
                cboQ6.Visible = false;

                lblQ7.Visible = false;
                txtQ7.Visible = false;
                cboQ7.Visible = false;

                lblQ8.Visible = false;
                txtQ8.Visible = false;
                cboQ8.Visible = false;

                lblQ9.Visible = false;
                txtQ9.Visible = false;
                cboQ9.Visible = false;

                lblQ10.Visible = false;
                txtQ10.Visible = false;
                cboQ10.Visible = false;
            }

        }

        private void clearFolder(string FolderName)
        {
            DirectoryInfo dir = new DirectoryInfo(FolderName);

            foreach (FileInfo fi in dir.GetFiles())
            {


                fi.Delete();
            }

            foreach (DirectoryInfo di in dir.GetDirectories())
            {
                clearFolder(di.FullName);
                di.Delete();
            }

        } // clearFolders

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void CreateSurveyFile()
        {
            string surveyFile = "<!DOCTYPE html>\r\n";
            surveyFile += "<html>\r\n";
            surveyFile += "  <head>\r\n";
            surveyFile += "      <title>TALLENEX Product Survey</title>\r\n\r\n";
            surveyFile += "      <!-- Stylesheets -->\r\n";
            surveyFile += "      <link rel=\"stylesheet\" href=\"https://maxcdn.bootstrapcdn.com/bootstrap/3.3.7/css/bootstrap.min.css \">\r\n";
            surveyFile += "      <link rel=\"stylesheet\" href=\"https://documentation.example/resources/font-awesome/4.6.3/css/font-awesome.min.css \">\r\n";
            surveyFile += "      <link rel=\"stylesheet\" href=\"https://documentation.example/resources/Survey/css/survey.css \">\r\n";
            surveyFile += "  </head>\r\n\r\n";
            surveyFile += "  <body>\r\n";
            surveyFile += "      <script>\r\n";
            surveyFile += "          document.write(\"<legend><span class='productName'>\" + window.parent.$(\"#ug-name\").text() + \"</span><br/>Product Survey</legend>\")\r\n";
            surveyFile += "          var AppVal = window.parent.$(\"#ug-name\").text()";
            surveyFile += "      </script>\r\n\r\n";

            surveyFile += "      <form name=\"surveyform\" method=\"post\" action=\"https://documentation.example/resources/Survey/thankyou.php \">\r\n";
            surveyFile += "        <fieldset>\r\n";
            surveyFile += "          <table>\r\n";
            surveyFile += "            <col width=\"40%\">\r\n";
            surveyFile += "            <col width=\"60%\">\r\n";
            surveyFile += "            <tr>\r\n";
            surveyFile += "              <td>\r\n";
            surveyFile += "                <label for=\"email\">1. Please enter your email address. </label>\r\n";
            surveyFile += "              </td>\r\n";
            surveyFile += "              <td>\r\n";
            surveyFile += "                <input id=\"email\" name=\"email\" type=\"text\" placeholder=\"REQUIRED: Enter your email address.\" class=\"form-control input-md\">\r\n";
            surveyFile += "              </td>\r\n";


            // foreach question selected, add the corresponding option to the HTML
            if (this.txtQ2.Visible == true)
            {

                surveyFile += "            <tr>\r\n";
                surveyFile += "              <td>\r\n";
                surveyFile += "                <label for=\"q2\">2. " + System.Net.WebUtility.HtmlEncode(this.txtQ2.Text) + " </label>\r\n";
                surveyFile += "                <input type=\"hidden\" name=\"q2\" value=\"";
                surveyFile += System.Net.WebUtility.HtmlEncode(this.txtQ2.Text) + "\">\r\n";
                surveyFile += "              </td>\r\n";
                surveyFile += "              <td>\r\n";



                // High
                if (this.cboQ2.SelectedIndex == 0)
                {
                    surveyFile += "                <select id=\"a2\" name=\"a2\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very high\">Very high</option>\r\n";
                    surveyFile += "                  <option value=\"High\">High</option>\r\n";
                    surveyFile += "                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n";
                    surveyFile += "                  <option value=\"Low\">Low</option>\r\n";
                    surveyFile += "                  <option value=\"Very low\">Very low</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Likely
                if (this.cboQ2.SelectedIndex == 1)
                {
                    surveyFile += "                <select id=\"a2\" name=\"a2\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very likely\">Very likely</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n";
                    surveyFile += "                  <option value=\"Uncertain\">Uncertain</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n";
                    surveyFile += "                  <option value=\"Very unlikely\">Very unlikely</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Satisfied
                if (this.cboQ2.SelectedIndex == 2)
                {
                    surveyFile += "                <select id=\"a2\" name=\"a2\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very satisfied\">Very satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Well
                if (this.cboQ2.SelectedIndex == 3)
                {
                    surveyFile += "                <select id=\"a2\" name=\"a2\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Extremely well\">Extremely well</option>\r\n";
                    surveyFile += "                  <option value=\"Very well\">Very well</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat well\">Somewhat well</option>\r\n";
                    surveyFile += "                  <option value=\"Not so well\">Not so well</option>\r\n";
                    surveyFile += "                  <option value=\"Not well at all\">Not well at all</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                surveyFile += "              </td>\r\n";
                surveyFile += "            </tr>\r\n";
            }
            if (this.txtQ3.Visible == true)
            {

                surveyFile += "            <tr>\r\n";
                surveyFile += "              <td>\r\n";
                surveyFile += "                <label for=\"q3\">3. " + System.Net.WebUtility.HtmlEncode(this.txtQ3.Text) + " </label>\r\n";
                surveyFile += "                <input type=\"hidden\" name=\"q3\" value=\"";
                surveyFile += System.Net.WebUtility.HtmlEncode(this.txtQ3.Text) + "\">\r\n";
                surveyFile += "              </td>\r\n";
                surveyFile += "              <td>\r\n";

                // High
                if (this.cboQ3.SelectedIndex == 0)
                {
                    surveyFile += "                <select id=\"a3\" name=\"a3\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very high\">Very high</option>\r\n";
                    surveyFile += "                  <option value=\"High\">High</option>\r\n";
                    surveyFile += "                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n";
                    surveyFile += "                  <option value=\"Low\">Low</option>\r\n";
                    surveyFile += "                  <option value=\"Very low\">Very low</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Likely
                if (this.cboQ3.SelectedIndex == 1)
                {
                    surveyFile += "                <select id=\"a3\" name=\"a3\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very likely\">Very likely</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n";
                    surveyFile += "                  <option value=\"Uncertain\">Uncertain</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n";
                    surveyFile += "                  <option value=\"Very unlikely\">Very unlikely</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Satisfied
                if (this.cboQ3.SelectedIndex == 2)
                {
                    surveyFile += "                <select id=\"a3\" name=\"a3\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very satisfied\">Very satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Well
                if (this.cboQ3.SelectedIndex == 3)
                {
                    surveyFile += "                <select id=\"a3\" name=\"a3\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Extremely well\">Extremely well</option>\r\n";
                    surveyFile += "                  <option value=\"Very well\">Very well</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat well\">Somewhat well</option>\r\n";
                    surveyFile += "                  <option value=\"Not so well\">Not so well</option>\r\n";
                    surveyFile += "                  <option value=\"Not well at all\">Not well at all</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                surveyFile += "              </td>\r\n";
                surveyFile += "            </tr>\r\n";
            }
            if (this.txtQ4.Visible == true)
            {

                surveyFile += "            <tr>\r\n";
                surveyFile += "              <td>\r\n";
                surveyFile += "                <label for=\"q4\">4. " + System.Net.WebUtility.HtmlEncode(this.txtQ4.Text) + " </label>\r\n";
                surveyFile += "                <input type=\"hidden\" name=\"q4\" value=\"";
                surveyFile += System.Net.WebUtility.HtmlEncode(this.txtQ4.Text) + "\">\r\n";
                surveyFile += "              </td>\r\n";
                surveyFile += "              <td>\r\n";

                // High
                if (this.cboQ4.SelectedIndex == 0)
                {
                    surveyFile += "                <select id=\"a4\" name=\"a4\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very high\">Very high</option>\r\n";
                    surveyFile += "                  <option value=\"High\">High</option>\r\n";
                    surveyFile += "                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n";
                    surveyFile += "                  <option value=\"Low\">Low</option>\r\n";
                    surveyFile += "                  <option value=\"Very low\">Very low</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Likely
                if (this.cboQ4.SelectedIndex == 1)
                {
                    surveyFile += "                <select id=\"a4\" name=\"a4\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very likely\">Very likely</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n";
                    surveyFile += "                  <option value=\"Uncertain\">Uncertain</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n";
                    surveyFile += "                  <option value=\"Very unlikely\">Very unlikely</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Satisfied
                if (this.cboQ4.SelectedIndex == 2)
                {
                    surveyFile += "                <select id=\"a4\" name=\"a4\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very satisfied\">Very satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Well
                if (this.cboQ4.SelectedIndex == 3)
                {
                    surveyFile += "                <select id=\"a4\" name=\"a4\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Extremely well\">Extremely well</option>\r\n";
                    surveyFile += "                  <option value=\"Very well\">Very well</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat well\">Somewhat well</option>\r\n";
                    surveyFile += "                  <option value=\"Not so well\">Not so well</option>\r\n";
                    surveyFile += "                  <option value=\"Not well at all\">Not well at all</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                surveyFile += "              </td>\r\n";
                surveyFile += "            </tr>\r\n";
            }
            if (this.txtQ5.Visible == true)
            {

                surveyFile += "            <tr>\r\n";
                surveyFile += "              <td>\r\n";
                surveyFile += "                <label for=\"q5\">5. " + System.Net.WebUtility.HtmlEncode(this.txtQ5.Text) + " </label>\r\n";
                surveyFile += "                <input type=\"hidden\" name=\"q5\" value=\"";
                surveyFile += System.Net.WebUtility.HtmlEncode(this.txtQ5.Text) + "\">\r\n";
                surveyFile += "              </td>\r\n";
                surveyFile += "              <td>\r\n";

                // High
                if (this.cboQ5.SelectedIndex == 0)
                {
                    surveyFile += "                <select id=\"a5\" name=\"a5\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very high\">Very high</option>\r\n";
                    surveyFile += "                  <option value=\"High\">High</option>\r\n";
                    surveyFile += "                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n";
                    surveyFile += "                  <option value=\"Low\">Low</option>\r\n";
                    surveyFile += "                  <option value=\"Very low\">Very low</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Likely
                if (this.cboQ5.SelectedIndex == 1)
                {
                    surveyFile += "                <select id=\"a5\" name=\"a5\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very likely\">Very likely</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n";
                    surveyFile += "                  <option value=\"Uncertain\">Uncertain</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n";
                    surveyFile += "                  <option value=\"Very unlikely\">Very unlikely</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Satisfied
                if (this.cboQ5.SelectedIndex == 2)
                {
                    surveyFile += "                <select id=\"a5\" name=\"a5\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very satisfied\">Very satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Well
                if (this.cboQ5.SelectedIndex == 3)
                {
                    surveyFile += "                <select id=\"a5\" name=\"a5\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Extremely well\">Extremely well</option>\r\n";
                    surveyFile += "                  <option value=\"Very well\">Very well</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat well\">Somewhat well</option>\r\n";
                    surveyFile += "                  <option value=\"Not so well\">Not so well</option>\r\n";
                    surveyFile += "                  <option value=\"Not well at all\">Not well at all</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                surveyFile += "              </td>\r\n";
                surveyFile += "            </tr>\r\n";
            }
            if (this.txtQ6.Visible == true)
            {

                surveyFile += "            <tr>\r\n";
                surveyFile += "              <td>\r\n";
                surveyFile += "                <label for=\"q6\">6. " + System.Net.WebUtility.HtmlEncode(this.txtQ6.Text) + " </label>\r\n";
                surveyFile += "                <input type=\"hidden\" name=\"q6\" value=\"";
                surveyFile += System.Net.WebUtility.HtmlEncode(this.txtQ6.Text) + "\">\r\n";
                surveyFile += "              </td>\r\n";
                surveyFile += "              <td>\r\n";

                // High
                if (this.cboQ6.SelectedIndex == 0)
                {
                    surveyFile += "                <select id=\"a6\" name=\"a6\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very high\">Very high</option>\r\n";
                    surveyFile += "                  <option value=\"High\">High</option>\r\n";
                    surveyFile += "                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n";
                    surveyFile += "                  <option value=\"Low\">Low</option>\r\n";
                    surveyFile += "                  <option value=\"Very low\">Very low</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Likely
                if (this.cboQ6.SelectedIndex == 1)
                {
                    surveyFile += "                <select id=\"a6\" name=\"a6\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very likely\">Very likely</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n";
                    surveyFile += "                  <option value=\"Uncertain\">Uncertain</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n";
                    surveyFile += "                  <option value=\"Very unlikely\">Very unlikely</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Satisfied
                if (this.cboQ6.SelectedIndex == 2)
                {
                    surveyFile += "                <select id=\"a6\" name=\"a6\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very satisfied\">Very satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Well
                if (this.cboQ6.SelectedIndex == 3)
                {
                    surveyFile += "                <select id=\"a6\" name=\"a6\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Extremely well\">Extremely well</option>\r\n";
                    surveyFile += "                  <option value=\"Very well\">Very well</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat well\">Somewhat well</option>\r\n";
                    surveyFile += "                  <option value=\"Not so well\">Not so well</option>\r\n";
                    surveyFile += "                  <option value=\"Not well at all\">Not well at all</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                surveyFile += "              </td>\r\n";
                surveyFile += "            </tr>\r\n";
            }
            if (this.txtQ7.Visible == true)
            {

                surveyFile += "            <tr>\r\n";
                surveyFile += "              <td>\r\n";
                surveyFile += "                <label for=\"q7\">7. " + System.Net.WebUtility.HtmlEncode(this.txtQ7.Text) + " </label>\r\n";
                surveyFile += "                <input type=\"hidden\" name=\"q7\" value=\"";
                surveyFile += System.Net.WebUtility.HtmlEncode(this.txtQ7.Text) + "\">\r\n";
                surveyFile += "              </td>\r\n";
                surveyFile += "              <td>\r\n";

                // High
                if (this.cboQ7.SelectedIndex == 0)
                {
                    surveyFile += "                <select id=\"a7\" name=\"a7\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very high\">Very high</option>\r\n";
                    surveyFile += "                  <option value=\"High\">High</option>\r\n";
                    surveyFile += "                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n";
                    surveyFile += "                  <option value=\"Low\">Low</option>\r\n";
                    surveyFile += "                  <option value=\"Very low\">Very low</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Likely
                if (this.cboQ7.SelectedIndex == 1)
                {
                    surveyFile += "                <select id=\"a7\" name=\"a7\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very likely\">Very likely</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n";
                    surveyFile += "                  <option value=\"Uncertain\">Uncertain</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n";
                    surveyFile += "                  <option value=\"Very unlikely\">Very unlikely</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Satisfied
                if (this.cboQ7.SelectedIndex == 2)
                {
                    surveyFile += "                <select id=\"a7\" name=\"a7\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very satisfied\">Very satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Well
                if (this.cboQ7.SelectedIndex == 3)
                {
                    surveyFile += "                <select id=\"a7\" name=\"a7\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Extremely well\">Extremely well</option>\r\n";
                    surveyFile += "                  <option value=\"Very well\">Very well</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat well\">Somewhat well</option>\r\n";
                    surveyFile += "                  <option value=\"Not so well\">Not so well</option>\r\n";
                    surveyFile += "                  <option value=\"Not well at all\">Not well at all</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                surveyFile += "              </td>\r\n";
                surveyFile += "            </tr>\r\n";
            }
            if (this.txtQ8.Visible == true)
            {

                surveyFile += "            <tr>\r\n";
                surveyFile += "              <td>\r\n";
                surveyFile += "                <label for=\"q8\">8. " + System.Net.WebUtility.HtmlEncode(this.txtQ8.Text) + " </label>\r\n";
                surveyFile += "                <input type=\"hidden\" name=\"q8\" value=\"";
                surveyFile += System.Net.WebUtility.HtmlEncode(this.txtQ8.Text) + "\">\r\n";
                surveyFile += "              </td>\r\n";
                surveyFile += "              <td>\r\n";

                // High
                if (this.cboQ8.SelectedIndex == 0)
                {
                    surveyFile += "                <select id=\"a8\" name=\"a8\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very high\">Very high</option>\r\n";
                    surveyFile += "                  <option value=\"High\">High</option>\r\n";
                    surveyFile += "                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n";
                    surveyFile += "                  <option value=\"Low\">Low</option>\r\n";
                    surveyFile += "                  <option value=\"Very low\">Very low</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Likely
                if (this.cboQ8.SelectedIndex == 1)
                {
                    surveyFile += "                <select id=\"a8\" name=\"a8\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very likely\">Very likely</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n";
                    surveyFile += "                  <option value=\"Uncertain\">Uncertain</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n";
                    surveyFile += "                  <option value=\"Very unlikely\">Very unlikely</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Satisfied
                if (this.cboQ8.SelectedIndex == 2)
                {
                    surveyFile += "                <select id=\"a8\" name=\"a8\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very satisfied\">Very satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Well
                if (this.cboQ8.SelectedIndex == 3)
                {
                    surveyFile += "                <select id=\"a8\" name=\"a8\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Extremely well\">Extremely well</option>\r\n";
                    surveyFile += "                  <option value=\"Very well\">Very well</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat well\">Somewhat well</option>\r\n";
                    surveyFile += "                  <option value=\"Not so well\">Not so well</option>\r\n";
                    surveyFile += "                  <option value=\"Not well at all\">Not well at all</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                surveyFile += "              </td>\r\n";
                surveyFile += "            </tr>\r\n";
            }
            if (this.txtQ9.Visible == true)
            {

                surveyFile += "            <tr>\r\n";
                surveyFile += "              <td>\r\n";
                surveyFile += "                <label for=\"q9\">9. " + System.Net.WebUtility.HtmlEncode(this.txtQ9.Text) + " </label>\r\n";
                surveyFile += "                <input type=\"hidden\" name=\"q9\" value=\"";
                surveyFile += System.Net.WebUtility.HtmlEncode(this.txtQ9.Text) + "\">\r\n";
                surveyFile += "              </td>\r\n";
                surveyFile += "              <td>\r\n";

                // High
                if (this.cboQ9.SelectedIndex == 0)
                {
                    surveyFile += "                <select id=\"a9\" name=\"a9\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very high\">Very high</option>\r\n";
                    surveyFile += "                  <option value=\"High\">High</option>\r\n";
                    surveyFile += "                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n";
                    surveyFile += "                  <option value=\"Low\">Low</option>\r\n";
                    surveyFile += "                  <option value=\"Very low\">Very low</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Likely
                if (this.cboQ9.SelectedIndex == 1)
                {
                    surveyFile += "                <select id=\"a9\" name=\"a9\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very likely\">Very likely</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n";
                    surveyFile += "                  <option value=\"Uncertain\">Uncertain</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n";
                    surveyFile += "                  <option value=\"Very unlikely\">Very unlikely</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Satisfied
                if (this.cboQ9.SelectedIndex == 2)
                {
                    surveyFile += "                <select id=\"a9\" name=\"a9\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very satisfied\">Very satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Well
                if (this.cboQ9.SelectedIndex == 3)
                {
                    surveyFile += "                <select id=\"a9\" name=\"a9\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Extremely well\">Extremely well</option>\r\n";
                    surveyFile += "                  <option value=\"Very well\">Very well</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat well\">Somewhat well</option>\r\n";
                    surveyFile += "                  <option value=\"Not so well\">Not so well</option>\r\n";
                    surveyFile += "                  <option value=\"Not well at all\">Not well at all</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                surveyFile += "              </td>\r\n";
                surveyFile += "            </tr>\r\n";
            }
            if (this.txtQ10.Visible == true)
            {

                surveyFile += "            <tr>\r\n";
                surveyFile += "              <td>\r\n";
                surveyFile += "                <label for=\"q10\">10. " + System.Net.WebUtility.HtmlEncode(this.txtQ10.Text) + " </label>\r\n";
                surveyFile += "                <input type=\"hidden\" name=\"q10\" value=\"";
                surveyFile += System.Net.WebUtility.HtmlEncode(this.txtQ10.Text) + "\">\r\n";
                surveyFile += "              </td>\r\n";
                surveyFile += "              <td>\r\n";

                // High
                if (this.cboQ10.SelectedIndex == 0)
                {
                    surveyFile += "                <select id=\"a10\" name=\"a10\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very high\">Very high</option>\r\n";
                    surveyFile += "                  <option value=\"High\">High</option>\r\n";
                    surveyFile += "                  <option value=\"Neither high nor low\">Neither high nor low</option>\r\n";
                    surveyFile += "                  <option value=\"Low\">Low</option>\r\n";
                    surveyFile += "                  <option value=\"Very low\">Very low</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Likely
                if (this.cboQ10.SelectedIndex == 1)
                {
                    surveyFile += "                <select id=\"a10\" name=\"a10\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very likely\">Very likely</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat likely\">Somewhat likely</option>\r\n";
                    surveyFile += "                  <option value=\"Uncertain\">Uncertain</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat unlikely\">Somewhat unlikely</option>\r\n";
                    surveyFile += "                  <option value=\"Very unlikely\">Very unlikely</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Satisfied
                if (this.cboQ10.SelectedIndex == 2)
                {
                    surveyFile += "                <select id=\"a10\" name=\"a10\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Very satisfied\">Very satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat satisfied\">Somewhat satisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Neither satisfied nor dissatisfied\">Neither satisfied nor dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat dissatisfied\">Somewhat dissatisfied</option>\r\n";
                    surveyFile += "                  <option value=\"Very dissatisfied\">Very dissatisfied</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                // Well
                if (this.cboQ10.SelectedIndex == 3)
                {
                    surveyFile += "                <select id=\"a10\" name=\"a10\" class=\"form-control\">\r\n";
                    surveyFile += "                  <option value=\"Extremely well\">Extremely well</option>\r\n";
                    surveyFile += "                  <option value=\"Very well\">Very well</option>\r\n";
                    surveyFile += "                  <option value=\"Somewhat well\">Somewhat well</option>\r\n";
                    surveyFile += "                  <option value=\"Not so well\">Not so well</option>\r\n";
                    surveyFile += "                  <option value=\"Not well at all\">Not well at all</option>\r\n";
                    surveyFile += "                </select>\r\n";
                }

                surveyFile += "              </td>\r\n";
                surveyFile += "            </tr>\r\n";
            }

            surveyFile += "            <tr>\r\n";
            surveyFile += "              <td>\r\n";
            surveyFile += "                <label for=\"comments\">Enter any optional comments you wish to provide.</label>\r\n";
            surveyFile += "              </td>\r\n";
            surveyFile += "              <td>\r\n";

            surveyFile += "                <div class=\"form-group\">\r\n";
            surveyFile += "                  <div class=\"input-group\">\r\n";
            surveyFile += "                    <span class=\"input-group-addon\"><i class=\"glyphicon glyphicon-edit\"></i></span>";
            surveyFile += "                    <textarea rows=\"5\" cols=\"30\" class=\"form-control\" id=\"comments\" name=\"comments\" placeholder=\"Optional: Enter a message\"></textarea>";
            surveyFile += "                  </div>";
            surveyFile += "                  <span class=\"help-block\" style=\"display: none;\">Optional: Please enter a message.</span>";

            surveyFile += "              </td>\r\n";
            surveyFile += "            </tr>\r\n";



            surveyFile += "          </table>\r\n";
            surveyFile += "        </fieldset>\r\n\r\n";
            surveyFile += "        <input type=\"hidden\" id=\"txtApp\" name=\"app\" value=\"window.parent.$('#ug-name').text()\" />\r\n";
            surveyFile += "        <script>\r\n";
            surveyFile += "          document.getElementById('txtApp').value = AppVal;\r\n";
            surveyFile += "          var AppVal = window.parent.$(\"#ug-name\").text()";
            surveyFile += "        </script>\r\n\r\n";

            surveyFile += "        <button type=\"submit\"\r\n";
            surveyFile += "                id=\"feedbackSubmit\"\r\n";
            surveyFile += "                class=\"btn btn-success btn-lg\"\r\n";
            surveyFile += "                data-loading-text=\"Sending...\"\r\n";
            surveyFile += "                style=\"display: block; margin-top: 10px; margin-left: 10px; text-align:right\">\r\n";
            surveyFile += "          <span class=\"submitbtn\">&nbsp;Submit</span>\r\n";
            surveyFile += "        </button>\r\n\r\n";


            surveyFile += "      </form>\r\n";
            surveyFile += "  </body>\r\n";
            surveyFile += "</html>";

            string surveyProdFile = null;
            string surveyStagingFile = null;
            string localSurveyFile = null;

            surveyProdFile = Globals.SelectedProfileProdFolder + @"\survey.php";
            surveyStagingFile = Globals.SelectedProfileStagingFolder + @"\survey.php";
            localSurveyFile = Application.StartupPath + @"\survey.php";


            StreamWriter surveyStreamWriter = new StreamWriter(localSurveyFile);
            surveyStreamWriter.WriteLine(surveyFile);
            surveyStreamWriter.Close();


            // Upload file ***************************************************************************


            if (this.cbStaging.Checked == true)
            {
                using (Ftp client = new Ftp())
                {
                    if (Globals.MachineType == "local")
                    {
                        client.ConnectSSL(Globals.ftpServerIP);
                    }
                    else
                    {
                        client.ConnectSSL(Globals.ftpServerIP);
                    }
                    client.Login("STAGING_FTP_USER", "STAGING_FTP_PASSWORD");
                    client.Upload(surveyStagingFile, localSurveyFile);
                    client.Close();
                }
            }

            if (this.cbProduction.Checked == true)
            {
                using (Ftp client = new Ftp())
                {
                    if (Globals.MachineType == "local")
                    {
                        client.ConnectSSL(Globals.ftpServerIP);
                    }
                    else
                    {
                        client.ConnectSSL(Globals.ftpServerIP);
                    }
                    client.Login("PRODUCTION_FTP_USER", "PRODUCTION_FTP_PASSWORD");
                    client.Upload(surveyProdFile, localSurveyFile);
                    client.Close();
                }
            }
        }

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

        private void onlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = "https://documentation.example/InfoDev/InfoDev_Tools/PubAssistFTP/paftp_WorkingWithSurveyRibbons.html";
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.RedirectStandardOutput = false;
            p.Start();
            p.Dispose();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (FormHeightLarge == false)
            {
                this.MaximumSize = new Size(690, 480);
                this.Height = 480;
                FormHeightLarge = true;
            }
            else
            {
                if (FormHeightLarge == true)
                {
                    this.MaximumSize = new Size(690, 310);
                    this.Height = 310;
                    FormHeightLarge = false;
                }
            }
        }

        private void Survey_Load(object sender, EventArgs e)
        {
            Color myBlue = System.Drawing.ColorTranslator.FromHtml("#007ac3");
            Color myGreen = System.Drawing.ColorTranslator.FromHtml("#8abf2a");
            this.Text = "Survey Creator";
            this.BackColor = myBlue;
            this.Icon = Properties.Resources.timespan;

            this.MinimumSize = new Size(690, 380);
            this.Size = new Size(690, 380);
            FormHeightLarge = true;

            panel1.Width = this.Width;
            panel1.Height = 60;
            panel1.Top = menuStrip1.Height;
            panel1.BackColor = myGreen;

            this.textBox2.ReadOnly = true;
            this.textBox2.BackColor = myGreen;
            this.textBox2.ForeColor = System.Drawing.Color.White;
            this.textBox2.Top = 3;
            this.textBox2.Height = 60;
            this.textBox2.Text = "Use this tool to install or remove the Survey Ribbon from your existing hosted documentation.";

            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Text = "You have chosen to create a survey for the following profile:";

            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Text = Globals.SelectedProfileName;

            this.cbInstallRibbon.ForeColor = System.Drawing.Color.White;
            this.cbRemoveRibbon.ForeColor = System.Drawing.Color.White;
            this.groupBox1.ForeColor = System.Drawing.Color.White;

            this.btnProcess.BackColor = myGreen;
            this.btnProcess.ForeColor = System.Drawing.Color.White;
            this.btnProcess.Visible = false;

            this.btnClose.Location = new Point(533, 283);
            this.btnClose.BackColor = myGreen;
            this.btnClose.ForeColor = System.Drawing.Color.White;

            grpSurveyQuestions.Text = "Number of questions to create (10 max): ";
            this.grpSurveyQuestions.ForeColor = System.Drawing.Color.White;
            this.grpSurveyQuestions.Location = new Point(33, 386);
            this.CenterToParent();


        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            if(this.chkDefaultSurvey.Checked == true)
            {
                int questions = this.trackBar1.Value;
                this.chkDefaultSurvey.Checked = false;
                this.trackBar1.Value = questions;
            }

            this.toolTip1.SetToolTip(this.trackBar1, this.trackBar1.Value.ToString());

            foreach (Control c in tableLayoutPanel1.Controls)
            {
                if (tableLayoutPanel1.GetRow(c) > (this.trackBar1.Value - 1))
                {
                    c.Visible = false;
                }
                else
                {
                    c.Visible = true;
                }
            }
        }

    }
}
