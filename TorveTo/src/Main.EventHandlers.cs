/*
 * Event handlers for the main window: navigation and home buttons, sensor connection and settings
 * actions, the advanced-settings grid, the options menu and keyboard shortcuts, header dragging
 * and button hover images. Most handlers wrap a single action in try/catch and pass any exception
 * to LogHandler.LogException, so a failed action is logged and the window stays usable. Several
 * handlers branch on currOperState, so one button can lead to different views or steps depending
 * on the current operation. The grid handlers share Config.currentConfig.ConfigFileStrings, keyed
 * by the setting name in brackets. Dirty cells are committed at once so CellValueChanged fires,
 * which then maps the chosen value to its firmware form, stores it as the new value and highlights
 * rows that differ from the sensor. CellValidating range-checks values the user types.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using System.IO.Ports;
using System.Diagnostics;
using TorveTo.Properties;

namespace TorveTo {
    public partial class Main : Form {

        #region "Event Handlers"

	    /// <summary>
	    /// Only switches the navigation panel to the multi-file load view; no sensor or file work
	    /// happens here.
	    /// </summary>
	    private void buttonNavLoadConfig_Click(object sender, EventArgs e) {
		    // load the config files
		    updateNavPanelView(ConfigNavState.MultiLoadConfigFile);	
	    }

	    /// <summary>
	    /// Switches the navigation panel straight to the multi-sensor configuration view, without
	    /// the setup that StartConfigMultiSensors does.
	    /// </summary>
	    private void buttonNavConfigMultSensors_Click(object sender, EventArgs e) {
		    updateNavPanelView(ConfigNavState.ConfigMultSensors);
	    }

	    /// <summary>
	    /// The wait cursor is set before the try and cleared after it, so it is also cleared when
	    /// StartConfigSensor throws and the exception is logged.
	    /// </summary>
	    private void buttonHomeConfigSensor_Click(object sender, EventArgs e) {
            this.UseWaitCursor = true;
            try
		    {
			    StartConfigSensor();
		    }
		    catch (Exception ex)
		    {
			    LogHandler.LogException(ex);
		    }
            this.UseWaitCursor = false;
        }

	    /// <summary>
	    /// Starts the config-file management flow; any failure is logged and the current view is
	    /// left as it is.
	    /// </summary>
	    private void buttonHomeManageConfigFiles_Click(object sender, EventArgs e) {
		    //manage config files
		    try
		    {
			    StartManageConfigFiles();
		    }
		    catch (Exception ex)
		    {
			    LogHandler.LogException(ex);
		    }	
	    }

	    /// <summary>
	    /// Starts the multi-sensor configuration flow, which is also reached from the connection
	    /// handlers below.
	    /// </summary>
	    private void buttonHomeProgramSensors_Click(object sender, EventArgs e) {
		    //configure multiple sensors
		    try
		    {
			    StartConfigMultiSensors();
		    }
		    catch (Exception ex)
		    {
			    LogHandler.LogException(ex);
		    }		
	    }

	    /// <summary>
	    /// Nothing happens while already Idle. Otherwise the user must confirm with OK before the
	    /// operation state is reset to Idle; Cancel keeps the current progress.
	    /// </summary>
	    private void buttonHomeStartOver_Click(object sender, EventArgs e) {
            try
            {
			    if (currOperState != OperState.Idle)
			    {
                    if (MessageBox.Show(TextStrings.TextComponents[TextStrings.strMainResetProgressContinue.Name], TextStrings.TextComponents[TextStrings.strMainMessageBoxTitle.Name], MessageBoxButtons.OKCancel) == DialogResult.OK) {
					    updateOperationState(OperState.Idle);
				    }
			    }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
	    }

	    private void buttonShowConnectionDetails_Click(object sender, EventArgs e) {
		    //show more options				
            try
            {
                // The help topic is read from the current language table on each click, so a
                // language change made since startup is used.
                HelpConnectSensor = TextStrings.TextComponents[TextStrings.strHelpConnectSensor.Name];
                this.ShowHelp(HelpFilename, HelpConnectSensor);
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
	    }

        /// <summary>
        /// Reads fresh sensor info through com and redraws the SensorInfo panel. The cursor is
        /// reset on both the success path and the catch path, so it never stays as a wait cursor
        /// after a failed read.
        /// </summary>
        private void buttonSensorInfoRefresh_Click(object sender, EventArgs e) {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.com.UpdateSensorInfo();
                this.PopulateCfgPanel(CfgPanels.SensorInfo);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets the sensor clock through SetSensorRTC; a failure is logged.
        /// </summary>
        private void buttonSensorInfoSetRTC_Click(object sender, EventArgs e) {
            try
            {
                this.SetSensorRTC();
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

	    /// <summary>
	    /// The help box is reset to the advanced-settings intro text before the new panel loads.
	    /// </summary>
	    private void buttonAdvCfg_Click(object sender, EventArgs e) {
            try
            {
                // wipe out any existing help
                this.richTextBoxConfigDetails.Text = TextStrings.TextComponents[TextStrings.strMainAdvancedSettingsIntro.Name];

                // The clicked button's caption is passed as the panel name, so one handler serves
                // several buttons and the caption decides which panel loads.
                Button button = (Button) sender;
                string strNewPanel = button.Text;

                LoadSettingsPanel(strNewPanel);
            }
            catch(Exception ex)
            {
                LogHandler.LogException(ex);
            }
	    }

        /// <summary>
        /// Builds a PrintView over this form and saves the current configuration as RTF.
        /// </summary>
        private void buttonViewPrintableFormat_Click(object sender, EventArgs e) {
            PrintView pv = new PrintView(this);
            pv.SaveConfigRTF();
        }

	    /// <summary>
	    /// Choosing the computer clock disables the manual date and time controls; the manual
	    /// option below enables them again.
	    /// </summary>
	    private void radioButtonRTCComputer_Click(object sender, EventArgs e) {
		    panelRTCManualSettings.Enabled = false;
	    }

	    private void radioButtonRTCManual_Click(object sender, EventArgs e) {
		    panelRTCManualSettings.Enabled = true;
	    }

	    /// <summary>
	    /// Goes to the single config-file load view.
	    /// </summary>
	    private void buttonNavStdOperation_Click(object sender, EventArgs e) {
		    updateNavPanelView(ConfigNavState.LoadConfigFile);
	    }

	    /// <summary>
	    /// If no port is selected, SelectedItem is null and the first line throws, so nothing in
	    /// SensorInfo changes and the error is logged.
	    /// </summary>
	    private void buttonSensorOpenConnection_Click(object sender, EventArgs e) {
            try
            {
                this.SensorInfo.ComPortName = comboBoxComPort.SelectedItem.ToString();
                this.SensorInfo.BaudRate = Convert.ToInt32(comboBoxBaudrate.SelectedItem);
                // Handshake is off only when the first entry of HandShakeOptions is selected; any
                // other entry turns it on.
                if ((string)comboBoxHandshake.SelectedItem == this.HandShakeOptions[0])
                {
                    this.SensorInfo.UseHandshake = false;
                }
                else
                {
                    this.SensorInfo.UseHandshake = true;
                }

                // The connection settings are stored in every state, but the next step depends on
                // the operation: reading sensor info continues at SensorGetInfo, single
                // configuration at SensorDetect, and multi-sensor configuration restarts its flow.
                // In any other state nothing further happens.
                if (currOperState == OperState.GetSensorInfo)
                {
                    ConfigSensorStep(ConfigNavState.SensorGetInfo);
                }
                else if (currOperState == OperState.ConfigSensor) { 
                    ConfigSensorStep(ConfigNavState.SensorDetect);
                }
                else if (currOperState == OperState.ConfigMultSensors)
                {
                    StartConfigMultiSensors();
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
	    }

        /// <summary>
        /// Returns to the config-file load view from the basic configuration screen.
        /// </summary>
        private void buttonBasicCfgLoadConfig_Click(object sender, EventArgs e) {
            try
            {
                updateNavPanelView(ConfigNavState.LoadConfigFile);
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
	    }

        /// <summary>
        /// The same button opens the sensor's basic settings in ConfigSensor and the file's basic
        /// settings in ManageCfgFile; in other states it does nothing.
        /// </summary>
        private void buttonBasicCfgGoToSettings_Click(object sender, EventArgs e) {
            try
            {
                if (currOperState == OperState.ConfigSensor)
                {
                    updateNavPanelView(ConfigNavState.BasicSettings);
                }
                else if (currOperState == OperState.ManageCfgFile)
                {
                    updateNavPanelView(ConfigNavState.ManageBasicSettings);
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
	    }

	    /// <summary>
	    /// Each branch moves on only when its loader returns true, so a failed load leaves the
	    /// current view showing. ConfigSensor and ManageCfgFile use different loaders and settings
	    /// views. ConfigMultSensors loads the file but does not change the view.
	    /// </summary>
	    private void buttonLoadConfigFile_Click(object sender, EventArgs e) {
		    if (currOperState == OperState.ConfigSensor)
		    {
			    if (LoadConfigFile())
			    {
                    // See if the auto load check box is checked
				    if (checkBoxLoadCfgFileAutoLoad.Checked)
				    {
					    // With the auto-load box ticked, the menu option is ticked to match and
					    // the loaded file's path is stored as the file to load automatically.
					    this.menuItemOptionsAutoLoadCfg.Checked = true;
                        // The path comes from Config.currentConfig, so this must run after a
                        // successful LoadConfigFile has set the current config.
                        Settings.Default.ConfigFile = Config.currentConfig.filePath;	
				    }

                    updateNavPanelView(ConfigNavState.BasicSettings);
			    }
		    }
		    else if (currOperState == OperState.ManageCfgFile)
		    {
			    if (LoadManageConfigFile())
			    {
                    // See if the auto load check box is checked
				    if (checkBoxLoadCfgFileAutoLoad.Checked)
				    {
					    this.menuItemOptionsAutoLoadCfg.Checked = true;
                        Settings.Default.ConfigFile = Config.currentConfig.filePath;
				    }

                    updateNavPanelView(ConfigNavState.ManageBasicSettings);
			    }
		    }
		
		    // This is a separate if rather than part of the chain above, and it repeats the same
		    // auto-load handling for the multi-sensor flow.
		    if (currOperState == OperState.ConfigMultSensors)
		    {
                if (LoadConfigFile())
                {
				    // See if the auto load check box is checked
                    if (checkBoxLoadCfgFileAutoLoad.Checked)
                    {
                        this.menuItemOptionsAutoLoadCfg.Checked = true;
                        Settings.Default.ConfigFile = Config.currentConfig.filePath;
                    }
                }
		    }
	    }

        /// <summary>
        /// The speed-readings window is modal, so this handler returns only after the user closes
        /// it.
        /// </summary>
        private void buttonTestSensorEnable_Click(object sender, EventArgs e) {
            SpeedReadings speedReadings = new SpeedReadings(this);
            speedReadings.ShowDialog();
        }

	    /// <summary>
	    /// Sets the sensor's unit ID; the multi-sensor screen has its own button for the same
	    /// action.
	    /// </summary>
	    private void buttonSensorInfoSetUnitID_Click(object sender, EventArgs e) {
		    this.SetUnitID();
	    }

        /// <summary>
        /// Fills the advanced-settings grid with values read from the sensor; a failure is logged.
        /// </summary>
        private void buttonAdvConfigReadSensor_Click(object sender, EventArgs e) {
            try
            {
                this.GridReadFromSensor();
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        /// <summary>
        /// Sends the advanced grid's settings to the sensor.
        /// </summary>
        private void buttonAdvConfigUpdateSensor_Click(object sender, EventArgs e) {
            this.UpdateSensorAdvConfig();
        }

        /// <summary>
        /// Restores the advanced settings to their defaults.
        /// </summary>
        private void buttonConfigRestoreDefaults_Click(object sender, EventArgs e) {
		    this.RestoreDefaultsAdvConfig();
	    }

	    /// <summary>
	    /// All settings are sent only after the user answers Yes to the warning; No leaves the
	    /// sensor unchanged.
	    /// </summary>
	    private void buttonConfigSensorUpdateSettings_Click(object sender, EventArgs e) {
            if (MessageBox.Show(TextStrings.TextComponents[TextStrings.strMainUpdateNewWarning.Name], TextStrings.TextComponents[TextStrings.strMainMessageBoxUpdateTitle.Name], MessageBoxButtons.YesNo) == DialogResult.Yes) {
                this.UseWaitCursor = true;
                try
                {
                    this.SendSensorSettings(SettingsType.All);
                }
                catch (Exception ex)
                {
                    LogHandler.LogException(ex);
                }
                this.UseWaitCursor = false;
            }
	    }

	    /// <summary>
	    /// After confirmation, the defaults are loaded locally first and then sent, so the sensor
	    /// receives the default values. If loading throws, the send is skipped and the error is
	    /// logged.
	    /// </summary>
	    private void buttonConfigSensorRestoreDefaults_Click(object sender, EventArgs e) {
            if (MessageBox.Show(TextStrings.TextComponents[TextStrings.strMainRestoreAllWarning.Name], TextStrings.TextComponents[TextStrings.strMainMessageBoxRestoreTitle.Name], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.UseWaitCursor = true;
                try
                {
                    // Load the defaults from the local file
                    this.RestoreDefaultSettings(SettingsType.All);

                    // send the defaults to the sensor
                    this.SendSensorSettings(SettingsType.All);
                }
                catch (Exception ex)
                {
                    LogHandler.LogException(ex);
                }
                this.UseWaitCursor = false;
            }
	    }

	    /// <summary>
	    /// Opens the connection for multi-sensor setup by restarting that flow.
	    /// </summary>
	    private void buttonConfigMultOpenConnection_Click(object sender, EventArgs e) {
		    this.StartConfigMultiSensors();
	    }

	    private void buttonConfigMultSetUnitID_Click(object sender, EventArgs e) {
		    this.SetUnitID();		
	    }

	    /// <summary>
	    /// Copies the default settings into the new values and then sends all settings, so each
	    /// sensor gets the same defaults. If the copy throws, nothing is sent.
	    /// </summary>
	    private void buttonConfigMultConfigSensor_Click(object sender, EventArgs e) {
            this.UseWaitCursor = true;
            try
            {
                this.CopyDefaultSettingsToNew();
                this.SendSensorSettings(SettingsType.All);
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
            this.UseWaitCursor = false;
	    }

        /// <summary>
        /// Only in ConfigSensor: the basic settings view is shown first, then its configuration
        /// panel is switched to the sensor test panel. In other states the click does nothing.
        /// </summary>
        private void buttonBasicCfgTestSensor_Click(object sender, EventArgs e) {
            try
            {
                if (currOperState == OperState.ConfigSensor)
                {
                    updateNavPanelView(ConfigNavState.BasicSettings);
                    updateCfgPanelView(CfgPanels.TestSensor);
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
	    }

        /// <summary>
        /// Saves the Auto Search menu tick to the user settings as soon as it changes.
        /// </summary>
        private void menuItemAutoSearch_CheckedChanged(object sender, EventArgs e) {
            try
            {
                Settings.Default.AutoSearchSensor = this.menuItemOptionsAutoSearch.Checked;
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        /// <summary>
        /// Opens the help file through a HelpView tied to this form.
        /// </summary>
        private void menuItemViewHelp_Click(object sender, EventArgs e) {
            HelpView helpView = new HelpView(this);
            helpView.ShowHelpFile();
        }

        /// <summary>
        /// The About window is modal.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            AboutForm aboutForm = new AboutForm();
            aboutForm.ShowDialog();
        }

        /// <summary>
        /// The menu item and the toolstrip item below start the same sensor-info flow.
        /// </summary>
        private void menuItemGetSensorInfo_Click(object sender, EventArgs e) {
            this.StartGetSensorInfo();
        }

        private void getSensorInfoToolStripMenuItem_Click(object sender, EventArgs e) {
            this.StartGetSensorInfo();
        }

        /// <summary>
        /// Checks for application updates.
        /// </summary>
        private void menuItemCheckUpdates_Click(object sender, EventArgs e) {
            this.CheckForUpdates();
            this.InitLanguageSelection(); // refresh the ListBox as a new language file might be downloaded
        }

        /// <summary>
        /// Having a DataError handler, even an empty one, stops DataGridView from showing its own
        /// error dialog for cell values it cannot handle, so those errors are dropped without a
        /// message.
        /// </summary>
        private void dataGridViewConfigDetails_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        }

        /// <summary>
        /// DataGridView reuses one editing control across cells, so removing each handler before
        /// adding it keeps exactly one subscription. Without the removal, the handlers would stack
        /// up and fire several times per change.
        /// </summary>
        private void dataGridViewConfigDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            try
            {
                if (e.Control is ComboBox)
                {
                    ComboBox currCombo = e.Control as ComboBox;
                    if (currCombo != null)
                    {
                        // remove any existing handler first, then add a new one
                        currCombo.SelectedIndexChanged -= new EventHandler(dataGridViewConfigDetails_SelectedIndexChanged);
                        currCombo.SelectedIndexChanged += new EventHandler(dataGridViewConfigDetails_SelectedIndexChanged);

                        currCombo.KeyDown -= new KeyEventHandler(dataGridViewConfigDetails_KeyDown);
                        currCombo.KeyDown += new KeyEventHandler(dataGridViewConfigDetails_KeyDown);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        /// <summary>
        /// The sender is the grid's combo editing control, and the cast below throws for any other
        /// control; that exception is caught and logged.
        /// </summary>
        private void dataGridViewConfigDetails_SelectedIndexChanged(object sender, EventArgs e) {
            try
            {

                // Get the current combo box
                ComboBox currCombo = (ComboBox)sender;

                // check if this is an editable combobox - need to use the editing control for DataGrid ComboBox
                DataGridViewComboBoxEditingControl de = (DataGridViewComboBoxEditingControl)sender;                

                // get the current row
                int rowIdx = de.EditingControlRowIndex;
                
                // The row comes from the editing control's own row index, because the combo box
                // does not know which grid row it belongs to.
                DataGridViewRow currRow = dataGridViewConfigDetails.Rows[rowIdx];

                // get the setting name to be used as the config file key
                string key = "[" + (string)currRow.Cells[this.strDataGridColSettingName].Value + "]";

                // get the datatype
                string dataType = Config.currentConfig.ConfigFileStrings[key][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.DATA_TYPE)];
                // Type "2" settings take a typed value that CellValidating range-checks, so the
                // combo box is made editable. Any other type keeps its style.
                if (dataType == "2")
                {
                    // Change the combo box style to allow direct editing
                    currCombo.DropDownStyle = ComboBoxStyle.DropDown;
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        /// <summary>
        /// Runs on every cell change, including changes made by code.
        /// </summary>
        private void dataGridViewConfigDetails_CellValueChanged(Object sender, DataGridViewCellEventArgs e) {
            /********************** when the data in a cell is changed ************************/
            try
            {
                // If no column has the New Value name, for example before any advanced settings
                // are shown, the lookup fails and the catch returns early.
                try
                {
                    int newIdx = this.dataGridViewConfigDetails.Columns[this.strDataGridColNewValue].Index;
                }
                catch
                {
                    // there are no advanced configuration settings displayed, so we can leave...
                    return;
                }

                // update using column.Index, but it was set above because of this event occurring again later.
                if ((e.ColumnIndex == this.dataGridViewConfigDetails.Columns[this.strDataGridColNewValue].Index) && e.RowIndex >= 0)
                {
                    // Only the cell being edited is handled, so New Value changes made by code to
                    // other rows do not update the config.
                    if ((dataGridViewConfigDetails.CurrentCell.ColumnIndex == dataGridViewConfigDetails.Columns[this.strDataGridColNewValue].Index) && (dataGridViewConfigDetails.CurrentCell.RowIndex == e.RowIndex))
                    {
                        // Example: the setting named Speed in the name column gives the key
                        // "[Speed]".
                        string chgVal = dataGridViewConfigDetails.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                        DataGridViewRow currRow = dataGridViewConfigDetails.Rows[e.RowIndex];
                        string key = "[" + (string)currRow.Cells[this.strDataGridColSettingName].Value + "]";
                        // Data types other than "1" and "2" leave this empty, and an empty string
                        // is stored as the new value.
                        string newVal = "";

                        // get the datatype
                        string dataType = Config.currentConfig.ConfigFileStrings[key][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.DATA_TYPE)];
                        // For type "1" the chosen display text is found in the display list and
                        // the firmware entry at the same position is stored. Example: display
                        // "Low,High", firmware "0,1", choosing High gives index 1 and the value
                        // "1". Both lists must be in the same order, and Split does no trimming,
                        // so a space after a comma becomes part of the item.
                        if (dataType == "1")
                        {
                            // get the data value from the display values
                            string[] firmVals = Config.currentConfig.ConfigFileStrings[key][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.VALUE_ITEMS_FIRMWARE)].Split(',');
                            string[] dispVals = Config.currentConfig.ConfigFileStrings[key][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.VALUE_ITEMS_DISPLAY)].Split(',');
                            int newIndex = GetStringArrayIdx(dispVals, chgVal);
                            newVal = firmVals[newIndex];
                        }
                        else if (dataType == "2")
                        {
                            // get the range value from the entered value
                            newVal = chgVal;
                        }

                        // set the new value
                        Config.currentConfig.ConfigFileStrings[key][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.NEW_VALUE)] = newVal;

                        // check the new value against the current value
                        if (newVal != Config.currentConfig.ConfigFileStrings[key][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.SENSOR_VALUE)])
                        {
                            // The sensor-value cell turns yellow while the pending value differs
                            // from the sensor's value, and goes back to the window color when they
                            // match again.
                            currRow.Cells[strDataGridColSensorValue].Style.BackColor = Color.Yellow;
                        }
                        else
                        {
                            currRow.Cells[strDataGridColSensorValue].Style.BackColor = System.Drawing.SystemColors.Window;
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
        /// A combo box choice normally stays uncommitted until the cell loses focus. Committing it
        /// as soon as the cell is dirty makes CellValueChanged fire right away.
        /// </summary>
        private void dataGridViewConfigDetails_CurrentCellDirtyStateChanged(Object sender, EventArgs e) {
            try
            {
                if (dataGridViewConfigDetails.IsCurrentCellDirty) { dataGridViewConfigDetails.CommitEdit(DataGridViewDataErrorContexts.Commit); }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        private void dataGridViewConfigDetails_CellClick(Object sender, DataGridViewCellEventArgs e) {
            /********************** see if the help button was pressed ************************/
            try
            {
                // Row -1 is the header row and is ignored. The key is taken from column 0 rather
                // than the named setting column, so this relies on the setting name being the
                // first column.
                if ((e.ColumnIndex == this.GridColHelp.Index) && e.RowIndex != -1)
                {
                    // use the setting name in the first column to access the data
                    string key = "[" + dataGridViewConfigDetails.Rows[e.RowIndex].Cells[0].Value + "]";

                    // The bracketed setting name is used as the help topic.
                    this.ShowHelp(this.HelpFilename, key);
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        private void dataGridViewConfigDetails_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            // Only New Value cells in data rows are checked.
            if ((e.ColumnIndex == this.dataGridViewConfigDetails.Columns[this.strDataGridColNewValue].Index) && e.RowIndex >= 0)
            {
                DataGridViewRow currRow = dataGridViewConfigDetails.Rows[e.RowIndex];
                string currSettingName = (string)currRow.Cells[this.strDataGridColSettingName].Value;
                string key = "[" + currSettingName + "]";

                // get the datatype
                string dataType = Config.currentConfig.ConfigFileStrings[key][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.DATA_TYPE)];
                // Type "1" values come from a fixed list and are not range-checked.
                if (dataType == "1")
                {
                    // don't do any validation for this type - prevented from editing
                    return;
                }

                // get the new value
                string newVal = (string)e.FormattedValue;

                // get the min and max allowed values
                int minVal = Convert.ToInt32(Config.currentConfig.ConfigFileStrings[key][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.VALUE_MIN)]);
                int maxVal = Convert.ToInt32(Config.currentConfig.ConfigFileStrings[key][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.VALUE_MAX)]);

                // check if in range
                int newIntVal = 0;
                try
                {
                    newIntVal = System.Convert.ToInt32(newVal);
                }
                catch
                {
                    MessageBox.Show(currSettingName + "-" + TextStrings.TextComponents[TextStrings.strMainRangeValueError.Name] + minVal + TextStrings.TextComponents[TextStrings.strMainRangeAnd.Name] + maxVal, TextStrings.TextComponents[TextStrings.strMainMessageBoxDataErrorTitle.Name]);
                    e.Cancel = true;
                    return;
                }
                if ((newIntVal < minVal) || (newIntVal > maxVal))
                {
                    MessageBox.Show(currSettingName + "-" + TextStrings.TextComponents[TextStrings.strMainRangeValueError.Name] + minVal + TextStrings.TextComponents[TextStrings.strMainRangeAnd.Name] + maxVal, TextStrings.TextComponents[TextStrings.strMainMessageBoxDataErrorTitle.Name]);
                    e.Cancel = true;
                    return;
                }
                // ok, enter the value in the drop down
                DataGridViewComboBoxCell cb = (DataGridViewComboBoxCell)this.dataGridViewConfigDetails.Rows[e.RowIndex].Cells[this.strDataGridColNewValue];
                // A combo box cell only accepts values that are in its Items, so a typed value
                // that is new gets added at the top before it is selected.
                if (!cb.Items.Contains(newVal))
                {
                    cb.Items.Insert(0, newVal);
                }
                // select the new value
                cb.Value = newVal;
            }
        }

        /// <summary>
        /// Pressing Return in the combo editor commits a dirty edit. Column 2 is checked by its
        /// position, not by the New Value column name used elsewhere.
        /// </summary>
        private void dataGridViewConfigDetails_KeyDown(System.Object sender, KeyEventArgs e) {
            if ((e.KeyCode == Keys.Return) && (dataGridViewConfigDetails.CurrentCell.ColumnIndex == 2) && (dataGridViewConfigDetails.CurrentCell.RowIndex >= 0))
            {
                if (dataGridViewConfigDetails.IsCurrentCellDirty)
                {
                    dataGridViewConfigDetails.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }

        /// <summary>
        /// Opens the clicked link's text with Process.Start.
        /// </summary>
        private void richTextBoxHomeWelcome_LinkClicked(Object sender, LinkClickedEventArgs e) {
            Process.Start(e.LinkText);
        }

        private void labelMelroNorHyperlink_Click(Object sender, EventArgs e) {
            try
            {
                // The hyperlink target comes from the application settings, so it can be changed
                // without changing this code.
                Process.Start(Settings.Default.MelroNorURL);
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        /// <summary>
        /// The options menu is prepared before it is shown.
        /// </summary>
        private void buttonOptions_Click(Object sender, EventArgs e) {
            this.ShowOptionsMenu();

            try
            {
                // The menu's right edge sits 10 px inside the form's right edge, and the menu
                // opens 20 px below the cursor, in screen coordinates. Example: form at X 100,
                // width 800, menu width 200 gives x = 690.
                int x = this.Location.X + this.Width - contextMenuStripOptions.Width - 10;
                contextMenuStripOptions.Show(x, Cursor.Position.Y + 20);
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        /// <summary>
        /// The close button and the Exit menu item both call Close, so normal form-closing handling
        /// runs for either.
        /// </summary>
        private void buttonClose_Click(Object sender, EventArgs e) {
            this.Close();
        }

        private void menuItemOptionsExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Alt-O is marked handled so it goes no further, then opens the options menu. Alt-X closes
        /// only after the user answers Yes.
        /// </summary>
        private void Main_KeyDown(Object sender, KeyEventArgs e) {

            // see if Alt-O was pressed to open the Options context menu
            if (e.KeyCode == Keys.O && e.Alt)
            {
                e.Handled = true;
                this.ShowOptionsMenu();
                return;
            }

            // See if Alt-X was pressed to close the application
            if (e.KeyCode == Keys.X && e.Alt)
            {
                if (MessageBox.Show(TextStrings.TextComponents[TextStrings.strMainExitAnyway.Name], TextStrings.TextComponents[TextStrings.strMainMessageBoxTitle.Name], MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// The selected item's text is passed on as the language name.
        /// </summary>
        private void menuItemOptionsComboBoxLanguages_SelectedIndexChanged(Object sender, EventArgs e) {
            ToolStripComboBox cb = (ToolStripComboBox)sender;
            string language = cb.SelectedItem.ToString();
            // Update the UI to the selected language
            this.UpdateLanguage(language);
        }

        /************************ mouse move events *********************************/
        private void pictureBoxHeader_MouseDown(Object sender, MouseEventArgs e) {
            // Only a left-button press starts a drag.
            if (e.Button == MouseButtons.Left)
            {
                Main.ReleaseCapture();
                // Releasing the mouse capture and sending WM_NCLBUTTONDOWN with HT_CAPTION
                // makes Windows drag the form as if the header were its title bar.
                Main.SendMessage(this.Handle, Main.WM_NCLBUTTONDOWN, Main.HT_CAPTION, 0);
            }
        }

        /*********** mouse enter and leave arrows ********/
        private void buttonNavExt_MouseEnter(Object sender, EventArgs e) {
            // The Tag holds the ImageKeyType name of the image currently shown. On enter, a normal
            // arrow swaps to its mouse-over image, so right and down arrows keep their direction.
            // Buttons whose Tag matches neither name are left alone.
            Button button = (Button)sender;
            if ((string)button.Tag == Enum.GetName(typeof(ImageKeyType), ImageKeyType.ArrowNormal))
            {
                button.Tag = Enum.GetName(typeof(ImageKeyType), ImageKeyType.ArrowMouseOver);
                button.BackgroundImage = Resources.largeNavArrow_MO;
            }
            else if ((string)button.Tag == Enum.GetName(typeof(ImageKeyType), ImageKeyType.DownArrowNormal))
            {
                button.Tag = Enum.GetName(typeof(ImageKeyType), ImageKeyType.DownArrowMouseOver);
                button.BackgroundImage = Resources.largeNav_DownArrow_MO;
            }
        }

        private void buttonNavExt_MouseLeave(Object sender, EventArgs e) {
            // Reverses the enter handler: a mouse-over arrow returns to its normal image, and the
            // Tag is updated to match.
            Button button = (Button)sender;
            if ((string)button.Tag == Enum.GetName(typeof(ImageKeyType), ImageKeyType.ArrowMouseOver))
            {
                button.Tag = Enum.GetName(typeof(ImageKeyType), ImageKeyType.ArrowNormal);
                button.BackgroundImage = Resources.largeNavArrowNormal;
            }
            else if ((string)button.Tag == Enum.GetName(typeof(ImageKeyType), ImageKeyType.DownArrowMouseOver))
            {
                button.Tag = Enum.GetName(typeof(ImageKeyType), ImageKeyType.DownArrowNormal);
                button.BackgroundImage = Resources.largeNav_DownArrowNormal;
            }
        }

        /******************** mouse over and mouse leave for buttons ******************/
        private void buttonLarge_MouseEnter(Object sender, EventArgs e) {
            // The plain button hover handlers swap images without checking the Tag, so each size
            // just toggles between its mouse-over and normal image.
            Button button = (Button)sender;
            button.BackgroundImage = Resources.largeButton_MO;
        }

        private void buttonLarge_MouseLeave(Object sender, EventArgs e) {
            Button button = (Button)sender;
            button.BackgroundImage = Resources.largeButton_Normal;
        }

        /// <summary>
        /// Medium wide buttons use their own pair of images.
        /// </summary>
        private void buttonMediumWide_MouseEnter(Object sender, EventArgs e) {
            Button button = (Button)sender;
            button.BackgroundImage = Resources.mediumWideButton_MO;
        }

        private void buttonMediumWide_MouseLeave(Object sender, EventArgs e) {
            Button button = (Button)sender;
            button.BackgroundImage = Resources.mediumWideButton_Normal;
        }

        /// <summary>
        /// Medium narrow buttons use their own pair of images.
        /// </summary>
        private void buttonMediumNarrow_MouseEnter(Object sender, EventArgs e) {
            Button button = (Button)sender;
            button.BackgroundImage = Resources.mediumNarrowButton_MO;
        }

        private void buttonMediumNarrow_MouseLeave(Object sender, EventArgs e) {
            Button button = (Button)sender;
            button.BackgroundImage = Resources.mediumNarrowButton_Normal;
        }

        /// <summary>
        /// Small buttons use their own pair of images.
        /// </summary>
        private void buttonSmall_MouseEnter(Object sender, EventArgs e) {
            Button button = (Button)sender;
            button.BackgroundImage = Resources.smallButton_MO;
        }

        private void buttonSmall_MouseLeave(Object sender, EventArgs e) {
            Button button = (Button)sender;
            button.BackgroundImage = Resources.smallButton_Normal;
        }

        /// <summary>
        /// Navigation buttons switch to the mouse-over image of the large nav button.
        /// </summary>
        private void buttonNav_MouseEnter(Object sender, EventArgs e) {
            Button button = (Button)sender;
            button.BackgroundImage = Properties.Resources.largeNavNormal_MO;
        }

        private void buttonNav_MouseLeave(Object sender, EventArgs e) {
            Button button = (Button)sender;
            button.BackgroundImage = Properties.Resources.largeNavNormal;
        }

        /// <summary>
        /// Sub-navigation buttons switch to the small sub-nav mouse-over image.
        /// </summary>
        private void buttonSubNav_MouseEnter(Object sender, EventArgs e) {
            Button button = (Button)sender;
            button.BackgroundImage = Properties.Resources.smallSubNav_MO;
        }

        private void buttonSubNav_MouseLeave(Object sender, EventArgs e) {
            Button button = (Button)sender;
            button.BackgroundImage = Properties.Resources.smallSubNavNormal;
        }
        #endregion "Event Handlers"

        /// <summary>
        /// When disposing, the designer's components container is disposed before the base form
        /// cleans up; components may be null when no such components were created.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
