namespace MetaInstaller
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Wizard1 = new Telerik.WinControls.UI.RadWizard();
            this.wizardCompletionPage1 = new Telerik.WinControls.UI.WizardCompletionPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbStart = new System.Windows.Forms.CheckBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridProjectProperties = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureProductLogo = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbLicenseAgreement = new Telerik.WinControls.UI.RadCheckBox();
            this.richLicense = new System.Windows.Forms.RichTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnRegVerify2 = new System.Windows.Forms.Button();
            this.regCountry = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.regPhone = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.regEmail = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.regName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnNewTerminal = new System.Windows.Forms.Button();
            this.btnMTRefresh = new System.Windows.Forms.Button();
            this.gridTerminals = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblRequiredSpace = new System.Windows.Forms.Label();
            this.lblAvailableSpace = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnFolderSelect = new System.Windows.Forms.Button();
            this.txtDirectory = new Telerik.WinControls.UI.RadTextBoxControl();
            this.label8 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnUninstall = new System.Windows.Forms.Button();
            this.lblInstaller = new System.Windows.Forms.Label();
            this.progresInstalling = new System.Windows.Forms.ProgressBar();
            this.richInstallationDetails = new System.Windows.Forms.RichTextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnReinstall = new Telerik.WinControls.UI.RadButton();
            this.btnQuit2 = new Telerik.WinControls.UI.RadButton();
            this.btnUninstall2 = new Telerik.WinControls.UI.RadButton();
            this.label10 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnSerialVerify = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSerialCode = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panelLogs = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.wizardWelcomePage1 = new Telerik.WinControls.UI.WizardWelcomePage();
            this.wizardPage1 = new Telerik.WinControls.UI.WizardPage();
            this.wizardPage7 = new Telerik.WinControls.UI.WizardPage();
            this.wizardPage2 = new Telerik.WinControls.UI.WizardPage();
            this.wizardPage3 = new Telerik.WinControls.UI.WizardPage();
            this.wizardPage4 = new Telerik.WinControls.UI.WizardPage();
            this.wizardPage5 = new Telerik.WinControls.UI.WizardPage();
            this.wizardPage6 = new Telerik.WinControls.UI.WizardPage();
            this.wizardCompletionPage2 = new Telerik.WinControls.UI.WizardCompletionPage();
            this.lblSignature = new Telerik.WinControls.UI.RadLabel();
            this.aquaTheme1 = new Telerik.WinControls.Themes.AquaTheme();
            this.breezeTheme1 = new Telerik.WinControls.Themes.BreezeTheme();
            this.desertTheme1 = new Telerik.WinControls.Themes.DesertTheme();
            this.highContrastBlackTheme1 = new Telerik.WinControls.Themes.HighContrastBlackTheme();
            this.office2007BlackTheme1 = new Telerik.WinControls.Themes.Office2007BlackTheme();
            this.office2007SilverTheme1 = new Telerik.WinControls.Themes.Office2007SilverTheme();
            this.office2010BlackTheme1 = new Telerik.WinControls.Themes.Office2010BlackTheme();
            this.office2010BlueTheme1 = new Telerik.WinControls.Themes.Office2010BlueTheme();
            this.office2010SilverTheme1 = new Telerik.WinControls.Themes.Office2010SilverTheme();
            this.telerikMetroTheme1 = new Telerik.WinControls.Themes.TelerikMetroTheme();
            this.telerikMetroTouchTheme1 = new Telerik.WinControls.Themes.TelerikMetroTouchTheme();
            this.visualStudio2012DarkTheme1 = new Telerik.WinControls.Themes.VisualStudio2012DarkTheme();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.mnOpenLoadedConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSimulateForcedErrorWhileInstalling = new System.Windows.Forms.ToolStripMenuItem();
            this.fillDemoUserToRegistrationPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnThemes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLabel1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPages = new System.Windows.Forms.ToolStripMenuItem();
            this.telerikMetroBlueTheme1 = new Telerik.WinControls.Themes.TelerikMetroBlueTheme();
            this.visualStudio2012LightTheme1 = new Telerik.WinControls.Themes.VisualStudio2012LightTheme();
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.Wizard1)).BeginInit();
            this.Wizard1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProjectProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProductLogo)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLicenseAgreement)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTerminals)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirectory)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnReinstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUninstall2)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSignature)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Wizard1
            // 
            this.Wizard1.CompletionPage = this.wizardCompletionPage1;
            this.Wizard1.Controls.Add(this.panel1);
            this.Wizard1.Controls.Add(this.panel2);
            this.Wizard1.Controls.Add(this.panel3);
            this.Wizard1.Controls.Add(this.panel4);
            this.Wizard1.Controls.Add(this.panel5);
            this.Wizard1.Controls.Add(this.panel6);
            this.Wizard1.Controls.Add(this.panel7);
            this.Wizard1.Controls.Add(this.panel8);
            this.Wizard1.Controls.Add(this.panel9);
            this.Wizard1.Controls.Add(this.panel10);
            this.Wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Wizard1.Location = new System.Drawing.Point(0, 0);
            this.Wizard1.Name = "Wizard1";
            this.Wizard1.PageHeaderIcon = ((System.Drawing.Image)(resources.GetObject("Wizard1.PageHeaderIcon")));
            this.Wizard1.Pages.Add(this.wizardWelcomePage1);
            this.Wizard1.Pages.Add(this.wizardPage1);
            this.Wizard1.Pages.Add(this.wizardPage7);
            this.Wizard1.Pages.Add(this.wizardPage2);
            this.Wizard1.Pages.Add(this.wizardPage3);
            this.Wizard1.Pages.Add(this.wizardPage4);
            this.Wizard1.Pages.Add(this.wizardPage5);
            this.Wizard1.Pages.Add(this.wizardPage6);
            this.Wizard1.Pages.Add(this.wizardCompletionPage2);
            this.Wizard1.Pages.Add(this.wizardCompletionPage1);
            this.Wizard1.Size = new System.Drawing.Size(875, 479);
            this.Wizard1.TabIndex = 0;
            this.Wizard1.Text = "radWizard1";
            this.Wizard1.ThemeName = "Office2010Silver";
            this.Wizard1.WelcomeImage = ((System.Drawing.Image)(resources.GetObject("Wizard1.WelcomeImage")));
            this.Wizard1.WelcomePage = this.wizardWelcomePage1;
            this.Wizard1.Finish += new System.EventHandler(this.Wizard1_Finish);
            this.Wizard1.Cancel += new System.EventHandler(this.CancelButtonClicked);
            this.Wizard1.SelectedPageChanging += new Telerik.WinControls.UI.SelectedPageChangingEventHandler(this.SelectedPageChanging);
            this.Wizard1.SelectedPageChanged += new Telerik.WinControls.UI.SelectedPageChangedEventHandler(this.SelectedPageChanged);
            // 
            // wizardCompletionPage1
            // 
            this.wizardCompletionPage1.ContentArea = this.panel3;
            this.wizardCompletionPage1.Header = "Page header";
            this.wizardCompletionPage1.Name = "wizardCompletionPage1";
            this.wizardCompletionPage1.Title = "Successfully installed";
            this.wizardCompletionPage1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.cbStart);
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Location = new System.Drawing.Point(150, 56);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(725, 375);
            this.panel3.TabIndex = 2;
            // 
            // cbStart
            // 
            this.cbStart.AutoSize = true;
            this.cbStart.Location = new System.Drawing.Point(165, 106);
            this.cbStart.Name = "cbStart";
            this.cbStart.Size = new System.Drawing.Size(91, 17);
            this.cbStart.TabIndex = 9;
            this.cbStart.Text = "Start XLSApp";
            this.cbStart.UseVisualStyleBackColor = true;
            this.cbStart.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.InitialImage")));
            this.pictureBox3.Location = new System.Drawing.Point(17, 14);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(128, 128);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 8;
            this.pictureBox3.TabStop = false;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(162, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(503, 40);
            this.label14.TabIndex = 7;
            this.label14.Text = "thanks for installing this product.You can use native Windows Uninstall Feature to uninstall this software at any time.";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(161, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(181, 20);
            this.label15.TabIndex = 6;
            this.label15.Text = "Successfully installed";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.gridProjectProperties);
            this.panel1.Controls.Add(this.pictureProductLogo);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(162, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(713, 375);
            this.panel1.TabIndex = 0;
            // 
            // gridProjectProperties
            // 
            this.gridProjectProperties.AllowUserToAddRows = false;
            this.gridProjectProperties.AllowUserToDeleteRows = false;
            this.gridProjectProperties.AllowUserToResizeColumns = false;
            this.gridProjectProperties.AllowUserToResizeRows = false;
            this.gridProjectProperties.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridProjectProperties.BackgroundColor = System.Drawing.Color.White;
            this.gridProjectProperties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridProjectProperties.ColumnHeadersVisible = false;
            this.gridProjectProperties.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridProjectProperties.DefaultCellStyle = dataGridViewCellStyle1;
            this.gridProjectProperties.GridColor = System.Drawing.Color.White;
            this.gridProjectProperties.Location = new System.Drawing.Point(38, 61);
            this.gridProjectProperties.Name = "gridProjectProperties";
            this.gridProjectProperties.ReadOnly = true;
            this.gridProjectProperties.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridProjectProperties.RowHeadersVisible = false;
            this.gridProjectProperties.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.gridProjectProperties.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.gridProjectProperties.RowTemplate.ReadOnly = true;
            this.gridProjectProperties.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridProjectProperties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridProjectProperties.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridProjectProperties.ShowEditingIcon = false;
            this.gridProjectProperties.Size = new System.Drawing.Size(630, 157);
            this.gridProjectProperties.TabIndex = 15;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.Width = 120;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 250F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 500;
            // 
            // pictureProductLogo
            // 
            this.pictureProductLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureProductLogo.Image")));
            this.pictureProductLogo.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureProductLogo.InitialImage")));
            this.pictureProductLogo.Location = new System.Drawing.Point(38, 227);
            this.pictureProductLogo.MaximumSize = new System.Drawing.Size(630, 115);
            this.pictureProductLogo.Name = "pictureProductLogo";
            this.pictureProductLogo.Size = new System.Drawing.Size(630, 115);
            this.pictureProductLogo.TabIndex = 11;
            this.pictureProductLogo.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(30, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(343, 20);
            this.label5.TabIndex = 0;
            this.label5.Text = "You are about to install following Product:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.cbLicenseAgreement);
            this.panel2.Controls.Add(this.richLicense);
            this.panel2.Location = new System.Drawing.Point(0, 81);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(875, 350);
            this.panel2.TabIndex = 1;
            // 
            // cbLicenseAgreement
            // 
            this.cbLicenseAgreement.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.cbLicenseAgreement.Location = new System.Drawing.Point(673, 312);
            this.cbLicenseAgreement.Name = "cbLicenseAgreement";
            this.cbLicenseAgreement.Size = new System.Drawing.Size(190, 18);
            this.cbLicenseAgreement.TabIndex = 2;
            this.cbLicenseAgreement.Text = "I Agree with License Agreement";
            this.cbLicenseAgreement.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.cbLicenseAgreement_ToggleStateChanged);
            // 
            // richLicense
            // 
            this.richLicense.Location = new System.Drawing.Point(14, 33);
            this.richLicense.Name = "richLicense";
            this.richLicense.ReadOnly = true;
            this.richLicense.Size = new System.Drawing.Size(849, 268);
            this.richLicense.TabIndex = 0;
            this.richLicense.Text = "";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.btnRegVerify2);
            this.panel4.Controls.Add(this.regCountry);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.regPhone);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.regEmail);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.regName);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Location = new System.Drawing.Point(0, 81);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(875, 350);
            this.panel4.TabIndex = 3;
            // 
            // btnRegVerify2
            // 
            this.btnRegVerify2.Image = ((System.Drawing.Image)(resources.GetObject("btnRegVerify2.Image")));
            this.btnRegVerify2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRegVerify2.Location = new System.Drawing.Point(655, 265);
            this.btnRegVerify2.Name = "btnRegVerify2";
            this.btnRegVerify2.Size = new System.Drawing.Size(123, 34);
            this.btnRegVerify2.TabIndex = 11;
            this.btnRegVerify2.Text = "Verify";
            this.btnRegVerify2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRegVerify2.UseVisualStyleBackColor = true;
            this.btnRegVerify2.Click += new System.EventHandler(this.btnRegVerify2_Click);
            // 
            // regCountry
            // 
            this.regCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regCountry.Location = new System.Drawing.Point(224, 271);
            this.regCountry.Name = "regCountry";
            this.regCountry.Size = new System.Drawing.Size(399, 26);
            this.regCountry.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(220, 248);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 20);
            this.label7.TabIndex = 9;
            this.label7.Text = "Country :";
            // 
            // regPhone
            // 
            this.regPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regPhone.Location = new System.Drawing.Point(224, 214);
            this.regPhone.Name = "regPhone";
            this.regPhone.Size = new System.Drawing.Size(399, 26);
            this.regPhone.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(220, 191);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Phone :";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(49, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(128, 128);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(221, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(637, 61);
            this.label3.TabIndex = 4;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // regEmail
            // 
            this.regEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regEmail.Location = new System.Drawing.Point(224, 160);
            this.regEmail.Name = "regEmail";
            this.regEmail.Size = new System.Drawing.Size(399, 26);
            this.regEmail.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(220, 137);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Email :";
            // 
            // regName
            // 
            this.regName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regName.Location = new System.Drawing.Point(224, 106);
            this.regName.Name = "regName";
            this.regName.Size = new System.Drawing.Size(399, 26);
            this.regName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(220, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name :";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.btnNewTerminal);
            this.panel5.Controls.Add(this.btnMTRefresh);
            this.panel5.Controls.Add(this.gridTerminals);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Location = new System.Drawing.Point(0, 81);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(875, 350);
            this.panel5.TabIndex = 5;
            // 
            // btnNewTerminal
            // 
            this.btnNewTerminal.Image = ((System.Drawing.Image)(resources.GetObject("btnNewTerminal.Image")));
            this.btnNewTerminal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewTerminal.Location = new System.Drawing.Point(556, 288);
            this.btnNewTerminal.Name = "btnNewTerminal";
            this.btnNewTerminal.Size = new System.Drawing.Size(149, 34);
            this.btnNewTerminal.TabIndex = 4;
            this.btnNewTerminal.Text = "Add New Terminal";
            this.btnNewTerminal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNewTerminal.UseVisualStyleBackColor = true;
            this.btnNewTerminal.Click += new System.EventHandler(this.btnNewTerminal_Click);
            // 
            // btnMTRefresh
            // 
            this.btnMTRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnMTRefresh.Image")));
            this.btnMTRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMTRefresh.Location = new System.Drawing.Point(711, 288);
            this.btnMTRefresh.Name = "btnMTRefresh";
            this.btnMTRefresh.Size = new System.Drawing.Size(123, 34);
            this.btnMTRefresh.TabIndex = 3;
            this.btnMTRefresh.Text = "Refresh";
            this.btnMTRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMTRefresh.UseVisualStyleBackColor = true;
            this.btnMTRefresh.Click += new System.EventHandler(this.btnMTRefresh_Click);
            // 
            // gridTerminals
            // 
            this.gridTerminals.AllowUserToAddRows = false;
            this.gridTerminals.AllowUserToDeleteRows = false;
            this.gridTerminals.AllowUserToResizeRows = false;
            this.gridTerminals.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridTerminals.BackgroundColor = System.Drawing.Color.White;
            this.gridTerminals.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridTerminals.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridTerminals.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTerminals.Location = new System.Drawing.Point(34, 64);
            this.gridTerminals.Name = "gridTerminals";
            this.gridTerminals.RowHeadersVisible = false;
            this.gridTerminals.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridTerminals.ShowEditingIcon = false;
            this.gridTerminals.Size = new System.Drawing.Size(800, 218);
            this.gridTerminals.TabIndex = 2;
            this.gridTerminals.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridTerminals_CellBeginEdit);
            this.gridTerminals.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTerminals_CellDoubleClick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(30, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(320, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Select Metatrader Terminal(s) to install";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.lblRequiredSpace);
            this.panel6.Controls.Add(this.lblAvailableSpace);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.btnFolderSelect);
            this.panel6.Controls.Add(this.txtDirectory);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Location = new System.Drawing.Point(0, 64);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(875, 367);
            this.panel6.TabIndex = 6;
            // 
            // lblRequiredSpace
            // 
            this.lblRequiredSpace.AutoSize = true;
            this.lblRequiredSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRequiredSpace.Location = new System.Drawing.Point(32, 204);
            this.lblRequiredSpace.Name = "lblRequiredSpace";
            this.lblRequiredSpace.Size = new System.Drawing.Size(148, 17);
            this.lblRequiredSpace.TabIndex = 7;
            this.lblRequiredSpace.Text = "Required Space: x MB";
            // 
            // lblAvailableSpace
            // 
            this.lblAvailableSpace.AutoSize = true;
            this.lblAvailableSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailableSpace.Location = new System.Drawing.Point(32, 178);
            this.lblAvailableSpace.Name = "lblAvailableSpace";
            this.lblAvailableSpace.Size = new System.Drawing.Size(151, 17);
            this.lblAvailableSpace.TabIndex = 6;
            this.lblAvailableSpace.Text = "Available Space : x MB";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(32, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(637, 61);
            this.label9.TabIndex = 5;
            this.label9.Text = "Please select target installation folder. We recommend to keep it as suggested.  If you are advanced user, you may decide to change product folder to custom one.";
            // 
            // btnFolderSelect
            // 
            this.btnFolderSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnFolderSelect.Image")));
            this.btnFolderSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFolderSelect.Location = new System.Drawing.Point(685, 125);
            this.btnFolderSelect.Name = "btnFolderSelect";
            this.btnFolderSelect.Size = new System.Drawing.Size(123, 34);
            this.btnFolderSelect.TabIndex = 4;
            this.btnFolderSelect.Text = "Select";
            this.btnFolderSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFolderSelect.UseVisualStyleBackColor = true;
            this.btnFolderSelect.Click += new System.EventHandler(this.btnFolderSelect_Click);
            // 
            // txtDirectory
            // 
            this.txtDirectory.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.txtDirectory.Location = new System.Drawing.Point(35, 125);
            this.txtDirectory.Name = "txtDirectory";
            this.txtDirectory.Size = new System.Drawing.Size(624, 32);
            this.txtDirectory.TabIndex = 3;
            this.txtDirectory.Text = "c:\\Program Files (x86)\\XLSgate";
            this.txtDirectory.TextChanged += new System.EventHandler(this.txtDirectory_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(31, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(127, 20);
            this.label8.TabIndex = 2;
            this.label8.Text = "Product Folder";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.btnUninstall);
            this.panel7.Controls.Add(this.lblInstaller);
            this.panel7.Controls.Add(this.progresInstalling);
            this.panel7.Controls.Add(this.richInstallationDetails);
            this.panel7.Location = new System.Drawing.Point(0, 81);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(875, 350);
            this.panel7.TabIndex = 7;
            // 
            // btnUninstall
            // 
            this.btnUninstall.Enabled = false;
            this.btnUninstall.Location = new System.Drawing.Point(706, 312);
            this.btnUninstall.Name = "btnUninstall";
            this.btnUninstall.Size = new System.Drawing.Size(127, 23);
            this.btnUninstall.TabIndex = 9;
            this.btnUninstall.Text = "Uninstall";
            this.btnUninstall.UseVisualStyleBackColor = true;
            this.btnUninstall.Visible = false;
            this.btnUninstall.Click += new System.EventHandler(this.btnUninstall_Click);
            // 
            // lblInstaller
            // 
            this.lblInstaller.AutoSize = true;
            this.lblInstaller.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstaller.Location = new System.Drawing.Point(27, 20);
            this.lblInstaller.Name = "lblInstaller";
            this.lblInstaller.Size = new System.Drawing.Size(184, 17);
            this.lblInstaller.TabIndex = 8;
            this.lblInstaller.Text = "Installation is in progress.....";
            // 
            // progresInstalling
            // 
            this.progresInstalling.Location = new System.Drawing.Point(27, 48);
            this.progresInstalling.Name = "progresInstalling";
            this.progresInstalling.Size = new System.Drawing.Size(806, 23);
            this.progresInstalling.TabIndex = 1;
            // 
            // richInstallationDetails
            // 
            this.richInstallationDetails.Location = new System.Drawing.Point(27, 86);
            this.richInstallationDetails.Name = "richInstallationDetails";
            this.richInstallationDetails.Size = new System.Drawing.Size(806, 219);
            this.richInstallationDetails.TabIndex = 0;
            this.richInstallationDetails.Text = "";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Controls.Add(this.btnReinstall);
            this.panel8.Controls.Add(this.btnQuit2);
            this.panel8.Controls.Add(this.btnUninstall2);
            this.panel8.Controls.Add(this.label10);
            this.panel8.Location = new System.Drawing.Point(0, 81);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(875, 350);
            this.panel8.TabIndex = 8;
            // 
            // btnReinstall
            // 
            this.btnReinstall.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnReinstall.Image = ((System.Drawing.Image)(resources.GetObject("btnReinstall.Image")));
            this.btnReinstall.Location = new System.Drawing.Point(236, 80);
            this.btnReinstall.Name = "btnReinstall";
            this.btnReinstall.Size = new System.Drawing.Size(190, 70);
            this.btnReinstall.TabIndex = 11;
            this.btnReinstall.Text = "Install anyways";
            this.btnReinstall.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReinstall.ThemeName = "Windows8";
            this.btnReinstall.Click += new System.EventHandler(this.btnReinstall_Click);
            // 
            // btnQuit2
            // 
            this.btnQuit2.Image = ((System.Drawing.Image)(resources.GetObject("btnQuit2.Image")));
            this.btnQuit2.Location = new System.Drawing.Point(668, 262);
            this.btnQuit2.Name = "btnQuit2";
            this.btnQuit2.Size = new System.Drawing.Size(179, 70);
            this.btnQuit2.TabIndex = 11;
            this.btnQuit2.Text = "Quit";
            this.btnQuit2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQuit2.ThemeName = "Windows8";
            this.btnQuit2.Click += new System.EventHandler(this.btnQuit2_Click);
            // 
            // btnUninstall2
            // 
            this.btnUninstall2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnUninstall2.Image = ((System.Drawing.Image)(resources.GetObject("btnUninstall2.Image")));
            this.btnUninstall2.Location = new System.Drawing.Point(28, 80);
            this.btnUninstall2.Name = "btnUninstall2";
            this.btnUninstall2.Size = new System.Drawing.Size(190, 70);
            this.btnUninstall2.TabIndex = 10;
            this.btnUninstall2.Text = "Uninstall";
            this.btnUninstall2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUninstall2.ThemeName = "Windows8";
            this.btnUninstall2.Click += new System.EventHandler(this.btnUninstall2_Click);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(25, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(774, 61);
            this.label10.TabIndex = 9;
            this.label10.Text = "This product was already installed on your computer. What do you want to do next?";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Controls.Add(this.btnSerialVerify);
            this.panel9.Controls.Add(this.pictureBox2);
            this.panel9.Controls.Add(this.label12);
            this.panel9.Controls.Add(this.txtSerialCode);
            this.panel9.Controls.Add(this.label13);
            this.panel9.Location = new System.Drawing.Point(0, 81);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(875, 350);
            this.panel9.TabIndex = 9;
            // 
            // btnSerialVerify
            // 
            this.btnSerialVerify.Image = ((System.Drawing.Image)(resources.GetObject("btnSerialVerify.Image")));
            this.btnSerialVerify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSerialVerify.Location = new System.Drawing.Point(684, 182);
            this.btnSerialVerify.Name = "btnSerialVerify";
            this.btnSerialVerify.Size = new System.Drawing.Size(123, 34);
            this.btnSerialVerify.TabIndex = 16;
            this.btnSerialVerify.Text = "Verify";
            this.btnSerialVerify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSerialVerify.UseVisualStyleBackColor = true;
            this.btnSerialVerify.Click += new System.EventHandler(this.btnSerialVerify_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(33, 35);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(128, 128);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 15;
            this.pictureBox2.TabStop = false;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(205, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(637, 61);
            this.label12.TabIndex = 14;
            this.label12.Text = resources.GetString("label12.Text");
            // 
            // txtSerialCode
            // 
            this.txtSerialCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialCode.Location = new System.Drawing.Point(208, 134);
            this.txtSerialCode.Name = "txtSerialCode";
            this.txtSerialCode.Size = new System.Drawing.Size(599, 26);
            this.txtSerialCode.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(204, 109);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(97, 20);
            this.label13.TabIndex = 12;
            this.label13.Text = "Serial-code :";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Controls.Add(this.panelLogs);
            this.panel10.Controls.Add(this.pictureBox4);
            this.panel10.Controls.Add(this.label11);
            this.panel10.Controls.Add(this.label16);
            this.panel10.Location = new System.Drawing.Point(150, 56);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(725, 375);
            this.panel10.TabIndex = 10;
            // 
            // panelLogs
            // 
            this.panelLogs.Location = new System.Drawing.Point(177, 143);
            this.panelLogs.Name = "panelLogs";
            this.panelLogs.Size = new System.Drawing.Size(500, 197);
            this.panelLogs.TabIndex = 12;
            this.panelLogs.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(29, 11);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(128, 128);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 11;
            this.pictureBox4.TabStop = false;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(174, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(503, 91);
            this.label11.TabIndex = 10;
            this.label11.Text = resources.GetString("label11.Text");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(173, 13);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(181, 20);
            this.label16.TabIndex = 9;
            this.label16.Text = "Installation has failed";
            // 
            // wizardWelcomePage1
            // 
            this.wizardWelcomePage1.ContentArea = this.panel1;
            this.wizardWelcomePage1.Header = "You are about to install a new Software";
            this.wizardWelcomePage1.Name = "wizardWelcomePage1";
            this.wizardWelcomePage1.Title = "Welcome";
            this.wizardWelcomePage1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // wizardPage1
            // 
            this.wizardPage1.ContentArea = this.panel2;
            this.wizardPage1.CustomizePageHeader = true;
            this.wizardPage1.Header = "Please read agreement carefully,";
            this.wizardPage1.HeaderVisibility = Telerik.WinControls.ElementVisibility.Visible;
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Title = "License Agreement";
            this.wizardPage1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // wizardPage7
            // 
            this.wizardPage7.ContentArea = this.panel9;
            this.wizardPage7.Header = "Page header";
            this.wizardPage7.Name = "wizardPage7";
            this.wizardPage7.Title = "Serial Code";
            this.wizardPage7.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // wizardPage2
            // 
            this.wizardPage2.ContentArea = this.panel4;
            this.wizardPage2.Header = "Please Register in order to Continue";
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Title = "Registration";
            this.wizardPage2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // wizardPage3
            // 
            this.wizardPage3.ContentArea = this.panel5;
            this.wizardPage3.Header = "Select terminals you want to install with this product";
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Title = "Metatrader Selection";
            this.wizardPage3.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // wizardPage4
            // 
            this.wizardPage4.ContentArea = this.panel6;
            this.wizardPage4.Header = "";
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.Title = "Select Installation Folder";
            this.wizardPage4.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // wizardPage5
            // 
            this.wizardPage5.ContentArea = this.panel7;
            this.wizardPage5.Header = "Ready to install product";
            this.wizardPage5.Icon = ((System.Drawing.Image)(resources.GetObject("wizardPage5.Icon")));
            this.wizardPage5.Name = "wizardPage5";
            this.wizardPage5.Title = "Installation";
            this.wizardPage5.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // wizardPage6
            // 
            this.wizardPage6.ContentArea = this.panel8;
            this.wizardPage6.Header = "This product was already installed";
            this.wizardPage6.HeaderVisibility = Telerik.WinControls.ElementVisibility.Visible;
            this.wizardPage6.Name = "wizardPage6";
            this.wizardPage6.Title = "Already installed product found";
            this.wizardPage6.TitleVisibility = Telerik.WinControls.ElementVisibility.Visible;
            this.wizardPage6.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // wizardCompletionPage2
            // 
            this.wizardCompletionPage2.ContentArea = this.panel10;
            this.wizardCompletionPage2.Header = "Installation could not be done";
            this.wizardCompletionPage2.Name = "wizardCompletionPage2";
            this.wizardCompletionPage2.Title = "Installation Failed";
            this.wizardCompletionPage2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // lblSignature
            // 
            this.lblSignature.BackColor = System.Drawing.Color.Transparent;
            this.lblSignature.Location = new System.Drawing.Point(12, 450);
            this.lblSignature.Name = "lblSignature";
            this.lblSignature.Size = new System.Drawing.Size(139, 16);
            this.lblSignature.TabIndex = 9;
            this.lblSignature.Text = "Copyright 2015 (c) Melrotor Inc";
            this.lblSignature.ThemeName = "Office2010Black";
            this.lblSignature.Click += new System.EventHandler(this.lblSignature_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnDebug,
            this.mnThemes,
            this.mnLabel1,
            this.mnPages});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(875, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // mnDebug
            // 
            this.mnDebug.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnOpenLoadedConfiguration,
            this.mnSimulateForcedErrorWhileInstalling,
            this.fillDemoUserToRegistrationPageToolStripMenuItem});
            this.mnDebug.Name = "mnDebug";
            this.mnDebug.Size = new System.Drawing.Size(54, 20);
            this.mnDebug.Text = "&Debug";
            // 
            // mnOpenLoadedConfiguration
            // 
            this.mnOpenLoadedConfiguration.Name = "mnOpenLoadedConfiguration";
            this.mnOpenLoadedConfiguration.Size = new System.Drawing.Size(267, 22);
            this.mnOpenLoadedConfiguration.Text = "Open loaded configuration";
            this.mnOpenLoadedConfiguration.Click += new System.EventHandler(this.mnOpenLoadedConfiguration_Click);
            // 
            // mnSimulateForcedErrorWhileInstalling
            // 
            this.mnSimulateForcedErrorWhileInstalling.CheckOnClick = true;
            this.mnSimulateForcedErrorWhileInstalling.Name = "mnSimulateForcedErrorWhileInstalling";
            this.mnSimulateForcedErrorWhileInstalling.Size = new System.Drawing.Size(267, 22);
            this.mnSimulateForcedErrorWhileInstalling.Text = "Simulate forced error while installing";
            // 
            // fillDemoUserToRegistrationPageToolStripMenuItem
            // 
            this.fillDemoUserToRegistrationPageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fillDemoUserToRegistrationPageToolStripMenuItem.Image")));
            this.fillDemoUserToRegistrationPageToolStripMenuItem.Name = "fillDemoUserToRegistrationPageToolStripMenuItem";
            this.fillDemoUserToRegistrationPageToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.fillDemoUserToRegistrationPageToolStripMenuItem.Text = "Fill Demo User To Registration Page";
            this.fillDemoUserToRegistrationPageToolStripMenuItem.Click += new System.EventHandler(this.fillDemoUserToRegistrationPageToolStripMenuItem_Click);
            // 
            // mnThemes
            // 
            this.mnThemes.Name = "mnThemes";
            this.mnThemes.Size = new System.Drawing.Size(61, 20);
            this.mnThemes.Text = "&Themes";
            this.mnThemes.DropDownOpening += new System.EventHandler(this.mnThemes_DropDownOpening);
            // 
            // mnLabel1
            // 
            this.mnLabel1.Name = "mnLabel1";
            this.mnLabel1.Size = new System.Drawing.Size(88, 20);
            this.mnLabel1.Text = "Debug Mode";
            // 
            // mnPages
            // 
            this.mnPages.Name = "mnPages";
            this.mnPages.Size = new System.Drawing.Size(45, 20);
            this.mnPages.Text = "Page";
            this.mnPages.DropDownOpening += new System.EventHandler(this.mnPages_DropDownOpening);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 479);
            this.Controls.Add(this.lblSignature);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.Wizard1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup SuperEA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Wizard1)).EndInit();
            this.Wizard1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProjectProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProductLogo)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLicenseAgreement)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTerminals)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirectory)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnReinstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUninstall2)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSignature)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadWizard Wizard1;
        private Telerik.WinControls.UI.WizardCompletionPage wizardCompletionPage1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.WizardWelcomePage wizardWelcomePage1;
        private Telerik.WinControls.UI.WizardPage wizardPage1;
        private Telerik.WinControls.Themes.AquaTheme aquaTheme1;
        private Telerik.WinControls.Themes.BreezeTheme breezeTheme1;
        private Telerik.WinControls.Themes.DesertTheme desertTheme1;
        private Telerik.WinControls.Themes.HighContrastBlackTheme highContrastBlackTheme1;
        private Telerik.WinControls.Themes.Office2007BlackTheme office2007BlackTheme1;
        private Telerik.WinControls.Themes.Office2007SilverTheme office2007SilverTheme1;
        private Telerik.WinControls.Themes.Office2010BlackTheme office2010BlackTheme1;
        private Telerik.WinControls.Themes.Office2010BlueTheme office2010BlueTheme1;
        private Telerik.WinControls.Themes.Office2010SilverTheme office2010SilverTheme1;
        private Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;
        private Telerik.WinControls.Themes.TelerikMetroTouchTheme telerikMetroTouchTheme1;
        private Telerik.WinControls.Themes.VisualStudio2012DarkTheme visualStudio2012DarkTheme1;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        private System.Windows.Forms.RichTextBox richLicense;
        private System.Windows.Forms.Panel panel4;
        private Telerik.WinControls.UI.WizardPage wizardPage2;
        private Telerik.WinControls.UI.RadCheckBox cbLicenseAgreement;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox regEmail;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox regName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox regPhone;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
        private Telerik.WinControls.UI.WizardPage wizardPage3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureProductLogo;
        private System.Windows.Forms.DataGridView gridProjectProperties;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private Telerik.WinControls.UI.WizardPage wizardPage4;
        private Telerik.WinControls.UI.WizardPage wizardPage5;
        private System.Windows.Forms.Button btnMTRefresh;
        private System.Windows.Forms.DataGridView gridTerminals;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox regCountry;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRegVerify2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnFolderSelect;
        private Telerik.WinControls.UI.RadTextBoxControl txtDirectory;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label lblRequiredSpace;
        private System.Windows.Forms.Label lblAvailableSpace;
        private System.Windows.Forms.Label lblInstaller;
        private System.Windows.Forms.ProgressBar progresInstalling;
        private System.Windows.Forms.RichTextBox richInstallationDetails;
        private System.Windows.Forms.Button btnUninstall;
        private System.Windows.Forms.Panel panel8;
        private Telerik.WinControls.UI.RadButton btnQuit2;
        private Telerik.WinControls.UI.RadButton btnUninstall2;
        private System.Windows.Forms.Label label10;
        private Telerik.WinControls.UI.WizardPage wizardPage6;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnDebug;
        private System.Windows.Forms.ToolStripMenuItem mnOpenLoadedConfiguration;
        private Telerik.WinControls.UI.RadLabel lblSignature;
        private System.Windows.Forms.ToolStripMenuItem mnThemes;
        private Telerik.WinControls.Themes.TelerikMetroBlueTheme telerikMetroBlueTheme1;
        private Telerik.WinControls.Themes.VisualStudio2012LightTheme visualStudio2012LightTheme1;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private System.Windows.Forms.Panel panel9;
        private Telerik.WinControls.UI.WizardPage wizardPage7;
        private System.Windows.Forms.Button btnSerialVerify;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSerialCode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolStripMenuItem mnLabel1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private Telerik.WinControls.UI.RadButton btnReinstall;
        private System.Windows.Forms.CheckBox cbStart;
        private System.Windows.Forms.Panel panel10;
        private Telerik.WinControls.UI.WizardCompletionPage wizardCompletionPage2;
        private System.Windows.Forms.ToolStripMenuItem mnPages;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ToolStripMenuItem mnSimulateForcedErrorWhileInstalling;
        private System.Windows.Forms.Panel panelLogs;
        private System.Windows.Forms.ToolStripMenuItem fillDemoUserToRegistrationPageToolStripMenuItem;
        private System.Windows.Forms.Button btnNewTerminal;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog2;
    }
}
