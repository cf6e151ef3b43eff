/*
 * Reads sensor configuration text files into nested dictionaries, checks them, merges them and
 * writes them back out, next to two small holder types for language-file data and name/value text
 * pairs. Config.LoadConfigFile reads the text, and ValidateConfigFile applies count-based checks
 * to it. LoadConfigFileStrings then parses the text line by line into
 * ConfigData.ConfigFileStrings, keyed by each bracketed command or menu line, and into CIDMap,
 * which maps a (command id, packet type) Point back to that key. LoadMasterConfiguration loads the
 * per-sensor master file and deep-copies it into currentConfig, and BuildCurrentConfig later lays
 * DEFAULT_VALUE and DISPLAY from fileConfig over currentConfig. Saving runs the other way:
 * SaveConfigFileStrings rebuilds the text menu by menu from the MENU_NAMES entry, and the static
 * ConfigData slots and CmdId/CmdString tables are shared by every Config instance.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;


namespace TorveTo
{
    /// <summary>
    /// Information for a language file
    /// </summary>
    class LanguageFileInfo
    {
        public LanguageFileInfo() { }

        internal bool FileValid = false;
        internal string DisplayName = "";
        internal string FileName = "";
        internal string Version = "0";
    }

    /// <summary>
    /// Text name:value for a language file
    /// </summary>
    class TextItem
    {
        /// <summary>
        /// Stores the pair as given; field initializers run before this body, so a null argument
        /// replaces the empty-string default with null.
        /// </summary>
        public TextItem(string name, string value)
        {
            Name = name;
            Value = value;
        }

        internal string Name = "";
        internal string Value = "";
    }

    class Config
    {
        private Main main;
        MessageHandler msg;

        /// <summary>
        /// Reads main.msg at construction, so Main must have set it first; InitCommandInfo then
        /// rebuilds the static CmdId and CmdString tables, so constructing a second Config replaces
        /// the tables the first one filled.
        /// </summary>
        public Config(Main main)
        {
            this.main = main;
            this.msg = main.msg;
            InitCommandInfo();
        }

        /// <summary>
        /// Read once when Config's static fields are initialized, so a later change to
        /// TextStrings.strBasicSettingMenuName is not reflected in this field or in
        /// strBASIC_MENU_NAME.
        /// </summary>
        internal static string strBASIC_SETTINGS_NAME = TextStrings.strBasicSettingMenuName;

        internal static string strMENU_LABEL = "[Menu ";
        /// <summary>
        /// Static initializers run in text order, so this line must stay below the two fields it
        /// joins; the result is the pseudo menu that commands before any menu label belong to, and
        /// the first item of every MENU_NAMES list.
        /// </summary>
        internal static string strBASIC_MENU_NAME = strMENU_LABEL + strBASIC_SETTINGS_NAME + "]";

        /// <summary>
        /// Parameter names used as keys inside each command's dictionary; the loader adds
        /// SENSOR_VALUE, NEW_VALUE, MENU_NAMES and COMMENT itself, and the saver leaves out exactly
        /// those four again.
        /// </summary>
        private const string strPACKET_TYPE = "PACKET_TYPE";
        private const string strCOMMAND_ID = "COMMAND_ID";
        private const string strDEFAULT_VALUE = "DEFAULT_VALUE";
        private const string strDISPLAY = "DISPLAY";
        private const string strNEW_VALUE = "NEW_VALUE";
        private const string strSENSOR_VALUE = "SENSOR_VALUE";

        /// <summary>
        /// MENU_NAMES serves twice: as the outer key of the whole-file entry holding the
        /// comma-joined menu list, and as the inner key in each command or menu entry that names
        /// its own menu.
        /// </summary>
        private const string strMENU_NAMES = "MENU_NAMES";
        private const string strCOMMENT = "COMMENT";

        /// <summary>
        /// Section keys written exactly as the bracketed lines appear in a config file;
        /// InitCommandInfo places them in CmdString so other code can look up these commands'
        /// entries by CmdNames.
        /// </summary>
        private const string strCMD_PRODUCT_ID = "[Get Product ID]";
        private const string strCMD_PRODUCT_TYPE = "[Get Product Type]";
        private const string strCMD_SOFTWARE_VERSION = "[Get Software Version]";
        private const string strCMD_SERIAL_NUM = "[Get Serial Number]";
        private const string strCMD_CONFIG_FILE_PRODUCT = "[Config File Product]";
        private const string strCMD_UNITS = "[Units]";
        private const string strCMD_UNIT_RESOLUTION = "[Unit Resolution]";

        /// <summary>
        /// Indexed by the integer value of each CmdNames member; X holds the command id and Y the
        /// packet type, the same layout as the keys of ConfigData.CIDMap.
        /// </summary>
        internal static Point[] CmdId;
        /// <summary>
        /// Indexed like CmdId; slots that InitCommandInfo does not assign, such as the hardware,
        /// unit and clock ones, stay null.
        /// </summary>
        internal static string[] CmdString;

        /// <summary>
        /// Each point packs a command id from CmdPkt.COMMAND_ID into X and the packet type from
        /// CmdPkt.PACKET_TYPE into Y.
        /// </summary>
        private Point pntCMD_PRODUCT_ID = new Point((int)CmdPkt.COMMAND_ID.Get_Product_ID, (int)CmdPkt.PACKET_TYPE.Command);           //37
        private Point pntCMD_PRODUCT_TYPE = new Point((int)CmdPkt.COMMAND_ID.Get_Product_Type, (int)CmdPkt.PACKET_TYPE.Command);        //79
        private Point pntCMD_SOFTWARE_VERSION = new Point((int)CmdPkt.COMMAND_ID.Get_Software_Version, (int)CmdPkt.PACKET_TYPE.Command);   //81
        private Point pntCMD_SERIAL_NUM = new Point((int)CmdPkt.COMMAND_ID.Get_Serial_Number, (int)CmdPkt.PACKET_TYPE.Command);         //80
        private Point pntCMD_CONFIG_FILE_PRODUCT = new Point((int)CmdPkt.COMMAND_ID.Config_File_Product, (int)CmdPkt.PACKET_TYPE.Command); //127
        private Point pntCMD_UNITS = new Point((int)CmdPkt.COMMAND_ID.Get_Units, (int)CmdPkt.PACKET_TYPE.Command);                        //20
        private Point pntCMD_UNIT_RESOLUTION = new Point((int)CmdPkt.COMMAND_ID.Get_Unit_Resolution, (int)CmdPkt.PACKET_TYPE.Command);    //21
        private Point pntCMD_HARDWARE_ID = new Point((int)CmdPkt.COMMAND_ID.Get_Hardware_ID, (int)CmdPkt.PACKET_TYPE.Command);           //82
        private Point pntCMD_UNIT_ID = new Point((int)CmdPkt.COMMAND_ID.Get_Unit_ID, (int)CmdPkt.PACKET_TYPE.Command);                    //116
        private Point pntCMD_RTC_YEAR = new Point((int)CmdPkt.COMMAND_ID.Get_Real_Time_Clock_Year, (int)CmdPkt.PACKET_TYPE.Command);      //107
        private Point pntCMD_RTC_MON = new Point((int)CmdPkt.COMMAND_ID.Get_Real_Time_Clock_Month, (int)CmdPkt.PACKET_TYPE.Command);       // 108
        private Point pntCMD_RTC_DAY = new Point((int)CmdPkt.COMMAND_ID.Get_Real_Time_Clock_Day, (int)CmdPkt.PACKET_TYPE.Command);         // 109
        private Point pntCMD_RTC_HOUR = new Point((int)CmdPkt.COMMAND_ID.Get_Real_Time_Clock_Hour, (int)CmdPkt.PACKET_TYPE.Command);       // 110
        private Point pntCMD_RTC_MIN = new Point((int)CmdPkt.COMMAND_ID.Get_Real_Time_Clock_Min, (int)CmdPkt.PACKET_TYPE.Command);         // 111
        private Point pntCMD_RTC_SEC = new Point((int)CmdPkt.COMMAND_ID.Get_Real_Time_Clock_Sec, (int)CmdPkt.PACKET_TYPE.Command);         // 112
        private Point pntCMD_RTC_FSEC = new Point((int)CmdPkt.COMMAND_ID.Get_Real_Time_Clock_FSec, (int)CmdPkt.PACKET_TYPE.Command);       // 113

        /// <summary>
        /// Sizes both tables to the number of CmdNames members and indexes them by each member's
        /// integer value, which works only if those values run from zero without gaps; an
        /// out-of-range value throws, is logged, and leaves the later slots at Point.Empty or null.
        /// </summary>
        private void InitCommandInfo()
        {
            // Special commands containing info required for this program (i.e. sensor type)

            try
            {
                // allocate arrays same size as enum
                string[] CmdNamesStr = Enum.GetNames(typeof(CmdNames));

                CmdId = new Point[CmdNamesStr.Length];
                CmdString = new string[CmdNamesStr.Length];

                CmdId[(int)CmdNames.cmdPRODUCTID] = this.pntCMD_PRODUCT_ID;
                CmdString[(int)CmdNames.cmdPRODUCTID] = strCMD_PRODUCT_ID;
                CmdId[(int)CmdNames.cmdPRODUCTTYPE] = this.pntCMD_PRODUCT_TYPE;
                CmdString[(int)CmdNames.cmdPRODUCTTYPE] = strCMD_PRODUCT_TYPE;
                CmdId[(int)CmdNames.cmdSWVERSION] = this.pntCMD_SOFTWARE_VERSION;
                CmdString[(int)CmdNames.cmdSWVERSION] = strCMD_SOFTWARE_VERSION;
                CmdId[(int)CmdNames.cmdSERIALNUM] = this.pntCMD_SERIAL_NUM;
                CmdString[(int)CmdNames.cmdSERIALNUM] = strCMD_SERIAL_NUM;
                CmdId[(int)CmdNames.cmdCONFIGFILEPRODUCT] = this.pntCMD_CONFIG_FILE_PRODUCT;
                CmdString[(int)CmdNames.cmdCONFIGFILEPRODUCT] = strCMD_CONFIG_FILE_PRODUCT;
                CmdId[(int)CmdNames.cmdUNITS] = this.pntCMD_UNITS;
                CmdString[(int)CmdNames.cmdUNITS] = strCMD_UNITS;
                CmdId[(int)CmdNames.cmdUNITRES] = this.pntCMD_UNIT_RESOLUTION;
                CmdString[(int)CmdNames.cmdUNITRES] = strCMD_UNIT_RESOLUTION;

                // IDs for hardware, unit and time
                CmdId[(int)CmdNames.cmdHWRREV] = this.pntCMD_HARDWARE_ID;
                CmdId[(int)CmdNames.cmdUNITID] = this.pntCMD_UNIT_ID;
                CmdId[(int)CmdNames.cmdRTCYEAR] = this.pntCMD_RTC_YEAR;
                CmdId[(int)CmdNames.cmdRTCMONTH] = this.pntCMD_RTC_MON;
                CmdId[(int)CmdNames.cmdRTCDAY] = this.pntCMD_RTC_DAY;
                CmdId[(int)CmdNames.cmdRTCHOUR] = this.pntCMD_RTC_HOUR;
                CmdId[(int)CmdNames.cmdRTCMIN] = this.pntCMD_RTC_MIN;
                CmdId[(int)CmdNames.cmdRTCSEC] = this.pntCMD_RTC_SEC;
                CmdId[(int)CmdNames.cmdRTCFSEC] = this.pntCMD_RTC_FSEC;
            }
            catch (Exception e)
            {
                // Failures are only logged, so the constructor still completes, possibly with
                // partly filled tables.
                LogHandler.LogException(e);
            }
        }

        #region -- Config Files --

        /// <summary>
        /// Shared by all Config instances; BuildCurrentConfig reads DEFAULT_VALUE and DISPLAY from
        /// this config.
        /// </summary>
        internal static ConfigData fileConfig = null; // last loaded file configuration
        /// <summary>
        /// Assigned by LoadMasterConfiguration before its product check, so it can hold a file
        /// whose product did not match.
        /// </summary>
        internal static ConfigData masterConfig = null; // master configuration
        /// <summary>
        /// After a successful master load this is a deep copy of masterConfig, so edits made to it
        /// never reach masterConfig.
        /// </summary>
        internal static ConfigData currentConfig = null; // current configuration used to compare against other configs

        /// <summary>
        /// Load a selected config file
        /// </summary>
        /// <returns>Loaded configuration, null indicates canceled or not found</returns>
        internal ConfigData LoadConfigFile()
        {
            try
            {
                string loadConfigFilename = SelectLoadConfigFilename();

                // An empty name means the dialog was cancelled or failed. Otherwise the overload's
                // result is passed on unchanged: null after a read error, an empty ConfigData for
                // a refused file, or the filled config.
                if (loadConfigFilename != "")
                {
                    return LoadConfigFile(loadConfigFilename);
                }
            }
            catch (Exception e)
            {
                LogHandler.LogException(e);
            }

            return null;
        }

        /// <summary>
        ///     Load a given config file
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        internal ConfigData LoadConfigFile(string filename)
        {
            // Three outcomes: null if the file cannot be read (after a message box), a new empty
            // ConfigData if validation or parsing refuses it, and otherwise cfd with text, path,
            // name, ConfigFileStrings and CIDMap filled.
            ConfigData cfd = new ConfigData();

            try
            {
                try
                {
                    using (StreamReader sr = new StreamReader(filename))
                    {
                        // StreamReader decodes the text as UTF-8 unless a byte order mark says
                        // otherwise.
                        cfd.ConfigFileText = sr.ReadToEnd();
                        cfd.filePath = filename;
                        // fileName drops both folder and extension, e.g. a path ending in
                        // Configure X.txt gives Configure X.
                        cfd.fileName = Path.GetFileNameWithoutExtension(filename);
                    }
                }
                catch (Exception e)
                {
                    // Read errors are shown to the user here; parse errors after this point are
                    // only logged, apart from the validator's own message.
                    MessageBox.Show(TextStrings.TextComponents[TextStrings.strConfigErrorReadingConfigFile.Name] + " " + filename + "\n" + e.Message, TextStrings.TextComponents[TextStrings.strConfigMessageBoxTitle.Name]);
                    return null;
                }

                if (!LoadConfigFileStrings(cfd))
                {
                    // A fresh object is returned instead of cfd, so a half-parsed dictionary never
                    // reaches the caller; the empty object has null text and empty dictionaries.
                    return new ConfigData();
                }
            }
            catch (Exception e)
            {
                // LoadConfigFileStrings catches its own exceptions, so this handler is reached
                // only by other failures, and cfd is then returned as far as it was filled.
                LogHandler.LogException(e);
            }

            return cfd;
        }

        /// <summary>
        /// Load configuration file strings
        /// </summary>
        /// <returns></returns>
        private bool LoadConfigFileStrings(ConfigData cfd)
        {
            // A two-state parser. In Comment state, plain and ';' lines collect into a pending
            // comment, a line containing "[Menu " becomes a menu entry of its own, and any other
            // bracketed line switches to Command state with that line as key. In Command state
            // each key=value line is added until an empty, ';' or '[' line closes the command,
            // which is stored with its menu, its comment, an empty SENSOR_VALUE and NEW_VALUE set
            // to its DEFAULT_VALUE. Returns false if validation fails or anything throws.
            try
            {
                // Validation runs on the raw text first and shows its own message when it refuses
                // the file.
                if (!ValidateConfigFile(cfd))
                {
                    return false;
                }

                string comment = "";
                string line = null;
                string commandString = "";
                // menuNames is the menu for commands seen from now on; allMenuNames grows by each
                // label, e.g. a file with [Menu A] and later [Menu B] ends with the basic menu
                // name, [Menu A] and [Menu B], comma-joined.
                string menuNames = strBASIC_MENU_NAME;
                string allMenuNames = strBASIC_MENU_NAME;
                ConfigFileReadState readState = ConfigFileReadState.Comment;
                string[] splitLine;
                string defaultValue = "";
                Dictionary<string, string> cmdDictionary = new Dictionary<string, string>();

                // New dictionaries replace any earlier ones, so parsing the same ConfigData again
                // does not add to old entries.
                cfd.ConfigFileStrings = new Dictionary<string, Dictionary<string, string>>();
                cfd.CIDMap = new Dictionary<Point, string>();

                using (StringReader cfr = new StringReader(cfd.ConfigFileText))
                {
                    while ((line = cfr.ReadLine()) != null)
                    {
                        switch (readState)
                        {
                            // Comments and/or [MenuLabel]...
                            case ConfigFileReadState.Comment:

                                // Each line seen in Comment state is remembered, so when a
                                // bracketed line switches to Command state it is already the key
                                // of the command that follows.
                                commandString = line;

                                if (line.Length > 0 && line[0] == '[')
                                {
                                    // Contains matches "[Menu " anywhere in the line, and the
                                    // label line itself becomes the entry key; a second identical
                                    // label makes Add throw, which refuses the file.
                                    if (line.Contains(strMENU_LABEL))
                                    {
                                        // menu label
                                        menuNames = line;
                                        allMenuNames = allMenuNames + "," + menuNames;

                                        // Menu entries carry only MENU_NAMES, COMMENT and DISPLAY
                                        // and no COMMAND_ID, so they never get a CIDMap entry.
                                        cmdDictionary.Add(strMENU_NAMES, menuNames);
                                        cmdDictionary.Add(strCOMMENT, comment);
                                        cmdDictionary.Add(strDISPLAY, "0"); // init display to False
                                        comment = "";

                                        cfd.ConfigFileStrings.Add(commandString, cmdDictionary);
                                        cmdDictionary = new Dictionary<string, string>();
                                    }
                                    else
                                    {
                                        // command
                                        readState = ConfigFileReadState.Command;
                                    }
                                }
                                else if (line == "")
                                {
                                    // empty line
                                    comment = comment + System.Environment.NewLine;
                                }
                                else
                                {
                                    //comment
                                    comment = comment + line + System.Environment.NewLine;
                                }

                                break;

                            // Command Details...
                            case ConfigFileReadState.Command:

                                // Testing line == "" first keeps line[0] from throwing on an empty
                                // line. A bracketed line here closes the current command and
                                // starts the next one directly, without passing through Comment
                                // state, so it is not tested for the menu label.
                                if (line == "" || line[0] == '[' || line[0] == ';')
                                {
                                    // end of command details

                                    // add sensor and user value
                                    cmdDictionary.Add(strSENSOR_VALUE, "");
                                    // NEW_VALUE starts as this command's DEFAULT_VALUE, or empty
                                    // if it had none; if the file itself gave a SENSOR_VALUE or
                                    // NEW_VALUE line, Add throws and the file is refused.
                                    cmdDictionary.Add(strNEW_VALUE, defaultValue);

                                    cmdDictionary.Add(strMENU_NAMES, menuNames);
                                    cmdDictionary.Add(strCOMMENT, comment);

                                    // The command is stored under its bracketed line, and CIDMap
                                    // maps (COMMAND_ID, PACKET_TYPE) back to that line; a repeated
                                    // key or pair, a missing COMMAND_ID or PACKET_TYPE, or a value
                                    // outside 0 to 255 for Convert.ToByte throws and refuses the
                                    // whole file.
                                    cfd.ConfigFileStrings.Add(commandString, cmdDictionary);

                                    // add Point of cmd and type to drawing point array in config file
                                    cfd.CIDMap.Add(new Point(Convert.ToByte(cmdDictionary[strCOMMAND_ID]), Convert.ToByte(cmdDictionary[strPACKET_TYPE])), commandString);

                                    // init details
                                    cmdDictionary = new Dictionary<string, string>();
                                    defaultValue = "";

                                    if (line == "" || line[0] == ';')
                                    {
                                        // comment or empty line
                                        readState = ConfigFileReadState.Comment;
                                        // The closing line starts the next comment, so a ';' line
                                        // after a command is kept in front of whatever follows,
                                        // and a blank line contributes just a newline.
                                        comment = line + System.Environment.NewLine;
                                    }
                                    else if (line[0] == '[')
                                    {
                                        // command label
                                        comment = "";
                                        // Nothing is collected between two adjacent commands, so
                                        // the new one is stored with an empty comment.
                                        commandString = line;
                                    }
                                }
                                else
                                {
                                    // entries within a command
                                    splitLine = line.Split('=');
                                    // Only a line beginning exactly with DEFAULT_VALUE= sets the
                                    // default; that value keeps any surrounding spaces, while the
                                    // copy stored under the trimmed key is trimmed.
                                    if (splitLine[0] == strDEFAULT_VALUE)
                                    {
                                        defaultValue = splitLine[1];
                                    }
                                    // A line with no '=' has only one split part, so splitLine[1]
                                    // throws; the outer catch logs it and the method returns false,
                                    // so the file is refused. A value that
                                    // itself contains '=' keeps only the text before its second
                                    // '='.
                                    cmdDictionary.Add(splitLine[0].Trim(), splitLine[1].Trim());
                                }
                                break;
                        }
                    }

                    // add last entries
                    if (cmdDictionary.Count != 0)
                    {
                        // Reached when the text ends inside a command that has at least one
                        // parameter; a bracketed line with no parameters at the very end of the
                        // file is not stored.
                        cmdDictionary.Add(strSENSOR_VALUE, "");
                        cmdDictionary.Add(strNEW_VALUE, defaultValue);

                        cmdDictionary.Add(strMENU_NAMES, menuNames);
                        cmdDictionary.Add(strCOMMENT, comment);
                        cfd.ConfigFileStrings.Add(commandString, cmdDictionary);
                        cfd.CIDMap.Add(new Point(Convert.ToByte(cmdDictionary[strCOMMAND_ID]), Convert.ToByte(cmdDictionary[strPACKET_TYPE])), commandString);
                    }

                    // This whole-file entry lists every menu in file order and drives
                    // SaveConfigFileStrings; its DISPLAY of "0" keeps it out of
                    // SensorValuesEqualNewValues.
                    Dictionary<string, string> menuDictionary = new Dictionary<string, string>();
                    menuDictionary.Add(strMENU_NAMES, allMenuNames);
                    menuDictionary.Add(strDISPLAY, "0");
                    cfd.ConfigFileStrings.Add(strMENU_NAMES, menuDictionary);
                }
            }
            catch (Exception e)
            {
                LogHandler.LogException(e);
                // A file that could not be parsed whole is refused like one that fails validation.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Save current configurationvalues by user to file
        /// </summary>
        internal bool SaveConfigFile(ConfigData cfd)
        {
            // Returns false when the dialog is cancelled or the chosen name is reserved, since
            // SelectSaveConfigFilename gives null in both cases.
            bool fileSaved = false;

            try
            {
                string filename = SelectSaveConfigFilename();

                if (filename != null)
                {
                    return SaveConfigFile(cfd, filename);
                }
            }
            catch (Exception e)
            {
                LogHandler.LogException(e);
            }

            return fileSaved;
        }

        /// <summary>
        /// Save current configurationvalues by user to given file
        /// </summary>
        internal bool SaveConfigFile(ConfigData cfd, string filename)
        {
            // The whole text is built before the file is opened, so a failure to build it leaves
            // any existing file untouched.
            bool fileSaved = false;

            try
            {
                string configFileStrings = SaveConfigFileStrings(cfd);

                if (configFileStrings == null)
                {
                    return false;
                }

                // Set current config's fields to new saved values...
                cfd.fileName = Path.GetFileNameWithoutExtension(filename);
                cfd.filePath = filename;

                // StreamWriter replaces any existing file and writes UTF-8; cfd's name and path
                // were already updated above, so they point at filename even if this write throws.
                using (StreamWriter sw = new StreamWriter(filename))
                {
                    sw.Write(configFileStrings);
                }

                fileSaved = true;
            }
            catch (Exception e)
            {
                LogHandler.LogException(e);
            }

            return fileSaved;
        }

        /// <summary>
        /// Open the dialog to select the file to save the configuration to
        /// </summary>
        /// <returns>Full pathname of config file, null if canceled or reserved</returns>
        internal string SelectSaveConfigFilename()
        {
            // The dialog is pre-filled with currentConfig's file name, so currentConfig must be
            // set; otherwise the exception is logged and null is returned as if cancelled.
            string filename = null;

            try
            {
                SaveFileDialog saveConfigFile = new SaveFileDialog();
                saveConfigFile.InitialDirectory = main.DocDir;
                saveConfigFile.FileName = Path.GetFileName(Config.currentConfig.filePath);
                saveConfigFile.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                saveConfigFile.Title = TextStrings.TextComponents[TextStrings.strConfigSaveConfigFile.Name];

                if (saveConfigFile.ShowDialog() == DialogResult.OK)
                {
                    // make sure not overwriting default configuration file
                    string defaultFilename = GetMasterConfigFilename();

                    // Compares the file name only, in any letter case, so the master name is refused
                    // in any folder, and so is its .cfg form, which LoadMasterConfiguration also reads.
                    string savedName = Path.GetFileName(saveConfigFile.FileName);
                    if (string.Equals(savedName, defaultFilename, StringComparison.OrdinalIgnoreCase) || string.Equals(savedName, Path.ChangeExtension(defaultFilename, ".cfg"), StringComparison.OrdinalIgnoreCase))
                    {
                        MessageBox.Show(defaultFilename + " " + TextStrings.TextComponents[TextStrings.strConfigReservedName.Name], TextStrings.TextComponents[TextStrings.strConfigMessageBoxTitle.Name]);
                        return null;
                    }

                    filename = saveConfigFile.FileName;
                }
            }
            catch (Exception e)
            {
                LogHandler.LogException(e);
            }

            return filename;
        }

        /// <summary>
        /// Get configuration file in a string format
        /// </summary>
        /// <returns>Configuration File</returns>
        private string SaveConfigFileStrings(ConfigData cfd)
        {
            // Writes menu by menu in the order of the MENU_NAMES list. For each menu, every entry
            // assigned to it is written as its comment, its key line and then its key=value
            // parameters, leaving out COMMENT, MENU_NAMES, SENSOR_VALUE and NEW_VALUE; menu
            // entries get only comment and key line. Returns null if any entry lacks a key read
            // here.
            string configFileString = null;

            try
            {
                // get all menu names, used to create new menu labels in the configfile
                Dictionary<string, string> menuNames = cfd.ConfigFileStrings[strMENU_NAMES];
                // Example: a list of the basic menu name followed by [Menu A] gives two passes,
                // first over commands that came before any label, then over the [Menu A] entry and
                // its commands.
                string allMenuNames = menuNames[strMENU_NAMES];

                string[] menu = allMenuNames.Split(',');

                StringBuilder sbConfigFile = new StringBuilder();

                foreach (string menuName in menu)
                {
                    foreach (KeyValuePair<string, Dictionary<string, string>> fileEntry in cfd.ConfigFileStrings)
                    {
                        if (fileEntry.Key != strMENU_NAMES && fileEntry.Value[strMENU_NAMES] == menuName)
                        {
                            sbConfigFile.Append(fileEntry.Value[strCOMMENT]);

                            // Entries keyed by the basic menu name get their comment but no key
                            // line.
                            if (fileEntry.Key != strBASIC_MENU_NAME)
                            {
                                sbConfigFile.Append(fileEntry.Key + System.Environment.NewLine);
                            }

                            // don't write attributes for a menu label
                            if (!fileEntry.Key.Contains(strMENU_LABEL))
                            {
                                // DISPLAY and every parameter read from the file are written with
                                // the values the dictionary holds now, e.g. a DEFAULT_VALUE
                                // replaced by BuildCurrentConfig.
                                foreach (KeyValuePair<string, string> cmdEntry in fileEntry.Value)
                                {
                                    if (cmdEntry.Key != strCOMMENT && cmdEntry.Key != strMENU_NAMES && cmdEntry.Key != strSENSOR_VALUE && cmdEntry.Key != strNEW_VALUE)
                                    {
                                        // Keys and values were trimmed on load, so a line read as
                                        // "KEY = v" is written back as "KEY=v".
                                        sbConfigFile.Append(cmdEntry.Key + "=" + cmdEntry.Value + System.Environment.NewLine);
                                    }
                                }
                            }
                        }
                    }
                }
                configFileString = sbConfigFile.ToString();
            }
            catch (Exception e)
            {
                LogHandler.LogException(e);
            }

            return configFileString;
        }

        #endregion

        #region -- Retrieving Setting Values --

        /// <summary>
        /// Returns the display text for one parameter of a command in currentConfig, where
        /// valueType names the parameter key (e.g. NEW_VALUE or SENSOR_VALUE), or empty if it is
        /// not valid. DATA_TYPE "1" is a list and "2" an integer range; any other type gives empty.
        /// Keys read outside the try throw KeyNotFoundException to the caller.
        /// </summary>
        internal string GetConfigSettingValueString(string commandString, string valueType)
        {
            string settingValue = "";
            string dataType = currentConfig.ConfigFileStrings[commandString][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.DATA_TYPE)];
            
            if (dataType == "1")
            {
                string valueItems_firmware = currentConfig.ConfigFileStrings[commandString][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.VALUE_ITEMS_FIRMWARE)];
                string valueItems_display = currentConfig.ConfigFileStrings[commandString][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.VALUE_ITEMS_DISPLAY)];
                string[] splitValueItems_firmware = valueItems_firmware.Split(',');
                string[] splitValueItems_display = valueItems_display.Split(',');
                // The index found in the firmware list picks the entry at the same position in the
                // display list, so the two lists must line up, e.g. firmware "0,1,2" with display
                // "Off,Low,High" pairs "1" with Low; -1 leaves the result empty.
                int idx = main.GetStringArrayIdx(splitValueItems_firmware, currentConfig.ConfigFileStrings[commandString][valueType]);

                if (idx != -1)
                {
                    settingValue = splitValueItems_display[idx];
                }
            }
            else if (dataType == "2")
            {
                try
                {
                    // A missing key or a non-number such as "abc" throws and is caught, giving
                    // empty, as does a value outside the range; with VALUE_MIN 0 and VALUE_MAX 10,
                    // "10" is kept and "11" is not.
                    int minValue = Convert.ToInt32(currentConfig.ConfigFileStrings[commandString][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.VALUE_MIN)]);
                    int maxValue = Convert.ToInt32(currentConfig.ConfigFileStrings[commandString][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.VALUE_MAX)]);
                    int validatedValue = Convert.ToInt32(currentConfig.ConfigFileStrings[commandString][valueType]);

                    if (validatedValue >= minValue && validatedValue <= maxValue)
                    {
                        settingValue = currentConfig.ConfigFileStrings[commandString][valueType];
                    }
                }
                catch
                {
                    settingValue = "";
                }
            }
            return settingValue;
        }

        /// <summary>
        /// Reads the [Config File Product] entry: VALUE_ITEMS_DISPLAY becomes fileProductID, the
        /// first comma item of VALUE_ITEMS_FIRMWARE becomes fileProductType, and DEFAULT_VALUE
        /// becomes fileDate. There is no try, so an empty ConfigData or one without that entry
        /// throws KeyNotFoundException, and a null cfg throws NullReferenceException, to the
        /// caller.
        /// </summary>
        internal ConfigFileProductInfo GetConfigFileProductInfo(ConfigData cfg)
        {
            ConfigFileProductInfo cfp = new ConfigFileProductInfo();

            string fileProductID = cfg.ConfigFileStrings[CmdString[(int)CmdNames.cmdCONFIGFILEPRODUCT]][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.VALUE_ITEMS_DISPLAY)];
            string allProductTypes = cfg.ConfigFileStrings[CmdString[(int)CmdNames.cmdCONFIGFILEPRODUCT]][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.VALUE_ITEMS_FIRMWARE)];
            string fileDate = cfg.ConfigFileStrings[CmdString[(int)CmdNames.cmdCONFIGFILEPRODUCT]][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.DEFAULT_VALUE)];

            string[] fileTypes = allProductTypes.Split(',');

            cfp.fileProductID = fileProductID;
            // Split never returns an empty array, so fileTypes[0] exists even for an empty string.
            cfp.fileProductType = fileTypes[0];
            cfp.fileDate = fileDate;

            return cfp;
        }

        #endregion

        #region -- Current, File and Master --

        /// <summary>
        ///     Create a new current configuration string from the selected file and current configuration.
        /// </summary>
        internal void BuildCurrentConfig()
        {
            // Changes currentConfig in place: each command there that has DEFAULT_VALUE takes
            // DEFAULT_VALUE and DISPLAY from the same key in fileConfig, or gets DISPLAY "0" if
            // fileConfig lacks that key. NEW_VALUE, SENSOR_VALUE and other parameters stay as they
            // were, menu entries are skipped, and currentConfig takes fileConfig's name and path.
            try
            {
                // Does nothing until both configs exist and hold parsed entries; the empty
                // ConfigData returned for a refused file stops here too.
                if (fileConfig == null || currentConfig == null)
                {
                    return;
                }

                if (fileConfig.ConfigFileStrings.Count == 0 || currentConfig.ConfigFileStrings.Count == 0)
                {
                    return;
                }

                // Name and path are copied before the loop, so they change even if the loop later
                // throws.
                currentConfig.fileName = fileConfig.fileName;
                currentConfig.filePath = fileConfig.filePath;

                bool fileHasConfig;

                foreach (KeyValuePair<string, Dictionary<string, string>> currentValue in currentConfig.ConfigFileStrings)
                {
                    // skip over menu names and menu labels
                    if (currentValue.Key != strMENU_NAMES && !currentValue.Key.Contains(strMENU_LABEL))
                    {
                        // cmd not found in selected config file? (not all cmds are in each config file), set DISPLAY = 0
                        fileHasConfig = false;

                        // Keys are unique, so at most one file entry matches. If that entry lacks
                        // DEFAULT_VALUE or DISPLAY, the lookup throws, the catch logs it, and the
                        // remaining commands are left unchanged.
                        foreach (KeyValuePair<string, Dictionary<string, string>> fileValue in fileConfig.ConfigFileStrings)
                        {
                            if (currentValue.Key == fileValue.Key)
                            {
                                fileHasConfig = true; // cmd found, keep file's default and display values

                                // only modify cmds, skip settings without DEFAULT_VALUE
                                if (currentConfig.ConfigFileStrings[currentValue.Key].ContainsKey(Config.strDEFAULT_VALUE))
                                {
                                    currentConfig.ConfigFileStrings[currentValue.Key][Config.strDEFAULT_VALUE] = fileConfig.ConfigFileStrings[fileValue.Key][Config.strDEFAULT_VALUE];
                                    currentConfig.ConfigFileStrings[currentValue.Key][Config.strDISPLAY] = fileConfig.ConfigFileStrings[fileValue.Key][Config.strDISPLAY];
                                    break;
                                }
                            }
                        }

                        // cmd not found, so don't show it (not all cmds are in each config file)
                        if (!fileHasConfig && currentConfig.ConfigFileStrings[currentValue.Key].ContainsKey(Config.strDEFAULT_VALUE))
                        {
                            // Settings without DEFAULT_VALUE keep their DISPLAY whether or not the
                            // file contains them.
                            currentConfig.ConfigFileStrings[currentValue.Key][Config.strDISPLAY] = "0";
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                LogHandler.LogException(e);
            }
        }

        /// <summary>
        /// Copy ConfigFileText and ConfigFileStrings from one instance of a configfile to another
        /// </summary>
        /// <param name="fromCFG"></param>
        /// <param name="toCFG"></param>
        internal void CopyConfigData(ref ConfigData fromCFG, ref ConfigData toCFG)
        {
            // Makes toCFG an independent copy: new outer and inner dictionaries and a new CIDMap
            // are built, so later edits to one config's parameters do not show in the other, while
            // the string values themselves are shared. toCFG must already exist and is filled in
            // place; an exception part way leaves it partly filled and is only logged.
            try
            {
                toCFG.fileName = fromCFG.fileName;
                toCFG.filePath = fromCFG.filePath;
                toCFG.ConfigFileText = fromCFG.ConfigFileText;
                toCFG.ConfigFileStrings = new Dictionary<string, Dictionary<string, string>>();

                Dictionary<string, string> cmdDictionary;

                foreach (KeyValuePair<string, Dictionary<string, string>> fromLevel1 in fromCFG.ConfigFileStrings)
                {
                    cmdDictionary = new Dictionary<string, string>();

                    foreach (KeyValuePair<string, string> fromLevel2 in fromLevel1.Value)
                    {
                        cmdDictionary.Add(fromLevel2.Key, fromLevel2.Value);
                    }

                    toCFG.ConfigFileStrings.Add(fromLevel1.Key, cmdDictionary);
                }

                // copy map of cmd and packet type to config file key
                toCFG.CIDMap = new Dictionary<Point, string>();

                foreach (KeyValuePair<Point, string> posLevel1 in fromCFG.CIDMap)
                {
                    toCFG.CIDMap.Add(posLevel1.Key, posLevel1.Value);
                }
            }
            catch (System.Exception e)
            {
                LogHandler.LogException(e);
            }
        }

        /// <summary>
        /// Check the current sensor settings against the current user setting to see if there are any changes to report.
        /// </summary>
        /// <returns>key of changed config value, empty if no change</returns>
        internal string SensorValuesEqualNewValues(ref ConfigData cfgData)
        {
            // Compares, for each entry of cfgData with DISPLAY "1", its NEW_VALUE with the
            // SENSOR_VALUE of the same key in Config.currentConfig, returning the first key that
            // differs in enumeration order, or an empty string when all match. Menu and MENU_NAMES
            // entries carry DISPLAY "0" and are skipped. Commands get DISPLAY only from the file,
            // and with no try here a command lacking it, or a displayed key missing from
            // currentConfig, throws to the caller.
            string name;
            foreach (KeyValuePair<string, Dictionary<string, string>> current in cfgData.ConfigFileStrings)
            {
                if (current.Value[Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.DISPLAY)] == "1")
                {
                    name = current.Key;

                    if (cfgData.ConfigFileStrings[name][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.NEW_VALUE)] !=
                        Config.currentConfig.ConfigFileStrings[name][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.SENSOR_VALUE)])
                    {
                        return name; // not equal
                    }
                }
            }

            return ""; // all equal
        }

        /// <summary>
        ///     Load the master configuration text file
        ///     Master configuration file has all possible settings available in it
        /// </summary>
        internal bool LoadMasterConfiguration()
        {
            // Finds the per-sensor master file in main.DocDir, offering a download if it is
            // missing, loads it, checks its product id and type against main.SensorInfo, and makes
            // currentConfig a deep copy of it. Returns false for a missing file, a declined or
            // failed download, a load failure or a product mismatch; a load failure surfaces as an
            // exception from GetConfigFileProductInfo, which the catch turns into false.
            bool masterConfigLoaded = false;
            bool masterConfigFileExists = false;

            try
            {
                string masterConfigName = GetMasterConfigFilename();

                masterConfigName = Path.Combine(main.DocDir, masterConfigName);

                string othername;

                if (File.Exists(masterConfigName))
                {
                    masterConfigFileExists = true;
                }
                else
                {
                    // check the .cfg version
                    othername = masterConfigName.ToLower().Replace(".txt", ".cfg");

                    // The whole path is lower-cased and every ".txt" in it replaced, so a path
                    // ending in Configure X.txt is tried as one ending in configure x.cfg.
                    if (File.Exists(othername))
                    {
                        masterConfigFileExists = true;
                        masterConfigName = othername;
                    }
                }

                if (!masterConfigFileExists)
                {
                    // Ask user to download config file for this sensor
                    DialogResult result = MessageBox.Show(main.SensorInfo.SensorType + TextStrings.TextComponents[TextStrings.strConfigFileForSensorNotFound.Name], TextStrings.TextComponents[TextStrings.strConfigMessageBoxTitle.Name], MessageBoxButtons.YesNo);

                    if (result == DialogResult.Yes)
                    {
                        // The download is asked for with the .txt path, because masterConfigName
                        // changes to the .cfg name only when that file exists.
                        Update downloader = new Update(main);
                        // Existence is not checked again after a reported success; a file still
                        // missing makes LoadConfigFile show its read error and return null, which
                        // then fails in the product check.
                        if (!downloader.CheckForConfigFileUpdate(masterConfigName))
                        {
                            // Some issue downloading file from the website
                            MessageBox.Show(main.SensorInfo.SensorType + TextStrings.TextComponents[TextStrings.strConfigFileNotAvailable.Name], TextStrings.TextComponents[TextStrings.strConfigMessageBoxTitle.Name]);

                            return false;
                        }
                    }
                    else
                    {
                        // Cant do anything without config file
                        return false;
                    }
                }

                // Load string file in text format
                Config.masterConfig = LoadConfigFile(masterConfigName);


                // Check that file is correct product and version
                ConfigFileProductInfo cfpi = GetConfigFileProductInfo(Config.masterConfig);

                // The comparison is exact and case-sensitive; a mismatch returns false without a
                // message, while masterConfig already holds the loaded file and currentConfig
                // keeps its earlier value.
                if (cfpi.fileProductID != main.SensorInfo.ProductID || cfpi.fileProductType != main.SensorInfo.ProductType)
                {
                    return false;
                }


                // master config file was loaded and is correct config for sensor
                Config.masterConfig.filePath = masterConfigName;
                // fileName becomes the factory-default label text instead of the file's own name,
                // and CopyConfigData carries it into currentConfig.
                Config.masterConfig.fileName = TextStrings.TextComponents[TextStrings.strMainFactoryDefaultName.Name];

                // A new object is made before copying, so currentConfig never shares dictionaries
                // with masterConfig.
                Config.currentConfig = new ConfigData();
                CopyConfigData(ref Config.masterConfig, ref Config.currentConfig);

                masterConfigLoaded = true;
            }
            catch (Exception e)
            {
                LogHandler.LogException(e);
            }

            return masterConfigLoaded;
        }

        /// <summary>
        /// Builds "Configure &lt;sensor type&gt;.txt" after removing every character invalid in a
        /// file name, e.g. sensor type A/B gives Configure AB.txt. The result has no folder;
        /// LoadMasterConfiguration adds DocDir, and SelectSaveConfigFilename compares bare names
        /// against it.
        /// </summary>
        private string GetMasterConfigFilename()
        {
            return "Configure " + Path.GetInvalidFileNameChars()
                .Aggregate(main.SensorInfo.SensorType, (current, c) => current.Replace(c.ToString(), string.Empty)) + ".txt";
        }
        #endregion

        /// <summary>
        /// Check that Config file is valid
        /// </summary>
        /// <returns>True-File is valid for use as config file, False-couldn't validate file</returns>
        private bool ValidateConfigFile(ConfigData cfd)
        {
            // A size-and-shape check, not a parse: it counts lines, bracketed lines, bracketed
            // lines that also end in ']', and lines whose text before '=' is exactly PACKET_TYPE
            // or COMMAND_ID. A file passes only with at least 100 lines, at least 10 bracketed
            // lines all closed by ']', and at least 10 of each key; otherwise a message names
            // cfd.fileName and false is returned.
            bool isValid = false;

            try
            {
                string line = "";

                // using string count to load counters
                int totalLinesInFile = 0, startChars = 0, endChars = 0, emptyLines = 0, packetCnt = 0, commandCnt = 0;
                string[] keyValue;

                using (StringReader sr = new StringReader(cfd.ConfigFileText))
                {
                    while ((line = sr.ReadLine()) != null)
                    {
                        // get current line from file
                        totalLinesInFile++;

                        if (line == "")
                        {
                            // empty line
                            emptyLines++;
                        }

                        else if (line[0] == '[')
                        {
                            // start key flag
                            startChars++;

                            // Only the last character is tested, so a trailing space after ']'
                            // counts the line as unclosed and makes the counts differ.
                            if (line[line.Length - 1] == ']')
                            {
                                // end of key
                                endChars++;
                            }
                        }

                        else 
                        {
                            // Both ';' comment lines and key=value lines land here; a line without
                            // '=' yields a single part, which simply matches neither key.
                            keyValue = line.Split('=');

                            // count number of packet_types
                            if (keyValue[0] == Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.PACKET_TYPE))
                            {
                                packetCnt++;
                            }

                            // count number of command_ids
                            if (keyValue[0] == Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.COMMAND_ID))
                            {
                                commandCnt++;
                            }
                        } 
                    }

                    // check some counters to determine if is a config file?
                    if (totalLinesInFile < 100 || startChars < 10 || endChars < 10 || startChars != endChars ||
                        packetCnt < 10 || commandCnt < 10)
                    {
                        // Example: a file of 120 lines with 12 '[' lines, of which 11 end in ']',
                        // fails on startChars != endChars even though every other count passes.
                        MessageBox.Show(TextStrings.TextComponents[TextStrings.strConfigErrorReadingConfigFile.Name] + " " + cfd.fileName, TextStrings.TextComponents[TextStrings.strConfigMessageBoxValidateTitle.Name]);
                    }
                    else
                    {
                        isValid = true;
                    }
                }
            }
            catch (Exception e)
            {
                LogHandler.LogException(e);
            }

            return isValid;
        }

        /// <summary>
        /// Open the dialog to select a configfile
        /// </summary>
        /// <returns>Full pathname of config file</returns>
        private string SelectLoadConfigFilename()
        {
            // Returns an empty string when the dialog is cancelled or throws, which
            // LoadConfigFile() treats as nothing to load; SelectSaveConfigFilename uses null for
            // the same case.
            string filename = "";

            try
            {
                OpenFileDialog openConfigFile = new OpenFileDialog();
                openConfigFile.InitialDirectory = main.DocDir;
                openConfigFile.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                openConfigFile.Title = TextStrings.TextComponents[TextStrings.strConfigSelectConfigFile.Name];

                if (openConfigFile.ShowDialog() == DialogResult.OK)
                {
                    filename = openConfigFile.FileName;
                }
            }
            catch (Exception e)
            {
                LogHandler.LogException(e);
            }

            return filename;
        }
    }

    /// <summary>
    /// A Configuration
    /// </summary>
    class ConfigData
    {
        /// <summary>
        /// fileName has no folder or extension and filePath is the full path; for the master
        /// config, fileName is replaced by the factory-default label.
        /// </summary>
        internal string fileName = "";
        internal string filePath = "";
        /// <summary>
        /// Null until LoadConfigFile reads a file; validating a null text throws inside
        /// ValidateConfigFile's try, so the result is false.
        /// </summary>
        internal string ConfigFileText; // entire text file
        /// <summary>
        /// Outer keys are the bracketed command and menu lines plus MENU_NAMES for the menu list;
        /// inner keys are the parameter names as written in the file plus the ones the loader adds.
        /// </summary>
        internal Dictionary<string, Dictionary<string, string>> ConfigFileStrings = new Dictionary<string, Dictionary<string, string>>(); // current config and extracted file strings
        // key is command string, value is dictionary of the command's parameters

        // Map from command and param type to config file key
        internal Dictionary<Point, string> CIDMap = new Dictionary<Point, string>();
    }

    /// <summary>
    /// Product information from config file
    /// </summary>
    class ConfigFileProductInfo
    {
        /// <summary>
        /// Filled by GetConfigFileProductInfo; fileProductID and fileProductType are compared with
        /// main.SensorInfo when the master file is loaded.
        /// </summary>
        internal string fileProductID = "";
        internal string fileProductType = "";
        internal string fileDate = "";
    }
}
