/*
 * Runs the main window of a tool that talks to a sensor over a serial port. On load it builds the
 * helper objects and reads saved settings. It then names the grid columns, resolves the
 * application and Documents folders, and copies default config and localization files into
 * Documents. It also fills the language menu and the clock pickers, and shows the home panel. The
 * Start* methods switch the operation state and navigation panel, then either probe the sensor or
 * load a saved config file, depending on the Options menu check boxes. Settings are read from
 * Properties.Settings.Default at start and saved on close, when the shared SerialPort is also
 * closed if open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace TorveTo
{
    public partial class Main : Form
    {
        /// <summary>
        /// Together with ReleaseCapture this allows window dragging by any control: releasing the
        /// mouse capture and then sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the
        /// press as one on a title bar.
        /// </summary>
        [DllImportAttribute("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// 0xA1 is the Win32 non-client left-button-down message and 2 is the caption hit-test
        /// code; they are passed as Msg and wParam to SendMessage.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2; 

        //Constants that define all the things specific to this product
        internal string ProductCode = "{4F97351B-626B-4B8F-9CB6-15FFDAA08C74}";
        /// <summary>
        /// Default list only: LoadApplicationSettings rebuilds this array from the comma-separated
        /// BaudRates setting, so these values remain only if reading settings fails before the
        /// array is replaced.
        /// </summary>
        internal int[] BaudRates = new int[] { 300, 600, 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 , 230400, 460800, 921600 };

        //Handshake options - 0 = None, 1 = RequestToSend   -- Supports all other options, but these are the options we use
        internal string[] HandShakeOptions = new string[] { "None", "RequestToSend" };  
        
        //Constants that define user help
        internal string HelpFilename = "";
        internal string CurrLanguageHelpFilename = "";
        /// <summary>
        /// Read by a field initializer, which runs before the constructor and before MainInit calls
        /// TextStrings.InitTextComponentsList; choosing another language later does not change this
        /// copy.
        /// </summary>
        internal string HelpConnectSensor = TextStrings.strHelpConnectSensor.Value;

        /// <summary>
        /// Empty until InitAppLocations runs during Main_Load; AppConfigDir then becomes the
        /// startup folder joined with AppConfigDirName.
        /// </summary>
        internal string AppDir = "";
        internal string AppConfigDir = "";
        internal string AppConfigDirName = TextStrings.strMainAppConfigDirName;

        /// <summary>
        /// DocDir and DocLocalizationDir are set by InitDocLocations under the user's Documents
        /// folder, and both folders are created there if missing.
        /// </summary>
        internal string DocDir = "";
        internal string DocSubDirectoryName = TextStrings.strMainDocSubDirectoryName;
        internal string DocLocalizationDir = "";    
        /// <summary>
        /// Both localization folder names come from the same TextStrings value, so the Documents
        /// copy mirrors the name of the application's localization folder.
        /// </summary>
        internal string DocLocalizationSubDirName = TextStrings.strMainAppLocalizationDirName;
        internal string AppLocalizationDirName = TextStrings.strMainAppLocalizationDirName;
        /// <summary>
        /// Shared connection state: ComPortName and BaudRate are loaded from and saved to settings,
        /// and SensorConnected is checked after VerifySensorConnection.
        /// </summary>
        internal SensorInfo SensorInfo = new SensorInfo();

        //State variables
        internal OperState currOperState;   // Main operation state

        //pointers
        internal ComHandler com;            // Handle whatever low level stuff you need to do to the COM port
        internal MessageHandler msg;        // Pop up window that tells the user to wait
        internal Config cfg;                // subroutines dealing directly with the RalsatoSensor

        internal LogHandler log = new LogHandler();
        internal List<HelpView> HelpList;   //Array of help items

        /// <summary>
        /// One SerialPort object for the form's lifetime; Main_FormClosing closes it if it is open,
        /// so the port is not left held after exit.
        /// </summary>
        internal SerialPort comPort = new SerialPort();     //Moved to the global level to manage its construction/destruction

        internal List<Button> AdvCfgButtons;  //Array of buttons used in the advanced config tab  (easier to manage via array than isolated buttons)

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread; it is only started on first use, 400 ms
        /// after MainInit, so its handler runs after the form has finished loading.
        /// </summary>
        private System.Windows.Forms.Timer startTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// These five strings equal the grid column field names. InitDataGridColumnNames assigns
        /// them as column Names, and InitControlTexts looks columns up by them, so any change must
        /// be made in all places.
        /// </summary>
        internal string strDataGridColSettingName = "GridColSettingName";
        internal string strDataGridColSensorValue = "GridColSensorValue";
        internal string strDataGridColNewValue = "GridColNewValue";
        internal string strDataGridColDefaultValue = "GridColDefaultValue";
        internal string strDataGridColHelpName = "GridColHelp";

        /// <summary>
        /// Only the designer layout is built here; everything else waits for Main_Load.
        /// </summary>
        public Main()
        {
            InitializeComponent();
        }

        //=======================================================================
        //  System Functions
        //=======================================================================  
        private void Main_Load(object sender, EventArgs e)
        {
            // MainInit catches and logs its own exceptions, so this box shows only ones that
            // escape that handler, such as one thrown while logging.
            try
            {
                this.MainInit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace, "Main_Load");
            }
        }

        /// <summary>
        /// The steps run in order inside one try: an exception is logged and every later step is
        /// skipped. Later steps rely on earlier ones; for example, InitDocLocations reads
        /// AppConfigDir from InitAppLocations, and InitLanguageSelection reads DocLocalizationDir
        /// from InitDocLocations.
        /// </summary>
        private void MainInit()
        {
            try
            {
                //Set-up the Windows form rather than relying on design postion as it is squished a bit in Windows 8
                //Moved stuff here from the main .Designer as main form didn't lend itself to the normal sytle of configuration
                this.Height = 800;
                this.Width = 1100;

                // With KeyPreview the form receives key events before the focused control does.
                this.KeyPreview = true;

                // Runs before any control text or helper object uses the TextStrings tables.
                TextStrings.InitTextComponentsList();

                // Each helper receives this form, so all three are null until Main_Load runs
                // MainInit.
                cfg = new Config(this);
                msg = new MessageHandler(this);
                com = new ComHandler(this);
                HelpList = new List<HelpView>();

                // Loads the port name, baud rate and the two Options check states; the Start*
                // methods later read those check states.
                LoadApplicationSettings();

                // Must precede any lookup of a grid column by name, such as the header lookups in
                // InitControlTexts.
                InitDataGridColumnNames();

                InitAppLocations();
                InitDocLocations();
                InitLanguageSelection();
                
                //tag buttons
                buttonNavSensor.Tag = System.Enum.GetName(typeof(ImageKeyType), ImageKeyType.ArrowNormal);
                buttonNavBasicConfig.Tag = System.Enum.GetName(typeof(ImageKeyType), ImageKeyType.ArrowNormal);
                buttonNavAdvConfig.Tag = System.Enum.GetName(typeof(ImageKeyType), ImageKeyType.ArrowNormal);

                //Arm for Home screen
                updateCfgPanelView(CfgPanels.Home);

                currOperState = OperState.Idle;
                updateOperationState(OperState.Idle);

                // Fills the date and time pickers once per load; items are added without clearing.
                this.PopulateRTCSettings();

                labelGeneralStatus.Text = "";

                //First time through we will run a startup timer so that the main form will load up and then the 
                //user help will auto-load
                if (Properties.Settings.Default.FirstUse == true)
                {
                    // The interval delays the first tick by 400 ms, which is enough for the form
                    // to be shown before the tick handler runs.
                    startTimer.Interval = 400;
                    startTimer.Tick += new System.EventHandler(this.startTimer_Tick);
                    startTimer.Start();
                    // This only changes the in-memory value; it is written to disk by Save in
                    // SaveApplicationSettings on close. If the close is cancelled, Save does not
                    // run at that point.
                    Properties.Settings.Default.FirstUse = false;
                }
            }
            catch (Exception ex)
            {
                // There is no rethrow, so the form stays open with whatever setup completed before
                // the failure.
                LogHandler.LogException(ex);
            }   
        }

        /// <summary>
        /// The three language menu entries are shown only when GetLanguageFilesInfo reports
        /// language files in the Documents localization folder; each LanguageFiles key becomes one
        /// choice.
        /// </summary>
        private void InitLanguageSelection()
        {
            try
            {
                if (TextStrings.GetLanguageFilesInfo(this.DocLocalizationDir) == true)
                {
                    //Let's set up the language stuff here --

                    menuItemOptionsSelectLanguage.Visible = true;
                    menuItemOptionsSeparatorSelectLanguage.Visible = true;
                    menuItemOptionsComboBoxLanguages.Visible = true;

                    // Clearing first keeps a repeat call from listing every language twice.
                    menuItemOptionsComboBoxLanguages.Items.Clear();
                    foreach (KeyValuePair<string, string> item in TextStrings.LanguageFiles)
                    {
                        menuItemOptionsComboBoxLanguages.Items.Add(item.Key);
                    }
                    // The saved language is chosen if it is still listed. Otherwise
                    // TextStrings.DefaultLanguageName is chosen if present. If neither is listed,
                    // nothing is selected.
                    if (menuItemOptionsComboBoxLanguages.Items.Contains(Properties.Settings.Default.Language) == true)
                    {
                        menuItemOptionsComboBoxLanguages.SelectedItem = Properties.Settings.Default.Language;
                    }
                    else if (TextStrings.LanguageFiles.ContainsKey(TextStrings.DefaultLanguageName) == true)
                    {
                        menuItemOptionsComboBoxLanguages.SelectedItem = TextStrings.DefaultLanguageName;
                    }
                }
                else
                {
                    menuItemOptionsSelectLanguage.Visible = false;
                    menuItemOptionsSeparatorSelectLanguage.Visible = false;
                    menuItemOptionsComboBoxLanguages.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            } 
        }

        //Doing this in code so that I don't have to keep adding column names every time the table width changes
        //Also localizing this way.
        private void InitDataGridColumnNames()
        {
            // Assumes the grid has at least five columns in this order; with fewer, the indexer
            // throws and MainInit's catch skips the rest of the load.
            dataGridViewConfigDetails.Columns[0].Name = this.strDataGridColSettingName;
            dataGridViewConfigDetails.Columns[1].Name = this.strDataGridColSensorValue;
            dataGridViewConfigDetails.Columns[2].Name = this.strDataGridColNewValue;    //combobox            
            dataGridViewConfigDetails.Columns[3].Name = this.strDataGridColDefaultValue;
            // The designer field for this column, GridColHelp, is a DataGridViewButtonColumn.
            dataGridViewConfigDetails.Columns[4].Name = this.strDataGridColHelpName;    //hyperlink text
        }

        private void InitAppLocations()
        {
            // StartupPath is the folder holding the executable.
            AppDir = Application.StartupPath;
            AppConfigDir = Path.Combine(this.AppDir, AppConfigDirName);
            // The localization folder is nested inside the config folder, so both derive from
            // StartupPath.
            AppLocalizationDir = Path.Combine(AppConfigDir, AppLocalizationDirName);
        }

        private void InitDocLocations()
        {
            //Fix for windows user access - machines that use "Windows Security" do not allow writes to app directory
            //Solution - use Documents directory for config files
            string docs = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            //Definition of Ralsato doc directory
            DocDir = Path.Combine(docs, DocSubDirectoryName);

            //Rename any ".cfg" files from an earlier version to ".txt"
            if (Directory.Exists(DocDir) == false)
            {
                // A newly created folder holds no old ".cfg" files, so the rename pass is needed
                // only when the folder already exists.
                Directory.CreateDirectory(DocDir);
            }
            else
            {
                // A three-letter extension pattern like "*.cfg" also matches longer extensions
                // that begin with ".cfg", which is why each name's extension is checked exactly
                // below.
                string[] oldFiles = Directory.GetFiles(DocDir, "*.cfg");
                foreach (string file in oldFiles)
                {
                    if (Path.GetExtension(file).ToLower() == ".cfg")
                    {
                        // For example, "Sensor.cfg" becomes "Sensor.txt" in the same folder.
                        string newFile = file.Replace(".cfg", ".txt");
                        // A ".txt" of the same name is the newer file; the ".cfg" is then left as
                        // it is, because File.Move would throw and the catch in MainInit would skip
                        // every later init step.
                        if (File.Exists(file) == true && File.Exists(newFile) == false)
                        {
                            File.Move(file, newFile);
                        }
                    }
                }
            }

            //On first launch, use the basic application directory and copy to user doc path
            if (Directory.Exists(AppConfigDir) == true)
            {
                // GetFiles lists only the top level, so the localization subfolder inside
                // AppConfigDir is copied separately below.
                string[] appFiles = Directory.GetFiles(AppConfigDir);
                foreach (string file in appFiles)
                {
                    string newFile = Path.Combine(DocDir, Path.GetFileName(file));
                    // Names ending in ".cfg" are copied under the ".txt" name, for example
                    // "Default.cfg" is copied as "Default.txt"; other file names are kept
                    // unchanged.
                    string txtFile = newFile.Replace(".cfg", ".txt");

                    //txt files are visible to the user...even on the PocketPC                
                    if (File.Exists(txtFile) == false)
                    {
                        File.Copy(file, txtFile);
                    }
                }
            }
            
            //Transfer the *.Help.xml files
            DocLocalizationDir = Path.Combine(this.DocDir, this.DocLocalizationSubDirName);
            if (!Directory.Exists(DocLocalizationDir))
            {
                Directory.CreateDirectory(DocLocalizationDir);
            }
            if (Directory.Exists(AppLocalizationDir) == true)
            {
                string[] appLocFiles = Directory.GetFiles(AppLocalizationDir);
                foreach (string file in appLocFiles)
                {
                    // Localization files keep their names and follow the same copy-once rule as
                    // the config files.
                    string newFile = Path.Combine(DocLocalizationDir, Path.GetFileName(file));

                    //txt files are visible to the user...even on the PocketPC                
                    if (File.Exists(newFile) == false)
                    {
                        File.Copy(file, newFile);
                    }
                }
            }            
        }

        //populate all language specific text stored in TextStrings
        private void InitControlTexts()
        {
            // Only the listed control types receive translated text. A control whose Name has no
            // entry in TextComponents keeps its designer text.
            List <Control> ctrlList = this.GetControls(this);
            foreach (Control ctrl in ctrlList)
            {
                if (ctrl is TextBox || ctrl is Button || ctrl is Label || ctrl is RichTextBox || ctrl is RichText50W || ctrl is CheckBox || ctrl is RadioButton)
                {
                    if (TextStrings.TextComponents.ContainsKey(ctrl.Name) == true)
                    {
                        ctrl.Text = TextStrings.TextComponents[ctrl.Name];
                    }
                }
            }
            // Menu items are matched by Name in the same way; items without an entry are left
            // unchanged.
            IList<ToolStripMenuItem> list = this.GetMenuItems();
            foreach (ToolStripMenuItem item in list)
            {
                if (TextStrings.TextComponents.ContainsKey(item.Name) == true)
                {
                    item.Text = TextStrings.TextComponents[item.Name];
                }
            }
            // Unlike the loops above, these header lookups use the dictionary indexer directly, so
            // a missing key throws KeyNotFoundException. They also depend on the column Names set
            // by InitDataGridColumnNames.
            this.dataGridViewConfigDetails.Columns[this.strDataGridColSettingName].HeaderText = TextStrings.TextComponents[TextStrings.strDataGridColSettingNameTitle.Name];
            this.dataGridViewConfigDetails.Columns[this.strDataGridColSensorValue].HeaderText = TextStrings.TextComponents[TextStrings.strDataGridColSensorValueTitle.Name];
            this.dataGridViewConfigDetails.Columns[this.strDataGridColNewValue].HeaderText = TextStrings.TextComponents[TextStrings.strDataGridColNewValueTitle.Name];
            this.dataGridViewConfigDetails.Columns[this.strDataGridColDefaultValue].HeaderText = TextStrings.TextComponents[TextStrings.strDataGridColDefaultValueTitle.Name];
            this.dataGridViewConfigDetails.Columns[this.strDataGridColHelpName].HeaderText = TextStrings.TextComponents[TextStrings.strDataGridColHelpNameTitle.Name];
            this.labelCopyright.Text = TextStrings.strMainLabelCopyright;
        }

        private void PopulateRTCSettings()
        {
            try
            {
                // The year list covers five entries, from two years before the current year to two
                // years after it.
                int currentYear = DateTime.Now.Year - 2;
                int i;
                for (i = currentYear; i < (currentYear + 5); i++)
                {
                    comboBoxRTCYear.Items.Add(i);
                }

                // One loop from 0 to 59 fills every picker: days get 1–31, hours 0–23, months
                // 1–12, and minutes and seconds 0–59.
                for (i = 0; i < 60; i++)
                {
                    if (i < 31)
                    {
                        comboBoxRTCDay.Items.Add(i + 1);
                    }

                    if (i < 24)
                    {
                        comboBoxRTCHour.Items.Add(i);
                    }

                    if (i < 12)
                    {
                        comboBoxRTCMonth.Items.Add(i + 1);
                    }

                    comboBoxRTCMinute.Items.Add(i);
                    comboBoxRTCSecond.Items.Add(i);
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        private void LoadApplicationSettings()
        {
            try
            {
                //Get application level settings
                this.SensorInfo.ComPortName = Properties.Settings.Default.ComPort;
                this.SensorInfo.BaudRate = Properties.Settings.Default.BaudRate;
                menuItemOptionsAutoSearch.Checked = Properties.Settings.Default.AutoSearchSensor;
                menuItemOptionsAutoLoadCfg.Checked = Properties.Settings.Default.AutoLoadCfg;

                // For example, a setting of "9600,19200" gives {9600, 19200}.
                string[] temp = Properties.Settings.Default.BaudRates.Split(',');
                BaudRates = new int[temp.Length];
                for (int i = 0; i < BaudRates.Length; i++)
                {
                    // Convert.ToInt32 accepts surrounding spaces, so "9600, 19200" also parses. An
                    // empty or non-numeric entry throws and is logged; because the array was
                    // already resized, the entries not yet parsed stay 0.
                    BaudRates[i] = Convert.ToInt32(temp[i]);
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        private void SaveApplicationSettings()
        {
            try
            {
                //Save application level settings
                Properties.Settings.Default.ComPort = this.SensorInfo.ComPortName;
                Properties.Settings.Default.BaudRate = this.SensorInfo.BaudRate;
                Properties.Settings.Default.AutoLoadCfg = menuItemOptionsAutoLoadCfg.Checked;

                // Each remaining setting is read and then written back unchanged, so Save below
                // stores the full set together with the updated values and the cleared FirstUse
                // flag.
                string strSensorType = Properties.Settings.Default.SensorType;
                string strConfigFileName = Properties.Settings.Default.ConfigFile;
                string strBaudRates = Properties.Settings.Default.BaudRates;
                string strUpdateFileLocation = Properties.Settings.Default.UpdateFileLocation;
                string strUpdateDirectoryLocation = Properties.Settings.Default.UpdateDirectoryLocation;
                string strUpdateTextFileName = Properties.Settings.Default.UpdateTextFileName;
                bool bFirstUse = Properties.Settings.Default.FirstUse;
                string UpdateMelroNorURL = Properties.Settings.Default.MelroNorURL;
                string strUpdateVersionLabel = Properties.Settings.Default.UpdateVersionLabel;
                string strUpdateFileLabel = Properties.Settings.Default.UpdateFileLabel;

                bool bShowExceptionErrors = Properties.Settings.Default.ShowExceptionErrors;
                bool bShowLogErrors = Properties.Settings.Default.ShowLogErrors;

                string strLanguageUpdateTextFileName = Properties.Settings.Default.LanguageUpdateTextFileName;
                string strLanguageUpdateVersionLabel = Properties.Settings.Default.LanguageUpdateVersionLabel;
                string strLanguageUpdateXmlFileLabel = Properties.Settings.Default.LanguageUpdateXmlFileLabel;
                string strLanguageUpdateTextFileLocation = Properties.Settings.Default.LanguageUpdateTextFileLocation;

                //Update the settings that came from Settings.xml
                Properties.Settings.Default.ConfigFile = strConfigFileName;
                Properties.Settings.Default.SensorType = strSensorType;
                Properties.Settings.Default.BaudRates = strBaudRates;
                Properties.Settings.Default.UpdateFileLocation = strUpdateFileLocation;
                Properties.Settings.Default.UpdateDirectoryLocation = strUpdateDirectoryLocation;
                Properties.Settings.Default.UpdateTextFileName = strUpdateTextFileName;
                Properties.Settings.Default.FirstUse = bFirstUse;
                Properties.Settings.Default.MelroNorURL = UpdateMelroNorURL;
                Properties.Settings.Default.UpdateVersionLabel = strUpdateVersionLabel;
                Properties.Settings.Default.UpdateFileLabel = strUpdateFileLabel;

                Properties.Settings.Default.ShowExceptionErrors = bShowExceptionErrors;
                Properties.Settings.Default.ShowLogErrors = bShowLogErrors;

                Properties.Settings.Default.LanguageUpdateTextFileName = strLanguageUpdateTextFileName;
                Properties.Settings.Default.LanguageUpdateVersionLabel = strLanguageUpdateVersionLabel;
                Properties.Settings.Default.LanguageUpdateXmlFileLabel = strLanguageUpdateXmlFileLabel;
                Properties.Settings.Default.LanguageUpdateTextFileLocation = strLanguageUpdateTextFileLocation;

                // Save writes every setting with user scope to the user's settings file.
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        /// <summary>
        /// Runs for every close. It asks for confirmation only while configuring a sensor with a
        /// loaded configuration.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Check to ensure everything has been saved!
            if (Config.currentConfig != null && this.currOperState == OperState.ConfigSensor)
            {
                // An empty result means the sensor values match the new values. Otherwise the
                // returned text is placed in front of the not-updated warning in the question.
                string message = cfg.SensorValuesEqualNewValues(ref Config.currentConfig);
                if (message != "")
                {
                    if (MessageBox.Show(message + TextStrings.TextComponents[TextStrings.strMainSettingNotUpdated.Name],
                            TextStrings.TextComponents[TextStrings.strMainMessageBoxTitle.Name], MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        // Answering No keeps the form open and returns before settings are saved
                        // or the port is closed; Yes falls through to both.
                        e.Cancel = true;
                        return;
                    }
                }
            }

            this.SaveApplicationSettings();

            //keep the com  port from being left locked.
            if (this.comPort != null && this.comPort.IsOpen == true)
            {
                this.comPort.Close();
            }
        }
        //=======================================================================
        //  Menu and Button Functions
        //=======================================================================  

        private void ShowOptionsMenu()
        {
            try
            {
                // Screen coordinates: for a form at (100, 50) that is 1100 wide, with a 200-wide
                // menu, the menu opens at x = 100 + 1100 − 200 − 10 = 990 and y = 50 + 20 + 20 =
                // 90.
                int panelXFromRight = this.Location.X + this.Width - contextMenuStripOptions.Width - 10;
                int panelDistFromTop = this.Location.Y + 20;
                contextMenuStripOptions.Show(panelXFromRight, panelDistFromTop + 20);
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        /// <summary>
        /// Switches to the sensor-info flow. With auto-search on, it probes the port and moves to
        /// the info step if a sensor answers, or to the connect step if not. With auto-search off,
        /// it goes straight to the connect step.
        /// </summary>
        private void StartGetSensorInfo()
        {
            try
            {
                this.updateOperationState(OperState.GetSensorInfo);
                this.updateNavPanelView(ConfigNavState.SensorDetect);
                // Forces a repaint of the new state before the probe below, which holds the UI
                // thread until it finishes.
                this.Update();

                if (menuItemOptionsAutoSearch.Checked == true)
                {
                    this.VerifySensorConnection(); //Waits for validation
                    if (this.SensorInfo.SensorConnected == true)
                    {
                        updateNavPanelView(ConfigNavState.SensorGetInfo);
                    }
                    else
                    {
                        updateNavPanelView(ConfigNavState.SensorConnect);
                    }
                }
                else
                {
                    updateNavPanelView(ConfigNavState.SensorConnect);
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        /// <summary>
        /// Switches to the configure flow. With auto-search on, it hands over to ConfigSensor;
        /// otherwise it shows the connect step so the user picks the port.
        /// </summary>
        private void StartConfigSensor()
        {
            try
            {
                this.updateOperationState(OperState.ConfigSensor);
                this.updateNavPanelView(ConfigNavState.SensorDetect);
                this.Update();
                if (menuItemOptionsAutoSearch.Checked == true)
                {
                    this.ConfigSensor();
                }
                else
                {
                    this.updateNavPanelView(ConfigNavState.SensorConnect);
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        /// <summary>
        /// Switches to config-file management. With auto-load on, it tries the file named in the
        /// ConfigFile setting and moves to basic settings only if that load succeeds; otherwise it
        /// stays on the file panel.
        /// </summary>
        private void StartManageConfigFiles()
        {
            try
            {
                this.updateOperationState(OperState.ManageCfgFile);
                this.updateNavPanelView(ConfigNavState.ManageConfigFiles);
                this.Update();
                if (menuItemOptionsAutoLoadCfg.Checked == true)
                {
                    // ConfigFile holds a file name relative to DocDir; an empty string means no
                    // file was chosen.
                    string strLoadCfgFile = Properties.Settings.Default.ConfigFile;
                    if (strLoadCfgFile != "")
                    {
                        strLoadCfgFile = Path.Combine(this.DocDir, strLoadCfgFile);
                        // The && stops LoadManageConfigFile from being called when the file does
                        // not exist.
                        if (File.Exists(strLoadCfgFile) == true && this.LoadManageConfigFile(strLoadCfgFile) == true)
                        {
                            this.updateNavPanelView(ConfigNavState.ManageBasicSettings);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        /// <summary>
        /// Container the designer uses for non-control components such as the context menu; these
        /// are disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonNavHome;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panelBase;
        private System.Windows.Forms.Button buttonNavBasicConfig;
        private System.Windows.Forms.Button buttonNavSensor;
        private System.Windows.Forms.Button buttonNavSensorConnection;
        private System.Windows.Forms.Panel panelNavBase;
        private System.Windows.Forms.Panel panelHome;
        private System.Windows.Forms.Panel panelSensorConnect;
        private System.Windows.Forms.Label labelSensorConnectTitle;
        private System.Windows.Forms.Panel panelNavSensor;
        private System.Windows.Forms.Button buttonNavAdvConfig;
        private System.Windows.Forms.Panel panelSensorMain;
        private System.Windows.Forms.Panel panelNavBasicConfig;
        private System.Windows.Forms.Button buttonNavBasicSettings;
        private System.Windows.Forms.Button buttonNavBasicLoadConfig;
        private System.Windows.Forms.Panel panelNavAdvConfig;
        private System.Windows.Forms.Label labelMelroNorHyperlink;
        private System.Windows.Forms.Label labelCopyright;
        private System.Windows.Forms.Button buttonOptions;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripOptions;
        /// <summary>
        /// Read by StartGetSensorInfo and StartConfigSensor to decide whether to probe the port at
        /// once; its state is loaded from the AutoSearchSensor setting.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemOptionsAutoSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel panelSensorConnectionButton;
        private System.Windows.Forms.RichTextBox richTextBoxConnectOverview;
        private System.Windows.Forms.Panel panelBasicConfig;
        private System.Windows.Forms.Panel panelAdvConfigDetails;
        private System.Windows.Forms.Panel panelAdvConfigDetailsButtons;
        private System.Windows.Forms.DataGridView dataGridViewConfigDetails;
        private System.Windows.Forms.RichTextBox richTextBoxConfigDetails;
        private System.Windows.Forms.Label labelConfigDetailsTitle;
        private System.Windows.Forms.Panel panelAdvConfigMain;
        private System.Windows.Forms.Panel panelBasicCfgLoadConfig;
        private System.Windows.Forms.Button buttonConfigReadSensor;
        private System.Windows.Forms.Button buttonNavConfigSensor;
        private System.Windows.Forms.Panel panelSaveConfig;
        private System.Windows.Forms.Button buttonSaveConfigSavePrintable;
        private System.Windows.Forms.RichTextBox richTextBoxSaveConfigPrintableDescription;
        private System.Windows.Forms.TextBox textBoxSaveConfigPrintable;
        private System.Windows.Forms.TextBox textBoxSaveConfigSavingFiles;
        private System.Windows.Forms.RichTextBox richTextBoxSaveConfigFilesDescription;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Read by StartManageConfigFiles; its state is loaded from and saved to the AutoLoadCfg
        /// setting.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemOptionsAutoLoadCfg;
        private System.Windows.Forms.Button buttonNavSensorInfo;
        private System.Windows.Forms.Panel panelSensorInfo;
        private System.Windows.Forms.TextBox textBoxSensorInfoSWVersion;
        private System.Windows.Forms.TextBox textBoxSensorInfoVersionLabel;
        private System.Windows.Forms.TextBox textBoxSensorInfoSerNum;
        private System.Windows.Forms.TextBox textBoxSensorInfoID;
        private System.Windows.Forms.TextBox textBoxSensorInfoUnitIDLabel;
        private System.Windows.Forms.TextBox textBoxSensorInfoType;
        private System.Windows.Forms.Button buttonSensorInfoRefresh;
        private System.Windows.Forms.TextBox textBoxSensorInfoTypeLabel;
        private System.Windows.Forms.Label labelSensorInfoTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelRTCManualSettings;
        private System.Windows.Forms.Label labelSensorInfoHourLabel;
        private System.Windows.Forms.Label labelSensorInfoMinLabel;
        private System.Windows.Forms.Label labelSensorInfoSecLabel;
        /// <summary>
        /// The RTC year, month, day, hour, minute and second pickers are filled with plain integers
        /// by PopulateRTCSettings.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxRTCSecond;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBoxRTCMinute;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboBoxRTCHour;
        private System.Windows.Forms.Label labelSensorInfoYearLabel;
        private System.Windows.Forms.Label labelSensorInfoMonthLabel;
        private System.Windows.Forms.Label labelSensorInfoDayLabel;
        private System.Windows.Forms.ComboBox comboBoxRTCDay;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBoxRTCMonth;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBoxRTCYear;
        private System.Windows.Forms.RadioButton radioButtonSensorInfoRTCManual;
        private System.Windows.Forms.Label labelSensorInfoSettingRTCUse;
        private System.Windows.Forms.RadioButton radioButtonSensorInfoRTCComputer;
        private System.Windows.Forms.Button buttonSensorInfoSetRTC;
        private System.Windows.Forms.TextBox textBoxSensorInfoRTC;
        private System.Windows.Forms.TextBox textBoxSensorRTCLabel;
        private System.Windows.Forms.TextBox textBoxSensorInfoSerialNumberLabel;
        private System.Windows.Forms.Button buttonConfigUpdateSensor;
        private System.Windows.Forms.Label labelLoadConfigTitle;
        private System.Windows.Forms.Label labelLoadConfigFileName;
        private System.Windows.Forms.Label labelLoadConfigCurrentConfigLabel;
        private System.Windows.Forms.Button buttonLoadConfigFile;
        private System.Windows.Forms.Button buttonHomeProgramSensors;
        private System.Windows.Forms.Button buttonHomeManageConfigFiles;
        private System.Windows.Forms.Button buttonHomeConfigSensor;
        private System.Windows.Forms.Button buttonHomeStartOver;
        private System.Windows.Forms.Label labelHomeCurrOperation;
        private System.Windows.Forms.Button buttonNavSaveConfig;
        private System.Windows.Forms.Button buttonBasicCfgGoToSettings;
        private System.Windows.Forms.Button buttonBasicCfgLoadConfig;
        private System.Windows.Forms.Label labelBasicCfgCurrConfig;
        private System.Windows.Forms.Label labelBasicConfigCurrentConfigLabel;
        private System.Windows.Forms.Label labelCfgMgmtFilename;
        private System.Windows.Forms.TextBox textBoxSaveConfigFilenameLabel;
        private System.Windows.Forms.CheckBox checkBoxSaveConfigLoadAtStartup;
        private System.Windows.Forms.Button buttonSaveConfigSaveFile;
        private System.Windows.Forms.Panel panelConfigureSensor;
        private System.Windows.Forms.RichTextBox richTextBoxConfigSensorUpdateDescription;
        private System.Windows.Forms.Label labelConfigSensorUpdateLabel;
        private System.Windows.Forms.Button buttonConfigSensorUpdateSettings;
        private System.Windows.Forms.CheckBox checkBoxLoadCfgFileAutoLoad;
        private System.Windows.Forms.Button buttonNavConfigMultSensors;
        private System.Windows.Forms.Button buttonNavLoadConfig;
        private System.Windows.Forms.Panel panelConfigMultSensors;
        private System.Windows.Forms.RichTextBox richTextBoxConfigMultDescription;
        private System.Windows.Forms.Label labelConfigMultTitle;
        private System.Windows.Forms.Button buttonConfigMultConfigSensor;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panelTestSensor;
        private System.Windows.Forms.Button buttonTestSensorStart;
        private System.Windows.Forms.RichTextBox richTextBoxTestSensorDescription;
        private System.Windows.Forms.Label labelTestSensorTitle;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button buttonNavTestSensor;
        private System.Windows.Forms.Label labelConfgMultConfigFile;
        private System.Windows.Forms.Label labelConfigMultCurrentConfigLabel;
        private System.Windows.Forms.Button buttonConfigMultOpenConnection;
        private System.Windows.Forms.Button buttonSensorInfoSetUnitID;
        private System.Windows.Forms.Label labelSensorConnectBaudrate;
        private System.Windows.Forms.Label labelSensorConnectComPort;
        private System.Windows.Forms.RichTextBox richTextBoxSensorConnectDescription;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuItemOptionsViewHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menuItemOptionsCheckUpdates;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem menuItemOptionsAbout;
        private System.Windows.Forms.Button buttonConfigRestoreDefaults;
        private System.Windows.Forms.RichTextBox richTextBoxConfigSensorRestoreDescription;
        private System.Windows.Forms.Label labelConfigSensorRestoreLabel;
        private System.Windows.Forms.Button buttonConfigSensorRestoreDefaults;
        private System.Windows.Forms.Button buttonConfigMultSetUnitID;
        private System.Windows.Forms.TextBox textBoxConfigMultUnitID;
        private System.Windows.Forms.TextBox textBoxConfigMultUnitIDLabel;
        private System.Windows.Forms.TextBox textBoxConfigMultSensorType;
        private System.Windows.Forms.TextBox textBoxConfigMultSensorTypeLabel;
        private System.Windows.Forms.ComboBox comboBoxBaudrate;
        private System.Windows.Forms.ComboBox comboBoxComPort;
        private System.Windows.Forms.Button buttonSensorConnectOpenConnection;
        private System.Windows.Forms.Button buttonSensorConnectPhysicalConnection;
        private System.Windows.Forms.ToolStripMenuItem menuItemOptionsGetSensorInfo;
        private System.Windows.Forms.ToolStripSeparator menuItemSeparatorGetSensorInfo;
        private System.Windows.Forms.Label labelGeneralStatus;
        private System.Windows.Forms.Panel panelDetailsBottomSeparator;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.PictureBox pictureBoxHeader;
        private System.Windows.Forms.Label labelHomeCurrOperationLabel;
        /// <summary>
        /// These five column fields keep their designer names, and InitDataGridColumnNames assigns
        /// the same strings as their column Names.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColSettingName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColSensorValue;
        private System.Windows.Forms.DataGridViewComboBoxColumn GridColNewValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColDefaultValue;
        private System.Windows.Forms.DataGridViewButtonColumn GridColHelp;
        private System.Windows.Forms.Button buttonBasicCfgTestSensor;
        private System.Windows.Forms.Label labelSensorConnectFlowControl;
        private System.Windows.Forms.ComboBox comboBoxHandshake;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItemOptionsExit;
        private System.Windows.Forms.ToolStripSeparator menuItemOptionsSeparatorSelectLanguage;
        private System.Windows.Forms.ToolStripMenuItem menuItemOptionsSelectLanguage;
        /// <summary>
        /// Filled by InitLanguageSelection with each language key and hidden when no language files
        /// are found.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox menuItemOptionsComboBoxLanguages;
        private System.Windows.Forms.Panel panelHomeWelcome;
        private System.Windows.Forms.RichTextBox richTextBoxHomeRalsatoSensors;
        private System.Windows.Forms.Label labelHomeRalsatoSensors;
        private System.Windows.Forms.RichTextBox richTextBoxHomeStepByStepInst;
        private System.Windows.Forms.Label labelHomeStepByStepInst;
        private System.Windows.Forms.RichTextBox richTextBoxHomeConfigWizard;
        private System.Windows.Forms.Label labelHomeConfigWizard;
        private System.Windows.Forms.RichTextBox richTextBoxAdvConfigMain;
        private System.Windows.Forms.Label labelAdvancedConfigMainTitle;
        private System.Windows.Forms.RichTextBox richTextBoxBasicCfgFactoryDefault;
        private System.Windows.Forms.Label labelBasicCfgFactoryDefault;
        private System.Windows.Forms.RichTextBox richTextBoxBasicCfgCustomDefault;
        private System.Windows.Forms.Label labelBasicCfgCustomDefault;
        private System.Windows.Forms.RichTextBox richTextBoxSensorMainSensors;
        private System.Windows.Forms.Label labelSensorMainSensors;
        private System.Windows.Forms.Panel panelSensorMainBase;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelSensorMainSettings;
        private System.Windows.Forms.RichTextBox richTextBoxSensorMainSettings;
    }
}
