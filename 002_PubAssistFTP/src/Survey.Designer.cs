namespace PubAssist_FTP
{
    partial class Survey
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnProcess = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.cboQ10 = new System.Windows.Forms.ComboBox();
            this.cboQ9 = new System.Windows.Forms.ComboBox();
            this.cboQ8 = new System.Windows.Forms.ComboBox();
            this.cboQ7 = new System.Windows.Forms.ComboBox();
            this.cboQ6 = new System.Windows.Forms.ComboBox();
            this.cboQ5 = new System.Windows.Forms.ComboBox();
            this.cboQ4 = new System.Windows.Forms.ComboBox();
            this.txtQ2 = new System.Windows.Forms.TextBox();
            this.cboQ2 = new System.Windows.Forms.ComboBox();
            this.txtQ3 = new System.Windows.Forms.TextBox();
            this.cboQ3 = new System.Windows.Forms.ComboBox();
            this.txtQ4 = new System.Windows.Forms.TextBox();
            this.txtQ5 = new System.Windows.Forms.TextBox();
            this.txtQ6 = new System.Windows.Forms.TextBox();
            this.txtQ7 = new System.Windows.Forms.TextBox();
            this.txtQ8 = new System.Windows.Forms.TextBox();
            this.txtQ9 = new System.Windows.Forms.TextBox();
            this.txtQ10 = new System.Windows.Forms.TextBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.chkDefaultSurvey = new System.Windows.Forms.CheckBox();
            this.onlineHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbInstallRibbon = new System.Windows.Forms.CheckBox();
            this.cbRemoveRibbon = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbStaging = new System.Windows.Forms.CheckBox();
            this.cbProduction = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblQ1 = new System.Windows.Forms.Label();
            this.txtQ1 = new System.Windows.Forms.TextBox();
            this.lblQ2 = new System.Windows.Forms.Label();
            this.lblQ3 = new System.Windows.Forms.Label();
            this.lblQ4 = new System.Windows.Forms.Label();
            this.lblQ5 = new System.Windows.Forms.Label();
            this.lblQ6 = new System.Windows.Forms.Label();
            this.lblQ7 = new System.Windows.Forms.Label();
            this.lblQ8 = new System.Windows.Forms.Label();
            this.lblQ9 = new System.Windows.Forms.Label();
            this.lblQ10 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.grpSurveyQuestions = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.grpSurveyQuestions.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnProcess
            // 
            this.btnProcess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProcess.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProcess.Location = new System.Drawing.Point(438, 21);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(138, 54);
            this.btnProcess.TabIndex = 22;
            this.btnProcess.Text = "Process";
            this.toolTip1.SetToolTip(this.btnProcess, "Create/Remove Survey");
            this.btnProcess.UseVisualStyleBackColor = true;
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(533, 716);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(94, 33);
            this.btnClose.TabIndex = 31;
            this.btnClose.Text = "Close";
            this.toolTip1.SetToolTip(this.btnClose, "Begin modifying files");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboQ10
            // 
            this.cboQ10.FormattingEnabled = true;
            this.cboQ10.Items.AddRange(new object[] {
            "High",
            "Likely",
            "Satisfied",
            "Well"});
            this.cboQ10.Location = new System.Drawing.Point(453, 291);
            this.cboQ10.Name = "cboQ10";
            this.cboQ10.Size = new System.Drawing.Size(121, 27);
            this.cboQ10.TabIndex = 31;
            this.toolTip1.SetToolTip(this.cboQ10, "Select the type of drop menu to associate with the question");
            this.cboQ10.Visible = false;
            // 
            // cboQ9
            // 
            this.cboQ9.FormattingEnabled = true;
            this.cboQ9.Items.AddRange(new object[] {
            "High",
            "Likely",
            "Satisfied",
            "Well"});
            this.cboQ9.Location = new System.Drawing.Point(453, 259);
            this.cboQ9.Name = "cboQ9";
            this.cboQ9.Size = new System.Drawing.Size(121, 27);
            this.cboQ9.TabIndex = 30;
            this.toolTip1.SetToolTip(this.cboQ9, "Select the type of drop menu to associate with the question");
            this.cboQ9.Visible = false;
            // 
            // cboQ8
            // 
            this.cboQ8.FormattingEnabled = true;
            this.cboQ8.Items.AddRange(new object[] {
            "High",
            "Likely",
            "Satisfied",
            "Well"});
            this.cboQ8.Location = new System.Drawing.Point(453, 227);
            this.cboQ8.Name = "cboQ8";
            this.cboQ8.Size = new System.Drawing.Size(121, 27);
            this.cboQ8.TabIndex = 29;
            this.toolTip1.SetToolTip(this.cboQ8, "Select the type of drop menu to associate with the question");
            this.cboQ8.Visible = false;
            // 
            // cboQ7
            // 
            this.cboQ7.FormattingEnabled = true;
            this.cboQ7.Items.AddRange(new object[] {
            "High",
            "Likely",
            "Satisfied",
            "Well"});
            this.cboQ7.Location = new System.Drawing.Point(453, 195);
            this.cboQ7.Name = "cboQ7";
            this.cboQ7.Size = new System.Drawing.Size(121, 27);
            this.cboQ7.TabIndex = 28;
            this.toolTip1.SetToolTip(this.cboQ7, "Select the type of drop menu to associate with the question");
            this.cboQ7.Visible = false;
            // 
            // cboQ6
            // 
            this.cboQ6.FormattingEnabled = true;
            this.cboQ6.Items.AddRange(new object[] {
            "High",
            "Likely",
            "Satisfied",
            "Well"});
            this.cboQ6.Location = new System.Drawing.Point(453, 163);
            this.cboQ6.Name = "cboQ6";
            this.cboQ6.Size = new System.Drawing.Size(121, 27);
            this.cboQ6.TabIndex = 27;
            this.toolTip1.SetToolTip(this.cboQ6, "Select the type of drop menu to associate with the question");
            this.cboQ6.Visible = false;
            // 
            // cboQ5
            // 
            this.cboQ5.FormattingEnabled = true;
            this.cboQ5.Items.AddRange(new object[] {
            "High",
            "Likely",
            "Satisfied",
            "Well"});
            this.cboQ5.Location = new System.Drawing.Point(453, 131);
            this.cboQ5.Name = "cboQ5";
            this.cboQ5.Size = new System.Drawing.Size(121, 27);
            this.cboQ5.TabIndex = 26;
            this.toolTip1.SetToolTip(this.cboQ5, "Select the type of drop menu to associate with the question");
            this.cboQ5.Visible = false;
            // 
            // cboQ4
            // 
            this.cboQ4.FormattingEnabled = true;
            this.cboQ4.Items.AddRange(new object[] {
            "High",
            "Likely",
            "Satisfied",
            "Well"});
            this.cboQ4.Location = new System.Drawing.Point(453, 99);
            this.cboQ4.Name = "cboQ4";
            this.cboQ4.Size = new System.Drawing.Size(121, 27);
            this.cboQ4.TabIndex = 25;
            this.toolTip1.SetToolTip(this.cboQ4, "Select the type of drop menu to associate with the question");
            this.cboQ4.Visible = false;
            // 
            // txtQ2
            // 
            this.txtQ2.Location = new System.Drawing.Point(53, 35);
            this.txtQ2.Name = "txtQ2";
            this.txtQ2.Size = new System.Drawing.Size(392, 27);
            this.txtQ2.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtQ2, "Enter a question");
            this.txtQ2.Visible = false;
            // 
            // cboQ2
            // 
            this.cboQ2.FormattingEnabled = true;
            this.cboQ2.Items.AddRange(new object[] {
            "High",
            "Likely",
            "Satisfied",
            "Well"});
            this.cboQ2.Location = new System.Drawing.Point(453, 35);
            this.cboQ2.Name = "cboQ2";
            this.cboQ2.Size = new System.Drawing.Size(121, 27);
            this.cboQ2.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cboQ2, "Select the type of drop menu to associate with the question");
            this.cboQ2.Visible = false;
            // 
            // txtQ3
            // 
            this.txtQ3.Location = new System.Drawing.Point(53, 67);
            this.txtQ3.Name = "txtQ3";
            this.txtQ3.Size = new System.Drawing.Size(392, 27);
            this.txtQ3.TabIndex = 8;
            this.toolTip1.SetToolTip(this.txtQ3, "Enter a question");
            this.txtQ3.Visible = false;
            // 
            // cboQ3
            // 
            this.cboQ3.FormattingEnabled = true;
            this.cboQ3.Items.AddRange(new object[] {
            "High",
            "Likely",
            "Satisfied",
            "Well"});
            this.cboQ3.Location = new System.Drawing.Point(453, 67);
            this.cboQ3.Name = "cboQ3";
            this.cboQ3.Size = new System.Drawing.Size(121, 27);
            this.cboQ3.TabIndex = 9;
            this.toolTip1.SetToolTip(this.cboQ3, "Select the type of drop menu to associate with the question");
            this.cboQ3.Visible = false;
            // 
            // txtQ4
            // 
            this.txtQ4.Location = new System.Drawing.Point(53, 99);
            this.txtQ4.Name = "txtQ4";
            this.txtQ4.Size = new System.Drawing.Size(392, 27);
            this.txtQ4.TabIndex = 17;
            this.toolTip1.SetToolTip(this.txtQ4, "Enter a question");
            this.txtQ4.Visible = false;
            // 
            // txtQ5
            // 
            this.txtQ5.Location = new System.Drawing.Point(53, 131);
            this.txtQ5.Name = "txtQ5";
            this.txtQ5.Size = new System.Drawing.Size(392, 27);
            this.txtQ5.TabIndex = 18;
            this.toolTip1.SetToolTip(this.txtQ5, "Enter a question");
            this.txtQ5.Visible = false;
            // 
            // txtQ6
            // 
            this.txtQ6.Location = new System.Drawing.Point(53, 163);
            this.txtQ6.Name = "txtQ6";
            this.txtQ6.Size = new System.Drawing.Size(392, 27);
            this.txtQ6.TabIndex = 19;
            this.toolTip1.SetToolTip(this.txtQ6, "Enter a question");
            this.txtQ6.Visible = false;
            // 
            // txtQ7
            // 
            this.txtQ7.Location = new System.Drawing.Point(53, 195);
            this.txtQ7.Name = "txtQ7";
            this.txtQ7.Size = new System.Drawing.Size(392, 27);
            this.txtQ7.TabIndex = 20;
            this.toolTip1.SetToolTip(this.txtQ7, "Enter a question");
            this.txtQ7.Visible = false;
            // 
            // txtQ8
            // 
            this.txtQ8.Location = new System.Drawing.Point(53, 227);
            this.txtQ8.Name = "txtQ8";
            this.txtQ8.Size = new System.Drawing.Size(392, 27);
            this.txtQ8.TabIndex = 21;
            this.toolTip1.SetToolTip(this.txtQ8, "Enter a question");
            this.txtQ8.Visible = false;
            // 
            // txtQ9
            // 
            this.txtQ9.Location = new System.Drawing.Point(53, 259);
            this.txtQ9.Name = "txtQ9";
            this.txtQ9.Size = new System.Drawing.Size(392, 27);
            this.txtQ9.TabIndex = 22;
            this.toolTip1.SetToolTip(this.txtQ9, "Enter a question");
            this.txtQ9.Visible = false;
            // 
            // txtQ10
            // 
            this.txtQ10.Location = new System.Drawing.Point(53, 291);
            this.txtQ10.Name = "txtQ10";
            this.txtQ10.Size = new System.Drawing.Size(392, 27);
            this.txtQ10.TabIndex = 23;
            this.toolTip1.SetToolTip(this.txtQ10, "Enter a question");
            this.txtQ10.Visible = false;
            // 
            // btnReset
            // 
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.Image = global::PubAssist_FTP.Properties.Resources.reset;
            this.btnReset.Location = new System.Drawing.Point(407, 20);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(32, 32);
            this.btnReset.TabIndex = 36;
            this.toolTip1.SetToolTip(this.btnReset, "Reset form");
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // chkDefaultSurvey
            // 
            this.chkDefaultSurvey.AutoSize = true;
            this.chkDefaultSurvey.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDefaultSurvey.Location = new System.Drawing.Point(463, 26);
            this.chkDefaultSurvey.Name = "chkDefaultSurvey";
            this.chkDefaultSurvey.Size = new System.Drawing.Size(117, 22);
            this.chkDefaultSurvey.TabIndex = 35;
            this.chkDefaultSurvey.Text = "Default survey";
            this.toolTip1.SetToolTip(this.chkDefaultSurvey, "Create a survey with default questions");
            this.chkDefaultSurvey.UseVisualStyleBackColor = true;
            this.chkDefaultSurvey.CheckedChanged += new System.EventHandler(this.chkDefaultSurvey_CheckedChanged);
            // 
            // onlineHelpToolStripMenuItem
            // 
            this.onlineHelpToolStripMenuItem.Name = "onlineHelpToolStripMenuItem";
            this.onlineHelpToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.onlineHelpToolStripMenuItem.Text = "Online Help";
            this.onlineHelpToolStripMenuItem.Click += new System.EventHandler(this.onlineHelpToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onlineHelpToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(674, 24);
            this.menuStrip1.TabIndex = 17;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(324, -3);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(303, 69);
            this.textBox2.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PubAssist_FTP.Properties.Resources.Solritia_Dalnovik_logo_white_trans;
            this.pictureBox1.Location = new System.Drawing.Point(33, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(247, 46);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(0, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(772, 69);
            this.panel1.TabIndex = 16;
            // 
            // cbInstallRibbon
            // 
            this.cbInstallRibbon.AutoSize = true;
            this.cbInstallRibbon.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbInstallRibbon.Location = new System.Drawing.Point(15, 22);
            this.cbInstallRibbon.Name = "cbInstallRibbon";
            this.cbInstallRibbon.Size = new System.Drawing.Size(117, 23);
            this.cbInstallRibbon.TabIndex = 26;
            this.cbInstallRibbon.Text = "Create Survey";
            this.cbInstallRibbon.UseVisualStyleBackColor = true;
            this.cbInstallRibbon.CheckedChanged += new System.EventHandler(this.cbInstallRibbon_CheckedChanged);
            // 
            // cbRemoveRibbon
            // 
            this.cbRemoveRibbon.AutoSize = true;
            this.cbRemoveRibbon.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRemoveRibbon.Location = new System.Drawing.Point(15, 52);
            this.cbRemoveRibbon.Name = "cbRemoveRibbon";
            this.cbRemoveRibbon.Size = new System.Drawing.Size(126, 23);
            this.cbRemoveRibbon.TabIndex = 27;
            this.cbRemoveRibbon.Text = "Remove Survey";
            this.cbRemoveRibbon.UseVisualStyleBackColor = true;
            this.cbRemoveRibbon.CheckedChanged += new System.EventHandler(this.cbRemoveRibbon_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(28, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 23);
            this.label1.TabIndex = 28;
            this.label1.Text = "lblSurveyIntro";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbStaging);
            this.groupBox1.Controls.Add(this.cbProduction);
            this.groupBox1.Controls.Add(this.cbInstallRibbon);
            this.groupBox1.Controls.Add(this.btnProcess);
            this.groupBox1.Controls.Add(this.cbRemoveRibbon);
            this.groupBox1.Location = new System.Drawing.Point(33, 167);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(594, 96);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            // 
            // cbStaging
            // 
            this.cbStaging.AutoSize = true;
            this.cbStaging.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbStaging.Location = new System.Drawing.Point(226, 22);
            this.cbStaging.Name = "cbStaging";
            this.cbStaging.Size = new System.Drawing.Size(120, 23);
            this.cbStaging.TabIndex = 28;
            this.cbStaging.Text = "Staging Server";
            this.cbStaging.UseVisualStyleBackColor = true;
            // 
            // cbProduction
            // 
            this.cbProduction.AutoSize = true;
            this.cbProduction.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProduction.Location = new System.Drawing.Point(226, 52);
            this.cbProduction.Name = "cbProduction";
            this.cbProduction.Size = new System.Drawing.Size(141, 23);
            this.cbProduction.TabIndex = 29;
            this.cbProduction.Text = "Production Server";
            this.cbProduction.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.cboQ10, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.cboQ9, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.cboQ8, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.cboQ7, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.cboQ6, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.cboQ5, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.cboQ4, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblQ1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtQ1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtQ2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboQ2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblQ2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblQ3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtQ3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cboQ3, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblQ4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblQ5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblQ6, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblQ7, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblQ8, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblQ9, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblQ10, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtQ4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtQ5, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtQ6, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtQ7, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtQ8, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtQ9, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtQ10, 1, 9);
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 77);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(582, 322);
            this.tableLayoutPanel1.TabIndex = 30;
            // 
            // lblQ1
            // 
            this.lblQ1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblQ1.AutoSize = true;
            this.lblQ1.Location = new System.Drawing.Point(11, 6);
            this.lblQ1.Name = "lblQ1";
            this.lblQ1.Size = new System.Drawing.Size(28, 19);
            this.lblQ1.TabIndex = 0;
            this.lblQ1.Text = "Q1";
            // 
            // txtQ1
            // 
            this.txtQ1.Enabled = false;
            this.txtQ1.Location = new System.Drawing.Point(53, 3);
            this.txtQ1.Name = "txtQ1";
            this.txtQ1.Size = new System.Drawing.Size(392, 27);
            this.txtQ1.TabIndex = 2;
            this.txtQ1.Text = "Please enter your email address.";
            // 
            // lblQ2
            // 
            this.lblQ2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblQ2.AutoSize = true;
            this.lblQ2.Location = new System.Drawing.Point(11, 38);
            this.lblQ2.Name = "lblQ2";
            this.lblQ2.Size = new System.Drawing.Size(28, 19);
            this.lblQ2.TabIndex = 6;
            this.lblQ2.Text = "Q2";
            this.lblQ2.Visible = false;
            // 
            // lblQ3
            // 
            this.lblQ3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblQ3.AutoSize = true;
            this.lblQ3.Location = new System.Drawing.Point(11, 70);
            this.lblQ3.Name = "lblQ3";
            this.lblQ3.Size = new System.Drawing.Size(28, 19);
            this.lblQ3.TabIndex = 7;
            this.lblQ3.Text = "Q3";
            this.lblQ3.Visible = false;
            // 
            // lblQ4
            // 
            this.lblQ4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblQ4.AutoSize = true;
            this.lblQ4.Location = new System.Drawing.Point(11, 102);
            this.lblQ4.Name = "lblQ4";
            this.lblQ4.Size = new System.Drawing.Size(28, 19);
            this.lblQ4.TabIndex = 10;
            this.lblQ4.Text = "Q4";
            this.lblQ4.Visible = false;
            // 
            // lblQ5
            // 
            this.lblQ5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblQ5.AutoSize = true;
            this.lblQ5.Location = new System.Drawing.Point(11, 134);
            this.lblQ5.Name = "lblQ5";
            this.lblQ5.Size = new System.Drawing.Size(28, 19);
            this.lblQ5.TabIndex = 11;
            this.lblQ5.Text = "Q5";
            this.lblQ5.Visible = false;
            // 
            // lblQ6
            // 
            this.lblQ6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblQ6.AutoSize = true;
            this.lblQ6.Location = new System.Drawing.Point(11, 166);
            this.lblQ6.Name = "lblQ6";
            this.lblQ6.Size = new System.Drawing.Size(28, 19);
            this.lblQ6.TabIndex = 12;
            this.lblQ6.Text = "Q6";
            this.lblQ6.Visible = false;
            // 
            // lblQ7
            // 
            this.lblQ7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblQ7.AutoSize = true;
            this.lblQ7.Location = new System.Drawing.Point(11, 198);
            this.lblQ7.Name = "lblQ7";
            this.lblQ7.Size = new System.Drawing.Size(28, 19);
            this.lblQ7.TabIndex = 13;
            this.lblQ7.Text = "Q7";
            this.lblQ7.Visible = false;
            // 
            // lblQ8
            // 
            this.lblQ8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblQ8.AutoSize = true;
            this.lblQ8.Location = new System.Drawing.Point(11, 230);
            this.lblQ8.Name = "lblQ8";
            this.lblQ8.Size = new System.Drawing.Size(28, 19);
            this.lblQ8.TabIndex = 14;
            this.lblQ8.Text = "Q8";
            this.lblQ8.Visible = false;
            // 
            // lblQ9
            // 
            this.lblQ9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblQ9.AutoSize = true;
            this.lblQ9.Location = new System.Drawing.Point(11, 262);
            this.lblQ9.Name = "lblQ9";
            this.lblQ9.Size = new System.Drawing.Size(28, 19);
            this.lblQ9.TabIndex = 15;
            this.lblQ9.Text = "Q9";
            this.lblQ9.Visible = false;
            // 
            // lblQ10
            // 
            this.lblQ10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblQ10.AutoSize = true;
            this.lblQ10.Location = new System.Drawing.Point(7, 295);
            this.lblQ10.Name = "lblQ10";
            this.lblQ10.Size = new System.Drawing.Size(36, 19);
            this.lblQ10.TabIndex = 16;
            this.lblQ10.Text = "Q10";
            this.lblQ10.Visible = false;
            // 
            // trackBar1
            // 
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new System.Drawing.Point(15, 26);
            this.trackBar1.Minimum = 1;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(371, 45);
            this.trackBar1.TabIndex = 1;
            this.trackBar1.Value = 1;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // grpSurveyQuestions
            // 
            this.grpSurveyQuestions.Controls.Add(this.btnReset);
            this.grpSurveyQuestions.Controls.Add(this.chkDefaultSurvey);
            this.grpSurveyQuestions.Controls.Add(this.tableLayoutPanel1);
            this.grpSurveyQuestions.Controls.Add(this.trackBar1);
            this.grpSurveyQuestions.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSurveyQuestions.Location = new System.Drawing.Point(33, 269);
            this.grpSurveyQuestions.Name = "grpSurveyQuestions";
            this.grpSurveyQuestions.Size = new System.Drawing.Size(594, 421);
            this.grpSurveyQuestions.TabIndex = 33;
            this.grpSurveyQuestions.TabStop = false;
            this.grpSurveyQuestions.Text = "Survey Questions";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(29, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 23);
            this.label2.TabIndex = 34;
            this.label2.Text = "lblSurveyIntro";
            // 
            // Survey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 761);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grpSurveyQuestions);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new System.Drawing.Size(690, 800);
            this.Name = "Survey";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Survey";
            this.Load += new System.EventHandler(this.Survey_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.grpSurveyQuestions.ResumeLayout(false);
            this.grpSurveyQuestions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnProcess;
        private System.Windows.Forms.ToolStripMenuItem onlineHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbInstallRibbon;
        private System.Windows.Forms.CheckBox cbRemoveRibbon;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbStaging;
        private System.Windows.Forms.CheckBox cbProduction;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.GroupBox grpSurveyQuestions;
        private System.Windows.Forms.CheckBox chkDefaultSurvey;
        private System.Windows.Forms.Label lblQ1;
        private System.Windows.Forms.TextBox txtQ1;
        private System.Windows.Forms.TextBox txtQ2;
        private System.Windows.Forms.ComboBox cboQ2;
        private System.Windows.Forms.Label lblQ2;
        private System.Windows.Forms.Label lblQ3;
        private System.Windows.Forms.TextBox txtQ3;
        private System.Windows.Forms.ComboBox cboQ3;
        private System.Windows.Forms.ComboBox cboQ10;
        private System.Windows.Forms.ComboBox cboQ9;
        private System.Windows.Forms.ComboBox cboQ8;
        private System.Windows.Forms.ComboBox cboQ7;
        private System.Windows.Forms.ComboBox cboQ6;
        private System.Windows.Forms.ComboBox cboQ5;
        private System.Windows.Forms.ComboBox cboQ4;
        private System.Windows.Forms.Label lblQ4;
        private System.Windows.Forms.Label lblQ5;
        private System.Windows.Forms.Label lblQ6;
        private System.Windows.Forms.Label lblQ7;
        private System.Windows.Forms.Label lblQ8;
        private System.Windows.Forms.Label lblQ9;
        private System.Windows.Forms.Label lblQ10;
        private System.Windows.Forms.TextBox txtQ4;
        private System.Windows.Forms.TextBox txtQ5;
        private System.Windows.Forms.TextBox txtQ6;
        private System.Windows.Forms.TextBox txtQ7;
        private System.Windows.Forms.TextBox txtQ8;
        private System.Windows.Forms.TextBox txtQ9;
        private System.Windows.Forms.TextBox txtQ10;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label label2;
    }
}
