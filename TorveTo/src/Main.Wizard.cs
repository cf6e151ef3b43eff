/*
 * Drives the wizard: which operation is running, which step of it is on screen, and how settings
 * move between the sensor, config files and the settings grid. updateOperationState sets
 * currOperState and the visible nav buttons. updateNavPanelView opens nav groups and enables
 * buttons for a step, and updateCfgPanelView fills one panel through PopulateCfgPanel before
 * making it the only visible one. The shared static state is Config.currentConfig, fileConfig and
 * masterConfig plus SensorInfo, and returning to Idle from another operation clears it. Each
 * setting in currentConfig.ConfigFileStrings is a bracketed key mapped to named fields such as
 * SENSOR_VALUE, NEW_VALUE and DEFAULT_VALUE. The read, send and restore methods copy between these
 * fields, working on either the grid's rows or every displayed setting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TorveTo
{
    public partial class Main : Form
    {
        internal static string AppLocalizationDir = "";

        /// <summary>
        /// Set by updateCfgPanelView; UpdateLanguage refills this panel after the texts change.
        /// </summary>
        private CfgPanels currCfgPanel;     // the panel of splitContainer1.Panel2 on screen

        /// <summary>
        /// Enum names used as field keys in each setting's dictionary, so strNEW_VALUE is the
        /// string "NEW_VALUE".
        /// </summary>
        private static string strSENSOR_VALUE = Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.SENSOR_VALUE);
        private static string strNEW_VALUE = Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.NEW_VALUE);
        private static string strDEFAULT_VALUE = Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.DEFAULT_VALUE);
        private static string strDISPLAY = Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.DISPLAY);
        private static string strMENU_NAMES = Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.MENU_NAMES);
        private static string strDATA_TYPE = Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.DATA_TYPE);

        //=======================================================================
        //  Navigation
        //=======================================================================

        /// <summary>
        /// Shows the nav buttons of an operation. Going back to Idle from another operation drops the
        /// loaded configurations and the sensor connection; the port settings stay.
        /// </summary>
        internal void updateOperationState(OperState newState)
        {
            // The reset happens only on a change into Idle. Calling with Idle while already Idle,
            // or with any other state, keeps the configurations and the connection.
            if (newState == OperState.Idle && currOperState != OperState.Idle)
            {
                Config.currentConfig = Config.fileConfig = Config.masterConfig = null;
                SensorInfo.SensorConnected = SensorInfo.SensorFound = false;
                if (comPort.IsOpen)
                {
                    comPort.Close();
                }
            }
            // Stored before the rest so that updateNavPanelView, which reads currOperState, sees
            // the new operation.
            currOperState = newState;

            // ConfigSensor shows Sensor, Basic, Advanced, Save, Config Sensor and Test;
            // ManageCfgFile shows only Basic, Advanced and Save; GetSensorInfo shows only Sensor;
            // ConfigMultSensors shows only Load Config and Config Multiple Sensors; Idle shows
            // none of them.
            buttonNavSensor.Visible = newState == OperState.ConfigSensor || newState == OperState.GetSensorInfo;
            buttonNavBasicConfig.Visible = buttonNavAdvConfig.Visible = buttonNavSaveConfig.Visible = newState == OperState.ConfigSensor || newState == OperState.ManageCfgFile;
            buttonNavConfigSensor.Visible = buttonNavTestSensor.Visible = newState == OperState.ConfigSensor;
            buttonNavLoadConfig.Visible = buttonNavConfigMultSensors.Visible = newState == OperState.ConfigMultSensors;

            // An operation runs until Start Over, which asks before resetting; Start Over and the
            // operation's name take the place of the operation buttons meanwhile.
            buttonHomeConfigSensor.Visible = buttonHomeManageConfigFiles.Visible = buttonHomeProgramSensors.Visible = newState == OperState.Idle;
            buttonHomeStartOver.Visible = labelHomeCurrOperationLabel.Visible = labelHomeCurrOperation.Visible = newState != OperState.Idle;

            // Idle, and any state not listed, leaves the operation label blank.
            TextItem operationName = null;
            switch (newState)
            {
                case OperState.ConfigSensor: operationName = TextStrings.strMainLabelCurrOperationConfigSensor; break;
                case OperState.ManageCfgFile: operationName = TextStrings.strMainLabelCurrOperationManageConfig; break;
                case OperState.ConfigMultSensors: operationName = TextStrings.strMainLabelCurrOperationConfigMultiSensors; break;
                case OperState.GetSensorInfo: operationName = TextStrings.strMainLabelCurrOperationGetSensorInfo; break;
            }
            labelHomeCurrOperation.Text = operationName == null ? "" : TextStrings.TextComponents[operationName.Name];

            // Only Idle resets the steps; for other operations the caller picks the first step, as
            // StartConfigMultiSensors does.
            if (newState == OperState.Idle)
            {
                updateNavPanelView(ConfigNavState.Idle);
            }
        }

        /// <summary>
        /// Shows the details panel of a step, opens its nav group and enables the nav buttons whose
        /// step can be reached now.
        /// </summary>
        internal void updateNavPanelView(ConfigNavState state)
        {
            // Read once, so every Enabled setting below uses the same snapshot.
            bool connected = SensorInfo.SensorConnected;
            bool configLoaded = Config.currentConfig != null;

            // A group opens only for the steps listed and only if its button is visible, so one
            // call also closes the groups that do not match.
            ExpandNavGroup(buttonNavSensor, panelNavSensor, state == ConfigNavState.SensorDetect || state == ConfigNavState.SensorConnect ||
                state == ConfigNavState.SensorInfo || state == ConfigNavState.SensorGetInfo);
            ExpandNavGroup(buttonNavBasicConfig, panelNavBasicConfig, state == ConfigNavState.BasicConfig || state == ConfigNavState.LoadConfigFile ||
                state == ConfigNavState.BasicSettings || state == ConfigNavState.ManageConfigFiles || state == ConfigNavState.ManageLoadConfigFile ||
                state == ConfigNavState.ManageBasicSettings);
            // The Advanced group is closed on every step change; only buttonNavAdvConfig_Click
            // opens it, after building its buttons.
            ExpandNavGroup(buttonNavAdvConfig, panelNavAdvConfig, false);

            buttonNavSensorInfo.Enabled = connected;
            // In ManageCfgFile the Basic and Load Config buttons work with nothing loaded, so the
            // first file can be chosen; every other config step needs a current configuration.
            buttonNavBasicConfig.Enabled = buttonNavBasicLoadConfig.Enabled = configLoaded || currOperState == OperState.ManageCfgFile;
            buttonNavBasicSettings.Enabled = buttonNavAdvConfig.Enabled = buttonNavSaveConfig.Enabled = configLoaded;
            buttonNavConfigSensor.Enabled = buttonNavTestSensor.Enabled = configLoaded;
            buttonConfigMultSetUnitID.Enabled = connected;
            // Configuring one of several sensors needs the sensor, a current configuration and the
            // chosen file.
            buttonConfigMultConfigSensor.Enabled = connected && configLoaded && Config.fileConfig != null;

            switch (state)
            {
                case ConfigNavState.Idle:
                    updateCfgPanelView(CfgPanels.Home);
                    break;
                case ConfigNavState.SensorDetect:
                    updateCfgPanelView(CfgPanels.SensorMain);
                    break;
                case ConfigNavState.SensorConnect:
                    updateCfgPanelView(CfgPanels.SensorConnect);
                    break;
                case ConfigNavState.SensorInfo:
                case ConfigNavState.SensorGetInfo:
                    updateCfgPanelView(CfgPanels.SensorInfo);
                    break;
                case ConfigNavState.BasicConfig:
                    updateCfgPanelView(CfgPanels.BasicConfig);
                    break;
                case ConfigNavState.ManageConfigFiles:
                    updateCfgPanelView(CfgPanels.ManageBasicConfig);
                    break;
                case ConfigNavState.LoadConfigFile:
                case ConfigNavState.ManageLoadConfigFile:
                case ConfigNavState.MultiLoadConfigFile:
                    updateCfgPanelView(CfgPanels.BasicCfgLoadConfig);
                    break;
                case ConfigNavState.BasicSettings:
                case ConfigNavState.ManageBasicSettings:
                    // The settings steps do not pick a panel here. LoadSettingsPanel fills the
                    // grid and shows the details panel itself, and with nothing loaded the screen
                    // stays as it was.
                    if (configLoaded)
                    {
                        richTextBoxConfigDetails.Text = TextStrings.TextComponents[TextStrings.strMainBasicSettingsIntro.Name];
                        LoadSettingsPanel(Config.strBASIC_SETTINGS_NAME);
                    }
                    break;
                case ConfigNavState.ConfigSensor:
                    updateCfgPanelView(CfgPanels.ConfigSensor);
                    break;
                case ConfigNavState.ConfigMultSensors:
                case ConfigNavState.MultiSensorDetect:
                    updateCfgPanelView(CfgPanels.ConfigMultSensors);
                    break;
            }
        }

        // Opens or closes a nav group under its button; the arrow points down while it is open.
        private void ExpandNavGroup(Button button, Panel group, bool expand)
        {
            // A group under a hidden button never opens, whatever the caller asks. The Tag records
            // the arrow image's ImageKeyType name alongside the image itself.
            expand = expand && button.Visible;
            group.Visible = expand;
            button.Tag = Enum.GetName(typeof(ImageKeyType), expand ? ImageKeyType.DownArrowNormal : ImageKeyType.ArrowNormal);
            button.BackgroundImage = expand ? Properties.Resources.largeNav_DownArrowNormal : Properties.Resources.largeNavArrowNormal;
        }

        /// <summary>
        /// Shows the one panel of splitContainer1.Panel2 that belongs to the step, filled first.
        /// </summary>
        internal void updateCfgPanelView(CfgPanels panel)
        {
            // One entry per CfgPanels value, in the enum's order.
            Panel[] panels = { panelHome, panelSensorMain, panelSensorConnect, panelSensorInfo, panelBasicConfig, panelBasicCfgLoadConfig,
                panelAdvConfigDetails, panelAdvConfigMain, panelAdvConfigDetails, panelSaveConfig, panelConfigureSensor,
                panelConfigMultSensors, panelTestSensor, panelBasicConfig };
            currCfgPanel = panel;
            PopulateCfgPanel(panel);
            foreach (Panel p in panels)
            {
                // A panel listed twice, such as panelAdvConfigDetails at array indexes 6 and 8, is
                // matched both times and shown; every other panel is hidden.
                p.Visible = p == panels[(int)panel];
            }
        }

        /// <summary>
        /// Fills a panel's fields from the sensor and the current configuration.
        /// </summary>
        internal void PopulateCfgPanel(CfgPanels panel)
        {
            // Placeholder shown in place of a file name when no configuration is loaded.
            string none = TextStrings.TextComponents[TextStrings.labelLoadConfigFileName.Name];
            string configName = Config.currentConfig == null ? none : Config.currentConfig.fileName;

            switch (panel)
            {
                case CfgPanels.SensorConnect:
                    string[] ports = SerialPort.GetPortNames();
                    // Sorted as strings, so "COM10" comes before "COM2".
                    Array.Sort(ports);
                    comboBoxComPort.Items.Clear();
                    comboBoxComPort.Items.AddRange(ports);
                    // Keeps the saved port if it is still present; otherwise the first port is
                    // chosen, and with no ports nothing is selected.
                    comboBoxComPort.SelectedItem = SensorInfo.ComPortName;
                    if (comboBoxComPort.SelectedIndex < 0 && ports.Length > 0)
                    {
                        comboBoxComPort.SelectedIndex = 0;
                    }
                    comboBoxBaudrate.Items.Clear();
                    foreach (int baudRate in BaudRates)
                    {
                        comboBoxBaudrate.Items.Add(baudRate);
                    }
                    comboBoxBaudrate.SelectedItem = SensorInfo.BaudRate;
                    comboBoxHandshake.Items.Clear();
                    comboBoxHandshake.Items.AddRange(HandShakeOptions);
                    // UseHandshake true selects the second option, false the first.
                    comboBoxHandshake.SelectedIndex = SensorInfo.UseHandshake ? 1 : 0;
                    break;

                case CfgPanels.SensorInfo:
                    textBoxSensorInfoType.Text = SensorInfo.SensorType;
                    textBoxSensorInfoSWVersion.Text = SensorInfo.SoftwareVersion;
                    textBoxSensorInfoSerNum.Text = SensorInfo.SerialNumber;
                    textBoxSensorInfoID.Text = SensorInfo.UnitID.ToString();
                    // The clock is read only while connected; otherwise the RTC fields keep what
                    // they showed before.
                    if (SensorInfo.SensorConnected)
                    {
                        // The manual RTC fields start at the sensor's time.
                        DateTime rtc = com.GetSensorRTC();
                        textBoxSensorInfoRTC.Text = rtc.ToString();
                        comboBoxRTCYear.SelectedItem = rtc.Year;
                        comboBoxRTCMonth.SelectedItem = rtc.Month;
                        comboBoxRTCDay.SelectedItem = rtc.Day;
                        comboBoxRTCHour.SelectedItem = rtc.Hour;
                        comboBoxRTCMinute.SelectedItem = rtc.Minute;
                        comboBoxRTCSecond.SelectedItem = rtc.Second;
                    }
                    break;

                case CfgPanels.BasicConfig:
                case CfgPanels.ManageBasicConfig:
                    labelBasicCfgCurrConfig.Text = configName;
                    buttonBasicCfgGoToSettings.Enabled = Config.currentConfig != null;
                    // Testing needs a sensor, so this button shows only in ConfigSensor.
                    buttonBasicCfgTestSensor.Visible = currOperState == OperState.ConfigSensor;
                    break;

                case CfgPanels.BasicCfgLoadConfig:
                    // The load panel names the chosen file, else the current configuration, else
                    // the placeholder.
                    labelLoadConfigFileName.Text = Config.fileConfig == null ? configName : Config.fileConfig.fileName;
                    break;

                case CfgPanels.SaveConfig:
                    labelCfgMgmtFilename.Text = configName;
                    break;

                case CfgPanels.ConfigMultSensors:
                    textBoxConfigMultSensorType.Text = SensorInfo.SensorType;
                    textBoxConfigMultUnitID.Text = SensorInfo.UnitID.ToString();
                    labelConfgMultConfigFile.Text = Config.fileConfig == null ? none : Config.fileConfig.fileName;
                    break;

                case CfgPanels.BasicSettings:
                case CfgPanels.AdvConfigDetails:
                    // Without a sensor there is nothing to read from or update.
                    buttonConfigReadSensor.Visible = buttonConfigUpdateSensor.Visible = currOperState == OperState.ConfigSensor;
                    break;
            }
        }

        private void buttonHome_Click(object sender, EventArgs e)
        {
            updateCfgPanelView(CfgPanels.Home);
        }

        private void buttonNavSensor_Click(object sender, EventArgs e)
        {
            updateNavPanelView(ConfigNavState.SensorDetect);
        }

        private void buttonSensorConnection_Click(object sender, EventArgs e)
        {
            updateNavPanelView(ConfigNavState.SensorConnect);
        }

        private void buttonNavSensorInfo_Click(object sender, EventArgs e)
        {
            // Both steps open the sensor group and show the same info panel.
            updateNavPanelView(currOperState == OperState.GetSensorInfo ? ConfigNavState.SensorGetInfo : ConfigNavState.SensorInfo);
        }

        private void buttonNavBasicConfig_Click(object sender, EventArgs e)
        {
            // In ManageCfgFile the Basic step shows the file-management panel instead of the basic
            // config panel.
            updateNavPanelView(currOperState == OperState.ManageCfgFile ? ConfigNavState.ManageConfigFiles : ConfigNavState.BasicConfig);
        }

        private void buttonNavBasicSettings_Click(object sender, EventArgs e)
        {
            updateNavPanelView(currOperState == OperState.ManageCfgFile ? ConfigNavState.ManageBasicSettings : ConfigNavState.BasicSettings);
        }

        /// <summary>
        /// Opens the Advanced Config group with one button per "[Menu ...]" of the current
        /// configuration that has settings to show, in file order.
        /// </summary>
        private void buttonNavAdvConfig_Click(object sender, EventArgs e)
        {
            // This handler bypasses updateNavPanelView, so it closes the other two groups itself.
            ExpandNavGroup(buttonNavSensor, panelNavSensor, false);
            ExpandNavGroup(buttonNavBasicConfig, panelNavBasicConfig, false);

            // The buttons are rebuilt on every click from the current configuration.
            panelNavAdvConfig.Controls.Clear();
            AdvCfgButtons = new List<Button>();
            // The setting under the MENU_NAMES key holds the menu labels as one comma-separated
            // list, so two labels give two entries in file order.
            string[] menus = Config.currentConfig.ConfigFileStrings[strMENU_NAMES][strMENU_NAMES].Split(',');
            // Buttons docked to the top stack upwards, so the last menu is added first.
            foreach (string menu in menus.Reverse())
            {
                // A menu needs at least one setting with DISPLAY "1" whose MENU_NAMES equals the
                // label exactly. The basic menu is left out because it has its own nav button.
                bool hasSettings = Config.currentConfig.ConfigFileStrings.Values.Any(setting => setting[strDISPLAY] == "1" && setting[strMENU_NAMES] == menu);
                if (menu == Config.strBASIC_MENU_NAME || !hasSettings)
                {
                    continue;
                }
                Button button = new Button();
                // Strips the label prefix and the closing bracket, the inverse of how
                // LoadSettingsPanel builds a label from a panel name.
                button.Text = menu.Substring(Config.strMENU_LABEL.Length).TrimEnd(']');
                button.Dock = DockStyle.Top;
                button.Height = 40;
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;
                button.BackgroundImage = Properties.Resources.smallSubNavNormal;
                button.BackgroundImageLayout = ImageLayout.Stretch;
                button.TextAlign = ContentAlignment.MiddleLeft;
                button.Click += new EventHandler(this.buttonAdvCfg_Click);
                button.MouseEnter += new EventHandler(this.buttonSubNav_MouseEnter);
                button.MouseLeave += new EventHandler(this.buttonSubNav_MouseLeave);
                panelNavAdvConfig.Controls.Add(button);
                AdvCfgButtons.Add(button);
            }
            // Sized to fit: three buttons of 40 give a group 120 high.
            panelNavAdvConfig.Height = AdvCfgButtons.Count * 40;
            ExpandNavGroup(buttonNavAdvConfig, panelNavAdvConfig, true);
            updateCfgPanelView(CfgPanels.AdvConfigMain);
        }

        private void buttonNavSaveConfig_Click(object sender, EventArgs e)
        {
            updateCfgPanelView(CfgPanels.SaveConfig);
        }

        private void buttonNavProgSensor_Click(object sender, EventArgs e)
        {
            // Goes through updateNavPanelView so the nav buttons are enabled for the step as well.
            updateNavPanelView(ConfigNavState.ConfigSensor);
        }

        private void buttonNavTestSensor_Click(object sender, EventArgs e)
        {
            updateCfgPanelView(CfgPanels.TestSensor);
        }

        /// <summary>
        /// Saves the current configuration to a file of the user's choice. A saved file keeps
        /// DEFAULT_VALUE, so the values shown (the sensor's while configuring a sensor, else the new
        /// ones) become its defaults.
        /// </summary>
        private void buttonSaveConfigFile_Click(object sender, EventArgs e)
        {
            try
            {
                // In ConfigSensor the sensor's value becomes the default: SENSOR_VALUE "9600" over
                // DEFAULT_VALUE "19200" leaves "9600". Settings whose chosen value is empty, or
                // that have no DEFAULT_VALUE, keep theirs. The defaults are changed in memory
                // before the save, whether or not it succeeds.
                string valueName = currOperState == OperState.ConfigSensor ? strSENSOR_VALUE : strNEW_VALUE;
                foreach (Dictionary<string, string> setting in Config.currentConfig.ConfigFileStrings.Values)
                {
                    if (setting.ContainsKey(strDEFAULT_VALUE) && setting[valueName] != "")
                    {
                        setting[strDEFAULT_VALUE] = setting[valueName];
                    }
                }
                // Only after a successful save are the label updated and, if asked, the file's
                // path remembered as the startup config file.
                if (cfg.SaveConfigFile(Config.currentConfig))
                {
                    labelCfgMgmtFilename.Text = Config.currentConfig.fileName;
                    if (checkBoxSaveConfigLoadAtStartup.Checked)
                    {
                        menuItemOptionsAutoLoadCfg.Checked = true;
                        Properties.Settings.Default.ConfigFile = Config.currentConfig.filePath;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged without telling the user.
                LogHandler.LogException(ex);
            }
        }

        private void startTimer_Tick(object sender, EventArgs e)
        {
            // First use: open the help once the form is up.
            startTimer.Stop();
            menuItemViewHelp_Click(sender, e);
        }

        //=======================================================================
        //  Sensor
        //=======================================================================

        internal void ConfigSensor()
        {
            // Starts the full single-sensor path at SensorDetect.
            ConfigSensorStep(ConfigNavState.SensorDetect);
        }

        /// <summary>
        /// Shows the search dialog, which tries the current port settings first, then every port,
        /// and closes itself; SensorInfo then says whether and where a sensor answered.
        /// </summary>
        internal void VerifySensorConnection()
        {
            // A closed dialog does not search again when shown, so each check takes a new one.
            com = new ComHandler(this);
            // ShowDialog is modal, so callers read SensorInfo only after the search has ended.
            com.ShowDialog(this);
        }

        /// <summary>
        /// Connects to the sensor, then goes on as the operation needs: SensorGetInfo shows its
        /// info; SensorDetect loads its master configuration, the startup config file and all its
        /// settings; MultiSensorDetect loads its master configuration with the chosen file's
        /// defaults.
        /// </summary>
        internal void ConfigSensorStep(ConfigNavState step)
        {
            VerifySensorConnection();
            // A failed connection leads back to the connection settings panel.
            if (!SensorInfo.SensorConnected)
            {
                MessageBox.Show(TextStrings.TextComponents[TextStrings.strMainConnectionError.Name], TextStrings.TextComponents[TextStrings.strMainMessageBoxConnectionErrorTitle.Name]);
                updateNavPanelView(ConfigNavState.SensorConnect);
                return;
            }
            // Getting sensor info stops here, without loading a configuration.
            if (step == ConfigNavState.SensorGetInfo)
            {
                updateNavPanelView(ConfigNavState.SensorGetInfo);
                return;
            }

            // The master configuration must load before any setting can be read; a failure also
            // leads back to the connection panel.
            if (!cfg.LoadMasterConfiguration())
            {
                MessageBox.Show(TextStrings.TextComponents[TextStrings.strMainErrorLoadingSensorConfig.Name], TextStrings.TextComponents[TextStrings.strMainMessageBoxErrorTitle.Name]);
                updateNavPanelView(ConfigNavState.SensorConnect);
                return;
            }

            if (step == ConfigNavState.MultiSensorDetect)
            {
                // A file chosen earlier for another product is dropped, with the mismatch message,
                // and the configuration is built without it.
                if (Config.fileConfig != null && !ConfigFileMatchesSensor(Config.fileConfig))
                {
                    Config.fileConfig = null;
                }
                cfg.BuildCurrentConfig();
                updateNavPanelView(ConfigNavState.ConfigMultSensors);
                return;
            }

            string startupFile = Properties.Settings.Default.ConfigFile;
            // The startup file is tried only when auto-load is on and a file is remembered. If it
            // is missing or fails to load, the user is asked whether to keep it: No turns
            // auto-load off and forgets the file, Yes keeps both for next time. Either way the
            // sensor settings are read next.
            if (menuItemOptionsAutoLoadCfg.Checked && startupFile != "")
            {
                // Path.Combine returns the second path unchanged when it is rooted, so a full path
                // stored in the settings is used as is, while a bare name is looked up under
                // DocDir.
                startupFile = Path.Combine(DocDir, startupFile);
                TextItem question = null;
                if (!File.Exists(startupFile))
                {
                    question = TextStrings.strMainSpecifiedConfigFileDoesNotExist;
                }
                else if (!LoadConfigFile(startupFile))
                {
                    question = TextStrings.strMainSpecifiedConfigFileDidNotLoad;
                }
                if (question != null && MessageBox.Show(startupFile + TextStrings.TextComponents[question.Name], TextStrings.TextComponents[TextStrings.strMainMessageBoxLoadConfigTitle.Name], MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    menuItemOptionsAutoLoadCfg.Checked = false;
                    Properties.Settings.Default.ConfigFile = "";
                }
            }

            // Reading after the file load means each setting the sensor answers gets its NEW_VALUE
            // from the sensor, not from the file.
            ReadSensorSettings(GetSettingKeys(SettingsType.All));
            updateNavPanelView(ConfigNavState.BasicConfig);
        }

        /// <summary>
        /// The first call (from Home) starts the operation at loading a config file; later calls
        /// connect to the next sensor.
        /// </summary>
        internal void StartConfigMultiSensors()
        {
            // Switching from a non-Idle operation does not clear the configurations, because
            // updateOperationState resets only on a change into Idle.
            if (currOperState != OperState.ConfigMultSensors)
            {
                updateOperationState(OperState.ConfigMultSensors);
                updateNavPanelView(ConfigNavState.MultiLoadConfigFile);
                return;
            }
            ConfigSensorStep(ConfigNavState.MultiSensorDetect);
        }

        internal void SetSensorRTC()
        {
            // Automatic mode sends the computer's local time. Manual mode builds the time from the
            // six lists, and an impossible date such as 30 February makes the DateTime constructor
            // throw.
            DateTime time = DateTime.Now;
            if (radioButtonSensorInfoRTCManual.Checked)
            {
                time = new DateTime((int)comboBoxRTCYear.SelectedItem, (int)comboBoxRTCMonth.SelectedItem, (int)comboBoxRTCDay.SelectedItem,
                    (int)comboBoxRTCHour.SelectedItem, (int)comboBoxRTCMinute.SelectedItem, (int)comboBoxRTCSecond.SelectedItem);
            }
            this.Cursor = Cursors.WaitCursor;
            com.SetSensorRTC(time);
            // Refilling the panel reads the clock back, so the field shows what the sensor now
            // holds.
            PopulateCfgPanel(CfgPanels.SensorInfo);
            this.Cursor = Cursors.Default;
        }

        internal void SetUnitID()
        {
            // Anything but Yes leaves the unit ID untouched.
            if (MessageBox.Show(TextStrings.TextComponents[TextStrings.strMainSetUnitIDWarning.Name], TextStrings.TextComponents[TextStrings.strMainMessageBoxSetUnitIDTitle.Name], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The value com.SetUnitID returns is stored, and the panel of the current operation is
            // refilled to show it.
            SensorInfo.UnitID = com.SetUnitID(SensorInfo.UnitID);
            PopulateCfgPanel(currOperState == OperState.ConfigMultSensors ? CfgPanels.ConfigMultSensors : CfgPanels.SensorInfo);
        }

        //=======================================================================
        //  Settings
        //=======================================================================

        /// <summary>
        /// Loads a config file (the given one, else one the user picks) as the defaults of the current
        /// configuration. With a sensor connected the file must be for its product.
        /// </summary>
        internal bool LoadConfigFile(string filename = "")
        {
            ConfigData loaded = filename == "" ? cfg.LoadConfigFile() : cfg.LoadConfigFile(filename);
            // These cases are rejected and leave fileConfig unchanged: no file, a file with no
            // settings, or, while connected, a file for another product.
            if (loaded == null || loaded.ConfigFileStrings.Count == 0 || (SensorInfo.SensorConnected && !ConfigFileMatchesSensor(loaded)))
            {
                return false;
            }
            Config.fileConfig = loaded;
            // Once a configuration exists, the file is only merged in through BuildCurrentConfig.
            if (Config.currentConfig == null)
            {
                // Before the first sensor connects, the file alone is the current configuration.
                Config.currentConfig = new ConfigData();
                cfg.CopyConfigData(ref Config.fileConfig, ref Config.currentConfig);
            }
            cfg.BuildCurrentConfig();
            // The load panel's label is set here, so it shows the file even before the panel is
            // refilled.
            labelLoadConfigFileName.Text = loaded.fileName;
            return true;
        }

        /// <summary>
        /// Loads a config file (the given one, else one the user picks) as the configuration to
        /// view and edit without a sensor.
        /// </summary>
        internal bool LoadManageConfigFile(string filename = "")
        {
            ConfigData loaded = filename == "" ? cfg.LoadConfigFile() : cfg.LoadConfigFile(filename);
            if (loaded == null || loaded.ConfigFileStrings.Count == 0)
            {
                return false;
            }
            Config.fileConfig = loaded;
            // Unlike LoadConfigFile, the current configuration is always replaced by a fresh copy
            // of the file, and no product check is made.
            Config.currentConfig = new ConfigData();
            cfg.CopyConfigData(ref Config.fileConfig, ref Config.currentConfig);
            // Without a sensor the file's product stands for the sensor type, which names the
            // master file and heads the printable view.
            SensorInfo.SensorType = cfg.GetConfigFileProductInfo(loaded).fileProductID;
            labelLoadConfigFileName.Text = loaded.fileName;
            return true;
        }

        private bool ConfigFileMatchesSensor(ConfigData file)
        {
            ConfigFileProductInfo product = cfg.GetConfigFileProductInfo(file);
            // Both the product ID and the product type must match. The mismatch message is shown
            // here, so callers need not show one.
            if (product.fileProductID == SensorInfo.ProductID && product.fileProductType == SensorInfo.ProductType)
            {
                return true;
            }
            MessageBox.Show(TextStrings.TextComponents[TextStrings.strMainConfigFileNotMatch.Name], TextStrings.TextComponents[TextStrings.strMainMessageBoxLoadConfigTitle.Name]);
            return false;
        }

        /// <summary>
        /// Fills the grid with the displayed settings of one menu ("Basic Settings" or the name in
        /// a "[Menu ...]" label) and shows it.
        /// </summary>
        internal void LoadSettingsPanel(string panelName)
        {
            // Rebuilds the menu label from the name: "Output" becomes strMENU_LABEL + "Output]",
            // which must equal the settings' MENU_NAMES exactly.
            string menu = Config.strMENU_LABEL + panelName + "]";
            labelConfigDetailsTitle.Text = panelName;
            dataGridViewConfigDetails.Rows.Clear();

            foreach (KeyValuePair<string, Dictionary<string, string>> setting in Config.currentConfig.ConfigFileStrings)
            {
                if (setting.Value[strDISPLAY] != "1" || setting.Value[strMENU_NAMES] != menu)
                {
                    continue;
                }
                string key = setting.Key;
                string newValue = cfg.GetConfigSettingValueString(key, strNEW_VALUE);
                string defaultValue = cfg.GetConfigSettingValueString(key, strDEFAULT_VALUE);
                DataGridViewRow row = dataGridViewConfigDetails.Rows[dataGridViewConfigDetails.Rows.Add()];
                // The name column drops the brackets, so "[X]" shows as "X"; GetSettingKeys adds
                // them back to find the setting.
                row.Cells[strDataGridColSettingName].Value = key.Substring(1, key.Length - 2);
                row.Cells[strDataGridColSensorValue].Value = cfg.GetConfigSettingValueString(key, strSENSOR_VALUE);
                row.Cells[strDataGridColDefaultValue].Value = defaultValue;
                row.Cells[strDataGridColHelpName].Value = GridColHelp.Text;

                // A list offers its display items; a range offers its current, default, lowest and
                // highest values, and any other whole number in range can be typed.
                DataGridViewComboBoxCell newCell = (DataGridViewComboBoxCell)row.Cells[strDataGridColNewValue];
                // DATA_TYPE "1" marks a list; any other value is treated as a range.
                if (setting.Value[strDATA_TYPE] == "1")
                {
                    newCell.Items.AddRange(setting.Value[Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.VALUE_ITEMS_DISPLAY)].Split(','));
                }
                else
                {
                    string[] rangeItems = { newValue, defaultValue, setting.Value[Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.VALUE_MIN)],
                        setting.Value[Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.VALUE_MAX)] };
                    // Empty entries and repeats are dropped: new "5", default "5", min "0" and max
                    // "10" offer 5, 0 and 10 in that order.
                    newCell.Items.AddRange(rangeItems.Where(item => item != "").Distinct().ToArray());
                }
                newCell.Value = newValue;

                // Yellow marks a setting whose new value differs from what the sensor holds, and
                // only while configuring a sensor.
                if (currOperState == OperState.ConfigSensor && setting.Value[strNEW_VALUE] != setting.Value[strSENSOR_VALUE])
                {
                    row.Cells[strDataGridColSensorValue].Style.BackColor = Color.Yellow;
                }
            }
            // Shown only after every row is filled; the panel's read and update buttons depend on
            // the operation.
            updateCfgPanelView(CfgPanels.AdvConfigDetails);
        }

        internal void GridReadFromSensor()
        {
            // Only the rows on screen are read. The grid is then rebuilt for the same menu, whose
            // name labelConfigDetailsTitle holds.
            ReadSensorSettings(GetSettingKeys(SettingsType.Grid));
            LoadSettingsPanel(labelConfigDetailsTitle.Text);
        }

        internal void UpdateSensorAdvConfig()
        {
            SendSensorSettings(SettingsType.Grid);
            LoadSettingsPanel(labelConfigDetailsTitle.Text);
        }

        internal void RestoreDefaultsAdvConfig()
        {
            // Defaults always replace the new values in memory; they reach the device only while
            // configuring a sensor.
            RestoreDefaultSettings(SettingsType.Grid);
            if (currOperState == OperState.ConfigSensor)
            {
                SendSensorSettings(SettingsType.Grid);
            }
            LoadSettingsPanel(labelConfigDetailsTitle.Text);
        }

        // The settings in the grid, or every displayed setting of the current configuration.
        private List<string> GetSettingKeys(SettingsType type)
        {
            if (type == SettingsType.Grid)
            {
                // Turns the shown names back into bracketed keys.
                return dataGridViewConfigDetails.Rows.Cast<DataGridViewRow>().Select(row => "[" + row.Cells[strDataGridColSettingName].Value + "]").ToList();
            }
            // Despite the name All, only settings with DISPLAY "1" are returned.
            return Config.currentConfig.ConfigFileStrings.Where(setting => setting.Value[strDISPLAY] == "1").Select(setting => setting.Key).ToList();
        }

        // Reads settings from the sensor; what it reports becomes both the sensor and the new value.
        private void ReadSensorSettings(List<string> keys)
        {
            foreach (string key in keys)
            {
                labelGeneralStatus.Text = TextStrings.TextComponents[TextStrings.strMainReading.Name] + key;
                // Update repaints the label at once, because the loop keeps the UI thread busy
                // until every key is done.
                labelGeneralStatus.Update();
                MessageResponsePacket resp = msg.SendMessage(key, MsgRequestType.Get);
                if (resp.MessageSuccess)
                {
                    // The reply becomes both values, so a freshly read setting shows no pending
                    // change.
                    Config.currentConfig.ConfigFileStrings[key][strSENSOR_VALUE] = Config.currentConfig.ConfigFileStrings[key][strNEW_VALUE] = resp.StringReturnValue;
                }
                else if (!ContinueAfterError(resp, resp.MessageComplete ? TextStrings.strMainResponseErrorReadingSensor : TextStrings.strMainErrorReadingSensorCommand, key))
                {
                    break;
                }
            }
            labelGeneralStatus.Text = "";
        }

        /// <summary>
        /// Sends the new values to the sensor; each one the sensor echoes becomes its sensor value.
        /// </summary>
        internal void SendSensorSettings(SettingsType type)
        {
            foreach (string key in GetSettingKeys(type))
            {
                Dictionary<string, string> setting = Config.currentConfig.ConfigFileStrings[key];
                // An empty new value has nothing to send and is skipped.
                if (setting[strNEW_VALUE] == "")
                {
                    continue;
                }
                labelGeneralStatus.Text = TextStrings.TextComponents[TextStrings.strMainSending.Name] + key;
                labelGeneralStatus.Update();
                MessageResponsePacket resp = msg.SendMessage(key, MsgRequestType.Update);
                if (resp.MessageSuccess)
                {
                    // The sent value is recorded as the sensor's without reading it back.
                    setting[strSENSOR_VALUE] = setting[strNEW_VALUE];
                }
                else if (!ContinueAfterError(resp, resp.MessageComplete ? TextStrings.strMainResponseErrorUpdatingSensor : TextStrings.strMainErrorUpdatingSensorCommand, key))
                {
                    break;
                }
            }
            labelGeneralStatus.Text = "";
        }

        private bool ContinueAfterError(MessageResponsePacket resp, TextItem error, string key)
        {
            // Joins the error text, the key, the try count and the question into one Yes/No
            // prompt; Yes means carry on with the next key.
            string text = TextStrings.TextComponents[error.Name] + key + TextStrings.TextComponents[TextStrings.strMainNumTries.Name] + resp.numSendTries + TextStrings.TextComponents[TextStrings.strMainContinueQuestion.Name];
            return MessageBox.Show(text, TextStrings.TextComponents[TextStrings.strMainMessageBoxConnectionErrorTitle.Name], MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        internal void RestoreDefaultSettings(SettingsType type)
        {
            foreach (string key in GetSettingKeys(type))
            {
                Dictionary<string, string> setting = Config.currentConfig.ConfigFileStrings[key];
                // A setting without DEFAULT_VALUE keeps its new value.
                if (setting.ContainsKey(strDEFAULT_VALUE))
                {
                    setting[strNEW_VALUE] = setting[strDEFAULT_VALUE];
                }
            }
        }

        internal void CopyDefaultSettingsToNew()
        {
            // Covers every displayed setting, through GetSettingKeys.
            RestoreDefaultSettings(SettingsType.All);
        }

        //=======================================================================
        //  Helpers, help, language and updates
        //=======================================================================

        internal List<Control> GetControls(Control parent)
        {
            // Depth-first: each child comes just before its own descendants, and the parent itself
            // is not in the list.
            List<Control> controls = new List<Control>();
            foreach (Control child in parent.Controls)
            {
                controls.Add(child);
                controls.AddRange(GetControls(child));
            }
            return controls;
        }

        internal IList<ToolStripMenuItem> GetMenuItems()
        {
            // Only ToolStripMenuItem entries at the top level are returned; separators and other
            // item kinds are skipped.
            return contextMenuStripOptions.Items.OfType<ToolStripMenuItem>().ToList();
        }

        internal int GetStringArrayIdx(string[] items, string item)
        {
            // Returns -1 when the item is absent.
            return Array.IndexOf(items, item);
        }

        /// <summary>
        /// Opens a help window on the topic; open help windows are kept in HelpList until closed.
        /// </summary>
        internal void ShowHelp(string file, string topic)
        {
            // Each call opens another window. A load that fails leaves the window open and empty,
            // still listed in HelpList until the user closes it.
            HelpView helpView = new HelpView(this);
            HelpList.Add(helpView);
            helpView.Show();
            helpView.LoadRichTextBox(file, topic);
        }

        internal void HelpClosing(HelpView helpView)
        {
            // Called from the window's FormClosing.
            HelpList.Remove(helpView);
        }

        /// <summary>
        /// Shows every text in the chosen language and uses its help file; the choice is kept in
        /// the settings.
        /// </summary>
        internal void UpdateLanguage(string language)
        {
            // The texts are rebuilt before InitControlTexts puts them on the controls.
            TextStrings.InitTextComponentsList();
            TextStrings.UpdateTextComponentsList(TextStrings.LanguageFiles[language]);
            InitControlTexts();
            HelpConnectSensor = TextStrings.TextComponents[TextStrings.strHelpConnectSensor.Name];
            HelpFilename = CurrLanguageHelpFilename = Path.Combine(DocLocalizationDir, TextStrings.TextComponents[TextStrings.strMainHelpFileName.Name]);
            // A missing help file only triggers a warning. HelpFilename keeps the path, so
            // ShowHelpFile reports it again when help is asked for.
            if (!File.Exists(HelpFilename))
            {
                MessageBox.Show(TextStrings.TextComponents[TextStrings.strMainLanguageHelpFileNotFound.Name], TextStrings.TextComponents[TextStrings.strMainMessageBoxTitle.Name]);
            }
            Properties.Settings.Default.Language = language;
            // Reapplied with the current state to show the operation name in the new language;
            // because the state does not change into Idle, nothing is reset.
            updateOperationState(currOperState);
            // The texts replaced the fields that came from the sensor and the configuration.
            PopulateCfgPanel(currCfgPanel);
        }

        internal void CheckForUpdates()
        {
            if (MessageBox.Show(TextStrings.TextComponents[TextStrings.strMainCheckForUpdates.Name], TextStrings.TextComponents[TextStrings.strMainMessageBoxTitle.Name], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The update dialog is modal and gets this form as its owner.
                Update update = new Update(this);
                update.ShowDialog(this);
            }
        }
    }
}
