namespace TorveTo
{
    public partial class Main
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelNavBase = new System.Windows.Forms.Panel();
            this.buttonNavTestSensor = new System.Windows.Forms.Button();
            this.buttonNavConfigMultSensors = new System.Windows.Forms.Button();
            this.buttonNavLoadConfig = new System.Windows.Forms.Button();
            this.buttonNavConfigSensor = new System.Windows.Forms.Button();
            this.buttonNavSaveConfig = new System.Windows.Forms.Button();
            this.panelNavAdvConfig = new System.Windows.Forms.Panel();
            this.buttonNavAdvConfig = new System.Windows.Forms.Button();
            this.panelNavBasicConfig = new System.Windows.Forms.Panel();
            this.buttonNavBasicSettings = new System.Windows.Forms.Button();
            this.buttonNavBasicLoadConfig = new System.Windows.Forms.Button();
            this.buttonNavBasicConfig = new System.Windows.Forms.Button();
            this.panelNavSensor = new System.Windows.Forms.Panel();
            this.buttonNavSensorInfo = new System.Windows.Forms.Button();
            this.buttonNavSensorConnection = new System.Windows.Forms.Button();
            this.buttonNavSensor = new System.Windows.Forms.Button();
            this.buttonNavHome = new System.Windows.Forms.Button();
            this.panelDetailsBottomSeparator = new System.Windows.Forms.Panel();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.labelGeneralStatus = new System.Windows.Forms.Label();
            this.panelConfigMultSensors = new System.Windows.Forms.Panel();
            this.buttonConfigMultSetUnitID = new System.Windows.Forms.Button();
            this.textBoxConfigMultUnitID = new System.Windows.Forms.TextBox();
            this.textBoxConfigMultSensorType = new System.Windows.Forms.TextBox();
            this.buttonConfigMultOpenConnection = new System.Windows.Forms.Button();
            this.labelConfgMultConfigFile = new System.Windows.Forms.Label();
            this.labelConfigMultCurrentConfigLabel = new System.Windows.Forms.Label();
            this.richTextBoxConfigMultDescription = new System.Windows.Forms.RichTextBox();
            this.labelConfigMultTitle = new System.Windows.Forms.Label();
            this.buttonConfigMultConfigSensor = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxConfigMultSensorTypeLabel = new System.Windows.Forms.TextBox();
            this.textBoxConfigMultUnitIDLabel = new System.Windows.Forms.TextBox();
            this.panelConfigureSensor = new System.Windows.Forms.Panel();
            this.richTextBoxConfigSensorRestoreDescription = new System.Windows.Forms.RichTextBox();
            this.labelConfigSensorRestoreLabel = new System.Windows.Forms.Label();
            this.buttonConfigSensorRestoreDefaults = new System.Windows.Forms.Button();
            this.richTextBoxConfigSensorUpdateDescription = new System.Windows.Forms.RichTextBox();
            this.labelConfigSensorUpdateLabel = new System.Windows.Forms.Label();
            this.buttonConfigSensorUpdateSettings = new System.Windows.Forms.Button();
            this.panelBasicCfgLoadConfig = new System.Windows.Forms.Panel();
            this.checkBoxLoadCfgFileAutoLoad = new System.Windows.Forms.CheckBox();
            this.labelLoadConfigTitle = new System.Windows.Forms.Label();
            this.labelLoadConfigFileName = new System.Windows.Forms.Label();
            this.labelLoadConfigCurrentConfigLabel = new System.Windows.Forms.Label();
            this.buttonLoadConfigFile = new System.Windows.Forms.Button();
            this.panelBasicConfig = new System.Windows.Forms.Panel();
            this.richTextBoxBasicCfgCustomDefault = new System.Windows.Forms.RichTextBox();
            this.labelBasicCfgCustomDefault = new System.Windows.Forms.Label();
            this.richTextBoxBasicCfgFactoryDefault = new System.Windows.Forms.RichTextBox();
            this.labelBasicCfgFactoryDefault = new System.Windows.Forms.Label();
            this.buttonBasicCfgTestSensor = new System.Windows.Forms.Button();
            this.buttonBasicCfgGoToSettings = new System.Windows.Forms.Button();
            this.buttonBasicCfgLoadConfig = new System.Windows.Forms.Button();
            this.labelBasicCfgCurrConfig = new System.Windows.Forms.Label();
            this.labelBasicConfigCurrentConfigLabel = new System.Windows.Forms.Label();
            this.panelHome = new System.Windows.Forms.Panel();
            this.panelHomeWelcome = new System.Windows.Forms.Panel();
            this.richTextBoxHomeStepByStepInst = new System.Windows.Forms.RichTextBox();
            this.labelHomeStepByStepInst = new System.Windows.Forms.Label();
            this.richTextBoxHomeConfigWizard = new System.Windows.Forms.RichTextBox();
            this.labelHomeConfigWizard = new System.Windows.Forms.Label();
            this.richTextBoxHomeRalsatoSensors = new System.Windows.Forms.RichTextBox();
            this.labelHomeRalsatoSensors = new System.Windows.Forms.Label();
            this.labelHomeCurrOperationLabel = new System.Windows.Forms.Label();
            this.labelHomeCurrOperation = new System.Windows.Forms.Label();
            this.buttonHomeProgramSensors = new System.Windows.Forms.Button();
            this.buttonHomeManageConfigFiles = new System.Windows.Forms.Button();
            this.buttonHomeConfigSensor = new System.Windows.Forms.Button();
            this.buttonHomeStartOver = new System.Windows.Forms.Button();
            this.panelSensorMain = new System.Windows.Forms.Panel();
            this.panelSensorMainBase = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelSensorMainSettings = new System.Windows.Forms.Label();
            this.richTextBoxSensorMainSettings = new System.Windows.Forms.RichTextBox();
            this.labelSensorMainSensors = new System.Windows.Forms.Label();
            this.richTextBoxSensorMainSensors = new System.Windows.Forms.RichTextBox();
            this.panelSensorConnect = new System.Windows.Forms.Panel();
            this.labelSensorConnectFlowControl = new System.Windows.Forms.Label();
            this.comboBoxHandshake = new System.Windows.Forms.ComboBox();
            this.labelSensorConnectBaudrate = new System.Windows.Forms.Label();
            this.comboBoxBaudrate = new System.Windows.Forms.ComboBox();
            this.labelSensorConnectComPort = new System.Windows.Forms.Label();
            this.comboBoxComPort = new System.Windows.Forms.ComboBox();
            this.richTextBoxSensorConnectDescription = new System.Windows.Forms.RichTextBox();
            this.panelSensorConnectionButton = new System.Windows.Forms.Panel();
            this.buttonSensorConnectOpenConnection = new System.Windows.Forms.Button();
            this.buttonSensorConnectPhysicalConnection = new System.Windows.Forms.Button();
            this.richTextBoxConnectOverview = new System.Windows.Forms.RichTextBox();
            this.labelSensorConnectTitle = new System.Windows.Forms.Label();
            this.panelSensorInfo = new System.Windows.Forms.Panel();
            this.buttonSensorInfoSetRTC = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelRTCManualSettings = new System.Windows.Forms.Panel();
            this.labelSensorInfoHourLabel = new System.Windows.Forms.Label();
            this.labelSensorInfoMinLabel = new System.Windows.Forms.Label();
            this.labelSensorInfoSecLabel = new System.Windows.Forms.Label();
            this.comboBoxRTCSecond = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBoxRTCMinute = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBoxRTCHour = new System.Windows.Forms.ComboBox();
            this.labelSensorInfoYearLabel = new System.Windows.Forms.Label();
            this.labelSensorInfoMonthLabel = new System.Windows.Forms.Label();
            this.labelSensorInfoDayLabel = new System.Windows.Forms.Label();
            this.comboBoxRTCDay = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxRTCMonth = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxRTCYear = new System.Windows.Forms.ComboBox();
            this.radioButtonSensorInfoRTCManual = new System.Windows.Forms.RadioButton();
            this.labelSensorInfoSettingRTCUse = new System.Windows.Forms.Label();
            this.radioButtonSensorInfoRTCComputer = new System.Windows.Forms.RadioButton();
            this.buttonSensorInfoSetUnitID = new System.Windows.Forms.Button();
            this.textBoxSensorInfoRTC = new System.Windows.Forms.TextBox();
            this.textBoxSensorRTCLabel = new System.Windows.Forms.TextBox();
            this.textBoxSensorInfoSWVersion = new System.Windows.Forms.TextBox();
            this.textBoxSensorInfoVersionLabel = new System.Windows.Forms.TextBox();
            this.textBoxSensorInfoSerNum = new System.Windows.Forms.TextBox();
            this.textBoxSensorInfoSerialNumberLabel = new System.Windows.Forms.TextBox();
            this.textBoxSensorInfoID = new System.Windows.Forms.TextBox();
            this.textBoxSensorInfoUnitIDLabel = new System.Windows.Forms.TextBox();
            this.textBoxSensorInfoType = new System.Windows.Forms.TextBox();
            this.buttonSensorInfoRefresh = new System.Windows.Forms.Button();
            this.textBoxSensorInfoTypeLabel = new System.Windows.Forms.TextBox();
            this.labelSensorInfoTitle = new System.Windows.Forms.Label();
            this.panelAdvConfigDetails = new System.Windows.Forms.Panel();
            this.panelAdvConfigDetailsButtons = new System.Windows.Forms.Panel();
            this.buttonConfigRestoreDefaults = new System.Windows.Forms.Button();
            this.buttonConfigUpdateSensor = new System.Windows.Forms.Button();
            this.buttonConfigReadSensor = new System.Windows.Forms.Button();
            this.dataGridViewConfigDetails = new System.Windows.Forms.DataGridView();
            this.GridColSettingName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColSensorValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColNewValue = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.GridColDefaultValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColHelp = new System.Windows.Forms.DataGridViewButtonColumn();
            this.labelConfigDetailsTitle = new System.Windows.Forms.Label();
            this.richTextBoxConfigDetails = new System.Windows.Forms.RichTextBox();
            this.panelSaveConfig = new System.Windows.Forms.Panel();
            this.labelCfgMgmtFilename = new System.Windows.Forms.Label();
            this.textBoxSaveConfigFilenameLabel = new System.Windows.Forms.TextBox();
            this.checkBoxSaveConfigLoadAtStartup = new System.Windows.Forms.CheckBox();
            this.buttonSaveConfigSaveFile = new System.Windows.Forms.Button();
            this.buttonSaveConfigSavePrintable = new System.Windows.Forms.Button();
            this.richTextBoxSaveConfigPrintableDescription = new System.Windows.Forms.RichTextBox();
            this.textBoxSaveConfigPrintable = new System.Windows.Forms.TextBox();
            this.textBoxSaveConfigSavingFiles = new System.Windows.Forms.TextBox();
            this.richTextBoxSaveConfigFilesDescription = new System.Windows.Forms.RichTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panelAdvConfigMain = new System.Windows.Forms.Panel();
            this.richTextBoxAdvConfigMain = new System.Windows.Forms.RichTextBox();
            this.labelAdvancedConfigMainTitle = new System.Windows.Forms.Label();
            this.panelTestSensor = new System.Windows.Forms.Panel();
            this.buttonTestSensorStart = new System.Windows.Forms.Button();
            this.richTextBoxTestSensorDescription = new System.Windows.Forms.RichTextBox();
            this.labelTestSensorTitle = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.labelMelroNorHyperlink = new System.Windows.Forms.Label();
            this.buttonOptions = new System.Windows.Forms.Button();
            this.contextMenuStripOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemOptionsAutoSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOptionsAutoLoadCfg = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemOptionsViewHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemOptionsCheckUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemOptionsSelectLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOptionsComboBoxLanguages = new System.Windows.Forms.ToolStripComboBox();
            this.menuItemOptionsSeparatorSelectLanguage = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemOptionsGetSensorInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorGetSensorInfo = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemOptionsAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemOptionsExit = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBase = new System.Windows.Forms.Panel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.pictureBoxHeader = new System.Windows.Forms.PictureBox();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelNavBase.SuspendLayout();
            this.panelNavBasicConfig.SuspendLayout();
            this.panelNavSensor.SuspendLayout();
            this.panelDetailsBottomSeparator.SuspendLayout();
            this.panelConfigMultSensors.SuspendLayout();
            this.panelConfigureSensor.SuspendLayout();
            this.panelBasicCfgLoadConfig.SuspendLayout();
            this.panelBasicConfig.SuspendLayout();
            this.panelHome.SuspendLayout();
            this.panelHomeWelcome.SuspendLayout();
            this.panelSensorMain.SuspendLayout();
            this.panelSensorMainBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelSensorConnect.SuspendLayout();
            this.panelSensorConnectionButton.SuspendLayout();
            this.panelSensorInfo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelRTCManualSettings.SuspendLayout();
            this.panelAdvConfigDetails.SuspendLayout();
            this.panelAdvConfigDetailsButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConfigDetails)).BeginInit();
            this.panelSaveConfig.SuspendLayout();
            this.panelAdvConfigMain.SuspendLayout();
            this.panelTestSensor.SuspendLayout();
            this.contextMenuStripOptions.SuspendLayout();
            this.panelBase.SuspendLayout();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainer1.Panel1.Controls.Add(this.panelNavBase);
            this.splitContainer1.Panel1MinSize = 50;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainer1.Panel2.Controls.Add(this.panelDetailsBottomSeparator);
            this.splitContainer1.Panel2.Controls.Add(this.panelHome);
            this.splitContainer1.Panel2.Controls.Add(this.panelSensorMain);
            this.splitContainer1.Panel2.Controls.Add(this.panelSensorConnect);
            this.splitContainer1.Panel2.Controls.Add(this.panelSensorInfo);
            this.splitContainer1.Panel2.Controls.Add(this.panelAdvConfigDetails);
            this.splitContainer1.Panel2.Controls.Add(this.panelSaveConfig);
            this.splitContainer1.Panel2.Controls.Add(this.panelAdvConfigMain);
            this.splitContainer1.Panel2.Controls.Add(this.panelTestSensor);
            this.splitContainer1.Panel2.Controls.Add(this.panelConfigMultSensors);
            this.splitContainer1.Panel2.Controls.Add(this.panelConfigureSensor);
            this.splitContainer1.Panel2.Controls.Add(this.panelBasicCfgLoadConfig);
            this.splitContainer1.Panel2.Controls.Add(this.panelBasicConfig);
            this.splitContainer1.Panel2MinSize = 100;
            this.splitContainer1.Size = new System.Drawing.Size(1082, 670);
            this.splitContainer1.SplitterDistance = 216;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 5;
            // 
            // panelNavBase
            // 
            this.panelNavBase.AutoScroll = true;
            this.panelNavBase.BackColor = System.Drawing.Color.White;
            this.panelNavBase.BackgroundImage = global::TorveTo.Properties.Resources.navBkg_216x670;
            this.panelNavBase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelNavBase.Controls.Add(this.buttonNavTestSensor);
            this.panelNavBase.Controls.Add(this.buttonNavConfigMultSensors);
            this.panelNavBase.Controls.Add(this.buttonNavLoadConfig);
            this.panelNavBase.Controls.Add(this.buttonNavConfigSensor);
            this.panelNavBase.Controls.Add(this.buttonNavSaveConfig);
            this.panelNavBase.Controls.Add(this.panelNavAdvConfig);
            this.panelNavBase.Controls.Add(this.buttonNavAdvConfig);
            this.panelNavBase.Controls.Add(this.panelNavBasicConfig);
            this.panelNavBase.Controls.Add(this.buttonNavBasicConfig);
            this.panelNavBase.Controls.Add(this.panelNavSensor);
            this.panelNavBase.Controls.Add(this.buttonNavSensor);
            this.panelNavBase.Controls.Add(this.buttonNavHome);
            this.panelNavBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelNavBase.Location = new System.Drawing.Point(0, 0);
            this.panelNavBase.Name = "panelNavBase";
            this.panelNavBase.Size = new System.Drawing.Size(216, 670);
            this.panelNavBase.TabIndex = 0;
            // 
            // buttonNavTestSensor
            // 
            this.buttonNavTestSensor.BackColor = System.Drawing.SystemColors.Control;
            this.buttonNavTestSensor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonNavTestSensor.BackgroundImage")));
            this.buttonNavTestSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonNavTestSensor.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonNavTestSensor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonNavTestSensor.FlatAppearance.BorderSize = 0;
            this.buttonNavTestSensor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNavTestSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.buttonNavTestSensor.Location = new System.Drawing.Point(0, 619);
            this.buttonNavTestSensor.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonNavTestSensor.Name = "buttonNavTestSensor";
            this.buttonNavTestSensor.Size = new System.Drawing.Size(216, 50);
            this.buttonNavTestSensor.TabIndex = 26;
            this.buttonNavTestSensor.Text = "Test Sensor";
            this.buttonNavTestSensor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNavTestSensor.UseVisualStyleBackColor = false;
            this.buttonNavTestSensor.Click += new System.EventHandler(this.buttonNavTestSensor_Click);
            this.buttonNavTestSensor.MouseEnter += new System.EventHandler(this.buttonNav_MouseEnter);
            this.buttonNavTestSensor.MouseLeave += new System.EventHandler(this.buttonNav_MouseLeave);
            // 
            // buttonNavConfigMultSensors
            // 
            this.buttonNavConfigMultSensors.BackColor = System.Drawing.SystemColors.Control;
            this.buttonNavConfigMultSensors.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonNavConfigMultSensors.BackgroundImage")));
            this.buttonNavConfigMultSensors.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonNavConfigMultSensors.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonNavConfigMultSensors.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonNavConfigMultSensors.FlatAppearance.BorderSize = 0;
            this.buttonNavConfigMultSensors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNavConfigMultSensors.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.buttonNavConfigMultSensors.Location = new System.Drawing.Point(0, 569);
            this.buttonNavConfigMultSensors.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonNavConfigMultSensors.Name = "buttonNavConfigMultSensors";
            this.buttonNavConfigMultSensors.Size = new System.Drawing.Size(216, 50);
            this.buttonNavConfigMultSensors.TabIndex = 22;
            this.buttonNavConfigMultSensors.Text = "Configure Sensor";
            this.buttonNavConfigMultSensors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNavConfigMultSensors.UseVisualStyleBackColor = false;
            this.buttonNavConfigMultSensors.Click += new System.EventHandler(this.buttonNavConfigMultSensors_Click);
            this.buttonNavConfigMultSensors.MouseEnter += new System.EventHandler(this.buttonNav_MouseEnter);
            this.buttonNavConfigMultSensors.MouseLeave += new System.EventHandler(this.buttonNav_MouseLeave);
            // 
            // buttonNavLoadConfig
            // 
            this.buttonNavLoadConfig.BackColor = System.Drawing.SystemColors.Control;
            this.buttonNavLoadConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonNavLoadConfig.BackgroundImage")));
            this.buttonNavLoadConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonNavLoadConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonNavLoadConfig.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonNavLoadConfig.FlatAppearance.BorderSize = 0;
            this.buttonNavLoadConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNavLoadConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.buttonNavLoadConfig.Location = new System.Drawing.Point(0, 519);
            this.buttonNavLoadConfig.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonNavLoadConfig.Name = "buttonNavLoadConfig";
            this.buttonNavLoadConfig.Size = new System.Drawing.Size(216, 50);
            this.buttonNavLoadConfig.TabIndex = 24;
            this.buttonNavLoadConfig.Text = "Load Config";
            this.buttonNavLoadConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNavLoadConfig.UseVisualStyleBackColor = false;
            this.buttonNavLoadConfig.Click += new System.EventHandler(this.buttonNavLoadConfig_Click);
            this.buttonNavLoadConfig.MouseEnter += new System.EventHandler(this.buttonNav_MouseEnter);
            this.buttonNavLoadConfig.MouseLeave += new System.EventHandler(this.buttonNav_MouseLeave);
            // 
            // buttonNavConfigSensor
            // 
            this.buttonNavConfigSensor.BackColor = System.Drawing.SystemColors.Control;
            this.buttonNavConfigSensor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonNavConfigSensor.BackgroundImage")));
            this.buttonNavConfigSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonNavConfigSensor.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonNavConfigSensor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonNavConfigSensor.FlatAppearance.BorderSize = 0;
            this.buttonNavConfigSensor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNavConfigSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.buttonNavConfigSensor.Location = new System.Drawing.Point(0, 469);
            this.buttonNavConfigSensor.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonNavConfigSensor.Name = "buttonNavConfigSensor";
            this.buttonNavConfigSensor.Size = new System.Drawing.Size(216, 50);
            this.buttonNavConfigSensor.TabIndex = 18;
            this.buttonNavConfigSensor.Text = "Configure Sensor";
            this.buttonNavConfigSensor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNavConfigSensor.UseVisualStyleBackColor = false;
            this.buttonNavConfigSensor.Click += new System.EventHandler(this.buttonNavProgSensor_Click);
            this.buttonNavConfigSensor.MouseEnter += new System.EventHandler(this.buttonNav_MouseEnter);
            this.buttonNavConfigSensor.MouseLeave += new System.EventHandler(this.buttonNav_MouseLeave);
            // 
            // buttonNavSaveConfig
            // 
            this.buttonNavSaveConfig.BackColor = System.Drawing.SystemColors.Control;
            this.buttonNavSaveConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonNavSaveConfig.BackgroundImage")));
            this.buttonNavSaveConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonNavSaveConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonNavSaveConfig.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonNavSaveConfig.FlatAppearance.BorderSize = 0;
            this.buttonNavSaveConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNavSaveConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.buttonNavSaveConfig.Location = new System.Drawing.Point(0, 419);
            this.buttonNavSaveConfig.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonNavSaveConfig.Name = "buttonNavSaveConfig";
            this.buttonNavSaveConfig.Size = new System.Drawing.Size(216, 50);
            this.buttonNavSaveConfig.TabIndex = 20;
            this.buttonNavSaveConfig.Text = "Save Config";
            this.buttonNavSaveConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNavSaveConfig.UseVisualStyleBackColor = false;
            this.buttonNavSaveConfig.Click += new System.EventHandler(this.buttonNavSaveConfig_Click);
            this.buttonNavSaveConfig.MouseEnter += new System.EventHandler(this.buttonNav_MouseEnter);
            this.buttonNavSaveConfig.MouseLeave += new System.EventHandler(this.buttonNav_MouseLeave);
            // 
            // panelNavAdvConfig
            // 
            this.panelNavAdvConfig.BackColor = System.Drawing.Color.Transparent;
            this.panelNavAdvConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNavAdvConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.panelNavAdvConfig.Location = new System.Drawing.Point(0, 406);
            this.panelNavAdvConfig.Name = "panelNavAdvConfig";
            this.panelNavAdvConfig.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.panelNavAdvConfig.Size = new System.Drawing.Size(216, 13);
            this.panelNavAdvConfig.TabIndex = 16;
            this.panelNavAdvConfig.Visible = false;
            // 
            // buttonNavAdvConfig
            // 
            this.buttonNavAdvConfig.BackColor = System.Drawing.Color.White;
            this.buttonNavAdvConfig.BackgroundImage = global::TorveTo.Properties.Resources.largeNavArrowNormal;
            this.buttonNavAdvConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonNavAdvConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonNavAdvConfig.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonNavAdvConfig.FlatAppearance.BorderSize = 0;
            this.buttonNavAdvConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNavAdvConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.buttonNavAdvConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNavAdvConfig.Location = new System.Drawing.Point(0, 356);
            this.buttonNavAdvConfig.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonNavAdvConfig.Name = "buttonNavAdvConfig";
            this.buttonNavAdvConfig.Size = new System.Drawing.Size(216, 50);
            this.buttonNavAdvConfig.TabIndex = 14;
            this.buttonNavAdvConfig.Tag = "ArrowNormal";
            this.buttonNavAdvConfig.Text = "    Advanced Config";
            this.buttonNavAdvConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNavAdvConfig.UseVisualStyleBackColor = false;
            this.buttonNavAdvConfig.Click += new System.EventHandler(this.buttonNavAdvConfig_Click);
            this.buttonNavAdvConfig.MouseEnter += new System.EventHandler(this.buttonNavExt_MouseEnter);
            this.buttonNavAdvConfig.MouseLeave += new System.EventHandler(this.buttonNavExt_MouseLeave);
            // 
            // panelNavBasicConfig
            // 
            this.panelNavBasicConfig.BackColor = System.Drawing.Color.Transparent;
            this.panelNavBasicConfig.Controls.Add(this.buttonNavBasicSettings);
            this.panelNavBasicConfig.Controls.Add(this.buttonNavBasicLoadConfig);
            this.panelNavBasicConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNavBasicConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.panelNavBasicConfig.Location = new System.Drawing.Point(0, 253);
            this.panelNavBasicConfig.Name = "panelNavBasicConfig";
            this.panelNavBasicConfig.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.panelNavBasicConfig.Size = new System.Drawing.Size(216, 103);
            this.panelNavBasicConfig.TabIndex = 17;
            this.panelNavBasicConfig.Visible = false;
            // 
            // buttonNavBasicSettings
            // 
            this.buttonNavBasicSettings.BackColor = System.Drawing.Color.White;
            this.buttonNavBasicSettings.BackgroundImage = global::TorveTo.Properties.Resources.smallSubNavNormal;
            this.buttonNavBasicSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonNavBasicSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonNavBasicSettings.Enabled = false;
            this.buttonNavBasicSettings.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonNavBasicSettings.FlatAppearance.BorderSize = 0;
            this.buttonNavBasicSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNavBasicSettings.Location = new System.Drawing.Point(12, 45);
            this.buttonNavBasicSettings.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonNavBasicSettings.Name = "buttonNavBasicSettings";
            this.buttonNavBasicSettings.Size = new System.Drawing.Size(204, 45);
            this.buttonNavBasicSettings.TabIndex = 8;
            this.buttonNavBasicSettings.Text = "Basic Settings";
            this.buttonNavBasicSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNavBasicSettings.UseVisualStyleBackColor = false;
            this.buttonNavBasicSettings.Click += new System.EventHandler(this.buttonNavBasicSettings_Click);
            this.buttonNavBasicSettings.MouseEnter += new System.EventHandler(this.buttonSubNav_MouseEnter);
            this.buttonNavBasicSettings.MouseLeave += new System.EventHandler(this.buttonSubNav_MouseLeave);
            // 
            // buttonNavBasicLoadConfig
            // 
            this.buttonNavBasicLoadConfig.BackColor = System.Drawing.Color.White;
            this.buttonNavBasicLoadConfig.BackgroundImage = global::TorveTo.Properties.Resources.smallSubNavNormal;
            this.buttonNavBasicLoadConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonNavBasicLoadConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonNavBasicLoadConfig.Enabled = false;
            this.buttonNavBasicLoadConfig.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonNavBasicLoadConfig.FlatAppearance.BorderSize = 0;
            this.buttonNavBasicLoadConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNavBasicLoadConfig.Location = new System.Drawing.Point(12, 0);
            this.buttonNavBasicLoadConfig.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonNavBasicLoadConfig.Name = "buttonNavBasicLoadConfig";
            this.buttonNavBasicLoadConfig.Size = new System.Drawing.Size(204, 45);
            this.buttonNavBasicLoadConfig.TabIndex = 7;
            this.buttonNavBasicLoadConfig.Text = "Load Config";
            this.buttonNavBasicLoadConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNavBasicLoadConfig.UseVisualStyleBackColor = false;
            this.buttonNavBasicLoadConfig.Click += new System.EventHandler(this.buttonNavStdOperation_Click);
            this.buttonNavBasicLoadConfig.MouseEnter += new System.EventHandler(this.buttonSubNav_MouseEnter);
            this.buttonNavBasicLoadConfig.MouseLeave += new System.EventHandler(this.buttonSubNav_MouseLeave);
            // 
            // buttonNavBasicConfig
            // 
            this.buttonNavBasicConfig.BackColor = System.Drawing.Color.White;
            this.buttonNavBasicConfig.BackgroundImage = global::TorveTo.Properties.Resources.largeNavArrowNormal;
            this.buttonNavBasicConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonNavBasicConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonNavBasicConfig.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonNavBasicConfig.FlatAppearance.BorderSize = 0;
            this.buttonNavBasicConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNavBasicConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.buttonNavBasicConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNavBasicConfig.Location = new System.Drawing.Point(0, 203);
            this.buttonNavBasicConfig.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonNavBasicConfig.Name = "buttonNavBasicConfig";
            this.buttonNavBasicConfig.Size = new System.Drawing.Size(216, 50);
            this.buttonNavBasicConfig.TabIndex = 10;
            this.buttonNavBasicConfig.Tag = "ArrowNormal";
            this.buttonNavBasicConfig.Text = "    Basic Config";
            this.buttonNavBasicConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNavBasicConfig.UseVisualStyleBackColor = false;
            this.buttonNavBasicConfig.Click += new System.EventHandler(this.buttonNavBasicConfig_Click);
            this.buttonNavBasicConfig.MouseEnter += new System.EventHandler(this.buttonNavExt_MouseEnter);
            this.buttonNavBasicConfig.MouseLeave += new System.EventHandler(this.buttonNavExt_MouseLeave);
            // 
            // panelNavSensor
            // 
            this.panelNavSensor.BackColor = System.Drawing.Color.Transparent;
            this.panelNavSensor.Controls.Add(this.buttonNavSensorInfo);
            this.panelNavSensor.Controls.Add(this.buttonNavSensorConnection);
            this.panelNavSensor.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNavSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.panelNavSensor.Location = new System.Drawing.Point(0, 100);
            this.panelNavSensor.Name = "panelNavSensor";
            this.panelNavSensor.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.panelNavSensor.Size = new System.Drawing.Size(216, 103);
            this.panelNavSensor.TabIndex = 11;
            this.panelNavSensor.Visible = false;
            // 
            // buttonNavSensorInfo
            // 
            this.buttonNavSensorInfo.BackColor = System.Drawing.Color.White;
            this.buttonNavSensorInfo.BackgroundImage = global::TorveTo.Properties.Resources.smallSubNavNormal;
            this.buttonNavSensorInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonNavSensorInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonNavSensorInfo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonNavSensorInfo.FlatAppearance.BorderSize = 0;
            this.buttonNavSensorInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNavSensorInfo.Location = new System.Drawing.Point(12, 45);
            this.buttonNavSensorInfo.Name = "buttonNavSensorInfo";
            this.buttonNavSensorInfo.Size = new System.Drawing.Size(204, 45);
            this.buttonNavSensorInfo.TabIndex = 9;
            this.buttonNavSensorInfo.Text = "Sensor Info";
            this.buttonNavSensorInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNavSensorInfo.UseVisualStyleBackColor = false;
            this.buttonNavSensorInfo.Click += new System.EventHandler(this.buttonNavSensorInfo_Click);
            this.buttonNavSensorInfo.MouseEnter += new System.EventHandler(this.buttonSubNav_MouseEnter);
            this.buttonNavSensorInfo.MouseLeave += new System.EventHandler(this.buttonSubNav_MouseLeave);
            // 
            // buttonNavSensorConnection
            // 
            this.buttonNavSensorConnection.BackColor = System.Drawing.Color.White;
            this.buttonNavSensorConnection.BackgroundImage = global::TorveTo.Properties.Resources.smallSubNavNormal;
            this.buttonNavSensorConnection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonNavSensorConnection.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonNavSensorConnection.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonNavSensorConnection.FlatAppearance.BorderSize = 0;
            this.buttonNavSensorConnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNavSensorConnection.Location = new System.Drawing.Point(12, 0);
            this.buttonNavSensorConnection.Margin = new System.Windows.Forms.Padding(0);
            this.buttonNavSensorConnection.Name = "buttonNavSensorConnection";
            this.buttonNavSensorConnection.Size = new System.Drawing.Size(204, 45);
            this.buttonNavSensorConnection.TabIndex = 7;
            this.buttonNavSensorConnection.Text = "Connection";
            this.buttonNavSensorConnection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNavSensorConnection.UseVisualStyleBackColor = false;
            this.buttonNavSensorConnection.Click += new System.EventHandler(this.buttonSensorConnection_Click);
            this.buttonNavSensorConnection.MouseEnter += new System.EventHandler(this.buttonSubNav_MouseEnter);
            this.buttonNavSensorConnection.MouseLeave += new System.EventHandler(this.buttonSubNav_MouseLeave);
            // 
            // buttonNavSensor
            // 
            this.buttonNavSensor.BackColor = System.Drawing.Color.White;
            this.buttonNavSensor.BackgroundImage = global::TorveTo.Properties.Resources.largeNavArrowNormal;
            this.buttonNavSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonNavSensor.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonNavSensor.FlatAppearance.BorderSize = 0;
            this.buttonNavSensor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNavSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.buttonNavSensor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNavSensor.ImageKey = "(none)";
            this.buttonNavSensor.Location = new System.Drawing.Point(0, 50);
            this.buttonNavSensor.Margin = new System.Windows.Forms.Padding(0);
            this.buttonNavSensor.Name = "buttonNavSensor";
            this.buttonNavSensor.Size = new System.Drawing.Size(216, 50);
            this.buttonNavSensor.TabIndex = 9;
            this.buttonNavSensor.Tag = "ArrowNormal";
            this.buttonNavSensor.Text = "    Sensor";
            this.buttonNavSensor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNavSensor.UseVisualStyleBackColor = false;
            this.buttonNavSensor.Click += new System.EventHandler(this.buttonNavSensor_Click);
            this.buttonNavSensor.MouseEnter += new System.EventHandler(this.buttonNavExt_MouseEnter);
            this.buttonNavSensor.MouseLeave += new System.EventHandler(this.buttonNavExt_MouseLeave);
            // 
            // buttonNavHome
            // 
            this.buttonNavHome.BackColor = System.Drawing.SystemColors.Control;
            this.buttonNavHome.BackgroundImage = global::TorveTo.Properties.Resources.largeNavNormal;
            this.buttonNavHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonNavHome.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonNavHome.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonNavHome.FlatAppearance.BorderSize = 0;
            this.buttonNavHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNavHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.buttonNavHome.Location = new System.Drawing.Point(0, 0);
            this.buttonNavHome.Margin = new System.Windows.Forms.Padding(0);
            this.buttonNavHome.Name = "buttonNavHome";
            this.buttonNavHome.Size = new System.Drawing.Size(216, 50);
            this.buttonNavHome.TabIndex = 6;
            this.buttonNavHome.Text = " Home";
            this.buttonNavHome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNavHome.UseVisualStyleBackColor = false;
            this.buttonNavHome.Click += new System.EventHandler(this.buttonHome_Click);
            this.buttonNavHome.MouseEnter += new System.EventHandler(this.buttonNav_MouseEnter);
            this.buttonNavHome.MouseLeave += new System.EventHandler(this.buttonNav_MouseLeave);
            // 
            // panelDetailsBottomSeparator
            // 
            this.panelDetailsBottomSeparator.BackColor = System.Drawing.Color.White;
            this.panelDetailsBottomSeparator.Controls.Add(this.labelCopyright);
            this.panelDetailsBottomSeparator.Controls.Add(this.labelGeneralStatus);
            this.panelDetailsBottomSeparator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDetailsBottomSeparator.Location = new System.Drawing.Point(0, 620);
            this.panelDetailsBottomSeparator.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelDetailsBottomSeparator.Name = "panelDetailsBottomSeparator";
            this.panelDetailsBottomSeparator.Size = new System.Drawing.Size(861, 50);
            this.panelDetailsBottomSeparator.TabIndex = 29;
            // 
            // labelCopyright
            // 
            this.labelCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCopyright.AutoSize = true;
            this.labelCopyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.labelCopyright.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCopyright.Location = new System.Drawing.Point(27, 21);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(798, 17);
            this.labelCopyright.TabIndex = 0;
            this.labelCopyright.Text = "C 2014 Example Sensors, Inc. | 100 Sample Road | Springfield 00000 | 555-0100";
            this.labelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneralStatus
            // 
            this.labelGeneralStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelGeneralStatus.AutoSize = true;
            this.labelGeneralStatus.Font = new System.Drawing.Font("Cambria", 8F);
            this.labelGeneralStatus.ForeColor = System.Drawing.Color.Gray;
            this.labelGeneralStatus.Location = new System.Drawing.Point(40, 4);
            this.labelGeneralStatus.Name = "labelGeneralStatus";
            this.labelGeneralStatus.Size = new System.Drawing.Size(94, 16);
            this.labelGeneralStatus.TabIndex = 2;
            this.labelGeneralStatus.Text = "general status";
            // 
            // panelConfigMultSensors
            // 
            this.panelConfigMultSensors.BackColor = System.Drawing.Color.White;
            this.panelConfigMultSensors.Controls.Add(this.buttonConfigMultSetUnitID);
            this.panelConfigMultSensors.Controls.Add(this.textBoxConfigMultUnitID);
            this.panelConfigMultSensors.Controls.Add(this.textBoxConfigMultSensorType);
            this.panelConfigMultSensors.Controls.Add(this.buttonConfigMultOpenConnection);
            this.panelConfigMultSensors.Controls.Add(this.labelConfgMultConfigFile);
            this.panelConfigMultSensors.Controls.Add(this.labelConfigMultCurrentConfigLabel);
            this.panelConfigMultSensors.Controls.Add(this.richTextBoxConfigMultDescription);
            this.panelConfigMultSensors.Controls.Add(this.labelConfigMultTitle);
            this.panelConfigMultSensors.Controls.Add(this.buttonConfigMultConfigSensor);
            this.panelConfigMultSensors.Controls.Add(this.label27);
            this.panelConfigMultSensors.Controls.Add(this.textBoxConfigMultSensorTypeLabel);
            this.panelConfigMultSensors.Controls.Add(this.textBoxConfigMultUnitIDLabel);
            this.panelConfigMultSensors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelConfigMultSensors.Location = new System.Drawing.Point(0, 0);
            this.panelConfigMultSensors.Name = "panelConfigMultSensors";
            this.panelConfigMultSensors.Size = new System.Drawing.Size(861, 670);
            this.panelConfigMultSensors.TabIndex = 12;
            this.panelConfigMultSensors.Visible = false;
            // 
            // buttonConfigMultSetUnitID
            // 
            this.buttonConfigMultSetUnitID.FlatAppearance.BorderSize = 0;
            this.buttonConfigMultSetUnitID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfigMultSetUnitID.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold);
            this.buttonConfigMultSetUnitID.ForeColor = System.Drawing.Color.White;
            this.buttonConfigMultSetUnitID.Location = new System.Drawing.Point(322, 261);
            this.buttonConfigMultSetUnitID.Name = "buttonConfigMultSetUnitID";
            this.buttonConfigMultSetUnitID.Size = new System.Drawing.Size(200, 40);
            this.buttonConfigMultSetUnitID.TabIndex = 28;
            this.buttonConfigMultSetUnitID.Text = "Set ID";
            this.buttonConfigMultSetUnitID.UseVisualStyleBackColor = true;
            this.buttonConfigMultSetUnitID.Click += new System.EventHandler(this.buttonConfigMultSetUnitID_Click);
            this.buttonConfigMultSetUnitID.MouseEnter += new System.EventHandler(this.buttonMediumWide_MouseEnter);
            this.buttonConfigMultSetUnitID.MouseLeave += new System.EventHandler(this.buttonMediumWide_MouseLeave);
            // 
            // textBoxConfigMultUnitID
            // 
            this.textBoxConfigMultUnitID.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxConfigMultUnitID.Font = new System.Drawing.Font("Calibri", 12F);
            this.textBoxConfigMultUnitID.Location = new System.Drawing.Point(255, 266);
            this.textBoxConfigMultUnitID.Name = "textBoxConfigMultUnitID";
            this.textBoxConfigMultUnitID.ReadOnly = true;
            this.textBoxConfigMultUnitID.Size = new System.Drawing.Size(42, 32);
            this.textBoxConfigMultUnitID.TabIndex = 27;
            this.textBoxConfigMultUnitID.Text = "0";
            this.textBoxConfigMultUnitID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxConfigMultSensorType
            // 
            this.textBoxConfigMultSensorType.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxConfigMultSensorType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxConfigMultSensorType.Font = new System.Drawing.Font("Calibri", 12F);
            this.textBoxConfigMultSensorType.Location = new System.Drawing.Point(263, 230);
            this.textBoxConfigMultSensorType.Name = "textBoxConfigMultSensorType";
            this.textBoxConfigMultSensorType.ReadOnly = true;
            this.textBoxConfigMultSensorType.Size = new System.Drawing.Size(536, 25);
            this.textBoxConfigMultSensorType.TabIndex = 25;
            this.textBoxConfigMultSensorType.Text = "Not Detected";
            // 
            // buttonConfigMultOpenConnection
            // 
            this.buttonConfigMultOpenConnection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonConfigMultOpenConnection.BackgroundImage")));
            this.buttonConfigMultOpenConnection.FlatAppearance.BorderSize = 0;
            this.buttonConfigMultOpenConnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfigMultOpenConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonConfigMultOpenConnection.ForeColor = System.Drawing.Color.White;
            this.buttonConfigMultOpenConnection.Location = new System.Drawing.Point(103, 147);
            this.buttonConfigMultOpenConnection.Name = "buttonConfigMultOpenConnection";
            this.buttonConfigMultOpenConnection.Size = new System.Drawing.Size(210, 60);
            this.buttonConfigMultOpenConnection.TabIndex = 11;
            this.buttonConfigMultOpenConnection.Text = "Connect To Sensor";
            this.buttonConfigMultOpenConnection.UseVisualStyleBackColor = true;
            this.buttonConfigMultOpenConnection.Click += new System.EventHandler(this.buttonConfigMultOpenConnection_Click);
            this.buttonConfigMultOpenConnection.MouseEnter += new System.EventHandler(this.buttonLarge_MouseEnter);
            this.buttonConfigMultOpenConnection.MouseLeave += new System.EventHandler(this.buttonLarge_MouseLeave);
            // 
            // labelConfgMultConfigFile
            // 
            this.labelConfgMultConfigFile.AutoSize = true;
            this.labelConfgMultConfigFile.Font = new System.Drawing.Font("Cambria", 11F);
            this.labelConfgMultConfigFile.Location = new System.Drawing.Point(286, 344);
            this.labelConfgMultConfigFile.Name = "labelConfgMultConfigFile";
            this.labelConfgMultConfigFile.Size = new System.Drawing.Size(53, 22);
            this.labelConfgMultConfigFile.TabIndex = 10;
            this.labelConfgMultConfigFile.Text = "None";
            this.labelConfgMultConfigFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigMultCurrentConfigLabel
            // 
            this.labelConfigMultCurrentConfigLabel.Location = new System.Drawing.Point(6, 345);
            this.labelConfigMultCurrentConfigLabel.Name = "labelConfigMultCurrentConfigLabel";
            this.labelConfigMultCurrentConfigLabel.Size = new System.Drawing.Size(259, 22);
            this.labelConfigMultCurrentConfigLabel.TabIndex = 9;
            this.labelConfigMultCurrentConfigLabel.Text = "Current Config File:";
            this.labelConfigMultCurrentConfigLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // richTextBoxConfigMultDescription
            // 
            this.richTextBoxConfigMultDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxConfigMultDescription.Font = new System.Drawing.Font("Cambria", 11F);
            this.richTextBoxConfigMultDescription.Location = new System.Drawing.Point(63, 71);
            this.richTextBoxConfigMultDescription.Name = "richTextBoxConfigMultDescription";
            this.richTextBoxConfigMultDescription.Size = new System.Drawing.Size(652, 65);
            this.richTextBoxConfigMultDescription.TabIndex = 8;
            this.richTextBoxConfigMultDescription.Text = "All Basic and Advanced configuration settings will be programmed into your sensor.";
            // 
            // labelConfigMultTitle
            // 
            this.labelConfigMultTitle.AutoSize = true;
            this.labelConfigMultTitle.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.labelConfigMultTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelConfigMultTitle.Location = new System.Drawing.Point(32, 26);
            this.labelConfigMultTitle.Name = "labelConfigMultTitle";
            this.labelConfigMultTitle.Size = new System.Drawing.Size(283, 29);
            this.labelConfigMultTitle.TabIndex = 7;
            this.labelConfigMultTitle.Text = "Configure Multiple Sensors";
            // 
            // buttonConfigMultConfigSensor
            // 
            this.buttonConfigMultConfigSensor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonConfigMultConfigSensor.BackgroundImage")));
            this.buttonConfigMultConfigSensor.FlatAppearance.BorderSize = 0;
            this.buttonConfigMultConfigSensor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfigMultConfigSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonConfigMultConfigSensor.ForeColor = System.Drawing.Color.White;
            this.buttonConfigMultConfigSensor.Location = new System.Drawing.Point(103, 406);
            this.buttonConfigMultConfigSensor.Name = "buttonConfigMultConfigSensor";
            this.buttonConfigMultConfigSensor.Size = new System.Drawing.Size(210, 60);
            this.buttonConfigMultConfigSensor.TabIndex = 3;
            this.buttonConfigMultConfigSensor.Text = "Configure Sensor";
            this.buttonConfigMultConfigSensor.UseVisualStyleBackColor = true;
            this.buttonConfigMultConfigSensor.Click += new System.EventHandler(this.buttonConfigMultConfigSensor_Click);
            this.buttonConfigMultConfigSensor.MouseEnter += new System.EventHandler(this.buttonLarge_MouseEnter);
            this.buttonConfigMultConfigSensor.MouseLeave += new System.EventHandler(this.buttonLarge_MouseLeave);
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Dock = System.Windows.Forms.DockStyle.Top;
            this.label27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label27.Location = new System.Drawing.Point(0, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(861, 25);
            this.label27.TabIndex = 0;
            // 
            // textBoxConfigMultSensorTypeLabel
            // 
            this.textBoxConfigMultSensorTypeLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxConfigMultSensorTypeLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.textBoxConfigMultSensorTypeLabel.Location = new System.Drawing.Point(13, 230);
            this.textBoxConfigMultSensorTypeLabel.Name = "textBoxConfigMultSensorTypeLabel";
            this.textBoxConfigMultSensorTypeLabel.Size = new System.Drawing.Size(222, 25);
            this.textBoxConfigMultSensorTypeLabel.TabIndex = 24;
            this.textBoxConfigMultSensorTypeLabel.Text = "Sensor Type:";
            this.textBoxConfigMultSensorTypeLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxConfigMultUnitIDLabel
            // 
            this.textBoxConfigMultUnitIDLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxConfigMultUnitIDLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.textBoxConfigMultUnitIDLabel.Location = new System.Drawing.Point(13, 269);
            this.textBoxConfigMultUnitIDLabel.Name = "textBoxConfigMultUnitIDLabel";
            this.textBoxConfigMultUnitIDLabel.Size = new System.Drawing.Size(222, 25);
            this.textBoxConfigMultUnitIDLabel.TabIndex = 26;
            this.textBoxConfigMultUnitIDLabel.Text = "Unit ID:";
            this.textBoxConfigMultUnitIDLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelConfigureSensor
            // 
            this.panelConfigureSensor.BackColor = System.Drawing.Color.White;
            this.panelConfigureSensor.Controls.Add(this.richTextBoxConfigSensorRestoreDescription);
            this.panelConfigureSensor.Controls.Add(this.labelConfigSensorRestoreLabel);
            this.panelConfigureSensor.Controls.Add(this.buttonConfigSensorRestoreDefaults);
            this.panelConfigureSensor.Controls.Add(this.richTextBoxConfigSensorUpdateDescription);
            this.panelConfigureSensor.Controls.Add(this.labelConfigSensorUpdateLabel);
            this.panelConfigureSensor.Controls.Add(this.buttonConfigSensorUpdateSettings);
            this.panelConfigureSensor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelConfigureSensor.Location = new System.Drawing.Point(0, 0);
            this.panelConfigureSensor.Name = "panelConfigureSensor";
            this.panelConfigureSensor.Size = new System.Drawing.Size(861, 670);
            this.panelConfigureSensor.TabIndex = 10;
            this.panelConfigureSensor.Visible = false;
            // 
            // richTextBoxConfigSensorRestoreDescription
            // 
            this.richTextBoxConfigSensorRestoreDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxConfigSensorRestoreDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxConfigSensorRestoreDescription.Font = new System.Drawing.Font("Cambria", 11F);
            this.richTextBoxConfigSensorRestoreDescription.Location = new System.Drawing.Point(64, 297);
            this.richTextBoxConfigSensorRestoreDescription.Name = "richTextBoxConfigSensorRestoreDescription";
            this.richTextBoxConfigSensorRestoreDescription.Size = new System.Drawing.Size(756, 78);
            this.richTextBoxConfigSensorRestoreDescription.TabIndex = 11;
            this.richTextBoxConfigSensorRestoreDescription.Text = "All Basic and Advanced configuration settings will be programmed into your sensor" +
    " based on \'Default\' settings.";
            // 
            // labelConfigSensorRestoreLabel
            // 
            this.labelConfigSensorRestoreLabel.AutoSize = true;
            this.labelConfigSensorRestoreLabel.Font = new System.Drawing.Font("Calibri", 13.8F, System.Drawing.FontStyle.Bold);
            this.labelConfigSensorRestoreLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelConfigSensorRestoreLabel.Location = new System.Drawing.Point(30, 250);
            this.labelConfigSensorRestoreLabel.Name = "labelConfigSensorRestoreLabel";
            this.labelConfigSensorRestoreLabel.Size = new System.Drawing.Size(180, 29);
            this.labelConfigSensorRestoreLabel.TabIndex = 10;
            this.labelConfigSensorRestoreLabel.Text = "Restore Defaults";
            // 
            // buttonConfigSensorRestoreDefaults
            // 
            this.buttonConfigSensorRestoreDefaults.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonConfigSensorRestoreDefaults.BackgroundImage")));
            this.buttonConfigSensorRestoreDefaults.FlatAppearance.BorderSize = 0;
            this.buttonConfigSensorRestoreDefaults.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfigSensorRestoreDefaults.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonConfigSensorRestoreDefaults.ForeColor = System.Drawing.Color.White;
            this.buttonConfigSensorRestoreDefaults.Location = new System.Drawing.Point(103, 380);
            this.buttonConfigSensorRestoreDefaults.Name = "buttonConfigSensorRestoreDefaults";
            this.buttonConfigSensorRestoreDefaults.Size = new System.Drawing.Size(210, 60);
            this.buttonConfigSensorRestoreDefaults.TabIndex = 9;
            this.buttonConfigSensorRestoreDefaults.Text = "Restore Settings Defaults";
            this.buttonConfigSensorRestoreDefaults.UseVisualStyleBackColor = true;
            this.buttonConfigSensorRestoreDefaults.Click += new System.EventHandler(this.buttonConfigSensorRestoreDefaults_Click);
            this.buttonConfigSensorRestoreDefaults.MouseEnter += new System.EventHandler(this.buttonLarge_MouseEnter);
            this.buttonConfigSensorRestoreDefaults.MouseLeave += new System.EventHandler(this.buttonLarge_MouseLeave);
            // 
            // richTextBoxConfigSensorUpdateDescription
            // 
            this.richTextBoxConfigSensorUpdateDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxConfigSensorUpdateDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxConfigSensorUpdateDescription.Font = new System.Drawing.Font("Cambria", 11F);
            this.richTextBoxConfigSensorUpdateDescription.Location = new System.Drawing.Point(64, 73);
            this.richTextBoxConfigSensorUpdateDescription.Name = "richTextBoxConfigSensorUpdateDescription";
            this.richTextBoxConfigSensorUpdateDescription.Size = new System.Drawing.Size(759, 78);
            this.richTextBoxConfigSensorUpdateDescription.TabIndex = 8;
            this.richTextBoxConfigSensorUpdateDescription.Text = "All Basic and Advanced configuration settings will be programmed into your sensor" +
    " based on \'New\' settings.";
            // 
            // labelConfigSensorUpdateLabel
            // 
            this.labelConfigSensorUpdateLabel.AutoSize = true;
            this.labelConfigSensorUpdateLabel.Font = new System.Drawing.Font("Calibri", 13.8F, System.Drawing.FontStyle.Bold);
            this.labelConfigSensorUpdateLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelConfigSensorUpdateLabel.Location = new System.Drawing.Point(32, 26);
            this.labelConfigSensorUpdateLabel.Name = "labelConfigSensorUpdateLabel";
            this.labelConfigSensorUpdateLabel.Size = new System.Drawing.Size(160, 29);
            this.labelConfigSensorUpdateLabel.TabIndex = 7;
            this.labelConfigSensorUpdateLabel.Text = "Update Sensor";
            // 
            // buttonConfigSensorUpdateSettings
            // 
            this.buttonConfigSensorUpdateSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonConfigSensorUpdateSettings.BackgroundImage")));
            this.buttonConfigSensorUpdateSettings.FlatAppearance.BorderSize = 0;
            this.buttonConfigSensorUpdateSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfigSensorUpdateSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonConfigSensorUpdateSettings.ForeColor = System.Drawing.Color.White;
            this.buttonConfigSensorUpdateSettings.Location = new System.Drawing.Point(103, 156);
            this.buttonConfigSensorUpdateSettings.Name = "buttonConfigSensorUpdateSettings";
            this.buttonConfigSensorUpdateSettings.Size = new System.Drawing.Size(210, 60);
            this.buttonConfigSensorUpdateSettings.TabIndex = 3;
            this.buttonConfigSensorUpdateSettings.Text = "Update Settings To Sensor";
            this.buttonConfigSensorUpdateSettings.UseVisualStyleBackColor = true;
            this.buttonConfigSensorUpdateSettings.Click += new System.EventHandler(this.buttonConfigSensorUpdateSettings_Click);
            this.buttonConfigSensorUpdateSettings.MouseEnter += new System.EventHandler(this.buttonLarge_MouseEnter);
            this.buttonConfigSensorUpdateSettings.MouseLeave += new System.EventHandler(this.buttonLarge_MouseLeave);
            // 
            // panelBasicCfgLoadConfig
            // 
            this.panelBasicCfgLoadConfig.BackColor = System.Drawing.Color.White;
            this.panelBasicCfgLoadConfig.Controls.Add(this.checkBoxLoadCfgFileAutoLoad);
            this.panelBasicCfgLoadConfig.Controls.Add(this.labelLoadConfigTitle);
            this.panelBasicCfgLoadConfig.Controls.Add(this.labelLoadConfigFileName);
            this.panelBasicCfgLoadConfig.Controls.Add(this.labelLoadConfigCurrentConfigLabel);
            this.panelBasicCfgLoadConfig.Controls.Add(this.buttonLoadConfigFile);
            this.panelBasicCfgLoadConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicCfgLoadConfig.Location = new System.Drawing.Point(0, 0);
            this.panelBasicCfgLoadConfig.Name = "panelBasicCfgLoadConfig";
            this.panelBasicCfgLoadConfig.Size = new System.Drawing.Size(861, 670);
            this.panelBasicCfgLoadConfig.TabIndex = 5;
            this.panelBasicCfgLoadConfig.Visible = false;
            // 
            // checkBoxLoadCfgFileAutoLoad
            // 
            this.checkBoxLoadCfgFileAutoLoad.AutoSize = true;
            this.checkBoxLoadCfgFileAutoLoad.Checked = true;
            this.checkBoxLoadCfgFileAutoLoad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxLoadCfgFileAutoLoad.Font = new System.Drawing.Font("Cambria", 11F);
            this.checkBoxLoadCfgFileAutoLoad.Location = new System.Drawing.Point(103, 122);
            this.checkBoxLoadCfgFileAutoLoad.Name = "checkBoxLoadCfgFileAutoLoad";
            this.checkBoxLoadCfgFileAutoLoad.Size = new System.Drawing.Size(333, 26);
            this.checkBoxLoadCfgFileAutoLoad.TabIndex = 7;
            this.checkBoxLoadCfgFileAutoLoad.Text = "Automatically load this file on startup";
            this.checkBoxLoadCfgFileAutoLoad.UseVisualStyleBackColor = true;
            // 
            // labelLoadConfigTitle
            // 
            this.labelLoadConfigTitle.AutoSize = true;
            this.labelLoadConfigTitle.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.labelLoadConfigTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelLoadConfigTitle.Location = new System.Drawing.Point(32, 26);
            this.labelLoadConfigTitle.Name = "labelLoadConfigTitle";
            this.labelLoadConfigTitle.Size = new System.Drawing.Size(169, 29);
            this.labelLoadConfigTitle.TabIndex = 6;
            this.labelLoadConfigTitle.Text = "Load Config File";
            // 
            // labelLoadConfigFileName
            // 
            this.labelLoadConfigFileName.AutoSize = true;
            this.labelLoadConfigFileName.Font = new System.Drawing.Font("Cambria", 11F);
            this.labelLoadConfigFileName.Location = new System.Drawing.Point(248, 76);
            this.labelLoadConfigFileName.Name = "labelLoadConfigFileName";
            this.labelLoadConfigFileName.Size = new System.Drawing.Size(53, 22);
            this.labelLoadConfigFileName.TabIndex = 5;
            this.labelLoadConfigFileName.Text = "None";
            this.labelLoadConfigFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLoadConfigCurrentConfigLabel
            // 
            this.labelLoadConfigCurrentConfigLabel.AutoSize = true;
            this.labelLoadConfigCurrentConfigLabel.Location = new System.Drawing.Point(91, 76);
            this.labelLoadConfigCurrentConfigLabel.Name = "labelLoadConfigCurrentConfigLabel";
            this.labelLoadConfigCurrentConfigLabel.Size = new System.Drawing.Size(142, 22);
            this.labelLoadConfigCurrentConfigLabel.TabIndex = 4;
            this.labelLoadConfigCurrentConfigLabel.Text = "Current Config:";
            this.labelLoadConfigCurrentConfigLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonLoadConfigFile
            // 
            this.buttonLoadConfigFile.BackgroundImage = global::TorveTo.Properties.Resources.largeButton_Normal;
            this.buttonLoadConfigFile.FlatAppearance.BorderSize = 0;
            this.buttonLoadConfigFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLoadConfigFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonLoadConfigFile.ForeColor = System.Drawing.Color.White;
            this.buttonLoadConfigFile.Location = new System.Drawing.Point(103, 162);
            this.buttonLoadConfigFile.Name = "buttonLoadConfigFile";
            this.buttonLoadConfigFile.Size = new System.Drawing.Size(210, 60);
            this.buttonLoadConfigFile.TabIndex = 2;
            this.buttonLoadConfigFile.Text = "Load Config File";
            this.buttonLoadConfigFile.UseVisualStyleBackColor = true;
            this.buttonLoadConfigFile.Click += new System.EventHandler(this.buttonLoadConfigFile_Click);
            this.buttonLoadConfigFile.MouseEnter += new System.EventHandler(this.buttonLarge_MouseEnter);
            this.buttonLoadConfigFile.MouseLeave += new System.EventHandler(this.buttonLarge_MouseLeave);
            // 
            // panelBasicConfig
            // 
            this.panelBasicConfig.BackColor = System.Drawing.Color.White;
            this.panelBasicConfig.Controls.Add(this.richTextBoxBasicCfgCustomDefault);
            this.panelBasicConfig.Controls.Add(this.labelBasicCfgCustomDefault);
            this.panelBasicConfig.Controls.Add(this.richTextBoxBasicCfgFactoryDefault);
            this.panelBasicConfig.Controls.Add(this.labelBasicCfgFactoryDefault);
            this.panelBasicConfig.Controls.Add(this.buttonBasicCfgTestSensor);
            this.panelBasicConfig.Controls.Add(this.buttonBasicCfgGoToSettings);
            this.panelBasicConfig.Controls.Add(this.buttonBasicCfgLoadConfig);
            this.panelBasicConfig.Controls.Add(this.labelBasicCfgCurrConfig);
            this.panelBasicConfig.Controls.Add(this.labelBasicConfigCurrentConfigLabel);
            this.panelBasicConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicConfig.Location = new System.Drawing.Point(0, 0);
            this.panelBasicConfig.Name = "panelBasicConfig";
            this.panelBasicConfig.Size = new System.Drawing.Size(861, 670);
            this.panelBasicConfig.TabIndex = 4;
            // 
            // richTextBoxBasicCfgCustomDefault
            // 
            this.richTextBoxBasicCfgCustomDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxBasicCfgCustomDefault.BackColor = System.Drawing.Color.White;
            this.richTextBoxBasicCfgCustomDefault.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxBasicCfgCustomDefault.Font = new System.Drawing.Font("Calibri", 12F);
            this.richTextBoxBasicCfgCustomDefault.Location = new System.Drawing.Point(27, 243);
            this.richTextBoxBasicCfgCustomDefault.Name = "richTextBoxBasicCfgCustomDefault";
            this.richTextBoxBasicCfgCustomDefault.ReadOnly = true;
            this.richTextBoxBasicCfgCustomDefault.Size = new System.Drawing.Size(796, 125);
            this.richTextBoxBasicCfgCustomDefault.TabIndex = 11;
            this.richTextBoxBasicCfgCustomDefault.Text = resources.GetString("richTextBoxBasicCfgCustomDefault.Text");
            // 
            // labelBasicCfgCustomDefault
            // 
            this.labelBasicCfgCustomDefault.AutoSize = true;
            this.labelBasicCfgCustomDefault.BackColor = System.Drawing.Color.Transparent;
            this.labelBasicCfgCustomDefault.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.labelBasicCfgCustomDefault.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelBasicCfgCustomDefault.Location = new System.Drawing.Point(22, 202);
            this.labelBasicCfgCustomDefault.Name = "labelBasicCfgCustomDefault";
            this.labelBasicCfgCustomDefault.Size = new System.Drawing.Size(219, 29);
            this.labelBasicCfgCustomDefault.TabIndex = 10;
            this.labelBasicCfgCustomDefault.Text = "Custom Default Files";
            this.labelBasicCfgCustomDefault.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // richTextBoxBasicCfgFactoryDefault
            // 
            this.richTextBoxBasicCfgFactoryDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxBasicCfgFactoryDefault.BackColor = System.Drawing.Color.White;
            this.richTextBoxBasicCfgFactoryDefault.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxBasicCfgFactoryDefault.Font = new System.Drawing.Font("Calibri", 12F);
            this.richTextBoxBasicCfgFactoryDefault.Location = new System.Drawing.Point(27, 67);
            this.richTextBoxBasicCfgFactoryDefault.Name = "richTextBoxBasicCfgFactoryDefault";
            this.richTextBoxBasicCfgFactoryDefault.ReadOnly = true;
            this.richTextBoxBasicCfgFactoryDefault.Size = new System.Drawing.Size(796, 123);
            this.richTextBoxBasicCfgFactoryDefault.TabIndex = 9;
            this.richTextBoxBasicCfgFactoryDefault.Text = resources.GetString("richTextBoxBasicCfgFactoryDefault.Text");
            // 
            // labelBasicCfgFactoryDefault
            // 
            this.labelBasicCfgFactoryDefault.AutoSize = true;
            this.labelBasicCfgFactoryDefault.BackColor = System.Drawing.Color.Transparent;
            this.labelBasicCfgFactoryDefault.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.labelBasicCfgFactoryDefault.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelBasicCfgFactoryDefault.Location = new System.Drawing.Point(22, 26);
            this.labelBasicCfgFactoryDefault.Name = "labelBasicCfgFactoryDefault";
            this.labelBasicCfgFactoryDefault.Size = new System.Drawing.Size(205, 29);
            this.labelBasicCfgFactoryDefault.TabIndex = 8;
            this.labelBasicCfgFactoryDefault.Text = "Factory Default File";
            this.labelBasicCfgFactoryDefault.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // buttonBasicCfgTestSensor
            // 
            this.buttonBasicCfgTestSensor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBasicCfgTestSensor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonBasicCfgTestSensor.BackgroundImage")));
            this.buttonBasicCfgTestSensor.FlatAppearance.BorderSize = 0;
            this.buttonBasicCfgTestSensor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBasicCfgTestSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonBasicCfgTestSensor.ForeColor = System.Drawing.Color.White;
            this.buttonBasicCfgTestSensor.Location = new System.Drawing.Point(510, 439);
            this.buttonBasicCfgTestSensor.Name = "buttonBasicCfgTestSensor";
            this.buttonBasicCfgTestSensor.Size = new System.Drawing.Size(210, 60);
            this.buttonBasicCfgTestSensor.TabIndex = 6;
            this.buttonBasicCfgTestSensor.Text = "Test Sensor";
            this.buttonBasicCfgTestSensor.UseVisualStyleBackColor = true;
            this.buttonBasicCfgTestSensor.Click += new System.EventHandler(this.buttonBasicCfgTestSensor_Click);
            this.buttonBasicCfgTestSensor.MouseEnter += new System.EventHandler(this.buttonLarge_MouseEnter);
            this.buttonBasicCfgTestSensor.MouseLeave += new System.EventHandler(this.buttonLarge_MouseLeave);
            // 
            // buttonBasicCfgGoToSettings
            // 
            this.buttonBasicCfgGoToSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBasicCfgGoToSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonBasicCfgGoToSettings.BackgroundImage")));
            this.buttonBasicCfgGoToSettings.FlatAppearance.BorderSize = 0;
            this.buttonBasicCfgGoToSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBasicCfgGoToSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonBasicCfgGoToSettings.ForeColor = System.Drawing.Color.White;
            this.buttonBasicCfgGoToSettings.Location = new System.Drawing.Point(276, 437);
            this.buttonBasicCfgGoToSettings.Name = "buttonBasicCfgGoToSettings";
            this.buttonBasicCfgGoToSettings.Size = new System.Drawing.Size(210, 60);
            this.buttonBasicCfgGoToSettings.TabIndex = 5;
            this.buttonBasicCfgGoToSettings.Text = "Go To Settings";
            this.buttonBasicCfgGoToSettings.UseVisualStyleBackColor = true;
            this.buttonBasicCfgGoToSettings.Click += new System.EventHandler(this.buttonBasicCfgGoToSettings_Click);
            this.buttonBasicCfgGoToSettings.MouseEnter += new System.EventHandler(this.buttonLarge_MouseEnter);
            this.buttonBasicCfgGoToSettings.MouseLeave += new System.EventHandler(this.buttonLarge_MouseLeave);
            // 
            // buttonBasicCfgLoadConfig
            // 
            this.buttonBasicCfgLoadConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBasicCfgLoadConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonBasicCfgLoadConfig.BackgroundImage")));
            this.buttonBasicCfgLoadConfig.FlatAppearance.BorderSize = 0;
            this.buttonBasicCfgLoadConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBasicCfgLoadConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonBasicCfgLoadConfig.ForeColor = System.Drawing.Color.White;
            this.buttonBasicCfgLoadConfig.Location = new System.Drawing.Point(43, 437);
            this.buttonBasicCfgLoadConfig.Name = "buttonBasicCfgLoadConfig";
            this.buttonBasicCfgLoadConfig.Size = new System.Drawing.Size(210, 60);
            this.buttonBasicCfgLoadConfig.TabIndex = 4;
            this.buttonBasicCfgLoadConfig.Text = "Load Config File";
            this.buttonBasicCfgLoadConfig.UseVisualStyleBackColor = true;
            this.buttonBasicCfgLoadConfig.Click += new System.EventHandler(this.buttonBasicCfgLoadConfig_Click);
            this.buttonBasicCfgLoadConfig.MouseEnter += new System.EventHandler(this.buttonLarge_MouseEnter);
            this.buttonBasicCfgLoadConfig.MouseLeave += new System.EventHandler(this.buttonLarge_MouseLeave);
            // 
            // labelBasicCfgCurrConfig
            // 
            this.labelBasicCfgCurrConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelBasicCfgCurrConfig.AutoSize = true;
            this.labelBasicCfgCurrConfig.Location = new System.Drawing.Point(309, 378);
            this.labelBasicCfgCurrConfig.Name = "labelBasicCfgCurrConfig";
            this.labelBasicCfgCurrConfig.Size = new System.Drawing.Size(55, 22);
            this.labelBasicCfgCurrConfig.TabIndex = 3;
            this.labelBasicCfgCurrConfig.Text = "None";
            this.labelBasicCfgCurrConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBasicConfigCurrentConfigLabel
            // 
            this.labelBasicConfigCurrentConfigLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelBasicConfigCurrentConfigLabel.AutoSize = true;
            this.labelBasicConfigCurrentConfigLabel.Location = new System.Drawing.Point(87, 378);
            this.labelBasicConfigCurrentConfigLabel.Name = "labelBasicConfigCurrentConfigLabel";
            this.labelBasicConfigCurrentConfigLabel.Size = new System.Drawing.Size(207, 22);
            this.labelBasicConfigCurrentConfigLabel.TabIndex = 2;
            this.labelBasicConfigCurrentConfigLabel.Text = "Current Configuration:";
            this.labelBasicConfigCurrentConfigLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelHome
            // 
            this.panelHome.BackColor = System.Drawing.Color.White;
            this.panelHome.Controls.Add(this.panelHomeWelcome);
            this.panelHome.Controls.Add(this.labelHomeCurrOperationLabel);
            this.panelHome.Controls.Add(this.labelHomeCurrOperation);
            this.panelHome.Controls.Add(this.buttonHomeProgramSensors);
            this.panelHome.Controls.Add(this.buttonHomeManageConfigFiles);
            this.panelHome.Controls.Add(this.buttonHomeConfigSensor);
            this.panelHome.Controls.Add(this.buttonHomeStartOver);
            this.panelHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHome.Location = new System.Drawing.Point(0, 0);
            this.panelHome.Name = "panelHome";
            this.panelHome.Size = new System.Drawing.Size(861, 670);
            this.panelHome.TabIndex = 0;
            // 
            // panelHomeWelcome
            // 
            this.panelHomeWelcome.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelHomeWelcome.AutoScroll = true;
            this.panelHomeWelcome.Controls.Add(this.richTextBoxHomeStepByStepInst);
            this.panelHomeWelcome.Controls.Add(this.labelHomeStepByStepInst);
            this.panelHomeWelcome.Controls.Add(this.richTextBoxHomeConfigWizard);
            this.panelHomeWelcome.Controls.Add(this.labelHomeConfigWizard);
            this.panelHomeWelcome.Controls.Add(this.richTextBoxHomeRalsatoSensors);
            this.panelHomeWelcome.Controls.Add(this.labelHomeRalsatoSensors);
            this.panelHomeWelcome.Location = new System.Drawing.Point(10, 15);
            this.panelHomeWelcome.Name = "panelHomeWelcome";
            this.panelHomeWelcome.Size = new System.Drawing.Size(824, 480);
            this.panelHomeWelcome.TabIndex = 8;
            // 
            // richTextBoxHomeStepByStepInst
            // 
            this.richTextBoxHomeStepByStepInst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxHomeStepByStepInst.BackColor = System.Drawing.Color.White;
            this.richTextBoxHomeStepByStepInst.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxHomeStepByStepInst.Font = new System.Drawing.Font("Calibri", 12F);
            this.richTextBoxHomeStepByStepInst.Location = new System.Drawing.Point(37, 354);
            this.richTextBoxHomeStepByStepInst.Name = "richTextBoxHomeStepByStepInst";
            this.richTextBoxHomeStepByStepInst.ReadOnly = true;
            this.richTextBoxHomeStepByStepInst.Size = new System.Drawing.Size(773, 98);
            this.richTextBoxHomeStepByStepInst.TabIndex = 9;
            this.richTextBoxHomeStepByStepInst.Text = resources.GetString("richTextBoxHomeStepByStepInst.Text");
            // 
            // labelHomeStepByStepInst
            // 
            this.labelHomeStepByStepInst.AutoSize = true;
            this.labelHomeStepByStepInst.BackColor = System.Drawing.Color.Transparent;
            this.labelHomeStepByStepInst.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.labelHomeStepByStepInst.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelHomeStepByStepInst.Location = new System.Drawing.Point(9, 311);
            this.labelHomeStepByStepInst.Name = "labelHomeStepByStepInst";
            this.labelHomeStepByStepInst.Size = new System.Drawing.Size(263, 29);
            this.labelHomeStepByStepInst.TabIndex = 8;
            this.labelHomeStepByStepInst.Text = "Step-by-Step Instructions";
            this.labelHomeStepByStepInst.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // richTextBoxHomeConfigWizard
            // 
            this.richTextBoxHomeConfigWizard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxHomeConfigWizard.BackColor = System.Drawing.Color.White;
            this.richTextBoxHomeConfigWizard.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxHomeConfigWizard.Font = new System.Drawing.Font("Calibri", 12F);
            this.richTextBoxHomeConfigWizard.Location = new System.Drawing.Point(37, 199);
            this.richTextBoxHomeConfigWizard.Name = "richTextBoxHomeConfigWizard";
            this.richTextBoxHomeConfigWizard.ReadOnly = true;
            this.richTextBoxHomeConfigWizard.Size = new System.Drawing.Size(773, 98);
            this.richTextBoxHomeConfigWizard.TabIndex = 7;
            this.richTextBoxHomeConfigWizard.Text = resources.GetString("richTextBoxHomeConfigWizard.Text");
            // 
            // labelHomeConfigWizard
            // 
            this.labelHomeConfigWizard.AutoSize = true;
            this.labelHomeConfigWizard.BackColor = System.Drawing.Color.Transparent;
            this.labelHomeConfigWizard.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.labelHomeConfigWizard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelHomeConfigWizard.Location = new System.Drawing.Point(9, 156);
            this.labelHomeConfigWizard.Name = "labelHomeConfigWizard";
            this.labelHomeConfigWizard.Size = new System.Drawing.Size(226, 29);
            this.labelHomeConfigWizard.TabIndex = 6;
            this.labelHomeConfigWizard.Text = "Configuration Wizard";
            this.labelHomeConfigWizard.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // richTextBoxHomeRalsatoSensors
            // 
            this.richTextBoxHomeRalsatoSensors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxHomeRalsatoSensors.BackColor = System.Drawing.Color.White;
            this.richTextBoxHomeRalsatoSensors.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxHomeRalsatoSensors.Font = new System.Drawing.Font("Calibri", 12F);
            this.richTextBoxHomeRalsatoSensors.Location = new System.Drawing.Point(37, 55);
            this.richTextBoxHomeRalsatoSensors.Name = "richTextBoxHomeRalsatoSensors";
            this.richTextBoxHomeRalsatoSensors.ReadOnly = true;
            this.richTextBoxHomeRalsatoSensors.Size = new System.Drawing.Size(773, 96);
            this.richTextBoxHomeRalsatoSensors.TabIndex = 5;
            this.richTextBoxHomeRalsatoSensors.Text = "Ralsato Radar speed measurement and detection expertise is now available in our I" +
    "ntelligent Technologies suite of Speed Measurement, Transportation and Traffic, " +
    "Sports, and Surface Velocity sensors.";
            // 
            // labelHomeRalsatoSensors
            // 
            this.labelHomeRalsatoSensors.AutoSize = true;
            this.labelHomeRalsatoSensors.BackColor = System.Drawing.Color.Transparent;
            this.labelHomeRalsatoSensors.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.labelHomeRalsatoSensors.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelHomeRalsatoSensors.Location = new System.Drawing.Point(9, 12);
            this.labelHomeRalsatoSensors.Name = "labelHomeRalsatoSensors";
            this.labelHomeRalsatoSensors.Size = new System.Drawing.Size(405, 29);
            this.labelHomeRalsatoSensors.TabIndex = 4;
            this.labelHomeRalsatoSensors.Text = "Ralsato Intelligent Technologies Sensors";
            this.labelHomeRalsatoSensors.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelHomeCurrOperationLabel
            // 
            this.labelHomeCurrOperationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelHomeCurrOperationLabel.AutoSize = true;
            this.labelHomeCurrOperationLabel.Font = new System.Drawing.Font("Calibri", 10.8F, System.Drawing.FontStyle.Bold);
            this.labelHomeCurrOperationLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelHomeCurrOperationLabel.Location = new System.Drawing.Point(297, 521);
            this.labelHomeCurrOperationLabel.Name = "labelHomeCurrOperationLabel";
            this.labelHomeCurrOperationLabel.Size = new System.Drawing.Size(160, 23);
            this.labelHomeCurrOperationLabel.TabIndex = 7;
            this.labelHomeCurrOperationLabel.Text = "Current Operation:";
            this.labelHomeCurrOperationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelHomeCurrOperation
            // 
            this.labelHomeCurrOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelHomeCurrOperation.AutoSize = true;
            this.labelHomeCurrOperation.Font = new System.Drawing.Font("Calibri", 10.8F, System.Drawing.FontStyle.Bold);
            this.labelHomeCurrOperation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHomeCurrOperation.Location = new System.Drawing.Point(458, 521);
            this.labelHomeCurrOperation.Name = "labelHomeCurrOperation";
            this.labelHomeCurrOperation.Size = new System.Drawing.Size(59, 23);
            this.labelHomeCurrOperation.TabIndex = 6;
            this.labelHomeCurrOperation.Text = "Select";
            this.labelHomeCurrOperation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonHomeProgramSensors
            // 
            this.buttonHomeProgramSensors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonHomeProgramSensors.BackColor = System.Drawing.Color.White;
            this.buttonHomeProgramSensors.BackgroundImage = global::TorveTo.Properties.Resources.largeButton_Normal;
            this.buttonHomeProgramSensors.FlatAppearance.BorderSize = 0;
            this.buttonHomeProgramSensors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHomeProgramSensors.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonHomeProgramSensors.ForeColor = System.Drawing.Color.White;
            this.buttonHomeProgramSensors.Location = new System.Drawing.Point(510, 501);
            this.buttonHomeProgramSensors.Name = "buttonHomeProgramSensors";
            this.buttonHomeProgramSensors.Size = new System.Drawing.Size(210, 60);
            this.buttonHomeProgramSensors.TabIndex = 4;
            this.buttonHomeProgramSensors.Text = "Configure Multiple Sensors";
            this.buttonHomeProgramSensors.UseVisualStyleBackColor = false;
            this.buttonHomeProgramSensors.Click += new System.EventHandler(this.buttonHomeProgramSensors_Click);
            this.buttonHomeProgramSensors.MouseEnter += new System.EventHandler(this.buttonLarge_MouseEnter);
            this.buttonHomeProgramSensors.MouseLeave += new System.EventHandler(this.buttonLarge_MouseLeave);
            // 
            // buttonHomeManageConfigFiles
            // 
            this.buttonHomeManageConfigFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonHomeManageConfigFiles.BackColor = System.Drawing.Color.White;
            this.buttonHomeManageConfigFiles.BackgroundImage = global::TorveTo.Properties.Resources.largeButton_Normal;
            this.buttonHomeManageConfigFiles.FlatAppearance.BorderSize = 0;
            this.buttonHomeManageConfigFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHomeManageConfigFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonHomeManageConfigFiles.ForeColor = System.Drawing.Color.White;
            this.buttonHomeManageConfigFiles.Location = new System.Drawing.Point(276, 501);
            this.buttonHomeManageConfigFiles.Name = "buttonHomeManageConfigFiles";
            this.buttonHomeManageConfigFiles.Size = new System.Drawing.Size(210, 60);
            this.buttonHomeManageConfigFiles.TabIndex = 3;
            this.buttonHomeManageConfigFiles.Text = "Manage Config Files";
            this.buttonHomeManageConfigFiles.UseVisualStyleBackColor = false;
            this.buttonHomeManageConfigFiles.Click += new System.EventHandler(this.buttonHomeManageConfigFiles_Click);
            this.buttonHomeManageConfigFiles.MouseEnter += new System.EventHandler(this.buttonLarge_MouseEnter);
            this.buttonHomeManageConfigFiles.MouseLeave += new System.EventHandler(this.buttonLarge_MouseLeave);
            // 
            // buttonHomeConfigSensor
            // 
            this.buttonHomeConfigSensor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonHomeConfigSensor.BackgroundImage = global::TorveTo.Properties.Resources.largeButton_Normal;
            this.buttonHomeConfigSensor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonHomeConfigSensor.FlatAppearance.BorderSize = 0;
            this.buttonHomeConfigSensor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHomeConfigSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonHomeConfigSensor.ForeColor = System.Drawing.Color.White;
            this.buttonHomeConfigSensor.Location = new System.Drawing.Point(43, 501);
            this.buttonHomeConfigSensor.Name = "buttonHomeConfigSensor";
            this.buttonHomeConfigSensor.Size = new System.Drawing.Size(210, 60);
            this.buttonHomeConfigSensor.TabIndex = 2;
            this.buttonHomeConfigSensor.Text = "Configure Sensor";
            this.buttonHomeConfigSensor.UseVisualStyleBackColor = true;
            this.buttonHomeConfigSensor.Click += new System.EventHandler(this.buttonHomeConfigSensor_Click);
            this.buttonHomeConfigSensor.MouseEnter += new System.EventHandler(this.buttonLarge_MouseEnter);
            this.buttonHomeConfigSensor.MouseLeave += new System.EventHandler(this.buttonLarge_MouseLeave);
            // 
            // buttonHomeStartOver
            // 
            this.buttonHomeStartOver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonHomeStartOver.BackColor = System.Drawing.Color.White;
            this.buttonHomeStartOver.BackgroundImage = global::TorveTo.Properties.Resources.largeButton_Normal;
            this.buttonHomeStartOver.FlatAppearance.BorderSize = 0;
            this.buttonHomeStartOver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHomeStartOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonHomeStartOver.ForeColor = System.Drawing.Color.White;
            this.buttonHomeStartOver.Location = new System.Drawing.Point(43, 501);
            this.buttonHomeStartOver.Name = "buttonHomeStartOver";
            this.buttonHomeStartOver.Size = new System.Drawing.Size(210, 60);
            this.buttonHomeStartOver.TabIndex = 5;
            this.buttonHomeStartOver.Text = "Start Over";
            this.buttonHomeStartOver.UseVisualStyleBackColor = false;
            this.buttonHomeStartOver.Click += new System.EventHandler(this.buttonHomeStartOver_Click);
            this.buttonHomeStartOver.MouseEnter += new System.EventHandler(this.buttonLarge_MouseEnter);
            this.buttonHomeStartOver.MouseLeave += new System.EventHandler(this.buttonLarge_MouseLeave);
            // 
            // panelSensorMain
            // 
            this.panelSensorMain.BackColor = System.Drawing.Color.White;
            this.panelSensorMain.Controls.Add(this.panelSensorMainBase);
            this.panelSensorMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSensorMain.Font = new System.Drawing.Font("Cambria", 12F);
            this.panelSensorMain.Location = new System.Drawing.Point(0, 0);
            this.panelSensorMain.Name = "panelSensorMain";
            this.panelSensorMain.Size = new System.Drawing.Size(861, 670);
            this.panelSensorMain.TabIndex = 3;
            this.panelSensorMain.Visible = false;
            // 
            // panelSensorMainBase
            // 
            this.panelSensorMainBase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSensorMainBase.AutoScroll = true;
            this.panelSensorMainBase.Controls.Add(this.pictureBox1);
            this.panelSensorMainBase.Controls.Add(this.labelSensorMainSettings);
            this.panelSensorMainBase.Controls.Add(this.richTextBoxSensorMainSettings);
            this.panelSensorMainBase.Controls.Add(this.labelSensorMainSensors);
            this.panelSensorMainBase.Controls.Add(this.richTextBoxSensorMainSensors);
            this.panelSensorMainBase.Location = new System.Drawing.Point(6, 8);
            this.panelSensorMainBase.Name = "panelSensorMainBase";
            this.panelSensorMainBase.Size = new System.Drawing.Size(846, 604);
            this.panelSensorMainBase.TabIndex = 10;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::TorveTo.Properties.Resources.Sensor;
            this.pictureBox1.Location = new System.Drawing.Point(654, 398);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(137, 127);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // labelSensorMainSettings
            // 
            this.labelSensorMainSettings.AutoSize = true;
            this.labelSensorMainSettings.BackColor = System.Drawing.Color.Transparent;
            this.labelSensorMainSettings.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.labelSensorMainSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelSensorMainSettings.Location = new System.Drawing.Point(16, 188);
            this.labelSensorMainSettings.Name = "labelSensorMainSettings";
            this.labelSensorMainSettings.Size = new System.Drawing.Size(256, 29);
            this.labelSensorMainSettings.TabIndex = 10;
            this.labelSensorMainSettings.Text = "Communication Settings";
            this.labelSensorMainSettings.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // richTextBoxSensorMainSettings
            // 
            this.richTextBoxSensorMainSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxSensorMainSettings.BackColor = System.Drawing.Color.White;
            this.richTextBoxSensorMainSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxSensorMainSettings.Font = new System.Drawing.Font("Calibri", 12F);
            this.richTextBoxSensorMainSettings.Location = new System.Drawing.Point(21, 232);
            this.richTextBoxSensorMainSettings.Name = "richTextBoxSensorMainSettings";
            this.richTextBoxSensorMainSettings.ReadOnly = true;
            this.richTextBoxSensorMainSettings.Size = new System.Drawing.Size(803, 135);
            this.richTextBoxSensorMainSettings.TabIndex = 11;
            this.richTextBoxSensorMainSettings.Text = resources.GetString("richTextBoxSensorMainSettings.Text");
            // 
            // labelSensorMainSensors
            // 
            this.labelSensorMainSensors.AutoSize = true;
            this.labelSensorMainSensors.BackColor = System.Drawing.Color.Transparent;
            this.labelSensorMainSensors.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.labelSensorMainSensors.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelSensorMainSensors.Location = new System.Drawing.Point(14, 12);
            this.labelSensorMainSensors.Name = "labelSensorMainSensors";
            this.labelSensorMainSensors.Size = new System.Drawing.Size(271, 29);
            this.labelSensorMainSensors.TabIndex = 8;
            this.labelSensorMainSensors.Text = "Ralsato Intelligent Sensors";
            this.labelSensorMainSensors.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // richTextBoxSensorMainSensors
            // 
            this.richTextBoxSensorMainSensors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxSensorMainSensors.BackColor = System.Drawing.Color.White;
            this.richTextBoxSensorMainSensors.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxSensorMainSensors.Font = new System.Drawing.Font("Calibri", 12F);
            this.richTextBoxSensorMainSensors.Location = new System.Drawing.Point(19, 55);
            this.richTextBoxSensorMainSensors.Name = "richTextBoxSensorMainSensors";
            this.richTextBoxSensorMainSensors.ReadOnly = true;
            this.richTextBoxSensorMainSensors.Size = new System.Drawing.Size(803, 115);
            this.richTextBoxSensorMainSensors.TabIndex = 9;
            this.richTextBoxSensorMainSensors.Text = resources.GetString("richTextBoxSensorMainSensors.Text");
            // 
            // panelSensorConnect
            // 
            this.panelSensorConnect.BackColor = System.Drawing.Color.White;
            this.panelSensorConnect.Controls.Add(this.labelSensorConnectFlowControl);
            this.panelSensorConnect.Controls.Add(this.comboBoxHandshake);
            this.panelSensorConnect.Controls.Add(this.labelSensorConnectBaudrate);
            this.panelSensorConnect.Controls.Add(this.comboBoxBaudrate);
            this.panelSensorConnect.Controls.Add(this.labelSensorConnectComPort);
            this.panelSensorConnect.Controls.Add(this.comboBoxComPort);
            this.panelSensorConnect.Controls.Add(this.richTextBoxSensorConnectDescription);
            this.panelSensorConnect.Controls.Add(this.panelSensorConnectionButton);
            this.panelSensorConnect.Controls.Add(this.richTextBoxConnectOverview);
            this.panelSensorConnect.Controls.Add(this.labelSensorConnectTitle);
            this.panelSensorConnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSensorConnect.Font = new System.Drawing.Font("Cambria", 12F);
            this.panelSensorConnect.Location = new System.Drawing.Point(0, 0);
            this.panelSensorConnect.Name = "panelSensorConnect";
            this.panelSensorConnect.Size = new System.Drawing.Size(861, 670);
            this.panelSensorConnect.TabIndex = 2;
            this.panelSensorConnect.Visible = false;
            // 
            // labelSensorConnectFlowControl
            // 
            this.labelSensorConnectFlowControl.AutoSize = true;
            this.labelSensorConnectFlowControl.Location = new System.Drawing.Point(408, 301);
            this.labelSensorConnectFlowControl.Name = "labelSensorConnectFlowControl";
            this.labelSensorConnectFlowControl.Size = new System.Drawing.Size(120, 23);
            this.labelSensorConnectFlowControl.TabIndex = 18;
            this.labelSensorConnectFlowControl.Text = "Flow Control";
            // 
            // comboBoxHandshake
            // 
            this.comboBoxHandshake.Font = new System.Drawing.Font("Cambria", 12F);
            this.comboBoxHandshake.FormattingEnabled = true;
            this.comboBoxHandshake.Items.AddRange(new object[] {
            "None",
            "RTS Handshake"});
            this.comboBoxHandshake.Location = new System.Drawing.Point(412, 327);
            this.comboBoxHandshake.Name = "comboBoxHandshake";
            this.comboBoxHandshake.Size = new System.Drawing.Size(187, 31);
            this.comboBoxHandshake.TabIndex = 17;
            // 
            // labelSensorConnectBaudrate
            // 
            this.labelSensorConnectBaudrate.AutoSize = true;
            this.labelSensorConnectBaudrate.Location = new System.Drawing.Point(247, 301);
            this.labelSensorConnectBaudrate.Name = "labelSensorConnectBaudrate";
            this.labelSensorConnectBaudrate.Size = new System.Drawing.Size(89, 23);
            this.labelSensorConnectBaudrate.TabIndex = 16;
            this.labelSensorConnectBaudrate.Text = "Baudrate";
            // 
            // comboBoxBaudrate
            // 
            this.comboBoxBaudrate.Font = new System.Drawing.Font("Cambria", 12F);
            this.comboBoxBaudrate.FormattingEnabled = true;
            this.comboBoxBaudrate.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "9600"});
            this.comboBoxBaudrate.Location = new System.Drawing.Point(252, 327);
            this.comboBoxBaudrate.Name = "comboBoxBaudrate";
            this.comboBoxBaudrate.Size = new System.Drawing.Size(100, 31);
            this.comboBoxBaudrate.TabIndex = 15;
            // 
            // labelSensorConnectComPort
            // 
            this.labelSensorConnectComPort.AutoSize = true;
            this.labelSensorConnectComPort.Location = new System.Drawing.Point(74, 301);
            this.labelSensorConnectComPort.Name = "labelSensorConnectComPort";
            this.labelSensorConnectComPort.Size = new System.Drawing.Size(90, 23);
            this.labelSensorConnectComPort.TabIndex = 14;
            this.labelSensorConnectComPort.Text = "Com Port";
            // 
            // comboBoxComPort
            // 
            this.comboBoxComPort.Font = new System.Drawing.Font("Cambria", 12F);
            this.comboBoxComPort.FormattingEnabled = true;
            this.comboBoxComPort.Location = new System.Drawing.Point(78, 327);
            this.comboBoxComPort.Name = "comboBoxComPort";
            this.comboBoxComPort.Size = new System.Drawing.Size(100, 31);
            this.comboBoxComPort.TabIndex = 13;
            // 
            // richTextBoxSensorConnectDescription
            // 
            this.richTextBoxSensorConnectDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxSensorConnectDescription.BackColor = System.Drawing.Color.White;
            this.richTextBoxSensorConnectDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxSensorConnectDescription.Font = new System.Drawing.Font("Calibri", 12F);
            this.richTextBoxSensorConnectDescription.Location = new System.Drawing.Point(60, 224);
            this.richTextBoxSensorConnectDescription.Name = "richTextBoxSensorConnectDescription";
            this.richTextBoxSensorConnectDescription.ReadOnly = true;
            this.richTextBoxSensorConnectDescription.Size = new System.Drawing.Size(752, 51);
            this.richTextBoxSensorConnectDescription.TabIndex = 12;
            this.richTextBoxSensorConnectDescription.Text = "If you know the COM port and Baudrate settings, select them below.  Or skip this " +
    "step and the settings will be automatically detected.";
            // 
            // panelSensorConnectionButton
            // 
            this.panelSensorConnectionButton.Controls.Add(this.buttonSensorConnectOpenConnection);
            this.panelSensorConnectionButton.Controls.Add(this.buttonSensorConnectPhysicalConnection);
            this.panelSensorConnectionButton.Location = new System.Drawing.Point(29, 395);
            this.panelSensorConnectionButton.Name = "panelSensorConnectionButton";
            this.panelSensorConnectionButton.Size = new System.Drawing.Size(611, 82);
            this.panelSensorConnectionButton.TabIndex = 4;
            // 
            // buttonSensorConnectOpenConnection
            // 
            this.buttonSensorConnectOpenConnection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSensorConnectOpenConnection.BackgroundImage")));
            this.buttonSensorConnectOpenConnection.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSensorConnectOpenConnection.FlatAppearance.BorderSize = 0;
            this.buttonSensorConnectOpenConnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensorConnectOpenConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonSensorConnectOpenConnection.ForeColor = System.Drawing.Color.White;
            this.buttonSensorConnectOpenConnection.Location = new System.Drawing.Point(339, 14);
            this.buttonSensorConnectOpenConnection.Name = "buttonSensorConnectOpenConnection";
            this.buttonSensorConnectOpenConnection.Size = new System.Drawing.Size(210, 60);
            this.buttonSensorConnectOpenConnection.TabIndex = 1;
            this.buttonSensorConnectOpenConnection.Text = "Open Connection";
            this.buttonSensorConnectOpenConnection.UseVisualStyleBackColor = true;
            this.buttonSensorConnectOpenConnection.Click += new System.EventHandler(this.buttonSensorOpenConnection_Click);
            this.buttonSensorConnectOpenConnection.MouseEnter += new System.EventHandler(this.buttonLarge_MouseEnter);
            this.buttonSensorConnectOpenConnection.MouseLeave += new System.EventHandler(this.buttonLarge_MouseLeave);
            // 
            // buttonSensorConnectPhysicalConnection
            // 
            this.buttonSensorConnectPhysicalConnection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSensorConnectPhysicalConnection.BackgroundImage")));
            this.buttonSensorConnectPhysicalConnection.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSensorConnectPhysicalConnection.FlatAppearance.BorderSize = 0;
            this.buttonSensorConnectPhysicalConnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensorConnectPhysicalConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonSensorConnectPhysicalConnection.ForeColor = System.Drawing.Color.White;
            this.buttonSensorConnectPhysicalConnection.Location = new System.Drawing.Point(49, 14);
            this.buttonSensorConnectPhysicalConnection.Name = "buttonSensorConnectPhysicalConnection";
            this.buttonSensorConnectPhysicalConnection.Size = new System.Drawing.Size(210, 60);
            this.buttonSensorConnectPhysicalConnection.TabIndex = 0;
            this.buttonSensorConnectPhysicalConnection.Text = "Physical Connection";
            this.buttonSensorConnectPhysicalConnection.UseVisualStyleBackColor = true;
            this.buttonSensorConnectPhysicalConnection.Click += new System.EventHandler(this.buttonShowConnectionDetails_Click);
            this.buttonSensorConnectPhysicalConnection.MouseEnter += new System.EventHandler(this.buttonLarge_MouseEnter);
            this.buttonSensorConnectPhysicalConnection.MouseLeave += new System.EventHandler(this.buttonLarge_MouseLeave);
            // 
            // richTextBoxConnectOverview
            // 
            this.richTextBoxConnectOverview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxConnectOverview.BackColor = System.Drawing.Color.White;
            this.richTextBoxConnectOverview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxConnectOverview.Font = new System.Drawing.Font("Calibri", 12F);
            this.richTextBoxConnectOverview.Location = new System.Drawing.Point(60, 69);
            this.richTextBoxConnectOverview.Name = "richTextBoxConnectOverview";
            this.richTextBoxConnectOverview.ReadOnly = true;
            this.richTextBoxConnectOverview.Size = new System.Drawing.Size(752, 133);
            this.richTextBoxConnectOverview.TabIndex = 3;
            this.richTextBoxConnectOverview.Text = resources.GetString("richTextBoxConnectOverview.Text");
            // 
            // labelSensorConnectTitle
            // 
            this.labelSensorConnectTitle.AutoSize = true;
            this.labelSensorConnectTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelSensorConnectTitle.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.labelSensorConnectTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelSensorConnectTitle.Location = new System.Drawing.Point(32, 26);
            this.labelSensorConnectTitle.Name = "labelSensorConnectTitle";
            this.labelSensorConnectTitle.Size = new System.Drawing.Size(200, 29);
            this.labelSensorConnectTitle.TabIndex = 0;
            this.labelSensorConnectTitle.Text = "Sensor Connection";
            this.labelSensorConnectTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panelSensorInfo
            // 
            this.panelSensorInfo.AutoScroll = true;
            this.panelSensorInfo.BackColor = System.Drawing.Color.White;
            this.panelSensorInfo.Controls.Add(this.buttonSensorInfoSetRTC);
            this.panelSensorInfo.Controls.Add(this.panel2);
            this.panelSensorInfo.Controls.Add(this.buttonSensorInfoSetUnitID);
            this.panelSensorInfo.Controls.Add(this.textBoxSensorInfoRTC);
            this.panelSensorInfo.Controls.Add(this.textBoxSensorRTCLabel);
            this.panelSensorInfo.Controls.Add(this.textBoxSensorInfoSWVersion);
            this.panelSensorInfo.Controls.Add(this.textBoxSensorInfoVersionLabel);
            this.panelSensorInfo.Controls.Add(this.textBoxSensorInfoSerNum);
            this.panelSensorInfo.Controls.Add(this.textBoxSensorInfoSerialNumberLabel);
            this.panelSensorInfo.Controls.Add(this.textBoxSensorInfoID);
            this.panelSensorInfo.Controls.Add(this.textBoxSensorInfoUnitIDLabel);
            this.panelSensorInfo.Controls.Add(this.textBoxSensorInfoType);
            this.panelSensorInfo.Controls.Add(this.buttonSensorInfoRefresh);
            this.panelSensorInfo.Controls.Add(this.textBoxSensorInfoTypeLabel);
            this.panelSensorInfo.Controls.Add(this.labelSensorInfoTitle);
            this.panelSensorInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSensorInfo.Font = new System.Drawing.Font("Cambria", 11F);
            this.panelSensorInfo.Location = new System.Drawing.Point(0, 0);
            this.panelSensorInfo.Name = "panelSensorInfo";
            this.panelSensorInfo.Size = new System.Drawing.Size(861, 670);
            this.panelSensorInfo.TabIndex = 9;
            this.panelSensorInfo.Visible = false;
            // 
            // buttonSensorInfoSetRTC
            // 
            this.buttonSensorInfoSetRTC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSensorInfoSetRTC.BackgroundImage")));
            this.buttonSensorInfoSetRTC.FlatAppearance.BorderSize = 0;
            this.buttonSensorInfoSetRTC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensorInfoSetRTC.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.buttonSensorInfoSetRTC.ForeColor = System.Drawing.Color.White;
            this.buttonSensorInfoSetRTC.Location = new System.Drawing.Point(45, 344);
            this.buttonSensorInfoSetRTC.Name = "buttonSensorInfoSetRTC";
            this.buttonSensorInfoSetRTC.Size = new System.Drawing.Size(200, 40);
            this.buttonSensorInfoSetRTC.TabIndex = 7;
            this.buttonSensorInfoSetRTC.Text = "Set RTC";
            this.buttonSensorInfoSetRTC.UseVisualStyleBackColor = true;
            this.buttonSensorInfoSetRTC.Click += new System.EventHandler(this.buttonSensorInfoSetRTC_Click);
            this.buttonSensorInfoSetRTC.MouseEnter += new System.EventHandler(this.buttonMediumWide_MouseEnter);
            this.buttonSensorInfoSetRTC.MouseLeave += new System.EventHandler(this.buttonMediumWide_MouseLeave);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Location = new System.Drawing.Point(262, 325);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(576, 293);
            this.panel2.TabIndex = 24;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelRTCManualSettings);
            this.panel1.Controls.Add(this.radioButtonSensorInfoRTCManual);
            this.panel1.Controls.Add(this.labelSensorInfoSettingRTCUse);
            this.panel1.Controls.Add(this.radioButtonSensorInfoRTCComputer);
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(286, 256);
            this.panel1.TabIndex = 22;
            // 
            // panelRTCManualSettings
            // 
            this.panelRTCManualSettings.Controls.Add(this.labelSensorInfoHourLabel);
            this.panelRTCManualSettings.Controls.Add(this.labelSensorInfoMinLabel);
            this.panelRTCManualSettings.Controls.Add(this.labelSensorInfoSecLabel);
            this.panelRTCManualSettings.Controls.Add(this.comboBoxRTCSecond);
            this.panelRTCManualSettings.Controls.Add(this.label19);
            this.panelRTCManualSettings.Controls.Add(this.comboBoxRTCMinute);
            this.panelRTCManualSettings.Controls.Add(this.label20);
            this.panelRTCManualSettings.Controls.Add(this.comboBoxRTCHour);
            this.panelRTCManualSettings.Controls.Add(this.labelSensorInfoYearLabel);
            this.panelRTCManualSettings.Controls.Add(this.labelSensorInfoMonthLabel);
            this.panelRTCManualSettings.Controls.Add(this.labelSensorInfoDayLabel);
            this.panelRTCManualSettings.Controls.Add(this.comboBoxRTCDay);
            this.panelRTCManualSettings.Controls.Add(this.label12);
            this.panelRTCManualSettings.Controls.Add(this.comboBoxRTCMonth);
            this.panelRTCManualSettings.Controls.Add(this.label10);
            this.panelRTCManualSettings.Controls.Add(this.comboBoxRTCYear);
            this.panelRTCManualSettings.Enabled = false;
            this.panelRTCManualSettings.Location = new System.Drawing.Point(6, 114);
            this.panelRTCManualSettings.Name = "panelRTCManualSettings";
            this.panelRTCManualSettings.Size = new System.Drawing.Size(277, 138);
            this.panelRTCManualSettings.TabIndex = 11;
            // 
            // labelSensorInfoHourLabel
            // 
            this.labelSensorInfoHourLabel.AutoSize = true;
            this.labelSensorInfoHourLabel.Font = new System.Drawing.Font("Cambria", 10F);
            this.labelSensorInfoHourLabel.Location = new System.Drawing.Point(35, 71);
            this.labelSensorInfoHourLabel.Name = "labelSensorInfoHourLabel";
            this.labelSensorInfoHourLabel.Size = new System.Drawing.Size(27, 20);
            this.labelSensorInfoHourLabel.TabIndex = 15;
            this.labelSensorInfoHourLabel.Text = "hh";
            // 
            // labelSensorInfoMinLabel
            // 
            this.labelSensorInfoMinLabel.AutoSize = true;
            this.labelSensorInfoMinLabel.Font = new System.Drawing.Font("Cambria", 10F);
            this.labelSensorInfoMinLabel.Location = new System.Drawing.Point(118, 71);
            this.labelSensorInfoMinLabel.Name = "labelSensorInfoMinLabel";
            this.labelSensorInfoMinLabel.Size = new System.Drawing.Size(37, 20);
            this.labelSensorInfoMinLabel.TabIndex = 14;
            this.labelSensorInfoMinLabel.Text = "mm";
            // 
            // labelSensorInfoSecLabel
            // 
            this.labelSensorInfoSecLabel.AutoSize = true;
            this.labelSensorInfoSecLabel.Font = new System.Drawing.Font("Cambria", 10F);
            this.labelSensorInfoSecLabel.Location = new System.Drawing.Point(198, 71);
            this.labelSensorInfoSecLabel.Name = "labelSensorInfoSecLabel";
            this.labelSensorInfoSecLabel.Size = new System.Drawing.Size(23, 20);
            this.labelSensorInfoSecLabel.TabIndex = 13;
            this.labelSensorInfoSecLabel.Text = "ss";
            // 
            // comboBoxRTCSecond
            // 
            this.comboBoxRTCSecond.FormattingEnabled = true;
            this.comboBoxRTCSecond.Location = new System.Drawing.Point(194, 97);
            this.comboBoxRTCSecond.Name = "comboBoxRTCSecond";
            this.comboBoxRTCSecond.Size = new System.Drawing.Size(50, 29);
            this.comboBoxRTCSecond.TabIndex = 12;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(169, 100);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(15, 22);
            this.label19.TabIndex = 11;
            this.label19.Text = ":";
            // 
            // comboBoxRTCMinute
            // 
            this.comboBoxRTCMinute.FormattingEnabled = true;
            this.comboBoxRTCMinute.Location = new System.Drawing.Point(115, 97);
            this.comboBoxRTCMinute.Name = "comboBoxRTCMinute";
            this.comboBoxRTCMinute.Size = new System.Drawing.Size(50, 29);
            this.comboBoxRTCMinute.TabIndex = 10;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(90, 100);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(15, 22);
            this.label20.TabIndex = 9;
            this.label20.Text = ":";
            // 
            // comboBoxRTCHour
            // 
            this.comboBoxRTCHour.FormattingEnabled = true;
            this.comboBoxRTCHour.Location = new System.Drawing.Point(31, 97);
            this.comboBoxRTCHour.Name = "comboBoxRTCHour";
            this.comboBoxRTCHour.Size = new System.Drawing.Size(50, 29);
            this.comboBoxRTCHour.TabIndex = 8;
            // 
            // labelSensorInfoYearLabel
            // 
            this.labelSensorInfoYearLabel.AutoSize = true;
            this.labelSensorInfoYearLabel.Font = new System.Drawing.Font("Cambria", 10F);
            this.labelSensorInfoYearLabel.Location = new System.Drawing.Point(20, 5);
            this.labelSensorInfoYearLabel.Name = "labelSensorInfoYearLabel";
            this.labelSensorInfoYearLabel.Size = new System.Drawing.Size(45, 20);
            this.labelSensorInfoYearLabel.TabIndex = 7;
            this.labelSensorInfoYearLabel.Text = "yyyy";
            // 
            // labelSensorInfoMonthLabel
            // 
            this.labelSensorInfoMonthLabel.AutoSize = true;
            this.labelSensorInfoMonthLabel.Font = new System.Drawing.Font("Cambria", 10F);
            this.labelSensorInfoMonthLabel.Location = new System.Drawing.Point(120, 5);
            this.labelSensorInfoMonthLabel.Name = "labelSensorInfoMonthLabel";
            this.labelSensorInfoMonthLabel.Size = new System.Drawing.Size(37, 20);
            this.labelSensorInfoMonthLabel.TabIndex = 6;
            this.labelSensorInfoMonthLabel.Text = "mm";
            // 
            // labelSensorInfoDayLabel
            // 
            this.labelSensorInfoDayLabel.AutoSize = true;
            this.labelSensorInfoDayLabel.Font = new System.Drawing.Font("Cambria", 10F);
            this.labelSensorInfoDayLabel.Location = new System.Drawing.Point(200, 5);
            this.labelSensorInfoDayLabel.Name = "labelSensorInfoDayLabel";
            this.labelSensorInfoDayLabel.Size = new System.Drawing.Size(27, 20);
            this.labelSensorInfoDayLabel.TabIndex = 5;
            this.labelSensorInfoDayLabel.Text = "dd";
            // 
            // comboBoxRTCDay
            // 
            this.comboBoxRTCDay.FormattingEnabled = true;
            this.comboBoxRTCDay.Location = new System.Drawing.Point(196, 31);
            this.comboBoxRTCDay.Name = "comboBoxRTCDay";
            this.comboBoxRTCDay.Size = new System.Drawing.Size(50, 29);
            this.comboBoxRTCDay.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(171, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 22);
            this.label12.TabIndex = 3;
            this.label12.Text = "/";
            // 
            // comboBoxRTCMonth
            // 
            this.comboBoxRTCMonth.FormattingEnabled = true;
            this.comboBoxRTCMonth.Location = new System.Drawing.Point(117, 31);
            this.comboBoxRTCMonth.Name = "comboBoxRTCMonth";
            this.comboBoxRTCMonth.Size = new System.Drawing.Size(50, 29);
            this.comboBoxRTCMonth.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(92, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(19, 22);
            this.label10.TabIndex = 1;
            this.label10.Text = "/";
            // 
            // comboBoxRTCYear
            // 
            this.comboBoxRTCYear.FormattingEnabled = true;
            this.comboBoxRTCYear.Location = new System.Drawing.Point(16, 31);
            this.comboBoxRTCYear.Name = "comboBoxRTCYear";
            this.comboBoxRTCYear.Size = new System.Drawing.Size(75, 29);
            this.comboBoxRTCYear.TabIndex = 0;
            // 
            // radioButtonSensorInfoRTCManual
            // 
            this.radioButtonSensorInfoRTCManual.AutoSize = true;
            this.radioButtonSensorInfoRTCManual.Location = new System.Drawing.Point(30, 79);
            this.radioButtonSensorInfoRTCManual.Name = "radioButtonSensorInfoRTCManual";
            this.radioButtonSensorInfoRTCManual.Size = new System.Drawing.Size(159, 26);
            this.radioButtonSensorInfoRTCManual.TabIndex = 10;
            this.radioButtonSensorInfoRTCManual.Text = "Manual Settings";
            this.radioButtonSensorInfoRTCManual.UseVisualStyleBackColor = true;
            this.radioButtonSensorInfoRTCManual.Click += new System.EventHandler(this.radioButtonRTCManual_Click);
            // 
            // labelSensorInfoSettingRTCUse
            // 
            this.labelSensorInfoSettingRTCUse.AutoSize = true;
            this.labelSensorInfoSettingRTCUse.Location = new System.Drawing.Point(41, 5);
            this.labelSensorInfoSettingRTCUse.Name = "labelSensorInfoSettingRTCUse";
            this.labelSensorInfoSettingRTCUse.Size = new System.Drawing.Size(190, 22);
            this.labelSensorInfoSettingRTCUse.TabIndex = 9;
            this.labelSensorInfoSettingRTCUse.Text = "When setting RTC use:";
            // 
            // radioButtonSensorInfoRTCComputer
            // 
            this.radioButtonSensorInfoRTCComputer.AutoSize = true;
            this.radioButtonSensorInfoRTCComputer.Checked = true;
            this.radioButtonSensorInfoRTCComputer.Location = new System.Drawing.Point(30, 40);
            this.radioButtonSensorInfoRTCComputer.Name = "radioButtonSensorInfoRTCComputer";
            this.radioButtonSensorInfoRTCComputer.Size = new System.Drawing.Size(226, 26);
            this.radioButtonSensorInfoRTCComputer.TabIndex = 8;
            this.radioButtonSensorInfoRTCComputer.TabStop = true;
            this.radioButtonSensorInfoRTCComputer.Text = "Current Computer Time";
            this.radioButtonSensorInfoRTCComputer.UseVisualStyleBackColor = true;
            this.radioButtonSensorInfoRTCComputer.Click += new System.EventHandler(this.radioButtonRTCComputer_Click);
            // 
            // buttonSensorInfoSetUnitID
            // 
            this.buttonSensorInfoSetUnitID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSensorInfoSetUnitID.BackgroundImage")));
            this.buttonSensorInfoSetUnitID.FlatAppearance.BorderSize = 0;
            this.buttonSensorInfoSetUnitID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensorInfoSetUnitID.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.buttonSensorInfoSetUnitID.ForeColor = System.Drawing.Color.White;
            this.buttonSensorInfoSetUnitID.Location = new System.Drawing.Point(320, 281);
            this.buttonSensorInfoSetUnitID.Name = "buttonSensorInfoSetUnitID";
            this.buttonSensorInfoSetUnitID.Size = new System.Drawing.Size(200, 40);
            this.buttonSensorInfoSetUnitID.TabIndex = 23;
            this.buttonSensorInfoSetUnitID.Text = "Set Unit ID";
            this.buttonSensorInfoSetUnitID.UseVisualStyleBackColor = true;
            this.buttonSensorInfoSetUnitID.Click += new System.EventHandler(this.buttonSensorInfoSetUnitID_Click);
            this.buttonSensorInfoSetUnitID.MouseEnter += new System.EventHandler(this.buttonMediumWide_MouseEnter);
            this.buttonSensorInfoSetUnitID.MouseLeave += new System.EventHandler(this.buttonMediumWide_MouseLeave);
            // 
            // textBoxSensorInfoRTC
            // 
            this.textBoxSensorInfoRTC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSensorInfoRTC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSensorInfoRTC.Font = new System.Drawing.Font("Calibri", 12F);
            this.textBoxSensorInfoRTC.Location = new System.Drawing.Point(307, 191);
            this.textBoxSensorInfoRTC.Name = "textBoxSensorInfoRTC";
            this.textBoxSensorInfoRTC.Size = new System.Drawing.Size(536, 25);
            this.textBoxSensorInfoRTC.TabIndex = 21;
            this.textBoxSensorInfoRTC.Text = "Not Detected";
            // 
            // textBoxSensorRTCLabel
            // 
            this.textBoxSensorRTCLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSensorRTCLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.textBoxSensorRTCLabel.Location = new System.Drawing.Point(6, 191);
            this.textBoxSensorRTCLabel.Name = "textBoxSensorRTCLabel";
            this.textBoxSensorRTCLabel.Size = new System.Drawing.Size(280, 25);
            this.textBoxSensorRTCLabel.TabIndex = 20;
            this.textBoxSensorRTCLabel.Text = "Sensor Real-Time Clock:";
            this.textBoxSensorRTCLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxSensorInfoSWVersion
            // 
            this.textBoxSensorInfoSWVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSensorInfoSWVersion.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorInfoSWVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSensorInfoSWVersion.Font = new System.Drawing.Font("Calibri", 12F);
            this.textBoxSensorInfoSWVersion.Location = new System.Drawing.Point(307, 109);
            this.textBoxSensorInfoSWVersion.Name = "textBoxSensorInfoSWVersion";
            this.textBoxSensorInfoSWVersion.ReadOnly = true;
            this.textBoxSensorInfoSWVersion.Size = new System.Drawing.Size(536, 25);
            this.textBoxSensorInfoSWVersion.TabIndex = 19;
            this.textBoxSensorInfoSWVersion.Text = "Not Detected";
            // 
            // textBoxSensorInfoVersionLabel
            // 
            this.textBoxSensorInfoVersionLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSensorInfoVersionLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.textBoxSensorInfoVersionLabel.Location = new System.Drawing.Point(6, 109);
            this.textBoxSensorInfoVersionLabel.Name = "textBoxSensorInfoVersionLabel";
            this.textBoxSensorInfoVersionLabel.Size = new System.Drawing.Size(280, 25);
            this.textBoxSensorInfoVersionLabel.TabIndex = 18;
            this.textBoxSensorInfoVersionLabel.Text = "Software Version:";
            this.textBoxSensorInfoVersionLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxSensorInfoSerNum
            // 
            this.textBoxSensorInfoSerNum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSensorInfoSerNum.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorInfoSerNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSensorInfoSerNum.Font = new System.Drawing.Font("Calibri", 12F);
            this.textBoxSensorInfoSerNum.Location = new System.Drawing.Point(307, 149);
            this.textBoxSensorInfoSerNum.Name = "textBoxSensorInfoSerNum";
            this.textBoxSensorInfoSerNum.ReadOnly = true;
            this.textBoxSensorInfoSerNum.Size = new System.Drawing.Size(536, 25);
            this.textBoxSensorInfoSerNum.TabIndex = 17;
            this.textBoxSensorInfoSerNum.Text = "Not Detected";
            // 
            // textBoxSensorInfoSerialNumberLabel
            // 
            this.textBoxSensorInfoSerialNumberLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSensorInfoSerialNumberLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.textBoxSensorInfoSerialNumberLabel.Location = new System.Drawing.Point(6, 149);
            this.textBoxSensorInfoSerialNumberLabel.Name = "textBoxSensorInfoSerialNumberLabel";
            this.textBoxSensorInfoSerialNumberLabel.Size = new System.Drawing.Size(280, 25);
            this.textBoxSensorInfoSerialNumberLabel.TabIndex = 16;
            this.textBoxSensorInfoSerialNumberLabel.Text = "Serial Number:";
            this.textBoxSensorInfoSerialNumberLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxSensorInfoID
            // 
            this.textBoxSensorInfoID.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorInfoID.Font = new System.Drawing.Font("Calibri", 12F);
            this.textBoxSensorInfoID.Location = new System.Drawing.Point(307, 234);
            this.textBoxSensorInfoID.Name = "textBoxSensorInfoID";
            this.textBoxSensorInfoID.ReadOnly = true;
            this.textBoxSensorInfoID.Size = new System.Drawing.Size(42, 32);
            this.textBoxSensorInfoID.TabIndex = 15;
            this.textBoxSensorInfoID.Text = "0";
            this.textBoxSensorInfoID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxSensorInfoUnitIDLabel
            // 
            this.textBoxSensorInfoUnitIDLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSensorInfoUnitIDLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.textBoxSensorInfoUnitIDLabel.Location = new System.Drawing.Point(6, 234);
            this.textBoxSensorInfoUnitIDLabel.Name = "textBoxSensorInfoUnitIDLabel";
            this.textBoxSensorInfoUnitIDLabel.Size = new System.Drawing.Size(280, 25);
            this.textBoxSensorInfoUnitIDLabel.TabIndex = 14;
            this.textBoxSensorInfoUnitIDLabel.Text = "Unit ID:";
            this.textBoxSensorInfoUnitIDLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxSensorInfoType
            // 
            this.textBoxSensorInfoType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSensorInfoType.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorInfoType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSensorInfoType.Font = new System.Drawing.Font("Calibri", 12F);
            this.textBoxSensorInfoType.Location = new System.Drawing.Point(307, 69);
            this.textBoxSensorInfoType.Name = "textBoxSensorInfoType";
            this.textBoxSensorInfoType.ReadOnly = true;
            this.textBoxSensorInfoType.Size = new System.Drawing.Size(536, 25);
            this.textBoxSensorInfoType.TabIndex = 13;
            this.textBoxSensorInfoType.Text = "Not Detected";
            // 
            // buttonSensorInfoRefresh
            // 
            this.buttonSensorInfoRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSensorInfoRefresh.BackgroundImage")));
            this.buttonSensorInfoRefresh.FlatAppearance.BorderSize = 0;
            this.buttonSensorInfoRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensorInfoRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.buttonSensorInfoRefresh.ForeColor = System.Drawing.Color.White;
            this.buttonSensorInfoRefresh.Location = new System.Drawing.Point(45, 280);
            this.buttonSensorInfoRefresh.Name = "buttonSensorInfoRefresh";
            this.buttonSensorInfoRefresh.Size = new System.Drawing.Size(200, 40);
            this.buttonSensorInfoRefresh.TabIndex = 6;
            this.buttonSensorInfoRefresh.Text = "Refresh Info";
            this.buttonSensorInfoRefresh.UseVisualStyleBackColor = true;
            this.buttonSensorInfoRefresh.Click += new System.EventHandler(this.buttonSensorInfoRefresh_Click);
            this.buttonSensorInfoRefresh.MouseEnter += new System.EventHandler(this.buttonMediumWide_MouseEnter);
            this.buttonSensorInfoRefresh.MouseLeave += new System.EventHandler(this.buttonMediumWide_MouseLeave);
            // 
            // textBoxSensorInfoTypeLabel
            // 
            this.textBoxSensorInfoTypeLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSensorInfoTypeLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.textBoxSensorInfoTypeLabel.Location = new System.Drawing.Point(6, 69);
            this.textBoxSensorInfoTypeLabel.Name = "textBoxSensorInfoTypeLabel";
            this.textBoxSensorInfoTypeLabel.Size = new System.Drawing.Size(280, 25);
            this.textBoxSensorInfoTypeLabel.TabIndex = 2;
            this.textBoxSensorInfoTypeLabel.Text = "Sensor Type Detected:";
            this.textBoxSensorInfoTypeLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelSensorInfoTitle
            // 
            this.labelSensorInfoTitle.AutoSize = true;
            this.labelSensorInfoTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelSensorInfoTitle.Font = new System.Drawing.Font("Calibri", 13.8F, System.Drawing.FontStyle.Bold);
            this.labelSensorInfoTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelSensorInfoTitle.Location = new System.Drawing.Point(32, 26);
            this.labelSensorInfoTitle.Name = "labelSensorInfoTitle";
            this.labelSensorInfoTitle.Size = new System.Drawing.Size(126, 29);
            this.labelSensorInfoTitle.TabIndex = 0;
            this.labelSensorInfoTitle.Text = "Sensor Info";
            this.labelSensorInfoTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panelAdvConfigDetails
            // 
            this.panelAdvConfigDetails.BackColor = System.Drawing.Color.White;
            this.panelAdvConfigDetails.Controls.Add(this.panelAdvConfigDetailsButtons);
            this.panelAdvConfigDetails.Controls.Add(this.dataGridViewConfigDetails);
            this.panelAdvConfigDetails.Controls.Add(this.labelConfigDetailsTitle);
            this.panelAdvConfigDetails.Controls.Add(this.richTextBoxConfigDetails);
            this.panelAdvConfigDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdvConfigDetails.Location = new System.Drawing.Point(0, 0);
            this.panelAdvConfigDetails.Name = "panelAdvConfigDetails";
            this.panelAdvConfigDetails.Size = new System.Drawing.Size(861, 670);
            this.panelAdvConfigDetails.TabIndex = 7;
            this.panelAdvConfigDetails.Visible = false;
            // 
            // panelAdvConfigDetailsButtons
            // 
            this.panelAdvConfigDetailsButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelAdvConfigDetailsButtons.Controls.Add(this.buttonConfigRestoreDefaults);
            this.panelAdvConfigDetailsButtons.Controls.Add(this.buttonConfigUpdateSensor);
            this.panelAdvConfigDetailsButtons.Controls.Add(this.buttonConfigReadSensor);
            this.panelAdvConfigDetailsButtons.Location = new System.Drawing.Point(6, 533);
            this.panelAdvConfigDetailsButtons.Name = "panelAdvConfigDetailsButtons";
            this.panelAdvConfigDetailsButtons.Size = new System.Drawing.Size(829, 88);
            this.panelAdvConfigDetailsButtons.TabIndex = 4;
            // 
            // buttonConfigRestoreDefaults
            // 
            this.buttonConfigRestoreDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.buttonConfigRestoreDefaults.BackgroundImage = global::TorveTo.Properties.Resources.mediumNarrowButton_Normal;
            this.buttonConfigRestoreDefaults.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonConfigRestoreDefaults.FlatAppearance.BorderSize = 0;
            this.buttonConfigRestoreDefaults.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfigRestoreDefaults.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonConfigRestoreDefaults.ForeColor = System.Drawing.Color.White;
            this.buttonConfigRestoreDefaults.Location = new System.Drawing.Point(531, 17);
            this.buttonConfigRestoreDefaults.Name = "buttonConfigRestoreDefaults";
            this.buttonConfigRestoreDefaults.Size = new System.Drawing.Size(140, 60);
            this.buttonConfigRestoreDefaults.TabIndex = 2;
            this.buttonConfigRestoreDefaults.Text = "Restore Defaults";
            this.buttonConfigRestoreDefaults.UseVisualStyleBackColor = true;
            this.buttonConfigRestoreDefaults.Click += new System.EventHandler(this.buttonConfigRestoreDefaults_Click);
            this.buttonConfigRestoreDefaults.MouseEnter += new System.EventHandler(this.buttonMediumNarrow_MouseEnter);
            this.buttonConfigRestoreDefaults.MouseLeave += new System.EventHandler(this.buttonMediumNarrow_MouseLeave);
            // 
            // buttonConfigUpdateSensor
            // 
            this.buttonConfigUpdateSensor.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.buttonConfigUpdateSensor.BackgroundImage = global::TorveTo.Properties.Resources.mediumNarrowButton_Normal;
            this.buttonConfigUpdateSensor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonConfigUpdateSensor.FlatAppearance.BorderSize = 0;
            this.buttonConfigUpdateSensor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfigUpdateSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonConfigUpdateSensor.ForeColor = System.Drawing.Color.White;
            this.buttonConfigUpdateSensor.Location = new System.Drawing.Point(281, 17);
            this.buttonConfigUpdateSensor.Name = "buttonConfigUpdateSensor";
            this.buttonConfigUpdateSensor.Size = new System.Drawing.Size(140, 60);
            this.buttonConfigUpdateSensor.TabIndex = 1;
            this.buttonConfigUpdateSensor.Text = "Update Sensor";
            this.buttonConfigUpdateSensor.UseVisualStyleBackColor = true;
            this.buttonConfigUpdateSensor.Click += new System.EventHandler(this.buttonAdvConfigUpdateSensor_Click);
            this.buttonConfigUpdateSensor.MouseEnter += new System.EventHandler(this.buttonMediumNarrow_MouseEnter);
            this.buttonConfigUpdateSensor.MouseLeave += new System.EventHandler(this.buttonMediumNarrow_MouseLeave);
            // 
            // buttonConfigReadSensor
            // 
            this.buttonConfigReadSensor.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.buttonConfigReadSensor.BackgroundImage = global::TorveTo.Properties.Resources.mediumNarrowButton_Normal;
            this.buttonConfigReadSensor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonConfigReadSensor.FlatAppearance.BorderSize = 0;
            this.buttonConfigReadSensor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfigReadSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonConfigReadSensor.ForeColor = System.Drawing.Color.White;
            this.buttonConfigReadSensor.Location = new System.Drawing.Point(81, 17);
            this.buttonConfigReadSensor.Name = "buttonConfigReadSensor";
            this.buttonConfigReadSensor.Size = new System.Drawing.Size(140, 60);
            this.buttonConfigReadSensor.TabIndex = 0;
            this.buttonConfigReadSensor.Text = "Read From Sensor";
            this.buttonConfigReadSensor.UseVisualStyleBackColor = true;
            this.buttonConfigReadSensor.Click += new System.EventHandler(this.buttonAdvConfigReadSensor_Click);
            this.buttonConfigReadSensor.MouseEnter += new System.EventHandler(this.buttonMediumNarrow_MouseEnter);
            this.buttonConfigReadSensor.MouseLeave += new System.EventHandler(this.buttonMediumNarrow_MouseLeave);
            // 
            // dataGridViewConfigDetails
            // 
            this.dataGridViewConfigDetails.AllowUserToAddRows = false;
            this.dataGridViewConfigDetails.AllowUserToDeleteRows = false;
            this.dataGridViewConfigDetails.AllowUserToResizeRows = false;
            this.dataGridViewConfigDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewConfigDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewConfigDetails.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewConfigDetails.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Cambria", 11F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewConfigDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewConfigDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewConfigDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GridColSettingName,
            this.GridColSensorValue,
            this.GridColNewValue,
            this.GridColDefaultValue,
            this.GridColHelp});
            this.dataGridViewConfigDetails.Location = new System.Drawing.Point(22, 180);
            this.dataGridViewConfigDetails.MultiSelect = false;
            this.dataGridViewConfigDetails.Name = "dataGridViewConfigDetails";
            this.dataGridViewConfigDetails.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.dataGridViewConfigDetails.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewConfigDetails.RowTemplate.DividerHeight = 1;
            this.dataGridViewConfigDetails.RowTemplate.Height = 40;
            this.dataGridViewConfigDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewConfigDetails.Size = new System.Drawing.Size(816, 347);
            this.dataGridViewConfigDetails.TabIndex = 2;
            this.dataGridViewConfigDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewConfigDetails_CellClick);
            this.dataGridViewConfigDetails.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewConfigDetails_CellValidating);
            this.dataGridViewConfigDetails.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewConfigDetails_CellValueChanged);
            this.dataGridViewConfigDetails.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewConfigDetails_CurrentCellDirtyStateChanged);
            this.dataGridViewConfigDetails.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewConfigDetails_DataError);
            this.dataGridViewConfigDetails.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewConfigDetails_EditingControlShowing);
            this.dataGridViewConfigDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewConfigDetails_KeyDown);
            // 
            // GridColSettingName
            // 
            this.GridColSettingName.FillWeight = 110.7011F;
            this.GridColSettingName.HeaderText = "Setting";
            this.GridColSettingName.Name = "GridColSettingName";
            this.GridColSettingName.ReadOnly = true;
            // 
            // GridColSensorValue
            // 
            this.GridColSensorValue.FillWeight = 112.9555F;
            this.GridColSensorValue.HeaderText = "Sensor Value";
            this.GridColSensorValue.Name = "GridColSensorValue";
            this.GridColSensorValue.ReadOnly = true;
            this.GridColSensorValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // GridColNewValue
            // 
            this.GridColNewValue.FillWeight = 114.7108F;
            this.GridColNewValue.HeaderText = "New Value";
            this.GridColNewValue.Name = "GridColNewValue";
            this.GridColNewValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GridColNewValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // GridColDefaultValue
            // 
            this.GridColDefaultValue.FillWeight = 116.0775F;
            this.GridColDefaultValue.HeaderText = "Default Value";
            this.GridColDefaultValue.Name = "GridColDefaultValue";
            // 
            // GridColHelp
            // 
            this.GridColHelp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GridColHelp.FillWeight = 45.55506F;
            this.GridColHelp.HeaderText = "Help";
            this.GridColHelp.Name = "GridColHelp";
            this.GridColHelp.ReadOnly = true;
            this.GridColHelp.Text = "?";
            this.GridColHelp.Width = 74;
            // 
            // labelConfigDetailsTitle
            // 
            this.labelConfigDetailsTitle.AutoSize = true;
            this.labelConfigDetailsTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelConfigDetailsTitle.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.labelConfigDetailsTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelConfigDetailsTitle.Location = new System.Drawing.Point(32, 26);
            this.labelConfigDetailsTitle.Name = "labelConfigDetailsTitle";
            this.labelConfigDetailsTitle.Size = new System.Drawing.Size(180, 29);
            this.labelConfigDetailsTitle.TabIndex = 0;
            this.labelConfigDetailsTitle.Text = "Advanced Config";
            this.labelConfigDetailsTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // richTextBoxConfigDetails
            // 
            this.richTextBoxConfigDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxConfigDetails.BackColor = System.Drawing.Color.White;
            this.richTextBoxConfigDetails.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxConfigDetails.Font = new System.Drawing.Font("Cambria", 12F);
            this.richTextBoxConfigDetails.Location = new System.Drawing.Point(56, 69);
            this.richTextBoxConfigDetails.Margin = new System.Windows.Forms.Padding(31, 16, 31, 16);
            this.richTextBoxConfigDetails.Name = "richTextBoxConfigDetails";
            this.richTextBoxConfigDetails.ReadOnly = true;
            this.richTextBoxConfigDetails.Size = new System.Drawing.Size(774, 100);
            this.richTextBoxConfigDetails.TabIndex = 1;
            this.richTextBoxConfigDetails.Text = resources.GetString("richTextBoxConfigDetails.Text");
            // 
            // panelSaveConfig
            // 
            this.panelSaveConfig.BackColor = System.Drawing.Color.White;
            this.panelSaveConfig.Controls.Add(this.labelCfgMgmtFilename);
            this.panelSaveConfig.Controls.Add(this.textBoxSaveConfigFilenameLabel);
            this.panelSaveConfig.Controls.Add(this.checkBoxSaveConfigLoadAtStartup);
            this.panelSaveConfig.Controls.Add(this.buttonSaveConfigSaveFile);
            this.panelSaveConfig.Controls.Add(this.buttonSaveConfigSavePrintable);
            this.panelSaveConfig.Controls.Add(this.richTextBoxSaveConfigPrintableDescription);
            this.panelSaveConfig.Controls.Add(this.textBoxSaveConfigPrintable);
            this.panelSaveConfig.Controls.Add(this.textBoxSaveConfigSavingFiles);
            this.panelSaveConfig.Controls.Add(this.richTextBoxSaveConfigFilesDescription);
            this.panelSaveConfig.Controls.Add(this.label8);
            this.panelSaveConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSaveConfig.Location = new System.Drawing.Point(0, 0);
            this.panelSaveConfig.Name = "panelSaveConfig";
            this.panelSaveConfig.Size = new System.Drawing.Size(861, 670);
            this.panelSaveConfig.TabIndex = 8;
            this.panelSaveConfig.Visible = false;
            // 
            // labelCfgMgmtFilename
            // 
            this.labelCfgMgmtFilename.AutoSize = true;
            this.labelCfgMgmtFilename.Location = new System.Drawing.Point(214, 142);
            this.labelCfgMgmtFilename.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelCfgMgmtFilename.Name = "labelCfgMgmtFilename";
            this.labelCfgMgmtFilename.Size = new System.Drawing.Size(40, 22);
            this.labelCfgMgmtFilename.TabIndex = 30;
            this.labelCfgMgmtFilename.Text = "<  >";
            // 
            // textBoxSaveConfigFilenameLabel
            // 
            this.textBoxSaveConfigFilenameLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSaveConfigFilenameLabel.Location = new System.Drawing.Point(10, 142);
            this.textBoxSaveConfigFilenameLabel.Name = "textBoxSaveConfigFilenameLabel";
            this.textBoxSaveConfigFilenameLabel.Size = new System.Drawing.Size(198, 22);
            this.textBoxSaveConfigFilenameLabel.TabIndex = 29;
            this.textBoxSaveConfigFilenameLabel.Text = "Filename:";
            this.textBoxSaveConfigFilenameLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // checkBoxSaveConfigLoadAtStartup
            // 
            this.checkBoxSaveConfigLoadAtStartup.AutoSize = true;
            this.checkBoxSaveConfigLoadAtStartup.Checked = true;
            this.checkBoxSaveConfigLoadAtStartup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSaveConfigLoadAtStartup.Location = new System.Drawing.Point(98, 184);
            this.checkBoxSaveConfigLoadAtStartup.Name = "checkBoxSaveConfigLoadAtStartup";
            this.checkBoxSaveConfigLoadAtStartup.Size = new System.Drawing.Size(320, 26);
            this.checkBoxSaveConfigLoadAtStartup.TabIndex = 28;
            this.checkBoxSaveConfigLoadAtStartup.Text = "Load this file each time at startup";
            this.checkBoxSaveConfigLoadAtStartup.UseVisualStyleBackColor = true;
            // 
            // buttonSaveConfigSaveFile
            // 
            this.buttonSaveConfigSaveFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSaveConfigSaveFile.BackgroundImage")));
            this.buttonSaveConfigSaveFile.FlatAppearance.BorderSize = 0;
            this.buttonSaveConfigSaveFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveConfigSaveFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.buttonSaveConfigSaveFile.ForeColor = System.Drawing.Color.White;
            this.buttonSaveConfigSaveFile.Location = new System.Drawing.Point(98, 214);
            this.buttonSaveConfigSaveFile.Name = "buttonSaveConfigSaveFile";
            this.buttonSaveConfigSaveFile.Size = new System.Drawing.Size(210, 60);
            this.buttonSaveConfigSaveFile.TabIndex = 27;
            this.buttonSaveConfigSaveFile.Text = "Save Config File";
            this.buttonSaveConfigSaveFile.UseVisualStyleBackColor = true;
            this.buttonSaveConfigSaveFile.Click += new System.EventHandler(this.buttonSaveConfigFile_Click);
            this.buttonSaveConfigSaveFile.MouseEnter += new System.EventHandler(this.buttonLarge_MouseEnter);
            this.buttonSaveConfigSaveFile.MouseLeave += new System.EventHandler(this.buttonLarge_MouseLeave);
            // 
            // buttonSaveConfigSavePrintable
            // 
            this.buttonSaveConfigSavePrintable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSaveConfigSavePrintable.BackgroundImage")));
            this.buttonSaveConfigSavePrintable.FlatAppearance.BorderSize = 0;
            this.buttonSaveConfigSavePrintable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveConfigSavePrintable.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.buttonSaveConfigSavePrintable.ForeColor = System.Drawing.Color.White;
            this.buttonSaveConfigSavePrintable.Location = new System.Drawing.Point(98, 431);
            this.buttonSaveConfigSavePrintable.Name = "buttonSaveConfigSavePrintable";
            this.buttonSaveConfigSavePrintable.Size = new System.Drawing.Size(210, 60);
            this.buttonSaveConfigSavePrintable.TabIndex = 26;
            this.buttonSaveConfigSavePrintable.Text = "Save Printable";
            this.buttonSaveConfigSavePrintable.UseVisualStyleBackColor = true;
            this.buttonSaveConfigSavePrintable.Click += new System.EventHandler(this.buttonViewPrintableFormat_Click);
            this.buttonSaveConfigSavePrintable.MouseEnter += new System.EventHandler(this.buttonLarge_MouseEnter);
            this.buttonSaveConfigSavePrintable.MouseLeave += new System.EventHandler(this.buttonLarge_MouseLeave);
            // 
            // richTextBoxSaveConfigPrintableDescription
            // 
            this.richTextBoxSaveConfigPrintableDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxSaveConfigPrintableDescription.BackColor = System.Drawing.Color.White;
            this.richTextBoxSaveConfigPrintableDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxSaveConfigPrintableDescription.Font = new System.Drawing.Font("Calibri", 12F);
            this.richTextBoxSaveConfigPrintableDescription.Location = new System.Drawing.Point(54, 345);
            this.richTextBoxSaveConfigPrintableDescription.Name = "richTextBoxSaveConfigPrintableDescription";
            this.richTextBoxSaveConfigPrintableDescription.ReadOnly = true;
            this.richTextBoxSaveConfigPrintableDescription.Size = new System.Drawing.Size(758, 80);
            this.richTextBoxSaveConfigPrintableDescription.TabIndex = 17;
            this.richTextBoxSaveConfigPrintableDescription.Text = "You can save your configuration in printer-friendly rtf format.  Open the saved f" +
    "ile with any editor that reads rtf files such as WordPad.";
            // 
            // textBoxSaveConfigPrintable
            // 
            this.textBoxSaveConfigPrintable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSaveConfigPrintable.Font = new System.Drawing.Font("Calibri", 13.8F, System.Drawing.FontStyle.Bold);
            this.textBoxSaveConfigPrintable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.textBoxSaveConfigPrintable.Location = new System.Drawing.Point(32, 305);
            this.textBoxSaveConfigPrintable.Name = "textBoxSaveConfigPrintable";
            this.textBoxSaveConfigPrintable.Size = new System.Drawing.Size(429, 29);
            this.textBoxSaveConfigPrintable.TabIndex = 16;
            this.textBoxSaveConfigPrintable.Text = "Printable Config Settings";
            // 
            // textBoxSaveConfigSavingFiles
            // 
            this.textBoxSaveConfigSavingFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSaveConfigSavingFiles.Font = new System.Drawing.Font("Calibri", 13.8F, System.Drawing.FontStyle.Bold);
            this.textBoxSaveConfigSavingFiles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.textBoxSaveConfigSavingFiles.Location = new System.Drawing.Point(32, 26);
            this.textBoxSaveConfigSavingFiles.Name = "textBoxSaveConfigSavingFiles";
            this.textBoxSaveConfigSavingFiles.Size = new System.Drawing.Size(429, 29);
            this.textBoxSaveConfigSavingFiles.TabIndex = 14;
            this.textBoxSaveConfigSavingFiles.Text = "Saving Config Files";
            // 
            // richTextBoxSaveConfigFilesDescription
            // 
            this.richTextBoxSaveConfigFilesDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxSaveConfigFilesDescription.BackColor = System.Drawing.Color.White;
            this.richTextBoxSaveConfigFilesDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxSaveConfigFilesDescription.Font = new System.Drawing.Font("Calibri", 12F);
            this.richTextBoxSaveConfigFilesDescription.Location = new System.Drawing.Point(54, 64);
            this.richTextBoxSaveConfigFilesDescription.Name = "richTextBoxSaveConfigFilesDescription";
            this.richTextBoxSaveConfigFilesDescription.ReadOnly = true;
            this.richTextBoxSaveConfigFilesDescription.Size = new System.Drawing.Size(758, 74);
            this.richTextBoxSaveConfigFilesDescription.TabIndex = 13;
            this.richTextBoxSaveConfigFilesDescription.Text = "If you have changed your configuration, you can save the settings in your sensor " +
    "to a file so they can be easily recalled later.";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(861, 25);
            this.label8.TabIndex = 0;
            // 
            // panelAdvConfigMain
            // 
            this.panelAdvConfigMain.BackColor = System.Drawing.Color.White;
            this.panelAdvConfigMain.Controls.Add(this.richTextBoxAdvConfigMain);
            this.panelAdvConfigMain.Controls.Add(this.labelAdvancedConfigMainTitle);
            this.panelAdvConfigMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdvConfigMain.Location = new System.Drawing.Point(0, 0);
            this.panelAdvConfigMain.Name = "panelAdvConfigMain";
            this.panelAdvConfigMain.Size = new System.Drawing.Size(861, 670);
            this.panelAdvConfigMain.TabIndex = 6;
            this.panelAdvConfigMain.Visible = false;
            // 
            // richTextBoxAdvConfigMain
            // 
            this.richTextBoxAdvConfigMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxAdvConfigMain.BackColor = System.Drawing.Color.White;
            this.richTextBoxAdvConfigMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxAdvConfigMain.Font = new System.Drawing.Font("Calibri", 12F);
            this.richTextBoxAdvConfigMain.Location = new System.Drawing.Point(27, 69);
            this.richTextBoxAdvConfigMain.Name = "richTextBoxAdvConfigMain";
            this.richTextBoxAdvConfigMain.ReadOnly = true;
            this.richTextBoxAdvConfigMain.Size = new System.Drawing.Size(796, 514);
            this.richTextBoxAdvConfigMain.TabIndex = 7;
            this.richTextBoxAdvConfigMain.Text = resources.GetString("richTextBoxAdvConfigMain.Text");
            // 
            // labelAdvancedConfigMainTitle
            // 
            this.labelAdvancedConfigMainTitle.AutoSize = true;
            this.labelAdvancedConfigMainTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelAdvancedConfigMainTitle.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.labelAdvancedConfigMainTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelAdvancedConfigMainTitle.Location = new System.Drawing.Point(22, 26);
            this.labelAdvancedConfigMainTitle.Name = "labelAdvancedConfigMainTitle";
            this.labelAdvancedConfigMainTitle.Size = new System.Drawing.Size(253, 29);
            this.labelAdvancedConfigMainTitle.TabIndex = 6;
            this.labelAdvancedConfigMainTitle.Text = "Advanced Configuration";
            this.labelAdvancedConfigMainTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panelTestSensor
            // 
            this.panelTestSensor.BackColor = System.Drawing.Color.White;
            this.panelTestSensor.Controls.Add(this.buttonTestSensorStart);
            this.panelTestSensor.Controls.Add(this.richTextBoxTestSensorDescription);
            this.panelTestSensor.Controls.Add(this.labelTestSensorTitle);
            this.panelTestSensor.Controls.Add(this.label29);
            this.panelTestSensor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTestSensor.Location = new System.Drawing.Point(0, 0);
            this.panelTestSensor.Name = "panelTestSensor";
            this.panelTestSensor.Size = new System.Drawing.Size(861, 670);
            this.panelTestSensor.TabIndex = 13;
            this.panelTestSensor.Visible = false;
            // 
            // buttonTestSensorStart
            // 
            this.buttonTestSensorStart.BackgroundImage = global::TorveTo.Properties.Resources.largeButton_Normal;
            this.buttonTestSensorStart.FlatAppearance.BorderSize = 0;
            this.buttonTestSensorStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTestSensorStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold);
            this.buttonTestSensorStart.ForeColor = System.Drawing.Color.White;
            this.buttonTestSensorStart.Location = new System.Drawing.Point(78, 167);
            this.buttonTestSensorStart.Name = "buttonTestSensorStart";
            this.buttonTestSensorStart.Size = new System.Drawing.Size(210, 60);
            this.buttonTestSensorStart.TabIndex = 9;
            this.buttonTestSensorStart.Text = "Start Test";
            this.buttonTestSensorStart.UseVisualStyleBackColor = true;
            this.buttonTestSensorStart.Click += new System.EventHandler(this.buttonTestSensorEnable_Click);
            this.buttonTestSensorStart.MouseEnter += new System.EventHandler(this.buttonLarge_MouseEnter);
            this.buttonTestSensorStart.MouseLeave += new System.EventHandler(this.buttonLarge_MouseLeave);
            // 
            // richTextBoxTestSensorDescription
            // 
            this.richTextBoxTestSensorDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxTestSensorDescription.Font = new System.Drawing.Font("Cambria", 11F);
            this.richTextBoxTestSensorDescription.Location = new System.Drawing.Point(63, 72);
            this.richTextBoxTestSensorDescription.Name = "richTextBoxTestSensorDescription";
            this.richTextBoxTestSensorDescription.Size = new System.Drawing.Size(633, 89);
            this.richTextBoxTestSensorDescription.TabIndex = 8;
            this.richTextBoxTestSensorDescription.Text = "Click \'Start Test\' to see speed readings from your sensor.  Make sure the sensor i" +
    "s directed at something that will induce speed readings.";
            // 
            // labelTestSensorTitle
            // 
            this.labelTestSensorTitle.AutoSize = true;
            this.labelTestSensorTitle.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.labelTestSensorTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelTestSensorTitle.Location = new System.Drawing.Point(32, 26);
            this.labelTestSensorTitle.Name = "labelTestSensorTitle";
            this.labelTestSensorTitle.Size = new System.Drawing.Size(222, 29);
            this.labelTestSensorTitle.TabIndex = 7;
            this.labelTestSensorTitle.Text = "Test Sensor Readings";
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Dock = System.Windows.Forms.DockStyle.Top;
            this.label29.Location = new System.Drawing.Point(0, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(861, 25);
            this.label29.TabIndex = 0;
            this.label29.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelMelroNorHyperlink
            // 
            this.labelMelroNorHyperlink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMelroNorHyperlink.AutoSize = true;
            this.labelMelroNorHyperlink.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelMelroNorHyperlink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelMelroNorHyperlink.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.labelMelroNorHyperlink.ForeColor = System.Drawing.Color.White;
            this.labelMelroNorHyperlink.Location = new System.Drawing.Point(898, 91);
            this.labelMelroNorHyperlink.Name = "labelMelroNorHyperlink";
            this.labelMelroNorHyperlink.Size = new System.Drawing.Size(158, 20);
            this.labelMelroNorHyperlink.TabIndex = 1;
            this.labelMelroNorHyperlink.Text = "ExampleSensors.example";
            this.labelMelroNorHyperlink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMelroNorHyperlink.Click += new System.EventHandler(this.labelMelroNorHyperlink_Click);
            // 
            // buttonOptions
            // 
            this.buttonOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(1)))), ((int)(((byte)(0)))));
            this.buttonOptions.ContextMenuStrip = this.contextMenuStripOptions;
            this.buttonOptions.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonOptions.FlatAppearance.BorderSize = 0;
            this.buttonOptions.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonOptions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOptions.Font = new System.Drawing.Font("Calibri", 10F);
            this.buttonOptions.ForeColor = System.Drawing.Color.White;
            this.buttonOptions.Location = new System.Drawing.Point(935, 0);
            this.buttonOptions.Name = "buttonOptions";
            this.buttonOptions.Size = new System.Drawing.Size(83, 27);
            this.buttonOptions.TabIndex = 8;
            this.buttonOptions.Text = "Options";
            this.buttonOptions.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonOptions.UseVisualStyleBackColor = false;
            this.buttonOptions.Click += new System.EventHandler(this.buttonOptions_Click);
            // 
            // contextMenuStripOptions
            // 
            this.contextMenuStripOptions.DropShadowEnabled = false;
            this.contextMenuStripOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.menuItemOptionsAutoSearch,
            this.menuItemOptionsAutoLoadCfg,
            this.toolStripSeparator3,
            this.menuItemOptionsViewHelp,
            this.toolStripSeparator4,
            this.menuItemOptionsCheckUpdates,
            this.toolStripSeparator5,
            this.menuItemOptionsSelectLanguage,
            this.menuItemOptionsSeparatorSelectLanguage,
            this.menuItemOptionsGetSensorInfo,
            this.menuItemSeparatorGetSensorInfo,
            this.menuItemOptionsAbout,
            this.toolStripSeparator1,
            this.menuItemOptionsExit});
            this.contextMenuStripOptions.Name = "contextMenuStripOptions";
            this.contextMenuStripOptions.ShowCheckMargin = true;
            this.contextMenuStripOptions.ShowImageMargin = false;
            this.contextMenuStripOptions.Size = new System.Drawing.Size(232, 238);
            this.contextMenuStripOptions.Text = "Wizard Options";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(228, 6);
            // 
            // menuItemOptionsAutoSearch
            // 
            this.menuItemOptionsAutoSearch.CheckOnClick = true;
            this.menuItemOptionsAutoSearch.Name = "menuItemOptionsAutoSearch";
            this.menuItemOptionsAutoSearch.Size = new System.Drawing.Size(231, 24);
            this.menuItemOptionsAutoSearch.Text = "Auto Search on Startup";
            this.menuItemOptionsAutoSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menuItemOptionsAutoSearch.CheckedChanged += new System.EventHandler(this.menuItemAutoSearch_CheckedChanged);
            // 
            // menuItemOptionsAutoLoadCfg
            // 
            this.menuItemOptionsAutoLoadCfg.CheckOnClick = true;
            this.menuItemOptionsAutoLoadCfg.Name = "menuItemOptionsAutoLoadCfg";
            this.menuItemOptionsAutoLoadCfg.Size = new System.Drawing.Size(231, 24);
            this.menuItemOptionsAutoLoadCfg.Text = "Auto Load Config File";
            this.menuItemOptionsAutoLoadCfg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(228, 6);
            // 
            // menuItemOptionsViewHelp
            // 
            this.menuItemOptionsViewHelp.Name = "menuItemOptionsViewHelp";
            this.menuItemOptionsViewHelp.Size = new System.Drawing.Size(231, 24);
            this.menuItemOptionsViewHelp.Text = "View Help File";
            this.menuItemOptionsViewHelp.Click += new System.EventHandler(this.menuItemViewHelp_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(228, 6);
            // 
            // menuItemOptionsCheckUpdates
            // 
            this.menuItemOptionsCheckUpdates.Name = "menuItemOptionsCheckUpdates";
            this.menuItemOptionsCheckUpdates.Size = new System.Drawing.Size(231, 24);
            this.menuItemOptionsCheckUpdates.Text = "Check For Updates";
            this.menuItemOptionsCheckUpdates.Click += new System.EventHandler(this.menuItemCheckUpdates_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(228, 6);
            // 
            // menuItemOptionsSelectLanguage
            // 
            this.menuItemOptionsSelectLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemOptionsComboBoxLanguages});
            this.menuItemOptionsSelectLanguage.Name = "menuItemOptionsSelectLanguage";
            this.menuItemOptionsSelectLanguage.Size = new System.Drawing.Size(231, 24);
            this.menuItemOptionsSelectLanguage.Text = "Select Language";
            // 
            // menuItemOptionsComboBoxLanguages
            // 
            this.menuItemOptionsComboBoxLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.menuItemOptionsComboBoxLanguages.Items.AddRange(new object[] {
            "English"});
            this.menuItemOptionsComboBoxLanguages.Name = "menuItemOptionsComboBoxLanguages";
            this.menuItemOptionsComboBoxLanguages.Size = new System.Drawing.Size(121, 28);
            this.menuItemOptionsComboBoxLanguages.SelectedIndexChanged += new System.EventHandler(this.menuItemOptionsComboBoxLanguages_SelectedIndexChanged);
            // 
            // menuItemOptionsSeparatorSelectLanguage
            // 
            this.menuItemOptionsSeparatorSelectLanguage.Name = "menuItemOptionsSeparatorSelectLanguage";
            this.menuItemOptionsSeparatorSelectLanguage.Size = new System.Drawing.Size(228, 6);
            // 
            // menuItemOptionsGetSensorInfo
            // 
            this.menuItemOptionsGetSensorInfo.Name = "menuItemOptionsGetSensorInfo";
            this.menuItemOptionsGetSensorInfo.Size = new System.Drawing.Size(231, 24);
            this.menuItemOptionsGetSensorInfo.Text = "Get Sensor Info";
            this.menuItemOptionsGetSensorInfo.Click += new System.EventHandler(this.menuItemGetSensorInfo_Click);
            // 
            // menuItemSeparatorGetSensorInfo
            // 
            this.menuItemSeparatorGetSensorInfo.Name = "menuItemSeparatorGetSensorInfo";
            this.menuItemSeparatorGetSensorInfo.Size = new System.Drawing.Size(228, 6);
            // 
            // menuItemOptionsAbout
            // 
            this.menuItemOptionsAbout.Name = "menuItemOptionsAbout";
            this.menuItemOptionsAbout.Size = new System.Drawing.Size(231, 24);
            this.menuItemOptionsAbout.Text = "About Sensor Wizard";
            this.menuItemOptionsAbout.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(228, 6);
            // 
            // menuItemOptionsExit
            // 
            this.menuItemOptionsExit.Name = "menuItemOptionsExit";
            this.menuItemOptionsExit.Size = new System.Drawing.Size(231, 24);
            this.menuItemOptionsExit.Text = "Exit";
            this.menuItemOptionsExit.Click += new System.EventHandler(this.menuItemOptionsExit_Click);
            // 
            // panelBase
            // 
            this.panelBase.Controls.Add(this.splitContainer1);
            this.panelBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBase.Location = new System.Drawing.Point(0, 120);
            this.panelBase.Name = "panelBase";
            this.panelBase.Size = new System.Drawing.Size(1082, 670);
            this.panelBase.TabIndex = 7;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(1)))), ((int)(((byte)(0)))));
            this.buttonClose.ContextMenuStrip = this.contextMenuStripOptions;
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.buttonClose.ForeColor = System.Drawing.Color.White;
            this.buttonClose.Location = new System.Drawing.Point(1059, 0);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(23, 27);
            this.buttonClose.TabIndex = 11;
            this.buttonClose.Text = "X";
            this.buttonClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.Salmon;
            this.panelHeader.Controls.Add(this.buttonOptions);
            this.panelHeader.Controls.Add(this.labelMelroNorHyperlink);
            this.panelHeader.Controls.Add(this.pictureBoxHeader);
            this.panelHeader.Controls.Add(this.pictureBoxLogo);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1082, 120);
            this.panelHeader.TabIndex = 29;
            // 
            // pictureBoxHeader
            // 
            this.pictureBoxHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxHeader.BackColor = System.Drawing.Color.White;
            this.pictureBoxHeader.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHeader.Image")));
            this.pictureBoxHeader.Location = new System.Drawing.Point(216, 0);
            this.pictureBoxHeader.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pictureBoxHeader.Name = "pictureBoxHeader";
            this.pictureBoxHeader.Size = new System.Drawing.Size(865, 120);
            this.pictureBoxHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxHeader.TabIndex = 5;
            this.pictureBoxHeader.TabStop = false;
            this.pictureBoxHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHeader_MouseDown);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BackColor = System.Drawing.Color.White;
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
            this.pictureBoxLogo.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLogo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(216, 120);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLogo.TabIndex = 4;
            this.pictureBoxLogo.TabStop = false;
            this.pictureBoxLogo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHeader_MouseDown);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 790);
            this.ControlBox = false;
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.panelBase);
            this.Controls.Add(this.panelHeader);
            this.Font = new System.Drawing.Font("Cambria", 11F, System.Drawing.FontStyle.Bold);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.Name = "Main";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelNavBase.ResumeLayout(false);
            this.panelNavBasicConfig.ResumeLayout(false);
            this.panelNavSensor.ResumeLayout(false);
            this.panelDetailsBottomSeparator.ResumeLayout(false);
            this.panelDetailsBottomSeparator.PerformLayout();
            this.panelConfigMultSensors.ResumeLayout(false);
            this.panelConfigMultSensors.PerformLayout();
            this.panelConfigureSensor.ResumeLayout(false);
            this.panelConfigureSensor.PerformLayout();
            this.panelBasicCfgLoadConfig.ResumeLayout(false);
            this.panelBasicCfgLoadConfig.PerformLayout();
            this.panelBasicConfig.ResumeLayout(false);
            this.panelBasicConfig.PerformLayout();
            this.panelHome.ResumeLayout(false);
            this.panelHome.PerformLayout();
            this.panelHomeWelcome.ResumeLayout(false);
            this.panelHomeWelcome.PerformLayout();
            this.panelSensorMain.ResumeLayout(false);
            this.panelSensorMainBase.ResumeLayout(false);
            this.panelSensorMainBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelSensorConnect.ResumeLayout(false);
            this.panelSensorConnect.PerformLayout();
            this.panelSensorConnectionButton.ResumeLayout(false);
            this.panelSensorInfo.ResumeLayout(false);
            this.panelSensorInfo.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelRTCManualSettings.ResumeLayout(false);
            this.panelRTCManualSettings.PerformLayout();
            this.panelAdvConfigDetails.ResumeLayout(false);
            this.panelAdvConfigDetails.PerformLayout();
            this.panelAdvConfigDetailsButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConfigDetails)).EndInit();
            this.panelSaveConfig.ResumeLayout(false);
            this.panelSaveConfig.PerformLayout();
            this.panelAdvConfigMain.ResumeLayout(false);
            this.panelAdvConfigMain.PerformLayout();
            this.panelTestSensor.ResumeLayout(false);
            this.panelTestSensor.PerformLayout();
            this.contextMenuStripOptions.ResumeLayout(false);
            this.panelBase.ResumeLayout(false);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
