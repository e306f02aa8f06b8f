/*
 * Runs a step-by-step setup wizard that reads its configuration from the msTailFiles store of the
 * running executable, checks the project against a REST server, and then installs the packaged
 * files. The constructor loads and decrypts the configuration, asks the server for project
 * properties, detects an existing install of the same product, and removes wizard pages that do
 * not apply. SelectedPageChanging blocks forward moves until the license is accepted, registration
 * or serial verification has hidden its Verify button, a terminal is selected and enough disk
 * space is shown. SelectedPageChanged starts BeginInstallation when the Install page opens. The
 * installation runs on a background thread that records its actions in an UninstallProcedure,
 * reverses and rolls them back on failure or abort, and sends UI updates back with Invoke.
 * _configuration, _uninstaller, _messager and _logcollection are shared by these handlers, and
 * _logcollection gathers timing and result events until the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Gurock.SmartInspect;
using Common;
using System.Diagnostics;
using RestSharp;
using System.Reflection;
using System.Linq;
using msFolder = Common.msStructure;

namespace MetaInstaller
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Starts as an empty instance and is replaced by TryLoadConfiguration when loading
        /// succeeds. It holds the product metadata, the folder tree searched by FindFolderByName,
        /// the total payload size and, after loading, the TailFileName that the installer reads
        /// files from.
        /// </summary>
        private Configuration _configuration = new Configuration();
        /// <summary>
        /// Two logging sessions: this one traces the UI flow and server calls, and
        /// _loggerInstallation traces messages coming from the installer thread.
        /// </summary>
        private readonly Session _logger = SiAuto.Si.AddSession("MetaInstaller");
        private readonly Session _loggerInstallation = SiAuto.Si.AddSession("Installation");
        /// <summary>
        /// Stays null until BeginInstallation runs, and nothing sets it back to null.
        /// CancelButtonClicked relies on this to tell "not installing yet" (ask to quit) apart from
        /// "installing" (ask to abort).
        /// </summary>
        Thread _installerThread = null;
        /// <summary>
        /// Assigned only in the constructor, after the server has answered, so earlier code checks
        /// it for null. Shown, FormClosing, FormClosed and the installer thread use it without a
        /// check; they rely on the constructor calling Environment.Exit whenever no project
        /// properties arrive.
        /// </summary>
        readonly msLogcollection _logcollection = null;
        /// <summary>
        /// Registry-backed store for the registration fields. The constructor reads it to prefill
        /// the Register page, and btnRegVerify2_Click writes it after a confirmed email.
        /// </summary>
        ConfigRegistry _config = new ConfigRegistry(@"MetaInstaller", @"SOFTWARE\\");
        /// <summary>
        /// Server answer from restProjectDetails. It decides whether the Register and Serial pages
        /// stay in the wizard and what the signature label shows.
        /// </summary>
        readonly restProjectProperties ProjectProperties;
        Version version;
        /// <summary>
        /// Set to true by the installer thread only after RegisterProduct has succeeded and the
        /// uninstall data has been written. SelectedPageChanging reads it when the user leaves the
        /// Install page, to choose Final or Failed.
        /// </summary>
        bool _installedSuccessfully = false;
        /// <summary>
        /// Records every action of the running installation, so that Reverse followed by Rollback
        /// can undo it. It is created fresh on each installer thread and is also used by
        /// btnUninstall_Click.
        /// </summary>
        UninstallProcedure _uninstaller = null;
        /// <summary>
        /// Carries installer messages into richInstallationDetails and raises OnMessage, which
        /// OnInstallationMessage handles. It is created on the installer thread and reused by
        /// btnUninstall_Click.
        /// </summary>
        MessagesToRichTextBox _messager = null;

        //---------------------------------------------------------------------
        public MainForm()
        {

            // Must run first, because every line below touches controls that the designer code
            // creates.
            InitializeComponent();
            _installerThread = null;
            version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

            // Paired with the LeaveMethod at the end of the constructor. The Environment.Exit
            // paths below end the process before that call is reached.
            this._logger.EnterMethod(this, "MainForm");
            gridProjectProperties.BorderStyle = BorderStyle.None;
            // The wizard fills the whole client area, and this label sits at (12,450) on top of
            // it. Bringing it to the front keeps it drawn above the wizard.
            lblSignature.BringToFront();
            
            
            // Set up globals.
            WizardPages.WizardObject = Wizard1;
            // These indices follow the order in which InitializeComponent added the pages to
            // Wizard1: welcome, license, serial, register, terminals, folder, install,
            // already-installed, failed, final. All of these calls come before any page is removed
            // further down. Later code finds pages by these names, and SelectedPageChanging reads
            // each page's Tag as a myWizardPage.
            WizardPages.SetPageProperty(0, new myWizardPage() { Name = "Introduction" });
            WizardPages.SetPageProperty(1, new myWizardPage() { Name = "License" });
            WizardPages.SetPageProperty(2, new myWizardPage() { Name = "Serial" });
            WizardPages.SetPageProperty(3, new myWizardPage() { Name = "Register" });
            WizardPages.SetPageProperty(4, new myWizardPage() { Name = "Metatrader" });
            WizardPages.SetPageProperty(5, new myWizardPage() { Name = "Folder" });
            WizardPages.SetPageProperty(6, new myWizardPage() { Name = "Install" });
            WizardPages.SetPageProperty(7, new myWizardPage() { Name = "AlreadyInstalled" });
            WizardPages.SetPageProperty(8, new myWizardPage() { Name = "Failed" });
            WizardPages.SetPageProperty(9, new myWizardPage() { Name = "Final" });


            // Builds the grid columns before any refresh fills rows. btnMTRefresh_Click writes
            // cells by the column names "Icon", "Directory" and "Type", and other code reads the
            // checkbox from column 0.
            setupGridTerminals();
            Wizard1.HelpButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            mnLabel1.Text = "Live Config";

            
            // Loading happens before anything reads _configuration. On failure the process ends
            // with exit code -2 right after the message box, so the form is never shown.
            if (!TryLoadConfiguration(System.Windows.Forms.Application.ExecutablePath))
            {
                mnLabel1.Text = "Alternative Configuration";
                _logger.LogMessage("Exitcode -2. Broken or no configuration");
                if (_logcollection != null) _logcollection.Add("ExitCode", -2);
                MessageBox.Show("Broken or no configuration found. Cannot continue. This error is fatal, contact support@melrotor.example", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Environment.Exit(-2);
            }

            _logger.LogObject("Configuration", _configuration, true);
            _logger.LogMessage(_configuration.AsXML());

            // Looks for a machine-wide installed application whose RegistryKey equals this
            // package's ProductGuid. It counts as installed only if its uninstaller file still
            // exists on disk. The three-way version comparison then sets the wording of the
            // AlreadyInstalled page.
            var installed = msInstaller.InstalledApplications(msInstallScope.LocalMachine);
            var thisApp   = installed.FirstOrDefault(a => a.RegistryKey == _configuration.ProductGuid);
            if (thisApp != null && System.IO.File.Exists(thisApp.Uninstaller))
            {
                // Same version: the designer texts "Install anyways" and "Uninstall" stay as they
                // are, and only the explanation changes.
                if (thisApp.version == _configuration.ProductVersion)
                {
                    label10.Text = string.Format("Version {0} of this product is already installed on this computer, you want to install version {0} again. If you want to repair or overwrite the installaton, select Install anyways. If you want to uninstall select Uninstall button", thisApp.version);
                }
                else if (thisApp.version > _configuration.ProductVersion)
                {
                    label10.Text = string.Format("Version {0} of this product is already installed on this computer, you are trying to install version {1} which is older. If you want to uninstall version {0} select Uninstall button. If you want to downgrade to version {1} please select 'Downgrade' button", thisApp.version,_configuration.ProductVersion);
                    btnReinstall.Text = string.Format("Downgrade to v{0}", _configuration.ProductVersion);
                    btnUninstall2.Text = string.Format("Uninstall v{0}", thisApp.version);
                }
                else if (thisApp.version < _configuration.ProductVersion)
                {
                    // Example: installed 1.2 and package 1.3 give the buttons "Upgrade to v1.3"
                    // and "Uninstall v1.2". Swapping the two versions takes the branch above,
                    // which uses "Downgrade to v1.2" instead.
                    label10.Text = string.Format("Version {0} of this product is already installed on this computer, you are trying to install version {1} which is newer than installed one. If you want to uninstall version {0} select Uninstall button. If you want to upgrade to version {1} please select Upgrade button", thisApp.version, _configuration.ProductVersion);
                    btnReinstall.Text = string.Format("Upgrade to v{0}", _configuration.ProductVersion);
                    btnUninstall2.Text = string.Format("Uninstall v{0}", thisApp.version);
                }
                // btnUninstall2_Click reads this Tag to find the uninstaller to launch.
                btnUninstall2.Tag = thisApp;
                // Opens the wizard on the AlreadyInstalled page. There, SelectedPageChanged hides
                // the standard navigation buttons until btnReinstall returns the user to
                // Introduction.
                Wizard1.SelectedPage = WizardPages.FindPage("AlreadyInstalled");
            }
               
            
            
            // The banner, icon and theme all come from the loaded configuration. An unknown theme
            // name is ignored by ApplyTheme.
            Wizard1.WelcomeImage = _configuration.Banner;
            Icon=_configuration.Icon;
            if (!string.IsNullOrEmpty(_configuration.Theme))
                ApplyTheme(_configuration.Theme);

            // Any failure while loading the license is swallowed, for example null RTF bytes
            // (MemoryStream throws on null) or malformed RTF. richLicense is then left empty, and
            // the check below removes the License page because the text is shorter than two
            // characters.
            try
            {
                using (var ms = new MemoryStream(_configuration.LicenseAgreementRTF))
                {
                    richLicense.LoadFile(ms, RichTextBoxStreamType.RichText);
                }
            }
            catch
            {
            }

            // Example: ProductName "Tool" and version 1.0 give the window title "Tool v1.0 -
            // Setup".
            Text = string.Format("{0} v{1} - Setup",_configuration.ProductName, _configuration.ProductVersion);
            // The default install folder is Program Files plus DirectoryName. ProductName is used
            // only when DirectoryName is null; an empty DirectoryName is still used as is.
            txtDirectory.Text = string.Format("{0}\\{1}", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), _configuration.DirectoryName ?? _configuration.ProductName);
            WizardPages.FindPage("Introduction").Title = string.Format("Welcome to {0} setup", _configuration.ProductName);
            pictureProductLogo.Image = _configuration.ProductLogo;

            // The License page is dropped when the configuration excludes it or when the loaded
            // text is too short to be a real agreement.
            if (!_configuration.LicenseInclude || richLicense.Text.Length < 2) 
                Wizard1.Pages.Remove(WizardPages.FindPage("License"));

            // Counts the files under {Application Folder}. When there are none, the Folder page
            // has nothing to ask for and is removed.
            int appfiles = 0;
            if (_configuration.FindFolderByName("{Application Folder}") != null)
                _configuration.FindFolderByName("{Application Folder}").ForEachFile(null, delegate(msFile file) { appfiles++; });

            if (appfiles == 0) 
                Wizard1.Pages.Remove(WizardPages.FindPage("Folder"));

            // Counts the files under {DataDir}. Generic projects, and projects with no such files,
            // skip terminal selection. BeginInstallation repeats this count to decide whether to
            // install into the selected terminals.
            int mt4files = 0;
            if (_configuration.FindFolderByName("{DataDir}") != null)
                _configuration.FindFolderByName("{DataDir}").ForEachFile(null, delegate(msFile file) { mt4files++; });

            if (_configuration.ProjectType == msProjectType.Generic || mt4files==0)
                Wizard1.Pages.Remove(WizardPages.FindPage("Metatrader"));


            // Fills the read-only summary grid on the Welcome page. Optional rows are added only
            // for non-null values, so an empty string still produces a row.
            PropertyAdd("Product Name :", string.Format("{0} v{1}", _configuration.ProductName, _configuration.ProductVersion));
            if(_configuration.ProductURL!=null)
                PropertyAdd("Product Url :", _configuration.ProductURL);
            if(_configuration.SupportName!=null)
                PropertyAdd("Support :", string.Format("{0} {1}", _configuration.SupportName, _configuration.SupportEmail));
            if(_configuration.PublisherName!=null)
                PropertyAdd("Publisher :", string.Format("{0} {1}", _configuration.PublisherName, _configuration.PublisherAddress));
            if (_configuration.ProductDescription != null)
                PropertyAdd("Description :", string.Format("{0}", _configuration.ProductDescription));

            // restProjectDetails may end the process itself (invalid project, disabled product, or
            // installer too old). A null result means no usable server answer, which is handled in
            // the else branch below.
            ProjectProperties = restProjectDetails();

            if (ProjectProperties != null)
            {
                // Registration is only shown when the server enables it. In that case the fields
                // are prefilled from values saved by an earlier run, and the country falls back to
                // the one the server reports.
                if (!ProjectProperties.RegistrationEnabled)
                    Wizard1.Pages.Remove(WizardPages.FindPage("Register"));
                else
                {
                    regName.Text = _config.AsString("RegName", "");
                    regEmail.Text = _config.AsString("RegEmail", "");
                    regPhone.Text = _config.AsString("RegPhone", "");
                    regCountry.Text = _config.AsString("RegCountry", "");
                    if (regCountry.Text == "")
                        regCountry.Text = ProjectProperties.Country;
                    
                }

                if (!ProjectProperties.SerialCodeEnabled)
                    Wizard1.Pages.Remove(WizardPages.FindPage("Serial"));
                
                // A server-provided signature replaces the designer text. Its URL goes into the
                // Tag, which lblSignature_Click opens.
                if (ProjectProperties.Signature != null)
                {
                    lblSignature.Visible = true;
                    lblSignature.Text = ProjectProperties.Signature;
                    lblSignature.Tag = ProjectProperties.SignatureURL;
                }
                else
                    lblSignature.Visible = false;

                // This is the only assignment of _logcollection. From here on the telemetry events
                // (start time, installer version, OS details) are collected.
                _logcollection = new msLogcollection(ProjectProperties, _configuration.ProductVersion.ToString());
                _logcollection.Add("InstallerStarted", DateTime.UtcNow);
                _logcollection.Add("InstallerVersion", version);
                _logcollection.Add("OperatingSytemName", OSVersionInfo.Name);
                _logcollection.Add("OperatingSytemEdition", OSVersionInfo.Edition);
                _logcollection.Add("OperatingSytemServiceVersion", OSVersionInfo.Version);
            }
            else
            {
                // Without project properties the installer cannot continue and exits with code -4.
                MessageBox.Show("Please make sure you have internet connection and try again", "Could not connect to internet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                _logger.LogWarning("Exiting.");
                Environment.Exit(-4);
            }
            
            
            // Builds one menu entry per available Telerik theme and checks the entry for the theme
            // now in use. A click applies that theme, clears every check and then checks the
            // clicked entry. The casts hold because Items.Add(string) on a menu drop-down creates
            // ToolStripMenuItem objects.
            mnThemes.DropDown.Items.Clear();
            foreach (string s in Telerik.WinControls.ThemeRepository.AvailableThemeNames)
            {
                ToolStripMenuItem mn = (ToolStripMenuItem)mnThemes.DropDown.Items.Add(s);
                mn.Tag = s;
                mn.Checked = Wizard1.ThemeName.Equals(s);
                mn.Click += delegate(Object o, EventArgs e)
                {
                    ToolStripMenuItem mn2 = (ToolStripMenuItem)o;
                    ApplyTheme(mn2.Tag.ToString());
                    foreach (ToolStripMenuItem mn3 in mnThemes.DropDownItems)
                        mn3.Checked = false;
                    mn2.Checked = true;
                };

            }


            this._logger.LeaveMethod(this, "MainForm");

            }
        //---------------------------------------------------------------------
        private void ApplyTheme(string Themename)
        {
            // Applies the name only if the theme repository lists it, so a misspelt configuration
            // theme leaves the current one in place. Only the wizard and the signature label are
            // themed here.
            foreach (string s in Telerik.WinControls.ThemeRepository.AvailableThemeNames)
            {
                if (s.Equals(Themename))
                {
                    Wizard1.ThemeName = Themename;
                    lblSignature.ThemeName = Themename;
                    break;
                }
            }
        }
        //---------------------------------------------------------------------
        public sealed override string Text
        {
            // Passes straight through to the base property. Sealing the override means the
            // constructor's assignment to Text cannot reach an override in a derived class.
            get { return base.Text; }
            set { base.Text = value; }
        }
        //--------------------------------------------------------------------
        bool TryLoadConfiguration(string TailFilename)
        {
            this._logger.EnterMethod(this, "TryLoadConfiguration(" + TailFilename + ")");
            bool ret = false;
            // A null or empty path falls back to the running executable. A path that does not
            // exist, or that has no "Configuration" entry, leaves the result false.
            if (string.IsNullOrEmpty(TailFilename))
            {
                TailFilename = System.Windows.Forms.Application.ExecutablePath;
            }
            
            if (File.Exists(TailFilename))
            {
                // The tail store is opened with the password from the resources and disposed at
                // the end of the using block. Both the configuration and, below, the per-file
                // entries are read from it.
                using (Common.msTailFiles tailMe = new msTailFiles(MetaInstaller.Properties.Resources.TailFilesPassword, TailFilename))
                {
                    if (tailMe.FileExists("Configuration"))
                    {
                        using (MemoryStream s = new MemoryStream())
                        {
                            tailMe.GetFile("Configuration", s);

                            byte[] encrypted = s.ToArray();
                            _logger.LogMessage("Loaded config from exe successfully. Size: {0}", encrypted.Length);
                            // configuration key placeholder, set to the real key
                            byte[] ekey = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };
                            // An empty decryption result skips deserialization entirely, so the
                            // method returns false.
                            byte[] decrypted = Crypto.Decrypt(encrypted, ekey, ekey);
                            if (decrypted.Length > 0)
                            {
                                XmlSerializer ser = new XmlSerializer(typeof(Configuration));
                                using (MemoryStream mem = new MemoryStream(decrypted))
                                {
                                    var o = ser.Deserialize(mem);
                                    // Only a real Configuration object replaces _configuration.
                                    // Any other deserialized type leaves the result false.
                                    if (o is Configuration)
                                    {
                                        this._configuration = o as Configuration;
                                        _logger.LogMessage("Decrypted successfully. Pub: {0} Project: {1}", this._configuration.PubKey, _configuration.ProjectName);
                                        // Success is provisional at this point. Each file in
                                        // Structure must also exist as a tail entry named by its
                                        // FileId in invariant culture (FileId 17 is looked up as
                                        // "17"). Every missing file shows its own message and
                                        // turns the result to false.
                                        ret = true;
                                        _logger.EnterMethod("Verifiying files");
                                        _configuration.Structure.ForEachFile(null, delegate(msFile thefile)
                                        {
                                            if (tailMe.FileExists(thefile.FileId.ToString(System.Globalization.CultureInfo.InvariantCulture)))
                                            {
                                                _logger.LogMessage("File: {0} {1}, Size: {2}, verified", thefile.FileId, thefile.Filename, thefile.FileSize);
                                            }
                                            else
                                            {
                                                _logger.LogWarning("File: {0} {1}, Size: {2} does not exist", thefile.FileId, thefile.Filename, thefile.FileSize);
                                                MessageBox.Show(string.Format("Broken installer {0} {1}, contact vendor", thefile.FileId, thefile.Filename), "Error");
                                                ret = false;

                                            }
                                        });
                                        _logger.LeaveMethod("Verifiying files");
                                        // Recorded even if file verification failed. msInstaller
                                        // later gets this path so it can read the file payloads.
                                        _configuration.TailFileName = TailFilename;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        this._logger.LogMessage("No configuration has been found inside {0}",TailFilename);
                    }
                }
            }
            if (!ret)
            {
                _logger.LogMessage("Failed to load configuration");
            }
            this._logger.LeaveMethod(this, "TryLoadConfiguration");
            return ret;
        }
        //---------------------------------------------------------------------
        restProjectProperties restProjectDetails()
        {
            // Sends a POST to /prjProperties with the publisher key and product version and a
            // 10-second timeout. Only a completed response with data and Retcode > 0 is accepted.
            // It is then checked for invalid project (exit -1), disabled install (exit 0) and
            // too-old installer (exit 0) before being returned. Exceptions are logged and, like a
            // rejected response, yield null.
            _logger.EnterMethod(this, "restProjectDetails");
            Version thisversion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            _logger.LogObject("InstallerVersion", thisversion);
            try
            {

                var client = new RestClient(MetaInstaller.Properties.Resources.RestServer);
                var request = new RestRequest("/prjProperties", Method.POST);
                request.AddParameter("pub", _configuration.PubKey);
                request.AddParameter("ver", _configuration.ProductVersion);
                request.Timeout = 10000;
                var response = client.Execute<restProjectProperties>(request);
                _logger.LogObject("Rest Response", response, true);
                if (response != null && response.ResponseStatus == ResponseStatus.Completed && response.Data != null && response.Data.Retcode > 0)
                {
                    _logger.LogObject("Rest Response.Data", response.Data, true);
                    if (!response.Data.ValidProject)
                    {
                        _logger.LogMessage("Cannot Install. Error: 0x84. Invalid Project");
                        _logger.AddCheckpoint();
                        if (_logcollection != null) _logcollection.Add("ExitCode", -84);
                        MessageBox.Show("Cannot Install. Error: 0x84", string.Format("{0} v{1}", _configuration.ProductName, _configuration.ProductVersion));
                        Environment.Exit(-1);
                    }
                    if (response.Data.Retcode > 0 && response.Data.InstallDisabled)
                    {
                        // The server's own notice is used when it sends one. Otherwise a notice is
                        // built from the product name and version plus the optional URL, vendor,
                        // vendor email and project number lines, each added only when present.
                        string disableNotification = response.Data.DisableNotification ?? "";
                        if (disableNotification.Equals(""))
                        {
                            disableNotification = string.Format("{0} v{1} has been disabled by Vendor. Please contact vendor to get new version of this Product.\r\n", _configuration.ProductName, _configuration.ProductVersion);
                            if (!string.IsNullOrEmpty(_configuration.ProductURL))
                                disableNotification += string.Format("\r\nProductUrl : {0}", _configuration.ProductURL);
                            if (!string.IsNullOrEmpty(_configuration.SupportName))
                                disableNotification += string.Format("\r\nVendor : {0}", _configuration.SupportName);
                            if (!string.IsNullOrEmpty(_configuration.SupportEmail))
                                disableNotification += string.Format("\r\nVendor Email : {0}", _configuration.SupportEmail);
                            if (response.Data.Prj > 0)
                                disableNotification += string.Format("\r\nProject # : {0}", response.Data.Prj);
                        }
                        _logger.LogMessage("Exitcode -90. Disabled Product {0}", disableNotification);
                        _logger.AddCheckpoint();
                        if (_logcollection != null) _logcollection.Add("Exitcode", -90);
                        MessageBox.Show(disableNotification, "Disabled Product", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Environment.Exit(0);
                    }
                    
                    if(response.Data.MetaInstallerVersion!=null && response.Data.MetaInstallerVersion.MinversionParsed> thisversion)
                    {
                        if (_logcollection != null) _logcollection.Add("Exitcode", -293);
                        string D = string.Format("{0} v{1} has been disabled to install. Please contact vendor to get new version of this Product.\r\n", _configuration.ProductName, _configuration.ProductVersion);
                        if(!string.IsNullOrEmpty(_configuration.ProductURL))
                            D+= string.Format("\r\nProductUrl : {0}", _configuration.ProductURL);
                        if (!string.IsNullOrEmpty(_configuration.SupportName))
                            D += string.Format("\r\nVendor : {0}", _configuration.SupportName);
                        if (!string.IsNullOrEmpty(_configuration.SupportEmail))
                            D += string.Format("\r\nVendor Email : {0}", _configuration.SupportEmail);
                        MessageBox.Show(D, "Old Installer Version Detected", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Environment.Exit(0);
                    }
                     

                    _logger.LeaveMethod(this, "restProjectDetails");
                    return response.Data;
                }
                else
                {
                    _logger.LogWarning("Problem, could not return projectdetails");
                }
               
            }
            catch(Exception X)
            {
                _logger.LogException("Exception:", X);
            }
            _logger.LeaveMethod(this, "restProjectDetails");
            return null;
        }
        //---------------------------------------------------------------------
        private void setupGridTerminals()
        {
            // Column order matters. Column 0 is a two-state checkbox whose value is true or null,
            // and it is read by index when counting selections, when installing and when
            // double-clicking. The other three columns are named, because btnMTRefresh_Click
            // writes them by name.
            gridTerminals.Columns.Clear();
            var selectionColumn = new DataGridViewCheckBoxColumn(false);
            gridTerminals.Columns[gridTerminals.Columns.Add(selectionColumn)].HeaderText = "Selection";
            int i = gridTerminals.Columns.Add(new DataGridViewImageColumn());
            DataGridViewImageColumn imgColumn = (DataGridViewImageColumn)gridTerminals.Columns[i];
            imgColumn.HeaderText = "Icon";
            imgColumn.Name = "Icon";
            gridTerminals.Columns.Add("Directory", "Directory");
            gridTerminals.Columns.Add("Type", "Type");

        }
        //---------------------------------------------------------------------
        private void PropertyAdd(string left, string right)
        {
            // Appends one row with a label in the 120-pixel column and its value in the 500-pixel
            // column. The larger font is set per row.
            DataGridViewRow row = gridProjectProperties.Rows[gridProjectProperties.Rows.Add()];
            row.Cells[0].Value = left;
            row.Cells[1].Value = right;
            row.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular);
        }
        //---------------------------------------------------------------------
        void SelectedPageChanged(object sender, Telerik.WinControls.UI.SelectedPageChangedEventArgs e)
        {
            // Opening the Install page locks Back and Next and starts the background installation.
            // The installer thread enables Next again when it finishes.
            if (e.SelectedPage == WizardPages.FindPage("Install"))
            {
                Wizard1.NextButton.Enabled = false;
                Wizard1.BackButton.Enabled = false;
                BeginInstallation();
            }
            if (e.SelectedPage == WizardPages.FindPage("Register"))
                regName.Focus();


            // On the AlreadyInstalled page only the panel's own buttons act. The Introduction
            // branch below makes the standard buttons visible again after btnReinstall jumps
            // there.
            if (e.SelectedPage == WizardPages.FindPage("AlreadyInstalled"))
            {
                // AS long as we are here, remove buttons
                Wizard1.CancelButton.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                Wizard1.NextButton.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                Wizard1.BackButton.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            }
            // Final and Failed turn off all standard navigation. Leaving the wizard from there
            // goes through Wizard1_Finish, which closes the form.
            if (e.SelectedPage == WizardPages.FindPage("Final"))
            {
                Wizard1.CancelButton.Enabled = false;
                Wizard1.NextButton.Enabled = false;
                Wizard1.BackButton.Enabled = false;
            }

            if (e.SelectedPage == WizardPages.FindPage("Failed"))
            {
                Wizard1.CancelButton.Enabled = false;
                Wizard1.NextButton.Enabled = false;
                Wizard1.BackButton.Enabled = false;
            }

            if (e.SelectedPage == WizardPages.FindPage("Introduction"))
            {
                Wizard1.CancelButton.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                Wizard1.NextButton.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                Wizard1.BackButton.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            }


            // Every visit to the terminal page rebuilds the list, which also clears any earlier
            // checkbox selections.
            if (e.SelectedPage == WizardPages.FindPage("Metatrader"))
            {
                btnMTRefresh.PerformClick();
            }

        }
        //---------------------------------------------------------------------
        void SelectedPageChanging(object sender, Telerik.WinControls.UI.SelectedPageChangingEventArgs e)
        {
            // Both pages must carry a myWizardPage in their Tag, because the Id comparisons below
            // depend on it. A page without one blocks the move.
            if (e.SelectedPage == null || e.NextPage == null || e.SelectedPage.Tag == null || e.NextPage.Tag == null)
            {
                e.Cancel = true;
                MessageBox.Show("Error #14424");
                return;
            }
            
            myWizardPage WizardSelectedPage = (myWizardPage)e.SelectedPage.Tag;
            myWizardPage WizardNextPage = (myWizardPage)e.NextPage.Tag;

            _logger.LogMessage("SelectedPageChanging '{0}' -> '{1}'", e.SelectedPage.Title, e.NextPage.Title);

            // The check only applies when moving to the immediate next page, so going back is
            // always allowed. An unchecked box turns red; cbLicenseAgreement_ToggleStateChanged
            // resets the color.
            if (e.SelectedPage == WizardPages.FindPage("License") && WizardPages.NextPage()==e.NextPage)
            {
                e.Cancel = !cbLicenseAgreement.Checked;
                if (!cbLicenseAgreement.Checked) cbLicenseAgreement.BackColor = System.Drawing.Color.Red;
                if (e.Cancel)
                    MessageBox.Show("Please read License Agreement and confirm that you agree with it in order to continue ", "License Agreement");
            }
            // btnRegVerify2 stays visible until btnRegVerify2_Click confirms registration, so
            // while it is visible the user cannot move forward.
            if (e.SelectedPage == WizardPages.FindPage("Register") && WizardPages.NextPage() == e.NextPage)
            {
                e.Cancel = btnRegVerify2.Visible;
                if (e.Cancel)
                    MessageBox.Show("Please enter all your registration details and press Verify button in order to continue ", "Warning");
            }
            // Forward is detected by comparing page Ids here. The Verify button is hidden only
            // after a successful server check.
            if (e.SelectedPage == WizardPages.FindPage("Serial" ) && WizardNextPage.Id>WizardSelectedPage.Id)
            {
                e.Cancel = btnSerialVerify.Visible;
                if (e.Cancel)
                    MessageBox.Show("Please enter valid serial-code in order to continue and press Verify button", "Warning");
            }

            // Any forward move out of Install is cancelled and redirected according to
            // _installedSuccessfully. Example: after an error the catch block enables Next, the
            // flag is still false, and the wizard lands on Failed.
            if (e.SelectedPage == WizardPages.FindPage("Install")
                && WizardNextPage.Id > WizardSelectedPage.Id
                && e.NextPage != WizardPages.FindPage("Final")
                && e.NextPage != WizardPages.FindPage("Failed"))
            {
                e.Cancel = true;
                if(_installedSuccessfully)
                    Wizard1.SelectedPage = WizardPages.FindPage("Final");
                else
                    Wizard1.SelectedPage = WizardPages.FindPage("Failed");
            }

            if (e.SelectedPage == WizardPages.FindPage("Metatrader") && WizardNextPage.Id>WizardSelectedPage.Id)
            {
                // Counts the rows whose checkbox value is exactly true. Null and false both count
                // as not selected.
                int c = gridTerminals.Rows.Cast<DataGridViewRow>().Count(R => true.Equals(R.Cells[0].Value));
                if (c == 0)
                {
                    e.Cancel = true;
                    MessageBox.Show("Please select minimum 1 terminal to install", "Missing selection");
                }
            
            }

            if (e.SelectedPage == WizardPages.FindPage("Folder") && WizardNextPage.Id > WizardSelectedPage.Id)
            {
                // Relies on the label color set by txtDirectory_TextChanged, which is green only
                // when free space covers the requirement. Any other color, including the designer
                // default, blocks the move.
                e.Cancel = lblAvailableSpace.ForeColor != System.Drawing.Color.Green;
                if (e.Cancel)
                {
                    MessageBox.Show(string.Format("Please select different folder/drive with at least {0:0.0} MB free space", _configuration.TotalFileSize/1024/1024), "Not enough disk space", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

        }
        //---------------------------------------------------------------------
        private void MainForm_Shown(object sender, EventArgs e)
        {
            _logcollection.Add("InstallerShown", DateTime.UtcNow);
            _logger.LogMessage("MainForm Shown");
            
        }
        //---------------------------------------------------------------------
        private void btnMTRefresh_Click(object sender, EventArgs e)
        {
            // Lists only terminals that match the project type: MT4 projects list Mt4 terminals
            // and MT5 projects list Mt5 terminals, so a Generic project gets an empty grid. Each
            // row's Tag keeps the Metatrader object for the installer thread.
            gridTerminals.Rows.Clear();
            
            MetatraderTerminals prof = new MetatraderTerminals();
            foreach (Metatrader MT in prof)
            {
                if ((_configuration.ProjectType == msProjectType.MT4 && MT.Type == MetatraderType.Mt4) || (_configuration.ProjectType == msProjectType.MT5 && MT.Type == MetatraderType.Mt5))
                {
                    DataGridViewRow row = gridTerminals.Rows[gridTerminals.Rows.Add()];
                    row.Tag = MT;
                    if (MT.Image != null)
                    {
                        row.Cells["Icon"].Value = MT.Image;
                    }

                    row.Cells["Directory"].Value = MT.TerminalDir;
                    row.Cells["Type"].Value = MT.Type;
                }
            }
        }
        //---------------------------------------------------------------------
        void BeginInstallation()
        {
            // The progress scale is the payload size in bytes, and OnAfterFileCopy adds each
            // copied file's size. Example: a maximum of 3,000,000 and one 1,000,000-byte file fill
            // a third of the bar.
            progresInstalling.Maximum = (int)_configuration.TotalFileSize;
            _installerThread = new Thread(new ThreadStart(
            delegate()
             {
                 _loggerInstallation.EnterMethod(this, "Installing");

                 _messager = new MessagesToRichTextBox(this, richInstallationDetails, true);
                 _messager.OnMessage += OnInstallationMessage;
                 _messager.ShowDebug = false;


                 _uninstaller = new UninstallProcedure();
                 try
                 {
                     int MT4FilesCount = 0;
                     // The installer receives the configuration, the message sink, the
                     // UninstallProcedure that records each action, and the tail file it reads
                     // payloads from.
                     msInstaller Installer = new msInstaller(_configuration, _messager, _uninstaller, _configuration.TailFileName);
                     _messager.Message(msMessageType.Public, "Starting Installation for {0} v{1}", _configuration.ProductName, _configuration.ProductVersion);
                     Installer.OnAfterFileCopy += OnAfterFileCopy;

                     if (_configuration.FindFolderByName("{DataDir}") != null)
                         _configuration.FindFolderByName("{DataDir}").ForEachFile(null, delegate(msFile file) { MT4FilesCount++; });

                     // Each checked terminal row receives the {DataDir} folder in its DataDir.
                     // When TerminalDir differs, it also receives the folder there, so some
                     // terminals get two copies.
                     if (MT4FilesCount > 0)
                     {
                         _loggerInstallation.LogMessage("Installing MT4, Count: {0}", MT4FilesCount);
                         foreach (DataGridViewRow row in gridTerminals.Rows)
                         {
                             if (row.Tag != null && row.Tag is Metatrader && true.Equals(row.Cells[0].Value))
                             {
                                 Metatrader mt = row.Tag as Metatrader;
                                 Installer.InstallGeneric("{DataDir}", mt.DataDir);
                                 if (!mt.DataDir.Equals(mt.TerminalDir))
                                     Installer.InstallGeneric("{DataDir}", mt.TerminalDir);

                             }
                         }

                     }

                     // Add Metalibrary to WINDIR
                     msFolder winDir = _configuration.FindFolderByName("{WinDir}");
                     // If the configuration has a {WinDir} folder without Metasetup.dll, the
                     // library bytes are written to a temp file and added as an extra entry, so
                     // the {WinDir} install below copies it. A failure here is only logged and the
                     // installation goes on without it.
                     if (winDir != null)
                     {
                         if (winDir.Files.Find(delegate(msFile x) { return x.Filename.Equals("Metasetup.dll"); }) == null)
                         {
                             try
                             {
                                 string s = Path.GetTempFileName();
                                 File.WriteAllBytes(s, msInstaller.GetMetaLib());
                                 winDir.Files.Add(new msFile() { Filename = "Metasetup.dll", Source = s, FileSize = new FileInfo(s).Length });

                             }
                             catch (Exception x)
                             {
                                 _logger.LogException("Could not add Metasetup.dll", x);
                             }
                         }
                     }

                     // Each placeholder folder is mapped to its real target: the user's chosen
                     // folder, Documents, Temp, Windows and Desktop. Start-menu shortcuts are
                     // created after that.
                     Installer.InstallGeneric("{Application Folder}", txtDirectory.Text);
                     Installer.InstallGeneric("{Documents}", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                     Installer.InstallGeneric("{Temp}", Path.GetTempPath());
                     Installer.InstallGeneric("{WinDir}", Environment.GetFolderPath(Environment.SpecialFolder.Windows));
                     Installer.InstallGeneric("{Desktop}", Environment.GetFolderPath(Environment.SpecialFolder.Desktop));

                     Installer.InstallShortcutsFolder(_configuration.StartMenuGroupName);

                     // The debug menu item makes this throw on purpose, which exercises the
                     // rollback path in the catch block below.
                     if (mnSimulateForcedErrorWhileInstalling.Checked)
                         throw new Exception("Simulating Exception");

                     string tailfn = "";
                     // Registers the product for the local machine and returns, through tailfn,
                     // the file that receives the uninstall data. If registration fails,
                     // everything installed so far is reversed and rolled back.
                     if (Installer.RegisterProduct(msInstallScope.LocalMachine, ref tailfn))
                     {
                         _logger.LogMessage("Append uninstall information into uninstaller");

                         // The recorded uninstall actions and the configuration are serialized to
                         // XML and appended as Unicode bytes under "Configuration" in tailfn's
                         // store. The tail is disposed before the run counts as successful.
                         UninstallerConfig uconfig = new UninstallerConfig(_uninstaller, _configuration);
                         msTailFiles tailer = new msTailFiles(MetaInstaller.Properties.Resources.TailFilesPassword, tailfn);
                         string config = uconfig.AsXML();
                         _logger.LogObject("XML Created successfully", config);
                         tailer.AddBytes("Configuration", Encoding.Unicode.GetBytes(config));
                         tailer.Dispose();
                         _logger.LogMessage("Configuration added to tail");
                         _messager.Message(msMessageType.Debug, "Uninstaller successfully profiled.");

                         _logger.LogMessage("Installation completed successfully");
                         _installedSuccessfully = true;
                         _messager.Message(msMessageType.Public, "Installation completed successfully.");


                         // Add launch checkbox

                         int cbLeft = cbStart.Left;
                         int cbTop = cbStart.Top;
                         int maxcb = 8;
                         // Creates a launch checkbox for each installed file that exists and is
                         // marked StartAfter. The boxes are stacked downward from cbStart's
                         // position, and each one keeps the file path in its Tag for
                         // Wizard1_Finish. Boxes are created on this thread but added to panel3 on
                         // the UI thread through Invoke.
                         _configuration.Structure.ForEachFile(null, delegate(msFile fl)
                         {
                             if (File.Exists(fl.InstalledPath) && fl.StartAfter)
                             {

                                 CheckBox cb = new CheckBox()
                                 {
                                     Text = "Start " + fl.Filename,
                                     Checked = false,
                                     Top = cbTop,
                                     Left = cbLeft,
                                     Tag = fl.InstalledPath
                                 };
                                 cbTop += cb.Bounds.Height;
                                 cb.Width = 300;
                                 // Only the first eight boxes are shown, because maxcb counts 8,
                                 // 7, ... 1 and then fails at 0. cbTop still moves down for the
                                 // boxes that are skipped.
                                 if (maxcb-- > 0)
                                     this.Invoke(new MethodInvoker(delegate { panel3.Controls.Add(cb); }));
                             }
                         });


                         // Enabling Next lets SelectedPageChanging redirect the user to Final.
                         // Cancel is disabled because nothing is left to abort.
                         this.Invoke(new MethodInvoker(delegate
                         {
                             Wizard1.CancelButton.Enabled = false;
                             Wizard1.NextButton.Enabled = true;
                         }));

                         this._logcollection.Add("InstallationResult", 1);
                     }
                     else
                     {
                        // Failed registration is undone here: Reverse orders the recorded actions
                        // for undoing, and Rollback performs them with true. Next stays disabled
                        // on this path.
                        this._logcollection.Add("InstallationResult", -1);
                        _logger.LogWarning("Registration failed. Uninstalling");
                        _messager.Message(msMessageType.Public, "Uninstalling...");
                        _uninstaller.Reverse();
                        _uninstaller.Rollback(_messager,true);
                     }

                     // Runs after both the success and the registration-failure branches. It shows
                     // the manual Uninstall button and fills the progress bar.
                     this.Invoke(new MethodInvoker(delegate
                     {
                         btnUninstall.Enabled = true;
                         btnUninstall.Visible = true;
                         // Lets animate progressbar to completion
                         progresInstalling.Value = progresInstalling.Maximum;
                     }));

                 }
                 catch (ThreadAbortException)
                 {
                    this._logcollection.Add("InstallationResult", -15);
                    _messager.Message(msMessageType.Public, "Aborting installation...");
                    _messager.Message(msMessageType.Public, "Uninstalling due to cancel.....");
                    _uninstaller.Reverse();
                    _uninstaller.Rollback(_messager, false);
                    this.Invoke(new MethodInvoker(delegate
                                                      {
                                                          Wizard1.NextButton.Enabled = true;
                                                          Wizard1.CancelButton.Enabled = false;
                                                      }));
                 }
                 catch (Exception X)
                 {
                    // Any other error is shown and the partial install is rolled back with false.
                    // Next is then enabled, and with _installedSuccessfully still false it leads
                    // to the Failed page.
                    this._logcollection.Add("InstallationResult", -20);
                    _messager.Message(msMessageType.Error, "Error: {0}", X.Message);
                    _messager.Message(msMessageType.Public, "Uninstalling due to error.....");
                    _uninstaller.Reverse();
                    _uninstaller.Rollback(_messager, false);
                    this.Invoke(new MethodInvoker(delegate
                    {
                        Wizard1.NextButton.Enabled = true;
                        Wizard1.CancelButton.Enabled = false;
                    }));
                 }

                 _loggerInstallation.LeaveMethod(this, "Installing");
             }));
            // A background thread does not keep the process alive once the UI has exited.
            _installerThread.IsBackground = true;
            _installerThread.Start();
        }
        void OnAfterFileCopy(msFile file, string target)
        {
            // Called from the installer thread. Invoke waits until the UI thread has run the same
            // method again.
            if (this.InvokeRequired)
            {
                MethodInvoker d = delegate() { OnAfterFileCopy(file, target); };
                this.Invoke(d);
            }
            else
            {
                // Clamps the progress at the maximum. Example: with a maximum of 100, a value of
                // 90 and a 15-byte file, 105 would overflow, so the value is set to 100.
                if (progresInstalling.Value + (int)file.FileSize >= progresInstalling.Maximum)
                    progresInstalling.Value = progresInstalling.Maximum;
                else
                    progresInstalling.Value += Math.Min((int)file.FileSize, progresInstalling.Maximum);
            }
        }
        //---------------------------------------------------------------------
        void OnInstallationMessage(msMessageType mtype, string line, params object[] pars)
        {
            // Moves to the UI thread first and returns, so the logging and the label update below
            // run only once.
            if (this.InvokeRequired)
            {
                MethodInvoker D = delegate() { OnInstallationMessage(mtype, line, pars); };
                this.Invoke(D);
                return;
            }
            // Errors are logged as warnings and every other type as plain messages. Debug messages
            // are logged but never shown in lblInstaller.
            if (mtype == msMessageType.Error)
            {
                _loggerInstallation.LogWarning("IM: {0} : {1}", mtype, string.Format(line, pars));
            }
            else
            {
                _loggerInstallation.LogMessage("IM: {0} : {1}", mtype, string.Format(line, pars));
            }
             
            if (mtype != msMessageType.Debug)
            {
                lblInstaller.Text = string.Format(line, pars);
            }
        }
        //---------------------------------------------------------------------
        private void cbLicenseAgreement_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Clears the red warning color. Once checked, the box is disabled so the agreement
            // cannot be withdrawn.
            cbLicenseAgreement.BackColor = Color.Transparent;
            if (cbLicenseAgreement.Checked)
                cbLicenseAgreement.Enabled = false;

        }
        //---------------------------------------------------------------------
        private void btnRegVerify2_Click(object sender, EventArgs e)
        {
            // A hidden field is sent as null and skips its check. The rules are: email at least 3
            // characters with "@" and "."; country at least 2; name at least 4 with a space; phone
            // at least 5. Example: the name "Jo" fails twice over (too short and no space), and
            // all problems are listed in one message box.
            string email = regEmail.Visible ? regEmail.Text : null;
            string country = regCountry.Visible ? regCountry.Text : null;
            string phone = regPhone.Visible ? regPhone.Text : null;
            string name = regName.Visible ? regName.Text : null;
            List<string> Messages = new List<string>();
            
            if (email != null && (email.Length < 3 || !email.Contains("@") || !email.Contains(".")))
                Messages.Add("Please specify a valid email address");
            if (country != null && country.Length < 2)
                Messages.Add("Please specify valid Country");
            if (name != null && (name.Length < 4 || !name.Contains(" ")))
                Messages.Add("Please enter valid Name");
            if (phone != null && (phone.Length < 5))
                Messages.Add("Please specify valid phone number");

            if (Messages.Count > 0)
            {
                string s = Messages.Aggregate("Please fix following problems:\r\n", delegate(string current, string M) { return current + M + "\r\n"; });
                MessageBox.Show(s, "Invalid Inputs");
                return;
            }

            // Registration is sent to /feaRegAddClient with the publisher key, contact fields,
            // product name and version, and the value from cid2.GetCID2(true).
            var client = new RestClient(MetaInstaller.Properties.Resources.RestServer);
            var request = new RestRequest("/feaRegAddClient", Method.POST);
            request.AddParameter("pub", _configuration.PubKey);
            request.AddParameter("cname", name);
            request.AddParameter("ccountry", country);
            request.AddParameter("cphone", phone);
            request.AddParameter("cemail", email);
            request.AddParameter("app", _configuration.ProductName);
            request.AddParameter("ver", _configuration.ProductVersion);
            request.AddParameter("cid", cid2.GetCID2(true));
            var response = client.Execute<restRegistrationResponse>(request);
            _logger.LogObject("Rest Response", response, true);
            if (response != null && response.ResponseStatus == ResponseStatus.Completed && response.Data!=null)
            {
                // A reply counts as accepted only when Retcode > 0 and Userid >= 0. When the
                // server asks for email verification, the confirmation dialog must return OK
                // before the page is locked and left.
                if (response.Data.Retcode > 0 && response.Data.Userid>=0)
                {
                    // Need email verification?
                    if(response.Data.VerifyEmail)
                    {
                        formRegConfirmation fConfirm = new formRegConfirmation(_configuration, response.Data.Userid);
                        fConfirm.ThemeName = this.Wizard1.ThemeName;
                        var confirmResult = fConfirm.ShowDialog();
                        fConfirm.Dispose();
                        if (confirmResult == System.Windows.Forms.DialogResult.OK)
                        {
                            // Hiding btnRegVerify2 is what SelectedPageChanging checks, so the
                            // user can then move past Register. The contact fields are saved to
                            // the registry only in this confirmed-email branch, and only when a
                            // next page exists.
                            panel4.Enabled = false;
                            btnRegVerify2.Visible = false;
                            if(WizardPages.NextPage()!=null)
                            {
                                Wizard1.SelectedPage = WizardPages.NextPage();

                                _config["RegName"] = name;
                                _config["RegEmail"] = email;
                                _config["RegPhone"] = phone;
                                _config["RegCountry"] = country;

                            }
                                
                        }
                        else
                        {
                            MessageBox.Show("You could not verify your email address. Please try with another email address. You cannot install this Product without having verified email-address.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        }
                    }
                    else
                    {
                        // Without email verification the page is locked and left straight away.
                        // The registry values are not updated on this path.
                        panel4.Enabled = false;
                        btnRegVerify2.Visible = false;
                        if (WizardPages.NextPage() != null)
                            Wizard1.SelectedPage = WizardPages.NextPage();
                    }
                }
                else
                {
                    MessageBox.Show("Something internal went wrong. Please try later again. Administrator has been notified."+response.Data.Error, "Fatal Error "+response.Data.Retcode);
                }
            }
            else
            {
                MessageBox.Show("Something internal went wrong. Please try later again. Administrator has been notified", "Fatal Error");
            }

            
        }
        //---------------------------------------------------------------------
        private void btnFolderSelect_Click(object sender, EventArgs e)
        {
           folderBrowserDialog1.Description = "Please select Product Folder to install";
           if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
           {
                // Assigning the chosen path raises txtDirectory_TextChanged, which rechecks the
                // free space for the new drive.
                txtDirectory.Text = folderBrowserDialog1.SelectedPath;
           }
        }
        //---------------------------------------------------------------------
        private void txtDirectory_TextChanged(object sender, EventArgs e)
        {
            // The requirement is shown in KB, and the needed bytes are the payload plus 1024.
            // Example: a 5,242,880-byte payload needs 5,243,904 bytes, so 4 MB free turns the
            // label red and blocks the Folder page. An empty path returns with the label blank and
            // the color unchanged.
            lblRequiredSpace.Text = string.Format("Required Disk space : {0} KBytes", _configuration.TotalFileSize/1024);
            lblAvailableSpace.Text = "";

            string dir = txtDirectory.Text;
            if (string.IsNullOrEmpty(dir)) return;
            
            
            long freebytes = Misc.DriveFreeSpace(dir);
            long neededBytes = _configuration.TotalFileSize + (1024L);
            lblAvailableSpace.ForeColor = neededBytes > freebytes ? System.Drawing.Color.Red : System.Drawing.Color.Green;

            lblAvailableSpace.Text = string.Format("Available Disk space : {0} MB", Math.Round((double)(Misc.DriveFreeSpace(dir) / 1024L / 1024L)));


        }
        //---------------------------------------------------------------------
        private void CancelButtonClicked(object sender, EventArgs e)
        {
            // Cancel is disabled before the question is asked. With no installer thread yet, Yes
            // hides the form and exits the application. During installation, Yes aborts the live
            // thread, and its ThreadAbortException handler rolls back what was installed.
            Wizard1.CancelButton.Enabled = false;
            if (_installerThread == null)
            {
                if(System.Windows.Forms.MessageBox.Show("Do you really want to exit installer without installing?","Quit installer?",MessageBoxButtons.YesNo)== System.Windows.Forms.DialogResult.Yes)
                {
                    this.Hide();
                    Application.Exit();
                }
            }
            else
            {
               if(MessageBox.Show("You are about to abort ongoing installation. If you click Yes, product will be uninstalled before quitting.", "Abort Installation ?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    if ((_installerThread != null) && _installerThread.IsAlive)
                    {
                        richInstallationDetails.AppendText("Aborting...\r\n", Color.Blue);
                        _installerThread.Abort();
                    }
                }
            }
        }
        //---------------------------------------------------------------------
        private void btnUninstall_Click(object sender, EventArgs e)
        {
            // Undoes the recorded actions of the last run with the same message sink. This button
            // only becomes visible after an installation run has finished.
            if (_uninstaller != null)
            {
                _uninstaller.Reverse();
                _uninstaller.Rollback(_messager, true);
            }
        }
        //---------------------------------------------------------------------
        private void btnQuit2_Click(object sender, EventArgs e)
        {
            Application.Exit();
            Close();
        }
        //---------------------------------------------------------------------
        private void btnUninstall2_Click(object sender, EventArgs e)
        {
            _logger.EnterMethod(this, "btnUninstall2_Click");
            try
            {
                // The Tag is set by the constructor when an existing install was found. The
                // uninstaller is started, the form is hidden, and after one second the installer
                // quits through btnQuit2_Click. Any exception is only logged.
                if (btnUninstall2.Tag is msInstalledApp)
                {
                    msInstalledApp mApp = btnUninstall2.Tag as msInstalledApp;
                    _logger.LogObject("msInstalledApp", mApp);
                    if (mApp.Uninstaller != null && File.Exists(mApp.Uninstaller))
                    {
                        _logger.LogMessage("Starting {0}", mApp.Uninstaller);
                        Process P = Process.Start(mApp.Uninstaller);
                        _logger.LogMessage("Started");
                        if(P!=null)
                        {
                            _logger.LogObject("P", P);
                            this.Visible = false;
                            Thread.Sleep(1000);
                            _logger.LogMessage("WaitForInputIdle Done");
                            btnQuit2_Click(btnQuit2, EventArgs.Empty);

                        }

                    }
                }
            }
            catch(Exception X)
            {
                _logger.LogException(X);
            }

            _logger.LeaveMethod(this, "btnUninstall2_Click");
        }
        //---------------------------------------------------------------------
        private void btnDebug2_Click(object sender, EventArgs e)
        {
        }
        //---------------------------------------------------------------------
        private void gridTerminals_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Only the checkbox in column 0 can be edited. Edits to icon, directory and type cells
            // are cancelled.
            if (e.ColumnIndex > 0)
                e.Cancel = true;
        }
        //---------------------------------------------------------------------
        private void gridTerminals_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking any data cell toggles the row's checkbox between true and null.
            // Header cells have index -1 and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridViewRow row = gridTerminals.Rows[e.RowIndex];
                if (!true.Equals(row.Cells[0].Value))
                    row.Cells[0].Value = true;
                else
                    row.Cells[0].Value = null;
            }
        }
        //---------------------------------------------------------------------
        private void mnOpenLoadedConfiguration_Click(object sender, EventArgs e)
        {
            // Writes the loaded configuration as XML to a temp file with ".ms" appended and opens
            // it with "notepad++" through the shell.
            string conf = _configuration.AsXML();
            var file = System.IO.Path.GetTempFileName()+".ms";
            System.IO.File.WriteAllText(file, conf);
            ProcessStartInfo pInfo = new ProcessStartInfo() { FileName = "notepad++", Arguments = file };
            System.Diagnostics.Process.Start(pInfo);
        }
        //---------------------------------------------------------------------
        private void lblSignature_Click(object sender, EventArgs e)
        {
            // The label opens its Tag only when it parses as an absolute http or https address.
            // Any other value is ignored.
            if (lblSignature.Tag is string)
            {
                Uri signatureUri;
                if (Uri.TryCreate(lblSignature.Tag as string, UriKind.Absolute, out signatureUri)
                    && (signatureUri.Scheme == Uri.UriSchemeHttp || signatureUri.Scheme == Uri.UriSchemeHttps))
                {
                    Process.Start(signatureUri.AbsoluteUri);
                }
            }
        }
        //---------------------------------------------------------------------
        private void mnThemes_DropDownOpening(object sender, EventArgs e)
        {
            
        }
        //---------------------------------------------------------------------
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // If the base key processing throws, the error is shown and the base method is called
            // a second time. The second call's result, or its exception, is what comes back.
            try
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch(Exception x)
            {
                MessageBox.Show("Key Overrided Events Error:"+x.Message);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        //---------------------------------------------------------------------
        private void btnSerialVerify_Click(object sender, EventArgs e)
        {
            // The serial code is sent to /feaSerVerify with the publisher key, the value from
            // cid2.GetCID2(true), the product version and the entry assembly's version, with a
            // 15-second timeout. A completed reply with Retcode > 0 hides the Verify button, which
            // SelectedPageChanging checks, locks the panel and moves on. A completed reply with
            // any other result reports a bad code, and an incomplete reply reports a network
            // problem.
            var client = new RestClient(MetaInstaller.Properties.Resources.RestServer);
            var request = new RestRequest("/feaSerVerify", Method.POST);
            
            request.AddParameter("pub", _configuration.PubKey);
            request.AddParameter("cid", cid2.GetCID2(true));
            request.AddParameter("code", txtSerialCode.Text);
            request.AddParameter("ver", _configuration.ProductVersion);
            request.AddParameter("iver", Assembly.GetEntryAssembly().GetName().Version.ToString());
            request.Timeout = 15000;
            var response = client.Execute<restServerResponse>(request);

            if (response.ResponseStatus == ResponseStatus.Completed)
            {
                if (response.Data != null && response.Data.Retcode > 0)
                {
                    btnSerialVerify.Visible = false;
                    panel9.Enabled = false;
                    if (WizardPages.NextPage() != null)
                        Wizard1.SelectedPage = WizardPages.NextPage();
                }
                else
                {
                    MessageBox.Show("Could not verify serial-code. Please check your serial-code and try again. Avoid copy&paste operations, type it manually.", "Invalid Serial-code");
                }
            }
            else
            {
                MessageBox.Show("Could not verify your code due to network problems. Please check your network and try again. You need to be online in order to verify your serial-code", "Network problem");
            }
        }
        //---------------------------------------------------------------------
        private void btnReinstall_Click(object sender, EventArgs e)
        {
            // Restarts the normal flow from Introduction, where SelectedPageChanged makes the
            // navigation buttons visible again.
            Wizard1.SelectedPage = WizardPages.FindPage("Introduction");
        }
        //---------------------------------------------------------------------
        private void Wizard1_Finish(object sender, EventArgs e)
        {

            // On the Final page, each checkbox in panel3 whose Tag is an existing file path and
            // that is checked starts that file. cbStart has no string Tag, so it is skipped.
            // Launch failures are ignored, there is a one-second pause if anything started, and
            // the form closes on every page.
            if (Wizard1.SelectedPage == WizardPages.FindPage("Final"))
            {
                bool started = false;
                foreach (object o in panel3.Controls)
                {
                    if (o is CheckBox && (o as CheckBox).Tag is string)
                    {
                        CheckBox cb = (o as CheckBox);
                        string aFile = (string)cb.Tag;
                        if (aFile != null && File.Exists(aFile) && cb.Checked)
                        {
                            try
                            {
                                Process.Start(aFile);
                                started = true;
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                if (started)
                    Thread.Sleep(1000);
                
            }
            Close();
        }
        //---------------------------------------------------------------------
        private void mnPages_DropDownOpening(object sender, EventArgs e)
        {
            
            // The list is rebuilt on each opening from the pages still in the wizard, so pages
            // removed by the constructor do not appear. The current page is shown checked and
            // green, and a click selects the page directly. SelectedPageChanging still runs for
            // that move.
            mnPages.DropDown.Items.Clear();
            foreach (Telerik.WinControls.UI.WizardPage page in WizardPages.WizardObject.Pages)
            {
                myWizardPage Mpage=page.Tag as myWizardPage;
                if (Mpage != null)
                {
                    ToolStripMenuItem mn = (ToolStripMenuItem)mnPages.DropDown.Items.Add(string.Format("[{0}] {1}", Mpage.Id, Mpage.Name));
                    if (Wizard1.SelectedPage == Mpage.Page)
                    {
                        mn.ForeColor = Color.Green;
                        mn.Checked = true;
                    }
                    mn.Tag = Mpage.Page;
                    mn.Click += delegate(Object o, EventArgs e2)
                    {
                        if (o is ToolStripMenuItem)
                        {
                            ToolStripMenuItem mn2 = o as ToolStripMenuItem;
                            if (mn2.Tag is Telerik.WinControls.UI.WizardPage)
                                Wizard1.SelectedPage = mn2.Tag as Telerik.WinControls.UI.WizardPage;
                        }
                    };
                }
            }
        }
        //---------------------------------------------------------------------
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the log collection once the form is gone. _logcollection is always set here,
            // because the constructor exits the process before the form opens if it was never
            // assigned.
            _logcollection.Stop();
        }
        //---------------------------------------------------------------------
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            // Records the closing time and then waits one second before the form closes.
            _logcollection.Add("InstallerClosing", DateTime.UtcNow);
            Thread.Sleep(1000);
        }

        private void fillDemoUserToRegistrationPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Fills all four registration fields from one demo record. The user still has to press
            // Verify.
            DemoData dData = new DemoData();
            DemoUser dUser = dData.TakeOne();
            regName.Text = dUser.Name;
            regEmail.Text = dUser.Email;
            regCountry.Text = dUser.Country;
            regPhone.Text = dUser.Phone;
            MessageBox.Show("Demo Data has been filled for you, you may chang it if you want","Debug mode");
        }

        private void btnNewTerminal_Click(object sender, EventArgs e)
        {
            // Uses the same folder dialog as the Folder page. A folder accepted by
            // AddPortableTerminal triggers a grid refresh, which also clears any earlier
            // selections.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                string path = folderBrowserDialog1.SelectedPath;
                MetatraderTerminals prof = new MetatraderTerminals();
                if (prof.AddPortableTerminal(path))
                {
                    MessageBox.Show("Successfully added to list", "Success");
                    btnMTRefresh.PerformClick();
                }
                else
                    MessageBox.Show(string.Format("Error by adding {0} as Metatrader Terminal. Please make sure to select Terminal Folder and try again. Terminal Folder typically contains 'terminal.exe' file inside and also has 'MQL4' or 'MQL5' folder depending on your Metatrader version", path), "Error");
            }
        }
    }
}
