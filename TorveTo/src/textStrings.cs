/*
 * Keeps the application's translatable texts in one table keyed by textID and lets XML language
 * files replace those texts. Each TextItem field pairs a textID with an English default, and
 * InitTextComponentsList copies them into TextComponents, where texts are read by TextItem.Name,
 * as this class's own messages do. GetLanguageFilesInfo scans a directory and asks
 * GetLanguageFileInfo for each .xml file's LangInfo header, building LanguageFiles as a map from
 * display name to file path. UpdateTextComponentsList then reads one such file and overwrites
 * matching entries in place. WriteTextComponentsXmlFile goes the other way and saves the current
 * table as a template for translators.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.IO;

namespace TorveTo
{
    /// <summary>
    /// Holds every user-facing text. InitTextComponentsList must run first: it fills TextComponents
    /// with the English defaults, and the loaders here only overwrite keys that already exist. They
    /// also read their own message texts from TextComponents.
    /// </summary>
    internal static class TextStrings
    {
        // Private members:
        static string xmlNodeLangInfo = "LangInfo";
        /// <summary>
        /// These names set the layout of a language file: one LangInfo element with displayName,
        /// filename and version attributes, then Item elements with textID and string attributes.
        /// Renaming any of them stops existing language files from matching.
        /// </summary>
        static string xmlLangInfoName = "displayName";
        /// <summary>
        /// GetAttribute matches these attribute names exactly, letter case included, so a file that
        /// spells one differently, such as FileName for filename, yields null for it. A null
        /// filename makes Path.Combine throw in GetLanguageFileInfo and the file is rejected. A
        /// null displayName marks the file invalid. A null version is simply stored and changes
        /// nothing.
        /// </summary>
        static string xmlLangInfoFilename = "filename";
        static string xmlLangInfoVersion = "version";
        static string xmlNodeNameItem = "Item";
        /// <summary>
        /// A textID attribute takes effect only if it equals a key already in TextComponents. The
        /// dictionary uses the default case-sensitive comparer, so the case must match as well. A
        /// textID that matches no key only produces a log entry, so a misspelt ID leaves the
        /// English default in place with nothing shown to the user.
        /// </summary>
        static string xmlItemTextID = "textID";
        static string xmlItemTextString = "string";
        /// <summary>
        /// Only the template writer uses this wrapper name. The loaders examine every element in
        /// the document regardless of nesting, so an Item placed outside Items, or a file with no
        /// Items wrapper at all, is still applied.
        /// </summary>
        static string xmlNodeNameItems = "Items";

        /// <summary>
        /// Maps a language display name to the full path of its file. GetLanguageFilesInfo replaces
        /// the whole dictionary on each successful scan, so entries from an earlier scan do not
        /// carry over.
        /// </summary>
        internal static Dictionary<string, string> LanguageFiles = new Dictionary<string, string>();
        /// <summary>
        /// Maps a textID to the text currently shown. It starts empty, so any lookup by
        /// TextItem.Name throws KeyNotFoundException until InitTextComponentsList has run.
        /// </summary>
        internal static Dictionary<string, string> TextComponents = new Dictionary<string, string>();

        // internal members
        internal static string DefaultLanguageName = "English"; // must match display name in xml file - must be here so it exists early
        /// <summary>
        /// The extension check in GetLanguageFilesInfo is an exact, case-sensitive string
        /// comparison, so a file ending in ".XML" is not picked up as a language file.
        /// </summary>
        internal static string languageFileExtension = ".xml";
        /// <summary>
        /// This is the wildcard form of the same extension. GetLanguageFilesInfo lists all files
        /// and compares each extension with languageFileExtension, so changing the extension means
        /// changing both strings together.
        /// </summary>
        internal static string languageFileExtensionSearch = "*.xml";

        /// <summary>
        /// These plain strings are not TextItems and never enter TextComponents, so language files
        /// cannot translate them.
        /// </summary>
        internal static string strMainAppConfigDirName = "Config Files";
        internal static string strMainAppLocalizationDirName = "Localization";
        internal static string strMainLabelCopyright = "© 2014 Northgate Devices, Inc./Brightline Sensing | 100 Example Way | Springfield, USA 00000 | 555-0100 | 555-0101";
        /// <summary>
        /// Its English text equals that of the translatable strConfigBasicSettings and
        /// buttonNavBasicSettings. Because this one is a plain string, it keeps this value
        /// whichever language is loaded, while those two follow the language file.
        /// </summary>
        internal static string strBasicSettingMenuName = "Basic Settings";
        internal static string strMainDocSubDirectoryName = "Northgate Devices Intelligent Sensors";
        // These are strings that have internationalization support - to be loaded by language files at startup
        // Standard strings
        internal static TextItem strMainHelpFileName = new TextItem("strMainHelpFileName", "Stationary II Sensor Help File.rtf");
        internal static TextItem strHelpConnectSensor = new TextItem("strHelpConnectSensor", "How to Connect Your Sensor");
        internal static TextItem strHelpHelpInformation = new TextItem("strHelpHelpInformation", "Intelligent Sensors Help Information");
        internal static TextItem strMainMessageBoxTitle = new TextItem("strMainMessageBoxTitle", "Brightline Sensor Wizard");
        internal static TextItem strMainResetProgressContinue = new TextItem("strMainResetProgressContinue", "This will reset all progress.  Unsaved changes will be lost.  Continue?");
        internal static TextItem strMainExitAnyway = new TextItem("strMainExitAnyway", "Unsaved changes will be lost.  Exit anyway?");
        /// <summary>
        /// Texts that begin or end with spaces or dashes are joined to other text at run time.
        /// Removing the spacing runs the words together. The exported template tells translators to
        /// keep it.
        /// </summary>
        internal static TextItem strMainSettingNotUpdated = new TextItem("strMainSettingNotUpdated", " - setting not updated.  Exit anyway?");
        /// <summary>
        /// There are three help-file messages: this stand-alone sentence, the per-language one that
        /// follows, and strHelpHelpFileNotFound. That last one begins with a spaced dash and is
        /// meant to follow other text. Each has its own textID, so a translation has to cover all
        /// three separately.
        /// </summary>
        internal static TextItem strMainHelpFileNotFound = new TextItem("strMainHelpFileNotFound", "Help file not found.");
        internal static TextItem strMainLanguageHelpFileNotFound = new TextItem("strMainLanguageHelpFileNotFound", "Help file for this language not found. Check for updates in Options menu.");
        internal static TextItem strMainMessageBoxErrorTitle = new TextItem("strMainMessageBoxErrorTitle", "Brightline Sensor Wizard Error");
        internal static TextItem strMainMessageBoxLoadConfigTitle = new TextItem("strMainMessageBoxLoadConfigTitle", "Load Config File");
        internal static TextItem strMainConfigFileNotMatch = new TextItem("strMainConfigFileNotMatch", "Config file does not match sensor type.  Config not loaded.");
        /// <summary>
        /// This text and the next both begin with a spaced dash, so whatever is placed in front of
        /// them is set off from the message. With a file name such as a.cfg in front, the result
        /// reads "a.cfg - Specified config file did not load properly. ..." up to the closing
        /// question.
        /// </summary>
        internal static TextItem strMainSpecifiedConfigFileDidNotLoad = new TextItem("strMainSpecifiedConfigFileDidNotLoad", " - Specified config file did not load properly.  Continue to attempt to load this file at startup?");
        internal static TextItem strMainSpecifiedConfigFileDoesNotExist = new TextItem("strMainSpecifiedConfigFileDoesNotExist", " - Specified config file does not exist.  Continue to attempt to load this file at startup?");
        internal static TextItem strMainBasicSettingsIntro = new TextItem("strMainBasicSettingsIntro", "Basic Settings are used to configure your sensor to your particular situation.  Combinations of these settings will support most common sensor applications.");
        internal static TextItem strMainAdvancedSettingsIntro = new TextItem("strMainAdvancedSettingsIntro", "Advanced configuration settings allow your sensor to adapt to a wide range of situations and applications.  These settings will affect the operation or your sensor, so only change the ones you know about.");
        internal static TextItem strMainMessageBoxDataErrorTitle = new TextItem("strMainMessageBoxDataErrorTitle", "Data Error");
        /// <summary>
        /// This text and strMainRangeAnd are built to be joined around two numbers. With the bounds
        /// 2 and 254 the result reads "Value must be a whole number between 2 and 254".
        /// </summary>
        internal static TextItem strMainRangeValueError = new TextItem("strMainRangeValueError", "Value must be a whole number between ");
        internal static TextItem strMainRangeAnd = new TextItem("strMainRangeAnd", " and ");
        /// <summary>
        /// The two overwrite warnings differ only in the quoted word, 'New' or 'Default'. Those
        /// words match the start of the column titles "New Value" and "Default Value" registered
        /// further down, so a translation that renames those columns should keep the quoted words
        /// consistent with them.
        /// </summary>
        internal static TextItem strMainUpdateNewWarning = new TextItem("strMainUpdateNewWarning", "All settings in your sensor will be overwritten by 'New' values.  Continue?");
        internal static TextItem strMainMessageBoxUpdateTitle = new TextItem("strMainMessageBoxUpdateTitle", "Update Sensor Settings");
        internal static TextItem strMainRestoreAllWarning = new TextItem("strMainRestoreAllWarning", "All settings in your sensor will be overwritten by 'Default' values.  Continue?");
        internal static TextItem strMainMessageBoxRestoreTitle = new TextItem("strMainMessageBoxRestoreTitle", "Restore Sensor Default Settings");
        /// <summary>
        /// The text ends with a space after the colon, so a value can follow directly. Joined with
        /// 7, it reads "Unit Value: 7" with the English default text in place of "Unit", that is
        /// "Unknown Value: 7".
        /// </summary>
        internal static TextItem strMainUnknownValue = new TextItem("strMainUnknownValue", "Unknown Value: ");
        internal static TextItem strMainMessageBoxConnectionErrorTitle = new TextItem("strMainMessageBoxConnectionErrorTitle", "Sensor Connection Error");
        /// <summary>
        /// The "\n\r" pairs are line breaks inside message boxes. They are written to the template
        /// as character references, and translators are told to keep them.
        /// </summary>
        internal static TextItem strMainConnectionError = new TextItem("strMainConnectionError", "Sensor not found. Please check serial connection.\n\rRefer to Connection instructions if necessary.");
        /// <summary>
        /// The Unit ID range of 2 to 254 stated here is repeated in strInputDialogUnitIDRange. The
        /// two are separate entries, so a translation must carry the same bounds in both. Doubled
        /// \n\r pairs produce the blank lines before the warning and before the closing question.
        /// </summary>
        internal static TextItem strMainSetUnitIDWarning = new TextItem("strMainSetUnitIDWarning", "The Unit ID is used to identify units during communication.\n\rWhen using a single sensor, the Unit ID should be set to 2. \n\rWhen multiple units are connected to a single communication link (RS-485),\n\r each unit must have a unique number between 2 - 254.\n\r\n\rWARNING: Setting this value incorrectly can disrupt communication to the sensor!\n\r\n\rContinue?");
        internal static TextItem strMainMessageBoxSetUnitIDTitle = new TextItem("strMainMessageBoxSetUnitIDTitle", "Set Unit ID");
        internal static TextItem strMainFactoryDefaultName = new TextItem("strMainFactoryDefaultName", "Factory Default");
        /// <summary>
        /// Both texts end with a space, so text appended after them stays separated from the verb.
        /// Joined with X, the first gives "Sending X".
        /// </summary>
        internal static TextItem strMainSending = new TextItem("strMainSending", "Sending ");
        internal static TextItem strMainReading = new TextItem("strMainReading", "Reading ");
        /// <summary>
        /// These three prefixes end in a colon and a space and are joined with further text.
        /// Together with strMainNumTries, which has spaces on both sides, a joined message for a
        /// command X and a count of 3 reads "Error reading sensor command: X Num Tries: 3".
        /// </summary>
        internal static TextItem strMainErrorUpdatingSensorCommand = new TextItem("strMainErrorUpdatingSensorCommand", "Error updating sensor command: ");
        internal static TextItem strMainErrorReadingSensorCommand = new TextItem("strMainErrorReadingSensorCommand", "Error reading sensor command: ");
        internal static TextItem strMainFaultReadingSensorCommand = new TextItem("strMainFaultReadingSensorCommand", "Fault reading sensor command: ");
        internal static TextItem strMainNumTries = new TextItem("strMainNumTries", " Num Tries: ");
        internal static TextItem strMainResponseErrorUpdatingSensor = new TextItem("strMainResponseErrorUpdatingSensor", "Response error updating sensor command: ");
        internal static TextItem strMainResponseErrorReadingSensor = new TextItem("strMainResponseErrorReadingSensor", "Response error reading sensor command: ");
        /// <summary>
        /// The leading space separates this question from the sentence it is appended to. For
        /// example, "Failed." joined with it reads "Failed. Continue?".
        /// </summary>
        internal static TextItem strMainContinueQuestion = new TextItem("strMainContinueQuestion", " Continue?");
        internal static TextItem strMainCheckForUpdates = new TextItem("strMainCheckForUpdates", "Check online for application updates?");
        internal static TextItem strMainErrorLoadingSensorConfig = new TextItem("strMainErrorLoadingSensorConfig", "Error loading sensor configuration.");
        internal static TextItem strMainLabelCurrOperationGetSensorInfo = new TextItem("strMainLabelCurrOperationGetSensorInfo", "Get Sensor Info");
        internal static TextItem strMainLabelCurrOperationConfigSensor = new TextItem("strMainLabelCurrOperationConfigSensor", "Configure Sensor");
        internal static TextItem strMainLabelCurrOperationManageConfig = new TextItem("strMainLabelCurrOperationManageConfig", "Manage Config Files");
        internal static TextItem strMainLabelCurrOperationConfigMultiSensors = new TextItem("strMainLabelCurrOperationConfigMultiSensors", "Configure Multiple Sensors");
        /// <summary>
        /// This text uses \r\n pairs, doubled for blank lines, where the main texts above use \n\r.
        /// A translation should keep whichever order its own entry has.
        /// </summary>
        internal static TextItem strAboutDescription = new TextItem("strAboutDescription", "This configuration tool is provided with your Brightline Intelligent Sensor to allow easy setup and connection verification.\r\n\r\nwww.brightline-sensing.example\r\n\r\n555-0101");
        internal static TextItem strAboutAbout = new TextItem("strAboutAbout", "About");
        internal static TextItem strAboutVersion = new TextItem("strAboutVersion", "Version");
        internal static TextItem strHelpTitle = new TextItem("strHelpTitle", "Brightline Wizard Help");
        internal static TextItem strHelpMessageBoxTitle = new TextItem("strHelpMessageBoxTitle", "View Help");
        /// <summary>
        /// Both not-found texts begin with a spaced dash and follow other text.
        /// strHelpErrorLoading, two entries down, is a stand-alone sentence.
        /// </summary>
        internal static TextItem strHelpSectionNotFound = new TextItem("strHelpSectionNotFound", " - Section not found.");
        internal static TextItem strHelpHelpFileNotFound = new TextItem("strHelpHelpFileNotFound", " - Help file not found.");
        internal static TextItem strHelpErrorLoading = new TextItem("strHelpErrorLoading", "Error loading help file.");
        /// <summary>
        /// This text starts with a spaced dash and ends with a yes/no question. Text put in front
        /// of it comes first, and the question closes the message.
        /// </summary>
        internal static TextItem strConfigFileForSensorNotFound = new TextItem("strConfigFileForSensorNotFound", " - Config file for sensor not found. Try to retrieve it online?");
        internal static TextItem strConfigFileNotAvailable = new TextItem("strConfigFileNotAvailable", " - Config file not available.");
        internal static TextItem strConfigMessageBoxTitle = new TextItem("strConfigMessageBoxTitle", "Sensor Configuration");
        internal static TextItem strConfigBasicSettings = new TextItem("strConfigBasicSettings", "Basic Settings");
        /// <summary>
        /// Unlike the texts that start with a space or dash, this one begins directly with "is".
        /// Any text joined in front of it therefore has to end with its own space.
        /// </summary>
        internal static TextItem strConfigReservedName = new TextItem("strConfigReservedName", "is a reserved name.  Please choose a different name.");
        /// <summary>
        /// The text ends in a colon with no trailing space, unlike strMainUnknownValue. Whatever
        /// follows it is not separated unless a gap is added where the two are joined.
        /// </summary>
        internal static TextItem strConfigErrorReadingConfigFile = new TextItem("strConfigErrorReadingConfigFile", "Error reading config file:");
        internal static TextItem strConfigMessageBoxValidateTitle = new TextItem("strConfigMessageBoxValidateTitle", "Validate Config File");
        internal static TextItem strConfigSaveConfigFile = new TextItem("strConfigSaveConfigFile", "Save Config File");
        internal static TextItem strConfigSelectConfigFile = new TextItem("strConfigSelectConfigFile", "Select Config File");
        /// <summary>
        /// The text ends with a spaced dash, the mirror of the texts that start with one. Appended
        /// text therefore follows after the dash.
        /// </summary>
        internal static TextItem strComHandlerBaudRateNotSupported = new TextItem("strComHandlerBaudRateNotSupported", "Baud Rate not supported on this port. - ");
        internal static TextItem strComHandlerMessageBoxTitle = new TextItem("strComHandlerMessageBoxTitle", "Communication Handler");
        internal static TextItem strComHandlerNotDetected = new TextItem("strComHandlerNotDetected", "Not Detected");
        internal static TextItem strComHandlerErrorSettingUnitID = new TextItem("strComHandlerErrorSettingUnitID", "Error setting Unit ID");
        /// <summary>
        /// There is no trailing space after "to". The value that completes the sentence needs its
        /// own separator when the two are joined.
        /// </summary>
        internal static TextItem strComHandlerUnitIDSetTo = new TextItem("strComHandlerUnitIDSetTo", "Unit ID set to");
        internal static TextItem strComHandlerMessageBoxUnitIDTitle = new TextItem("strComHandlerMessageBoxUnitIDTitle", "Set Unit ID");
        internal static TextItem strComHandlerTryingCurrentSettings = new TextItem("strComHandlerTryingCurrentSettings", "Trying Current Settings...");
        internal static TextItem strComHandlerSearchingForSensor = new TextItem("strComHandlerSearchingForSensor", "Searching for Sensor...");
        internal static TextItem strComHandlerAll = new TextItem("strComHandlerAll", "All");
        internal static TextItem strComHandlerSensorFound = new TextItem("strComHandlerSensorFound", "Sensor Found!");
        internal static TextItem strUpdateCheckProgramUpdate = new TextItem("strUpdateCheckProgramUpdate", "Checking for program updates");
        internal static TextItem strUpdateCurrentVersionBase = new TextItem("strUpdateCurrentVersionBase", "Current Version");
        internal static TextItem strUpdateCheckConfigFileUpdate = new TextItem("strUpdateCheckConfigFileUpdate", "Checking for config file updates");
        internal static TextItem strUpdateCheckLanguageFileUpdate = new TextItem("strUpdateCheckLanguageFileUpdate", "Checking for language file updates");
        internal static TextItem strUpdateCheckHelpFileUpdate = new TextItem("strUpdateCheckHelpFileUpdate", "Updating Help file");
        /// <summary>
        /// These results end in \r\n, so any text appended after one starts on a new line. The step
        /// names above them carry no line ending of their own.
        /// </summary>
        internal static TextItem strUpdateComplete = new TextItem("strUpdateComplete", "Complete.\r\n");
        internal static TextItem strUpdateFailed = new TextItem("strUpdateFailed", "Failed.\r\n");
        internal static TextItem strUpdateSkipped = new TextItem("strUpdateSkipped", "Update skipped.\r\n");
        internal static TextItem strUpdateConnecting = new TextItem("strUpdateConnecting", "Connecting to Brightline site...");
        internal static TextItem strUpdateCollectingVersionInfo = new TextItem("strUpdateCollectingVersionInfo", "Collecting version information...");
        internal static TextItem strUpdateProcessingVersionInfo = new TextItem("strUpdateProcessingVersionInfo", "Processing version information...");
        internal static TextItem strUpdateNewVersionAvailable = new TextItem("strUpdateNewVersionAvailable", "New version available:");
        internal static TextItem strUpdateConnectionFailed = new TextItem("strUpdateConnectionFailed", "Cannot establish connection to Brightline site.");
        internal static TextItem strUpdateMessageBoxTitle = new TextItem("strUpdateMessageBoxTitle", "Update Sensor Wizard");
        internal static TextItem strUpdateInstallNowQuestion = new TextItem("strUpdateInstallNowQuestion", "Download complete.  Install it now?\r\n");
        internal static TextItem strUpdateConfigLossWarning = new TextItem("strUpdateConfigLossWarning", "The application will be closed and any unsaved changes to configuration will be lost.");
        internal static TextItem strUpdateNewVersionNotFound = new TextItem("strUpdateNewVersionNotFound", "Newer version not found.\r\n");
        internal static TextItem strUpdateNewVersionAvailQuestion = new TextItem("strUpdateNewVersionAvailQuestion", "A newer version is available.  Download it now? \r\n");
        internal static TextItem strUpdateOpenFileError = new TextItem("strUpdateOpenFileError", "Error opening config file:");
        internal static TextItem strUpdateProcessComplete = new TextItem("strUpdateProcessComplete", "Check For Updates Complete.");
        /// <summary>
        /// The text starts with a spaced dash and ends with \r\n. It follows a name placed in front
        /// of it and closes its own line.
        /// </summary>
        internal static TextItem strUpdateNewConfigQuestion = new TextItem("strUpdateNewConfigQuestion", " - A new version is available.  Replace the current one?\r\n");
        internal static TextItem strUpdateNoConfigUpdateFound = new TextItem("strUpdateNoConfigUpdateFound", "No config file updates found.\r\n");
        internal static TextItem strUpdateNoLanguageUpdateFound = new TextItem("strUpdateNoLanguageUpdateFound", "No language file updates found.\r\n");
        internal static TextItem strUpdateNewHelpFileQuestion = new TextItem("strUpdateNewHelpFileQuestion", "A new Help file is available. Download it now? \r\n");
        internal static TextItem strUpdateErrorStartingInstallation = new TextItem("strUpdateErrorStartingInstallation", "Error starting installation");
        /// <summary>
        /// Its textID differs from strUpdateComplete only in letter case. TextComponents uses the
        /// default case-sensitive comparer, so both keys exist side by side. A language file must
        /// match each textID's case exactly to reach the intended entry.
        /// </summary>
        internal static TextItem strUpdateCOMPLETE = new TextItem("strUpdateCOMPLETE", " - COMPLETE");
        internal static TextItem strPrintViewTitle = new TextItem("strPrintViewTitle", "Printable Config View");
        internal static TextItem strPrintViewTableTitle = new TextItem("strPrintViewTableTitle", "Brightline Sensor Configuration Settings");
        internal static TextItem strPrintViewPrintDateLabel = new TextItem("strPrintViewPrintDateLabel", "Print Date:");
        internal static TextItem strPrintViewSensorTypeLabel = new TextItem("strPrintViewSensorTypeLabel", "Sensor Type");
        internal static TextItem strPrintViewMenuHeading = new TextItem("strPrintViewMenuHeading", "Menu");
        internal static TextItem strPrintViewSettingHeading = new TextItem("strPrintViewSettingHeading", "Setting");
        internal static TextItem strPrintViewValueHeading = new TextItem("strPrintViewValueHeading", "Value");
        internal static TextItem strPrintViewSaveConfigTitle = new TextItem("strPrintViewSaveConfigTitle", "Save Configuration as rtf File");
        internal static TextItem strPrintViewErrorSavingFile = new TextItem("strPrintViewErrorSavingFile", "Error Saving File.  Is it open in another process?");
        internal static TextItem strPrintViewMessageBoxTitle = new TextItem("strPrintViewMessageBoxTitle", "Error Saving Printable File");
        /// <summary>
        /// These defaults repeat the designer entries InputDialogUnitIDTitle and
        /// textBoxInputDialogUnitIDLabel registered further down. The textIDs differ, so each pair
        /// is translated independently.
        /// </summary>
        internal static TextItem strInputDialogUnitIDTitle = new TextItem("strInputDialogUnitIDTitle", "Enter Unit ID");
        internal static TextItem strInputDialogUnitIDLabel = new TextItem("strInputDialogUnitIDLabel", "Unit ID:");
        internal static TextItem strInputDialogUnitIDRange = new TextItem("strInputDialogUnitIDRange", "Unit ID must be between 2 and 254.");
        internal static TextItem strInputDialogMessageBoxUnitIDTitle = new TextItem("strInputDialogMessageBoxUnitIDTitle", "Unit ID Error");
        internal static TextItem strSpeedReadingsRestoring = new TextItem("strSpeedReadingsRestoring", "Restoring sensor... please wait");
        internal static TextItem strSpeedReadingsPreparing = new TextItem("strSpeedReadingsPreparing", "Preparing sensor... please wait");
        // textStrings.cs
        internal static TextItem strTextStringsMessageBoxTitle = new TextItem("strTextStringsMessageBoxTitle", "Select Language");
        /// <summary>
        /// The text used when a language file holds a textID that TextComponents does not know. It
        /// is read through TextComponents, so it is itself translatable.
        /// </summary>
        internal static TextItem strTextStringsXMLItemNotFound = new TextItem("strTextStringsXMLItemNotFound", "XML item not found in TextComponents - ");
        /// <summary>
        /// Shown followed by the display name when two language files claim the same name. The
        /// first file found keeps the name.
        /// </summary>
        internal static TextItem strTextStringsLanguageNameAlreadyUsed = new TextItem("strTextStringsLanguageNameAlreadyUsed", "Language name already used - ");
        // frmMain.Designer.cs
        internal static TextItem buttonOptions = new TextItem("buttonOptions", "Options");
        internal static TextItem menuItemOptionsAutoSearch = new TextItem("menuItemOptionsAutoSearch", "Auto Search on Startup");
        internal static TextItem menuItemOptionsAutoLoadCfg = new TextItem("menuItemOptionsAutoLoadCfg", "Auto Load Config File");
        internal static TextItem menuItemOptionsViewHelp = new TextItem("menuItemOptionsViewHelp", "View Help File");
        internal static TextItem menuItemOptionsCheckUpdates = new TextItem("menuItemOptionsCheckUpdates", "Check For Updates");
        internal static TextItem menuItemOptionsGetSensorInfo = new TextItem("menuItemOptionsGetSensorInfo", "Get Sensor Info");
        internal static TextItem menuItemOptionsSelectLanguage = new TextItem("menuItemOptionsSelectLanguage", "Select Language");
        internal static TextItem menuItemOptionsAbout = new TextItem("menuItemOptionsAbout", "About Sensor Wizard");
        internal static TextItem menuItemOptionsExit = new TextItem("menuItemOptionsExit", "Exit");
        internal static TextItem labelMelroNorHyperlink = new TextItem("labelMelroNorHyperlink", "MelroNor.com");
        internal static TextItem buttonNavHome = new TextItem("buttonNavHome", "Home");
        /// <summary>
        /// The leading spaces are part of the displayed button text, and translations need them to
        /// keep the same indent.
        /// </summary>
        internal static TextItem buttonNavSensor = new TextItem("buttonNavSensor", "    Sensor");
        /// <summary>
        /// Only buttonNavSensor, buttonNavBasicConfig and buttonNavAdvConfig carry the four-space
        /// indent. The nav buttons between them start flush, and a translation should keep that
        /// difference.
        /// </summary>
        internal static TextItem buttonNavSensorConnection = new TextItem("buttonNavSensorConnection", "Connection");
        internal static TextItem buttonNavSensorInfo = new TextItem("buttonNavSensorInfo", "Sensor Info");
        internal static TextItem buttonNavBasicConfig = new TextItem("buttonNavBasicConfig", "    Basic Config");
        /// <summary>
        /// buttonNavBasicLoadConfig and buttonNavLoadConfig share the English text "Load Config",
        /// as buttonNavConfigSensor and buttonNavConfigMultSensors share "Configure Sensor". Each
        /// has its own textID, so a language file must translate every one. Translating only one
        /// leaves the others in English.
        /// </summary>
        internal static TextItem buttonNavBasicLoadConfig = new TextItem("buttonNavBasicLoadConfig", "Load Config");
        internal static TextItem buttonNavBasicSettings = new TextItem("buttonNavBasicSettings", "Basic Settings");
        internal static TextItem buttonNavAdvConfig = new TextItem("buttonNavAdvConfig", "    Advanced Config");
        internal static TextItem buttonNavSaveConfig = new TextItem("buttonNavSaveConfig", "Save Config");
        internal static TextItem buttonNavConfigSensor = new TextItem("buttonNavConfigSensor", "Configure Sensor");
        internal static TextItem buttonNavLoadConfig = new TextItem("buttonNavLoadConfig", "Load Config");
        internal static TextItem buttonNavConfigMultSensors = new TextItem("buttonNavConfigMultSensors", "Configure Sensor");
        internal static TextItem buttonNavTestSensor = new TextItem("buttonNavTestSensor", "Test Sensor");
        internal static TextItem labelConfigMultTitle = new TextItem("labelConfigMultTitle", "Configure Multiple Sensors");
        internal static TextItem richTextBoxConfigMultDescription = new TextItem("richTextBoxConfigMultDescription", "All Basic and Advanced configuration settings will be programmed into your sensor.");
        internal static TextItem buttonConfigMultOpenConnection = new TextItem("buttonConfigMultOpenConnection", "Connect To Sensor");
        internal static TextItem textBoxConfigMultSensorTypeLabel = new TextItem("textBoxConfigMultSensorTypeLabel", "Sensor Type:");
        /// <summary>
        /// "Not Detected" appears here, in strComHandlerNotDetected and in the sensor info fields
        /// below. Each copy is its own entry, so a translation has to change every one for the
        /// wording to stay consistent.
        /// </summary>
        internal static TextItem textBoxConfigMultSensorType = new TextItem("textBoxConfigMultSensorType", "Not Detected");
        internal static TextItem textBoxConfigMultUnitIDLabel = new TextItem("textBoxConfigMultUnitIDLabel", "Unit ID:");
        internal static TextItem buttonConfigMultSetUnitID = new TextItem("buttonConfigMultSetUnitID", "Set ID");
        internal static TextItem labelConfigMultCurrentConfigLabel = new TextItem("labelConfigMultCurrentConfigLabel", "Current Config File:");
        /// <summary>
        /// "None" is the default for three separate current-config labels. A language file needs an
        /// Item for each of them.
        /// </summary>
        internal static TextItem labelConfigMultConfigFile = new TextItem("labelConfigMultConfigFile", "None");
        internal static TextItem buttonConfigMultConfigSensor = new TextItem("buttonConfigMultConfigSensor", "Configure Sensor");
        internal static TextItem labelConfigSensorUpdateLabel = new TextItem("labelConfigSensorUpdateLabel", "Update Sensor");
        internal static TextItem richTextBoxConfigSensorUpdateDescription = new TextItem("richTextBoxConfigSensorUpdateDescription", "All Basic and Advanced configuration settings will be programmed into your sensor based on ‘New’ settings.");
        internal static TextItem labelConfigSensorRestoreLabel = new TextItem("labelConfigSensorRestoreLabel", "Restore Defaults");
        internal static TextItem richTextBoxConfigSensorRestoreDescription = new TextItem("richTextBoxConfigSensorRestoreDescription", "All Basic and Advanced configuration settings will be programmed into your sensor based on ‘Default’ settings.");
        internal static TextItem buttonConfigSensorUpdateSettings = new TextItem("buttonConfigSensorUpdateSettings", "Update Settings To Sensor");
        internal static TextItem buttonConfigSensorRestoreDefaults = new TextItem("buttonConfigSensorRestoreDefaults", "Restore Settings Defaults");
        internal static TextItem labelLoadConfigTitle = new TextItem("labelLoadConfigTitle", "Load Config File");
        internal static TextItem labelLoadConfigCurrentConfigLabel = new TextItem("labelLoadConfigCurrentConfigLabel", "Current Config:");
        internal static TextItem labelLoadConfigFileName = new TextItem("labelLoadConfigFileName", "None");
        internal static TextItem checkBoxLoadCfgFileAutoLoad = new TextItem("checkBoxLoadCfgFileAutoLoad", "Automatically load this file on startup");
        internal static TextItem buttonLoadConfigFile = new TextItem("buttonLoadConfigFile", "Load Config File");
        internal static TextItem labelBasicCfgFactoryDefault = new TextItem("labelBasicCfgFactoryDefault", "Factory Default File");
        internal static TextItem richTextBoxBasicCfgFactoryDefault = new TextItem("richTextBoxBasicCfgFactoryDefault", "A factory default configuration file is automatically installed with this software.  This will configure your sensor for basic operation and can be used to verify proper installation and connection.  Some custom settings will likely be needed for your application.");
        internal static TextItem labelBasicCfgCustomDefault = new TextItem("labelBasicCfgCustomDefault", "Custom Default Files");
        internal static TextItem richTextBoxBasicCfgCustomDefault = new TextItem("richTextBoxBasicCfgCustomDefault", "Configurations can be saved to custom default files and previously saved files can be loaded to configure your sensor settings to match your particular application and installation.  Any number of custom configurations can be saved.");
        internal static TextItem labelBasicConfigCurrentConfigLabel = new TextItem("labelBasicConfigCurrentConfigLabel", "Current Configuration:");
        internal static TextItem labelBasicCfgCurrConfig = new TextItem("labelBasicCfgCurrConfig", "None");
        internal static TextItem buttonBasicCfgLoadConfig = new TextItem("buttonBasicCfgLoadConfig", "Load Config File");
        internal static TextItem buttonBasicCfgGoToSettings = new TextItem("buttonBasicCfgGoToSettings", "Go To Settings");
        internal static TextItem buttonBasicCfgTestSensor = new TextItem("buttonBasicCfgTestSensor", "Test Sensor");
        internal static TextItem labelHomeRalsatoSensors = new TextItem("labelHomeRalsatoSensors", "Brightline Intelligent Technologies Sensors");
        internal static TextItem richTextBoxHomeRalsatoSensors = new TextItem("richTextBoxHomeRalsatoSensors", "Brightline Sensing speed measurement and detection expertise is now available in our Intelligent Technologies suite of Speed Measurement, Transportation and Traffic, Sports, and Surface Velocity sensors.");
        internal static TextItem labelHomeConfigWizard = new TextItem("labelHomeConfigWizard", "Configuration Wizard");
        internal static TextItem richTextBoxHomeConfigWizard = new TextItem("richTextBoxHomeConfigWizard", "The Intelligent Technologies suite of sensors has a broad array of options for connection and configuration to address a wide variety of speed measurement applications.  This Configuration Wizard makes it easy to connect and configure these options for your Brightline Sensor.");
        internal static TextItem labelHomeStepByStepInst = new TextItem("labelHomeStepByStepInst", "Step-by-Step Instructions");
        internal static TextItem richTextBoxHomeStepByStepInst = new TextItem("richTextBoxHomeStepByStepInst", "Click the desired option below and then use the navigation buttons on the left to step through the setup operations.  Generally start at the top and work your way down through the steps.  The settings and options will adjust to match your operation.");
        internal static TextItem buttonHomeConfigSensor = new TextItem("buttonHomeConfigSensor", "Configure Sensor");
        internal static TextItem buttonHomeManageConfigFiles = new TextItem("buttonHomeManageConfigFiles", "Manage Config Files");
        internal static TextItem buttonHomeProgramSensors = new TextItem("buttonHomeProgramSensors", "Configure Multiple Sensors");
        internal static TextItem buttonHomeStartOver = new TextItem("buttonHomeStartOver", "Start Over");
        internal static TextItem labelHomeCurrOperationLabel = new TextItem("labelHomeCurrOperationLabel", "Current Operation");
        internal static TextItem labelSensorMainSensors = new TextItem("labelSensorMainSensors", "Brightline Intelligent Sensors");
        internal static TextItem richTextBoxSensorMainSensors = new TextItem("richTextBoxSensorMainSensors", "Brightline Sensing Intelligent Technologies Sensors connect to your computer or tablet using serial communications for configuration and operating functions.  The first step in using your sensor is to connect the sensor to your computer and to establish a communications link.");
        internal static TextItem labelSensorMainSettings = new TextItem("labelSensorMainSettings", "Communication Settings");
        internal static TextItem richTextBoxSensorMainSettings = new TextItem("richTextBoxSensorMainSettings", "Communication settings for COM port and baud rate can be automatically detected.  The detected settings are saved when you close the wizard and will be reloaded each time the wizard is started.  If your connection setup has changed, the new connection will be automatically detected.");
        internal static TextItem labelSensorConnectTitle = new TextItem("labelSensorConnectTitle", "Sensor Connection");
        internal static TextItem richTextBoxConnectOverview = new TextItem("richTextBoxConnectOverview", "The Brightline Sensor connects to your computer or tablet using a Serial (COM) Port.  If you have already connected the Sensor, click 'Open Connection'.\r\n\r\nIf you have not connected the Sensor, or are having problems connecting, click 'Physical Connection' below for instructions.");
        internal static TextItem richTextBoxSensorConnectDescription = new TextItem("richTextBoxSensorConnectDescription", "If you know the COM port and Baudrate settings, select them below.  Or skip this step and the settings will be automatically detected.");
        internal static TextItem labelSensorConnectComPort = new TextItem("labelSensorConnectComPort", "Com Port");
        internal static TextItem labelSensorConnectBaudrate = new TextItem("labelSensorConnectBaudrate", "Baudrate");
        internal static TextItem labelSensorConnectFlowControl = new TextItem("labelSensorConnectFlowControl", "Flow Control");
        internal static TextItem buttonSensorConnectPhysicalConnection = new TextItem("buttonSensorConnectPhysicalConnection", "Physical Connection");
        internal static TextItem buttonSensorConnectOpenConnection = new TextItem("buttonSensorConnectOpenConnection", "Open Connection");
        internal static TextItem labelSensorInfoTitle = new TextItem("labelSensorInfoTitle", "Sensor Info");
        internal static TextItem textBoxSensorInfoTypeLabel = new TextItem("textBoxSensorInfoTypeLabel", "Sensor Type Detected:");
        internal static TextItem textBoxSensorInfoType = new TextItem("textBoxSensorInfoType", "Not Detected");
        internal static TextItem textBoxSensorInfoVersionLabel = new TextItem("textBoxSensorInfoVersionLabel", "Software Version:");
        internal static TextItem textBoxSensorInfoSWVersion = new TextItem("textBoxSensorInfoSWVersion", "Not Detected");
        internal static TextItem textBoxSensorInfoSerialNumberLabel = new TextItem("textBoxSensorInfoSerialNumberLabel", "Serial Number:");
        internal static TextItem textBoxSensorInfoSerNum = new TextItem("textBoxSensorInfoSerNum", "Not Detected");
        internal static TextItem textBoxSensorRTCLabel = new TextItem("textBoxSensorRTCLabel", "Sensor Real-Time Clock:");
        internal static TextItem textBoxSensorInfoRTC = new TextItem("textBoxSensorInfoRTC", "Not Detected");
        internal static TextItem textBoxSensorInfoUnitIDLabel = new TextItem("textBoxSensorInfoUnitIDLabel", "Unit ID:");
        internal static TextItem buttonSensorInfoRefresh = new TextItem("buttonSensorInfoRefresh", "Refresh Info");
        internal static TextItem buttonSensorInfoSetUnitID = new TextItem("buttonSensorInfoSetUnitID", "Set Unit ID");
        internal static TextItem buttonSensorInfoSetRTC = new TextItem("buttonSensorInfoSetRTC", "Set RTC");
        internal static TextItem labelSensorInfoSettingRTCUse = new TextItem("labelSensorInfoSettingRTCUse", "When setting RTC use:");
        internal static TextItem radioButtonSensorInfoRTCComputer = new TextItem("radioButtonSensorInfoRTCComputer", "Current Computer Time");
        internal static TextItem radioButtonSensorInfoRTCManual = new TextItem("radioButtonSensorInfoRTCManual", "Manual Settings");
        /// <summary>
        /// labelSensorInfoMonthLabel and labelSensorInfoMinLabel both default to "mm". Their
        /// separate textIDs let a language use different abbreviations for month and minute.
        /// </summary>
        internal static TextItem labelSensorInfoYearLabel = new TextItem("labelSensorInfoYearLabel", "yyyy");
        internal static TextItem labelSensorInfoMonthLabel = new TextItem("labelSensorInfoMonthLabel", "mm");
        internal static TextItem labelSensorInfoDayLabel = new TextItem("labelSensorInfoDayLabel", "dd");
        internal static TextItem labelSensorInfoHourLabel = new TextItem("labelSensorInfoHourLabel", "hh");
        internal static TextItem labelSensorInfoMinLabel = new TextItem("labelSensorInfoMinLabel", "mm");
        internal static TextItem labelSensorInfoSecLabel = new TextItem("labelSensorInfoSecLabel", "ss");
        internal static TextItem buttonConfigReadSensor = new TextItem("buttonConfigReadSensor", "Read From Sensor");
        internal static TextItem buttonConfigUpdateSensor = new TextItem("buttonConfigUpdateSensor", "Update Sensor");
        internal static TextItem buttonConfigRestoreDefaults = new TextItem("buttonConfigRestoreDefaults", "Restore Defaults");
        /// <summary>
        /// These are the settings grid column titles. "Setting" here and strPrintViewSettingHeading
        /// share the same English word but are separate entries, so the grid and the printable view
        /// can be worded differently.
        /// </summary>
        internal static TextItem strDataGridColSettingNameTitle = new TextItem("strDataGridColSettingNameTitle", "Setting");
        internal static TextItem strDataGridColSensorValueTitle = new TextItem("strDataGridColSensorValueTitle", "Sensor Value");
        internal static TextItem strDataGridColNewValueTitle = new TextItem("strDataGridColNewValueTitle", "New Value");
        internal static TextItem strDataGridColDefaultValueTitle = new TextItem("strDataGridColDefaultValueTitle", "Default Value");
        internal static TextItem strDataGridColHelpNameTitle = new TextItem("strDataGridColHelpNameTitle", "Help");
        internal static TextItem textBoxSaveConfigSavingFiles = new TextItem("textBoxSaveConfigSavingFiles", "Saving Config Files");
        internal static TextItem richTextBoxSaveConfigFilesDescription = new TextItem("richTextBoxSaveConfigFilesDescription", "If you have changed your configuration, you can save the setting in your sensor to a file so they can be easily recalled later.");
        internal static TextItem textBoxSaveConfigFilenameLabel = new TextItem("textBoxSaveConfigFilenameLabel", "Filename");
        internal static TextItem labelCfgMgmtFilename = new TextItem("labelCfgMgmtFilename", "< >");
        internal static TextItem checkBoxSaveConfigLoadAtStartup = new TextItem("checkBoxSaveConfigLoadAtStartup", "Load this file each time at startup");
        internal static TextItem buttonSaveConfigSaveFile = new TextItem("buttonSaveConfigSaveFile", "SaveConfigFile");
        internal static TextItem textBoxSaveConfigPrintable = new TextItem("textBoxSaveConfigPrintable", "Printable Config Settings");
        internal static TextItem richTextBoxSaveConfigPrintableDescription = new TextItem("richTextBoxSaveConfigPrintableDescription", "You can save your configuration in printer-friendly rtf format.  Open the saved file with any editor that reads rtf files such as WordPad.");
        internal static TextItem buttonSaveConfigSavePrintable = new TextItem("buttonSaveConfigSavePrintable", "Save Printable");
        internal static TextItem labelAdvancedConfigMainTitle = new TextItem("labelAdvancedConfigMainTitle", "Advanced Configuration");
        /// <summary>
        /// Doubled \r\n pairs split this text into paragraphs. A translation should keep them
        /// between the same paragraphs.
        /// </summary>
        internal static TextItem richTextBoxAdvConfigMain = new TextItem("richTextBoxAdvConfigMain", "Advanced configuration provides individual access to each of the settings in your sensor.  Specific sensor applications may require adjustment to some options and changing these settings allows you to adapt your sensor to your application and installation.\r\n\r\nThe settings are organized into groups of related items.  Click the buttons to view and adjust these groups of settings.\r\n\r\nRefer to your sensor documentation for detailed explanations of the settings.  If you do not know how a particular setting affects operation, it is usually best to leave it at default.");
        internal static TextItem labelTestSensorTitle = new TextItem("labelTestSensorTitle", "Test Sensor Readings");
        internal static TextItem richTextBoxTestSensorDescription = new TextItem("richTextBoxTestSensorDescription", "Click ‘Start Test’ to see speed readings from your sensor. Make sure the sensor is directed at something that will induce speed readings.");
        internal static TextItem buttonTestSensorStart = new TextItem("buttonTestSensorStart", "Start Test");
        // frmAbout.Designer.cs
        internal static TextItem buttonAboutOK = new TextItem("buttonAboutOK", "OK");
        // frmComHandler.Designer.cs
        internal static TextItem labelComHandlerTitle = new TextItem("labelComHandlerTitle", "Auto Search");
        /// <summary>
        /// labelComHandlerSensorType shows "Searching..." while strComHandlerSearchingForSensor
        /// holds "Searching for Sensor...". They are distinct entries with different wording.
        /// </summary>
        internal static TextItem labelComHandlerSensorTypeLabel = new TextItem("labelComHandlerSensorTypeLabel", "Sensor Type");
        internal static TextItem labelComHandlerSensorType = new TextItem("labelComHandlerSensorType", "Searching...");
        internal static TextItem buttonComHandlerCancel = new TextItem("buttonComHandlerCancel", "Cancel");
        // frmInputDialog.Designer.cs
        internal static TextItem InputDialogUnitIDTitle = new TextItem("InputDialogUnitIDTitle", "Enter Unit ID");
        /// <summary>
        /// The same "Unit ID:" default is also registered under textBoxConfigMultUnitIDLabel,
        /// textBoxSensorInfoUnitIDLabel and strInputDialogUnitIDLabel. Each label is changed only
        /// by its own Item.
        /// </summary>
        internal static TextItem textBoxInputDialogUnitIDLabel = new TextItem("textBoxInputDialogUnitIDLabel", "Unit ID:");
        internal static TextItem buttonInputDialogOK = new TextItem("buttonInputDialogOK", "OK");
        internal static TextItem buttonInputDialogCancel = new TextItem("buttonInputDialogCancel", "Cancel");
        // frmPrintView.Designer.cs
        internal static TextItem PrintViewTitle = new TextItem("PrintViewTitle", "Printable Config View");
        /// <summary>
        /// PrintViewTitle has the same default as strPrintViewTitle but a different textID. Both
        /// must appear in a language file for every copy of the title to change.
        /// </summary>
        internal static TextItem buttonPrintViewSave = new TextItem("buttonPrintViewSave", "Save");
        internal static TextItem buttonPrintViewPrint = new TextItem("buttonPrintViewPrint", "Print");
        // frmCheckForUpdates.Designer.cs
        internal static TextItem labelUpdateTitle = new TextItem("labelUpdateTitle", "Update Sensor Wizard");
        /// <summary>
        /// labelUpdateTitle repeats the default of strUpdateMessageBoxTitle, and buttonUpdateCancel
        /// repeats the other Cancel entries. Each is a separate key.
        /// </summary>
        internal static TextItem labelUpdateProgressLabel = new TextItem("labelUpdateProgressLabel", "Progress");
        internal static TextItem buttonUpdateCancel = new TextItem("buttonUpdateCancel", "Cancel");
        internal static TextItem buttonUpdateClose1 = new TextItem("buttonUpdateClose1", "Close");
        // frmSpeedReadings.Designer.cs
        internal static TextItem labelSpeedReadingsTitle = new TextItem("labelSpeedReadingsTitle", "Sensor Speed Readings");
        /// <summary>
        /// This sentence is close to the last part of richTextBoxTestSensorDescription but is
        /// registered separately. Editing one does not change the other.
        /// </summary>
        internal static TextItem richTextBoxSpeedReadingsSensorDirected = new TextItem("richTextBoxSpeedReadingsSensorDirected", "Make sure the sensor is directed at something that will induce speed detection.");
        internal static TextItem richTextBoxSpeedReadingsWarning = new TextItem("richTextBoxSpeedReadingsWarning", "WARNING: Do not power down or disconnect your sensor before closing this window. Incorrect operation may result.");
        internal static TextItem labelSpeedReadingsTargetSpeed = new TextItem("labelSpeedReadingsTargetSpeed", "Target Speed");

        /// <summary>
        /// Scans langFilesDir for language files and rebuilds LanguageFiles from them. Returns true
        /// only if at least one valid file with a new display name was added. It returns false, and
        /// leaves LanguageFiles unchanged, when the directory does not exist. It returns false with
        /// LanguageFiles emptied when the directory holds no usable file.
        /// </summary>
        internal static bool GetLanguageFilesInfo(string langFilesDir)
        {
            // retVal is the returned result and starts false, which covers the missing-directory
            // path. retValInternal records whether the loop added at least one entry.
            bool retVal = false;
            bool retValInternal = false;

            // Directory.Exists returns false rather than throwing for a null, empty or malformed
            // path. Such an argument also ends in false, with LanguageFiles untouched.
            if (Directory.Exists(langFilesDir))
            {
                // GetFiles without a pattern lists every file directly inside the directory;
                // subdirectories are not searched. The order of the result is not guaranteed, so
                // when two files share a display name, which one is kept can vary between file
                // systems. Access errors from GetFiles are not caught here and reach the caller.
                string[] filename = Directory.GetFiles(langFilesDir);
                if (null != filename)
                {
                    // The old list is discarded only once the directory exists, so a missing
                    // directory keeps the previous list.
                    LanguageFiles = new Dictionary<string, string>();
                    LanguageFileInfo lfInfo;
                    foreach (string filenameFile in filename)
                    {
                        // Only the extension of the file name is checked here. Whether the content
                        // is a language file is decided by GetLanguageFileInfo.
                        if (Path.GetExtension(filenameFile) == languageFileExtension)
                        {
                            // A file is usable only if it has a LangInfo element whose filename
                            // attribute could be read. The path stored is langFilesDir joined with
                            // that attribute, not the scanned file's own path.
                            lfInfo = GetLanguageFileInfo(langFilesDir, filenameFile);
                            // FileValid is true only when the LangInfo element had a displayName
                            // and a filename attribute that Path.Combine accepted. Files that fail
                            // either test are skipped without any message, unlike duplicate names
                            // below.
                            if (lfInfo.FileValid)
                            {
                                // don't add if Display Name is already in the list
                                if (!LanguageFiles.ContainsKey(lfInfo.DisplayName))
                                {
                                    // The value is the combined path from GetLanguageFileInfo.
                                    // With langFilesDir set to C:\Lang and a filename attribute of
                                    // fr.xml, the stored value is C:\Lang\fr.xml, even if the
                                    // scanned file was named french.xml. If the attribute is a
                                    // rooted path, Path.Combine returns the attribute unchanged.
                                    LanguageFiles.Add(lfInfo.DisplayName, lfInfo.FileName);
                                    retValInternal = true;
                                }
                                else
                                {
                                    // Both texts come from TextComponents, so this call throws if
                                    // InitTextComponentsList has not run yet.
                                    MessageBox.Show(TextStrings.TextComponents[TextStrings.strTextStringsLanguageNameAlreadyUsed.Name] + lfInfo.DisplayName, TextStrings.TextComponents[TextStrings.strTextStringsMessageBoxTitle.Name]);
                                }
                            }
                        }
                    }
                    // Set only when some file was actually added. A directory containing only
                    // invalid or duplicate files therefore returns false.
                    if (retValInternal)
                    {
                        retVal = true;
                    }
                }
            }

            return retVal;
        }

        // Looks for and replaces items in textID component list
        internal static void UpdateTextComponentsList(string filename)
        {
            // A missing file is ignored, and the table keeps its current texts. Entries are only
            // overwritten, never reset. Loading a second language on top of a first therefore
            // leaves the first language's text in any entry the second file lacks. Calling
            // InitTextComponentsList before this method restores the English defaults first.
            if (!File.Exists(filename))
            {
                return;
            }

            // XmlTextReader detects the encoding from a byte order mark or the XML declaration.
            // Both the UTF-16 template written below and UTF-8 files can therefore be read.
            XmlTextReader xmlReader = new XmlTextReader(filename);
            // With no resolver, the reader fetches no external DTDs or entities named in the file,
            // so loading needs no network or other file access.
            xmlReader.XmlResolver = null;
            try
            {
                // Items are applied as they are read. If the XML breaks partway, the catch below
                // ends the loop, and the items read so far stay applied.
                while (xmlReader.Read())
                {
                    // Only element nodes are examined. Text, whitespace and comment nodes pass by,
                    // so the instructions the template writes as XML comments have no effect on
                    // loading. GetAttribute is called while the reader sits on the element, which
                    // is where its attributes can be read.
                    if (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        // Name includes any namespace prefix and is compared exactly. An element
                        // written as p:Item or as item is therefore not matched.
                        if (xmlReader.Name == xmlNodeNameItem)
                        {
                            // GetAttribute returns null when textID is absent, and
                            // ContainsKey(null) throws ArgumentNullException. That exception is
                            // swallowed below and stops reading the rest of the file.
                            if (TextComponents.ContainsKey(xmlReader.GetAttribute(xmlItemTextID)))
                            {
                                // A missing string attribute gives null here, and that null
                                // becomes the stored text for this textID.
                                TextComponents[xmlReader.GetAttribute(xmlItemTextID)] = xmlReader.GetAttribute(xmlItemTextString);
                            }
                            else
                            {
                                // Unknown textIDs are logged but not added, so a language file
                                // cannot introduce new keys. The log does not say which textID was
                                // unknown.
                                LogHandler.LogError(TextComponents[TextStrings.strTextStringsXMLItemNotFound.Name], TextComponents[TextStrings.strTextStringsMessageBoxTitle.Name]);
                            }
                        }
                    }
                }
            }
            catch { }
            finally
            {
                // The finally block runs after a normal end and after the swallowed exception
                // alike. The reader is therefore closed in both cases.
                if (null != xmlReader)
                {
                    xmlReader.Close();
                }
            }
        }

        // get language display name and filename from xml file
        internal static LanguageFileInfo GetLanguageFileInfo(string langFileDir, string filename)
        {
            // None of the fields is assigned here. When the file is missing, this object is
            // returned as it stands, and GetLanguageFilesInfo skips it.
            LanguageFileInfo langInfo = new LanguageFileInfo();

            if (!File.Exists(filename))
            {
                return langInfo;
            }

            XmlTextReader xmlReader = new XmlTextReader(filename);
            xmlReader.XmlResolver = null;
            try
            {
                // The scan stops at the first LangInfo element. A well-formed XML file with no
                // LangInfo is read to the end and returns the unassigned info. A file that is not
                // XML makes Read throw, and the empty catch turns that into the same invalid
                // result.
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        if (xmlReader.Name == xmlNodeLangInfo)
                        {
                            // GetAttribute returns null when displayName is absent. The FileValid
                            // test below depends on exactly that value.
                            langInfo.DisplayName = xmlReader.GetAttribute(xmlLangInfoName);
                            // Path.Combine throws if the filename attribute is absent. The catch
                            // below then returns the info with FileValid never set.
                            langInfo.FileName = Path.Combine(langFileDir, xmlReader.GetAttribute(xmlLangInfoFilename));
                            // Version is stored, but nothing in this class checks it. A file with
                            // a missing or odd version is still accepted.
                            langInfo.Version = xmlReader.GetAttribute(xmlLangInfoVersion);
                            // Set only after all three attributes have been read, so any exception
                            // above, or a missing display name, leaves the file marked invalid.
                            langInfo.FileValid = langInfo.DisplayName != null;
                            // Ends the read at the first LangInfo element, so a second one in the
                            // same file is ignored.
                            break;
                        }
                    }
                }
            }
            catch { }
            finally
            {
                if (null != xmlReader)
                {
                    xmlReader.Close();
                }
            }

            return langInfo;
        }

        // The following method is used to generate the empty English xml file only, not for regular operation
        private static void WriteTextComponentsXmlFile()
        {
            try
            {
                // The dialog starts in Main.AppLocalizationDir and offers baseEnglish as the name.
                // The XML filter is listed first, so it is the one selected when the dialog opens.
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = Main.AppLocalizationDir;
                sfd.FileName = "baseEnglish";
                sfd.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
                sfd.Title = "Save XML Language File";

                // ShowDialog blocks until the user picks a path or cancels. Like any WinForms
                // dialog, it has to run on the UI thread.
                DialogResult result = sfd.ShowDialog();
                // Cancelling the dialog writes nothing.
                if (result != DialogResult.OK)
                {
                    return;
                }

                // Writes UTF-16, so translators can use any script. The XML declaration records
                // the encoding, and the reader here detects it.
                XmlTextWriter xmlWriter = new XmlTextWriter(sfd.FileName, System.Text.Encoding.Unicode);
                // WriteStartDocument emits the XML declaration. Formatting and Indentation are set
                // right after it and apply to every element written from here on.
                xmlWriter.WriteStartDocument();
                xmlWriter.Formatting = Formatting.Indented;
                // Each nesting level adds five spaces. The root element starts at the margin, the
                // comments, LangInfo and Items sit 5 spaces in, and each Item sits 10 spaces in.
                xmlWriter.Indentation = 5;
                // The root element name is not checked when reading. The loaders match only the
                // LangInfo and Item element names.
                xmlWriter.WriteStartElement("SensorWizard");
                // WriteComment throws ArgumentException for text that contains two dashes in a row
                // or ends with a dash. Any new instruction line has to avoid both, or the catch
                // below ends the write.
                xmlWriter.WriteComment("This file provides language translation support for the Brightline Sensor Wizard application ");
                xmlWriter.WriteComment("To add a language, copy this file, then edit it to change display name, filename and");
                xmlWriter.WriteComment("   version (if necessary), then edit the 'string' attributes with new language characters as desired");
                xmlWriter.WriteComment("Make sure the filename in the file matches the actual name of the saved file");
                xmlWriter.WriteComment("Some string attributes have spaces and/or dashes at the beginning or end of the string");
                xmlWriter.WriteComment("   When translating, maintain these spaces and dashes to support proper concatenation during use");
                // Nothing inside a comment is escaped, so the character references in this line
                // appear literally in the file. That lets translators recognise the same sequence
                // inside string values.
                xmlWriter.WriteComment("Some string attributes have '&#xD;&#xA;' special characters included");
                xmlWriter.WriteComment("   These are line feed characters and should be left in place when translating");
                // LangInfo is written before Items. GetLanguageFileInfo therefore finds it among
                // the first elements and stops without walking through the item list.
                xmlWriter.WriteStartElement(xmlNodeLangInfo);
                // The template's display name differs from DefaultLanguageName. Loaded as it
                // stands, it appears as a separate language beside the English file. A translator
                // must change this name and the filename below.
                xmlWriter.WriteAttributeString(xmlLangInfoName, "baseEnglish");
                // The loader joins this value with the language directory, so it must be a bare
                // file name that matches the saved file.
                xmlWriter.WriteAttributeString(xmlLangInfoFilename, "baseEnglish.xml");
                // The version attribute is read back into LanguageFileInfo.Version but does not
                // affect whether a file is accepted.
                xmlWriter.WriteAttributeString(xmlLangInfoVersion, "1.0.0");
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement(xmlNodeNameItems);
                // One Item is written per registered text. Every textID the program knows
                // therefore appears in the template.
                foreach (KeyValuePair<string, string> kvp in TextComponents)
                {
                    // Items are written in the dictionary's enumeration order. The loader matches
                    // by textID and does not depend on that order.
                    xmlWriter.WriteStartElement(xmlNodeNameItem);
                    xmlWriter.WriteAttributeString(xmlItemTextID, kvp.Key);
                    // The value written is whatever TextComponents holds at this moment. If a
                    // language has already been loaded, the template carries that language's texts
                    // rather than the English defaults. Run InitTextComponentsList immediately
                    // before this method to get an English template.
                    xmlWriter.WriteAttributeString(xmlItemTextString, kvp.Value);
                    xmlWriter.WriteEndElement();
                }
                // The first end closes Items and the second closes the root element. Close below
                // then flushes the output and releases the file.
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();
                // On an exception the writer is not closed. The catch only logs it, so a partly
                // written file can be left behind.
                xmlWriter.Close();
            }
            catch (Exception ex)
            {
                // Any failure, such as an unwritable path chosen in the dialog, goes to
                // LogHandler.LogException. Nothing is shown to the user from here.
                LogHandler.LogException(ex);
            }
        }

        // Just with all the internationalized strings added here for TextComponents so can dynamically look up strings in xml file
        // If string neede anywhere, it must be added here to support internationalization
        internal static void InitTextComponentsList()
        {
            // mainForm.cs
            TextComponents = new Dictionary<string, string>();

            // The table is rebuilt from a new dictionary, so texts loaded from a language file are
            // discarded and each registered textID returns to its English default. Code that kept
            // a reference to the old dictionary keeps the old texts. Each Add throws
            // ArgumentException on a textID already present, which would leave the table only
            // partly filled, so every Name in this list has to be unique.
            TextComponents.Add(strMainHelpFileName.Name, strMainHelpFileName.Value);
            TextComponents.Add(strHelpConnectSensor.Name, strHelpConnectSensor.Value);
            TextComponents.Add(strHelpHelpInformation.Name, strHelpHelpInformation.Value);
            TextComponents.Add(strMainMessageBoxTitle.Name, strMainMessageBoxTitle.Value);
            TextComponents.Add(strMainResetProgressContinue.Name, strMainResetProgressContinue.Value);
            TextComponents.Add(strMainExitAnyway.Name, strMainExitAnyway.Value);
            TextComponents.Add(strMainSettingNotUpdated.Name, strMainSettingNotUpdated.Value);
            TextComponents.Add(strMainHelpFileNotFound.Name, strMainHelpFileNotFound.Value);
            TextComponents.Add(strMainLanguageHelpFileNotFound.Name, strMainLanguageHelpFileNotFound.Value);
            TextComponents.Add(strMainMessageBoxErrorTitle.Name, strMainMessageBoxErrorTitle.Value);
            TextComponents.Add(strMainMessageBoxLoadConfigTitle.Name, strMainMessageBoxLoadConfigTitle.Value);
            TextComponents.Add(strMainConfigFileNotMatch.Name, strMainConfigFileNotMatch.Value);
            TextComponents.Add(strMainSpecifiedConfigFileDidNotLoad.Name, strMainSpecifiedConfigFileDidNotLoad.Value);
            TextComponents.Add(strMainSpecifiedConfigFileDoesNotExist.Name, strMainSpecifiedConfigFileDoesNotExist.Value);
            TextComponents.Add(strMainBasicSettingsIntro.Name, strMainBasicSettingsIntro.Value);
            TextComponents.Add(strMainAdvancedSettingsIntro.Name, strMainAdvancedSettingsIntro.Value);
            TextComponents.Add(strMainMessageBoxDataErrorTitle.Name, strMainMessageBoxDataErrorTitle.Value);
            TextComponents.Add(strMainRangeValueError.Name, strMainRangeValueError.Value);
            TextComponents.Add(strMainRangeAnd.Name, strMainRangeAnd.Value);
            TextComponents.Add(strMainUpdateNewWarning.Name, strMainUpdateNewWarning.Value);
            TextComponents.Add(strMainMessageBoxUpdateTitle.Name, strMainMessageBoxUpdateTitle.Value);
            TextComponents.Add(strMainRestoreAllWarning.Name, strMainRestoreAllWarning.Value);
            TextComponents.Add(strMainMessageBoxRestoreTitle.Name, strMainMessageBoxRestoreTitle.Value);
            TextComponents.Add(strMainUnknownValue.Name, strMainUnknownValue.Value);
            TextComponents.Add(strMainMessageBoxConnectionErrorTitle.Name, strMainMessageBoxConnectionErrorTitle.Value);
            TextComponents.Add(strMainConnectionError.Name, strMainConnectionError.Value);
            TextComponents.Add(strMainSetUnitIDWarning.Name, strMainSetUnitIDWarning.Value);
            TextComponents.Add(strMainMessageBoxSetUnitIDTitle.Name, strMainMessageBoxSetUnitIDTitle.Value);
            TextComponents.Add(strMainFactoryDefaultName.Name, strMainFactoryDefaultName.Value);
            TextComponents.Add(strMainSending.Name, strMainSending.Value);
            TextComponents.Add(strMainReading.Name, strMainReading.Value);
            TextComponents.Add(strMainErrorUpdatingSensorCommand.Name, strMainErrorUpdatingSensorCommand.Value);
            TextComponents.Add(strMainErrorReadingSensorCommand.Name, strMainErrorReadingSensorCommand.Value);
            TextComponents.Add(strMainFaultReadingSensorCommand.Name, strMainFaultReadingSensorCommand.Value);
            TextComponents.Add(strMainNumTries.Name, strMainNumTries.Value);
            TextComponents.Add(strMainResponseErrorUpdatingSensor.Name, strMainResponseErrorUpdatingSensor.Value);
            TextComponents.Add(strMainResponseErrorReadingSensor.Name, strMainResponseErrorReadingSensor.Value);
            TextComponents.Add(strMainContinueQuestion.Name, strMainContinueQuestion.Value);
            TextComponents.Add(strMainCheckForUpdates.Name, strMainCheckForUpdates.Value);
            TextComponents.Add(strMainErrorLoadingSensorConfig.Name, strMainErrorLoadingSensorConfig.Value);
            TextComponents.Add(strMainLabelCurrOperationGetSensorInfo.Name, strMainLabelCurrOperationGetSensorInfo.Value);
            TextComponents.Add(strMainLabelCurrOperationConfigSensor.Name, strMainLabelCurrOperationConfigSensor.Value);
            TextComponents.Add(strMainLabelCurrOperationManageConfig.Name, strMainLabelCurrOperationManageConfig.Value);
            TextComponents.Add(strMainLabelCurrOperationConfigMultiSensors.Name, strMainLabelCurrOperationConfigMultiSensors.Value);

            // frmAbout.cs
            TextComponents.Add(strAboutDescription.Name, strAboutDescription.Value);
            TextComponents.Add(strAboutAbout.Name, strAboutAbout.Value);
            TextComponents.Add(strAboutVersion.Name, strAboutVersion.Value);

            // frmHelp.cs
            TextComponents.Add(strHelpTitle.Name, strHelpTitle.Value);
            TextComponents.Add(strHelpMessageBoxTitle.Name, strHelpMessageBoxTitle.Value);
            TextComponents.Add(strHelpSectionNotFound.Name, strHelpSectionNotFound.Value);
            TextComponents.Add(strHelpHelpFileNotFound.Name, strHelpHelpFileNotFound.Value);
            TextComponents.Add(strHelpErrorLoading.Name, strHelpErrorLoading.Value);

            // frmSensorsConfig.cs
            TextComponents.Add(strConfigFileForSensorNotFound.Name, strConfigFileForSensorNotFound.Value);
            TextComponents.Add(strConfigFileNotAvailable.Name, strConfigFileNotAvailable.Value);
            TextComponents.Add(strConfigMessageBoxTitle.Name, strConfigMessageBoxTitle.Value);
            TextComponents.Add(strConfigBasicSettings.Name, strConfigBasicSettings.Value);
            TextComponents.Add(strConfigReservedName.Name, strConfigReservedName.Value);
            TextComponents.Add(strConfigErrorReadingConfigFile.Name, strConfigErrorReadingConfigFile.Value);
            TextComponents.Add(strConfigMessageBoxValidateTitle.Name, strConfigMessageBoxValidateTitle.Value);
            TextComponents.Add(strConfigSaveConfigFile.Name, strConfigSaveConfigFile.Value);
            TextComponents.Add(strConfigSelectConfigFile.Name, strConfigSelectConfigFile.Value);

            // comHandler.cs
            TextComponents.Add(strComHandlerBaudRateNotSupported.Name, strComHandlerBaudRateNotSupported.Value);
            // strComHandlerMessageBoxUnitIDTitle has the same English default as
            // strMainMessageBoxSetUnitIDTitle. Registering both keys keeps them translatable
            // independently.
            TextComponents.Add(strComHandlerMessageBoxTitle.Name, strComHandlerMessageBoxTitle.Value);
            TextComponents.Add(strComHandlerNotDetected.Name, strComHandlerNotDetected.Value);
            TextComponents.Add(strComHandlerErrorSettingUnitID.Name, strComHandlerErrorSettingUnitID.Value);
            TextComponents.Add(strComHandlerUnitIDSetTo.Name, strComHandlerUnitIDSetTo.Value);
            TextComponents.Add(strComHandlerMessageBoxUnitIDTitle.Name, strComHandlerMessageBoxUnitIDTitle.Value);
            TextComponents.Add(strComHandlerTryingCurrentSettings.Name, strComHandlerTryingCurrentSettings.Value);
            TextComponents.Add(strComHandlerSearchingForSensor.Name, strComHandlerSearchingForSensor.Value);
            TextComponents.Add(strComHandlerAll.Name, strComHandlerAll.Value);
            TextComponents.Add(strComHandlerSensorFound.Name, strComHandlerSensorFound.Value);

            // frmUpdate.cs
            TextComponents.Add(strUpdateCheckProgramUpdate.Name, strUpdateCheckProgramUpdate.Value);
            // Registration order has no effect on lookups, which always go by textID. New update
            // texts can be added anywhere in this block.
            TextComponents.Add(strUpdateCurrentVersionBase.Name, strUpdateCurrentVersionBase.Value);
            TextComponents.Add(strUpdateCheckConfigFileUpdate.Name, strUpdateCheckConfigFileUpdate.Value);
            TextComponents.Add(strUpdateCheckLanguageFileUpdate.Name, strUpdateCheckLanguageFileUpdate.Value);
            TextComponents.Add(strUpdateCheckHelpFileUpdate.Name, strUpdateCheckHelpFileUpdate.Value);
            TextComponents.Add(strUpdateComplete.Name, strUpdateComplete.Value);
            TextComponents.Add(strUpdateFailed.Name, strUpdateFailed.Value);
            TextComponents.Add(strUpdateSkipped.Name, strUpdateSkipped.Value);
            TextComponents.Add(strUpdateConnecting.Name, strUpdateConnecting.Value);
            TextComponents.Add(strUpdateCollectingVersionInfo.Name, strUpdateCollectingVersionInfo.Value);
            TextComponents.Add(strUpdateProcessingVersionInfo.Name, strUpdateProcessingVersionInfo.Value);
            TextComponents.Add(strUpdateNewVersionAvailable.Name, strUpdateNewVersionAvailable.Value);
            TextComponents.Add(strUpdateConnectionFailed.Name, strUpdateConnectionFailed.Value);
            TextComponents.Add(strUpdateMessageBoxTitle.Name, strUpdateMessageBoxTitle.Value);
            TextComponents.Add(strUpdateInstallNowQuestion.Name, strUpdateInstallNowQuestion.Value);
            TextComponents.Add(strUpdateConfigLossWarning.Name, strUpdateConfigLossWarning.Value);
            TextComponents.Add(strUpdateNewVersionNotFound.Name, strUpdateNewVersionNotFound.Value);
            TextComponents.Add(strUpdateNewVersionAvailQuestion.Name, strUpdateNewVersionAvailQuestion.Value);
            TextComponents.Add(strUpdateOpenFileError.Name, strUpdateOpenFileError.Value);
            TextComponents.Add(strUpdateProcessComplete.Name, strUpdateProcessComplete.Value);
            TextComponents.Add(strUpdateNewConfigQuestion.Name, strUpdateNewConfigQuestion.Value);
            TextComponents.Add(strUpdateNoConfigUpdateFound.Name, strUpdateNoConfigUpdateFound.Value);
            TextComponents.Add(strUpdateNoLanguageUpdateFound.Name, strUpdateNoLanguageUpdateFound.Value);
            TextComponents.Add(strUpdateNewHelpFileQuestion.Name, strUpdateNewHelpFileQuestion.Value);
            TextComponents.Add(strUpdateErrorStartingInstallation.Name, strUpdateErrorStartingInstallation.Value);
            TextComponents.Add(strUpdateCOMPLETE.Name, strUpdateCOMPLETE.Value);

            // frmPrintView.cs
            TextComponents.Add(strPrintViewTitle.Name, strPrintViewTitle.Value);
            TextComponents.Add(strPrintViewTableTitle.Name, strPrintViewTableTitle.Value);
            TextComponents.Add(strPrintViewPrintDateLabel.Name, strPrintViewPrintDateLabel.Value);
            TextComponents.Add(strPrintViewSensorTypeLabel.Name, strPrintViewSensorTypeLabel.Value);
            TextComponents.Add(strPrintViewMenuHeading.Name, strPrintViewMenuHeading.Value);
            TextComponents.Add(strPrintViewSettingHeading.Name, strPrintViewSettingHeading.Value);
            TextComponents.Add(strPrintViewValueHeading.Name, strPrintViewValueHeading.Value);
            TextComponents.Add(strPrintViewSaveConfigTitle.Name, strPrintViewSaveConfigTitle.Value);
            TextComponents.Add(strPrintViewErrorSavingFile.Name, strPrintViewErrorSavingFile.Value);
            TextComponents.Add(strPrintViewMessageBoxTitle.Name, strPrintViewMessageBoxTitle.Value);

            // frmInputDialog.cs
            TextComponents.Add(strInputDialogUnitIDTitle.Name, strInputDialogUnitIDTitle.Value);
            TextComponents.Add(strInputDialogUnitIDLabel.Name, strInputDialogUnitIDLabel.Value);
            TextComponents.Add(strInputDialogUnitIDRange.Name, strInputDialogUnitIDRange.Value);
            TextComponents.Add(strInputDialogMessageBoxUnitIDTitle.Name, strInputDialogMessageBoxUnitIDTitle.Value);

            // frmSpeedReadings.cs
            TextComponents.Add(strSpeedReadingsRestoring.Name, strSpeedReadingsRestoring.Value);
            TextComponents.Add(strSpeedReadingsPreparing.Name, strSpeedReadingsPreparing.Value);

            // textStrings.cs
            TextComponents.Add(strTextStringsMessageBoxTitle.Name, strTextStringsMessageBoxTitle.Value);
            // Together with the title entry just above, these are the texts that
            // GetLanguageFilesInfo and UpdateTextComponentsList read for their own messages.
            // Without them, reporting a duplicate language name or an unknown textID throws
            // KeyNotFoundException instead of showing or logging the message.
            TextComponents.Add(strTextStringsXMLItemNotFound.Name, strTextStringsXMLItemNotFound.Value);
            TextComponents.Add(strTextStringsLanguageNameAlreadyUsed.Name, strTextStringsLanguageNameAlreadyUsed.Value);

            // frmMain.Designer.cs
            TextComponents.Add(buttonOptions.Name, buttonOptions.Value);
            // The textID strings here follow the designer field names. The leading spaces of the
            // indented nav buttons are copied into the table along with the rest of each value.
            TextComponents.Add(menuItemOptionsAutoSearch.Name, menuItemOptionsAutoSearch.Value);
            TextComponents.Add(menuItemOptionsAutoLoadCfg.Name, menuItemOptionsAutoLoadCfg.Value);
            TextComponents.Add(menuItemOptionsViewHelp.Name, menuItemOptionsViewHelp.Value);
            TextComponents.Add(menuItemOptionsCheckUpdates.Name, menuItemOptionsCheckUpdates.Value);
            TextComponents.Add(menuItemOptionsGetSensorInfo.Name, menuItemOptionsGetSensorInfo.Value);
            TextComponents.Add(menuItemOptionsSelectLanguage.Name, menuItemOptionsSelectLanguage.Value);
            TextComponents.Add(menuItemOptionsAbout.Name, menuItemOptionsAbout.Value);
            TextComponents.Add(menuItemOptionsExit.Name, menuItemOptionsExit.Value);
            TextComponents.Add(labelMelroNorHyperlink.Name, labelMelroNorHyperlink.Value);
            TextComponents.Add(buttonNavHome.Name, buttonNavHome.Value);
            TextComponents.Add(buttonNavSensor.Name, buttonNavSensor.Value);
            TextComponents.Add(buttonNavSensorConnection.Name, buttonNavSensorConnection.Value);
            TextComponents.Add(buttonNavSensorInfo.Name, buttonNavSensorInfo.Value);
            TextComponents.Add(buttonNavBasicConfig.Name, buttonNavBasicConfig.Value);
            TextComponents.Add(buttonNavBasicLoadConfig.Name, buttonNavBasicLoadConfig.Value);
            TextComponents.Add(buttonNavBasicSettings.Name, buttonNavBasicSettings.Value);
            TextComponents.Add(buttonNavAdvConfig.Name, buttonNavAdvConfig.Value);
            TextComponents.Add(buttonNavSaveConfig.Name, buttonNavSaveConfig.Value);
            TextComponents.Add(buttonNavConfigSensor.Name, buttonNavConfigSensor.Value);
            TextComponents.Add(buttonNavLoadConfig.Name, buttonNavLoadConfig.Value);
            TextComponents.Add(buttonNavConfigMultSensors.Name, buttonNavConfigMultSensors.Value);
            TextComponents.Add(buttonNavTestSensor.Name, buttonNavTestSensor.Value);
            TextComponents.Add(labelConfigMultTitle.Name, labelConfigMultTitle.Value);
            TextComponents.Add(richTextBoxConfigMultDescription.Name, richTextBoxConfigMultDescription.Value);
            TextComponents.Add(buttonConfigMultOpenConnection.Name, buttonConfigMultOpenConnection.Value);
            TextComponents.Add(textBoxConfigMultSensorTypeLabel.Name, textBoxConfigMultSensorTypeLabel.Value);
            TextComponents.Add(textBoxConfigMultSensorType.Name, textBoxConfigMultSensorType.Value);
            TextComponents.Add(textBoxConfigMultUnitIDLabel.Name, textBoxConfigMultUnitIDLabel.Value);
            TextComponents.Add(buttonConfigMultSetUnitID.Name, buttonConfigMultSetUnitID.Value);
            TextComponents.Add(labelConfigMultCurrentConfigLabel.Name, labelConfigMultCurrentConfigLabel.Value);
            TextComponents.Add(labelConfigMultConfigFile.Name, labelConfigMultConfigFile.Value);
            TextComponents.Add(buttonConfigMultConfigSensor.Name, buttonConfigMultConfigSensor.Value);
            TextComponents.Add(labelConfigSensorUpdateLabel.Name, labelConfigSensorUpdateLabel.Value);
            TextComponents.Add(richTextBoxConfigSensorUpdateDescription.Name, richTextBoxConfigSensorUpdateDescription.Value);
            TextComponents.Add(labelConfigSensorRestoreLabel.Name, labelConfigSensorRestoreLabel.Value);
            TextComponents.Add(richTextBoxConfigSensorRestoreDescription.Name, richTextBoxConfigSensorRestoreDescription.Value);
            TextComponents.Add(buttonConfigSensorUpdateSettings.Name, buttonConfigSensorUpdateSettings.Value);
            TextComponents.Add(buttonConfigSensorRestoreDefaults.Name, buttonConfigSensorRestoreDefaults.Value);
            TextComponents.Add(labelLoadConfigTitle.Name, labelLoadConfigTitle.Value);
            TextComponents.Add(labelLoadConfigCurrentConfigLabel.Name, labelLoadConfigCurrentConfigLabel.Value);
            TextComponents.Add(labelLoadConfigFileName.Name, labelLoadConfigFileName.Value);
            TextComponents.Add(checkBoxLoadCfgFileAutoLoad.Name, checkBoxLoadCfgFileAutoLoad.Value);
            TextComponents.Add(buttonLoadConfigFile.Name, buttonLoadConfigFile.Value);
            TextComponents.Add(labelBasicCfgFactoryDefault.Name, labelBasicCfgFactoryDefault.Value);
            TextComponents.Add(richTextBoxBasicCfgFactoryDefault.Name, richTextBoxBasicCfgFactoryDefault.Value);
            TextComponents.Add(labelBasicCfgCustomDefault.Name, labelBasicCfgCustomDefault.Value);
            TextComponents.Add(richTextBoxBasicCfgCustomDefault.Name, richTextBoxBasicCfgCustomDefault.Value);
            TextComponents.Add(labelBasicConfigCurrentConfigLabel.Name, labelBasicConfigCurrentConfigLabel.Value);
            TextComponents.Add(labelBasicCfgCurrConfig.Name, labelBasicCfgCurrConfig.Value);
            TextComponents.Add(buttonBasicCfgLoadConfig.Name, buttonBasicCfgLoadConfig.Value);
            TextComponents.Add(buttonBasicCfgGoToSettings.Name, buttonBasicCfgGoToSettings.Value);
            TextComponents.Add(buttonBasicCfgTestSensor.Name, buttonBasicCfgTestSensor.Value);
            TextComponents.Add(labelHomeRalsatoSensors.Name, labelHomeRalsatoSensors.Value);
            TextComponents.Add(richTextBoxHomeRalsatoSensors.Name, richTextBoxHomeRalsatoSensors.Value);
            TextComponents.Add(labelHomeConfigWizard.Name, labelHomeConfigWizard.Value);
            TextComponents.Add(richTextBoxHomeConfigWizard.Name, richTextBoxHomeConfigWizard.Value);
            TextComponents.Add(labelHomeStepByStepInst.Name, labelHomeStepByStepInst.Value);
            TextComponents.Add(richTextBoxHomeStepByStepInst.Name, richTextBoxHomeStepByStepInst.Value);
            TextComponents.Add(buttonHomeConfigSensor.Name, buttonHomeConfigSensor.Value);
            TextComponents.Add(buttonHomeManageConfigFiles.Name, buttonHomeManageConfigFiles.Value);
            TextComponents.Add(buttonHomeProgramSensors.Name, buttonHomeProgramSensors.Value);
            TextComponents.Add(buttonHomeStartOver.Name, buttonHomeStartOver.Value);
            TextComponents.Add(labelHomeCurrOperationLabel.Name, labelHomeCurrOperationLabel.Value);
            TextComponents.Add(labelSensorMainSensors.Name, labelSensorMainSensors.Value);
            TextComponents.Add(richTextBoxSensorMainSensors.Name, richTextBoxSensorMainSensors.Value);
            TextComponents.Add(labelSensorMainSettings.Name, labelSensorMainSettings.Value);
            TextComponents.Add(richTextBoxSensorMainSettings.Name, richTextBoxSensorMainSettings.Value);
            TextComponents.Add(labelSensorConnectTitle.Name, labelSensorConnectTitle.Value);
            TextComponents.Add(richTextBoxConnectOverview.Name, richTextBoxConnectOverview.Value);
            TextComponents.Add(richTextBoxSensorConnectDescription.Name, richTextBoxSensorConnectDescription.Value);
            TextComponents.Add(labelSensorConnectComPort.Name, labelSensorConnectComPort.Value);
            TextComponents.Add(labelSensorConnectBaudrate.Name, labelSensorConnectBaudrate.Value);
            TextComponents.Add(labelSensorConnectFlowControl.Name, labelSensorConnectFlowControl.Value);
            TextComponents.Add(buttonSensorConnectPhysicalConnection.Name, buttonSensorConnectPhysicalConnection.Value);
            TextComponents.Add(buttonSensorConnectOpenConnection.Name, buttonSensorConnectOpenConnection.Value);
            TextComponents.Add(labelSensorInfoTitle.Name, labelSensorInfoTitle.Value);
            TextComponents.Add(textBoxSensorInfoTypeLabel.Name, textBoxSensorInfoTypeLabel.Value);
            TextComponents.Add(textBoxSensorInfoType.Name, textBoxSensorInfoType.Value);
            TextComponents.Add(textBoxSensorInfoVersionLabel.Name, textBoxSensorInfoVersionLabel.Value);
            TextComponents.Add(textBoxSensorInfoSWVersion.Name, textBoxSensorInfoSWVersion.Value);
            TextComponents.Add(textBoxSensorInfoSerialNumberLabel.Name, textBoxSensorInfoSerialNumberLabel.Value);
            TextComponents.Add(textBoxSensorInfoSerNum.Name, textBoxSensorInfoSerNum.Value);
            TextComponents.Add(textBoxSensorRTCLabel.Name, textBoxSensorRTCLabel.Value);
            TextComponents.Add(textBoxSensorInfoRTC.Name, textBoxSensorInfoRTC.Value);
            TextComponents.Add(textBoxSensorInfoUnitIDLabel.Name, textBoxSensorInfoUnitIDLabel.Value);
            TextComponents.Add(buttonSensorInfoRefresh.Name, buttonSensorInfoRefresh.Value);
            TextComponents.Add(buttonSensorInfoSetUnitID.Name, buttonSensorInfoSetUnitID.Value);
            TextComponents.Add(buttonSensorInfoSetRTC.Name, buttonSensorInfoSetRTC.Value);
            TextComponents.Add(labelSensorInfoSettingRTCUse.Name, labelSensorInfoSettingRTCUse.Value);
            TextComponents.Add(radioButtonSensorInfoRTCComputer.Name, radioButtonSensorInfoRTCComputer.Value);
            TextComponents.Add(radioButtonSensorInfoRTCManual.Name, radioButtonSensorInfoRTCManual.Value);
            TextComponents.Add(labelSensorInfoYearLabel.Name, labelSensorInfoYearLabel.Value);
            TextComponents.Add(labelSensorInfoMonthLabel.Name, labelSensorInfoMonthLabel.Value);
            TextComponents.Add(labelSensorInfoDayLabel.Name, labelSensorInfoDayLabel.Value);
            TextComponents.Add(labelSensorInfoHourLabel.Name, labelSensorInfoHourLabel.Value);
            TextComponents.Add(labelSensorInfoMinLabel.Name, labelSensorInfoMinLabel.Value);
            TextComponents.Add(labelSensorInfoSecLabel.Name, labelSensorInfoSecLabel.Value);
            TextComponents.Add(buttonConfigReadSensor.Name, buttonConfigReadSensor.Value);
            TextComponents.Add(buttonConfigUpdateSensor.Name, buttonConfigUpdateSensor.Value);
            TextComponents.Add(buttonConfigRestoreDefaults.Name, buttonConfigRestoreDefaults.Value);
            TextComponents.Add(strDataGridColSettingNameTitle.Name, strDataGridColSettingNameTitle.Value);
            TextComponents.Add(strDataGridColSensorValueTitle.Name, strDataGridColSensorValueTitle.Value);
            TextComponents.Add(strDataGridColNewValueTitle.Name, strDataGridColNewValueTitle.Value);
            TextComponents.Add(strDataGridColDefaultValueTitle.Name, strDataGridColDefaultValueTitle.Value);
            TextComponents.Add(strDataGridColHelpNameTitle.Name, strDataGridColHelpNameTitle.Value);
            TextComponents.Add(textBoxSaveConfigSavingFiles.Name, textBoxSaveConfigSavingFiles.Value);
            TextComponents.Add(richTextBoxSaveConfigFilesDescription.Name, richTextBoxSaveConfigFilesDescription.Value);
            TextComponents.Add(textBoxSaveConfigFilenameLabel.Name, textBoxSaveConfigFilenameLabel.Value);
            TextComponents.Add(checkBoxSaveConfigLoadAtStartup.Name, checkBoxSaveConfigLoadAtStartup.Value);
            TextComponents.Add(buttonSaveConfigSaveFile.Name, buttonSaveConfigSaveFile.Value);
            TextComponents.Add(textBoxSaveConfigPrintable.Name, textBoxSaveConfigPrintable.Value);
            TextComponents.Add(richTextBoxSaveConfigPrintableDescription.Name, richTextBoxSaveConfigPrintableDescription.Value);
            TextComponents.Add(buttonSaveConfigSavePrintable.Name, buttonSaveConfigSavePrintable.Value);
            TextComponents.Add(labelAdvancedConfigMainTitle.Name, labelAdvancedConfigMainTitle.Value);
            TextComponents.Add(richTextBoxAdvConfigMain.Name, richTextBoxAdvConfigMain.Value);
            TextComponents.Add(labelTestSensorTitle.Name, labelTestSensorTitle.Value);
            TextComponents.Add(richTextBoxTestSensorDescription.Name, richTextBoxTestSensorDescription.Value);
            TextComponents.Add(buttonTestSensorStart.Name, buttonTestSensorStart.Value);
            // The designer texts of the smaller forms are registered here as well. A new form text
            // needs its own line in this list, just like a new TextItem field.
            TextComponents.Add(buttonAboutOK.Name, buttonAboutOK.Value);
            TextComponents.Add(labelComHandlerTitle.Name, labelComHandlerTitle.Value);
            TextComponents.Add(labelComHandlerSensorTypeLabel.Name, labelComHandlerSensorTypeLabel.Value);
            TextComponents.Add(labelComHandlerSensorType.Name, labelComHandlerSensorType.Value);
            TextComponents.Add(buttonComHandlerCancel.Name, buttonComHandlerCancel.Value);
            // InputDialogUnitIDTitle and strInputDialogUnitIDTitle are distinct keys that differ
            // only by the str prefix. Both need an Item in a language file for every Unit ID title
            // to change.
            TextComponents.Add(InputDialogUnitIDTitle.Name, InputDialogUnitIDTitle.Value);
            TextComponents.Add(textBoxInputDialogUnitIDLabel.Name, textBoxInputDialogUnitIDLabel.Value);
            TextComponents.Add(buttonInputDialogOK.Name, buttonInputDialogOK.Value);
            TextComponents.Add(buttonInputDialogCancel.Name, buttonInputDialogCancel.Value);
            // PrintViewTitle sits beside strPrintViewTitle, registered earlier under a different
            // key. Both are written to the template and loaded independently.
            TextComponents.Add(PrintViewTitle.Name, PrintViewTitle.Value);
            TextComponents.Add(buttonPrintViewSave.Name, buttonPrintViewSave.Value);
            TextComponents.Add(buttonPrintViewPrint.Name, buttonPrintViewPrint.Value);
            TextComponents.Add(labelUpdateTitle.Name, labelUpdateTitle.Value);
            TextComponents.Add(labelUpdateProgressLabel.Name, labelUpdateProgressLabel.Value);
            TextComponents.Add(buttonUpdateCancel.Name, buttonUpdateCancel.Value);
            TextComponents.Add(buttonUpdateClose1.Name, buttonUpdateClose1.Value);
            TextComponents.Add(labelSpeedReadingsTitle.Name, labelSpeedReadingsTitle.Value);
            TextComponents.Add(richTextBoxSpeedReadingsSensorDirected.Name, richTextBoxSpeedReadingsSensorDirected.Value);
            TextComponents.Add(richTextBoxSpeedReadingsWarning.Name, richTextBoxSpeedReadingsWarning.Value);
            TextComponents.Add(labelSpeedReadingsTargetSpeed.Name, labelSpeedReadingsTargetSpeed.Value);
        }
    }
}
