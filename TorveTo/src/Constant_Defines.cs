/*
 * Enumerations shared by the wizard: navigation states and panels, message request and result
 * codes, sensor command indexes, config file parsing states, image keys and the states for
 * receiving a packet byte by byte. They are declared outside any namespace, so every file can use
 * them without a using directive.
 */
using System.Windows.Forms;
using System.Threading;

/// <summary>
/// Names shared with CfgPanels do not share values: ConfigSensor is 8 here but 10 in CfgPanels, so
/// a cast would turn it into AdvConfigDetails.
/// </summary>
enum ConfigNavState
{
    Idle,
    SensorDetect,
    SensorConnect,
    SensorInfo,
    BasicConfig,
    LoadConfigFile,
    BasicSettings,
    ManageConfigFiles,
    ConfigSensor,
    ManageBasicSettings,
    ManageLoadConfigFile,
    ConfigMultSensors,
    SensorGetInfo,
    MultiSensorDetect,
    MultiLoadConfigFile
}

enum CfgPanels
{
    Home,
    SensorMain,
    SensorConnect,
    SensorInfo,
    BasicConfig,
    BasicCfgLoadConfig,
    BasicSettings,
    AdvConfigMain,
    AdvConfigDetails,
    SaveConfig,
    ConfigSensor,
    ConfigMultSensors,
    TestSensor,
    ManageBasicConfig
}

enum MsgRequestType
{ Get, Update, Change }

enum OperState
{
    Idle,
    ConfigSensor,
    ManageCfgFile,
    ConfigMultSensors,
    GetSensorInfo
}
/// <summary>
/// Idle is 0, so a field of this type that was never assigned reads as Idle, not Success.
/// </summary>
enum MsgResultCode
{
    Idle,
    Success,
    NoResponse,
    Timeout,
    CksumError,
    DestIDError,
    SourceIDError
}

/// <summary>
/// Values count up from 0 in the order listed, so reordering shifts every SystemCmd value; for
/// example, cmdUNITID is 12.
/// </summary>
enum CmdNames
{
    cmdPRODUCTID,
    cmdPRODUCTTYPE,
    cmdSERIALNUM,
    cmdSWVERSION,
    cmdHWRREV,
    cmdRTCYEAR,
    cmdRTCMONTH,
    cmdRTCDAY,
    cmdRTCHOUR,
    cmdRTCMIN,
    cmdRTCSEC,
    cmdRTCFSEC,
    cmdUNITID,
    cmdCONFIGFILEPRODUCT,
    cmdUNITS,
    cmdUNITRES
}

/// <summary>
/// The system commands ComHandler and MessageHandler send; each value is the CmdNames index of
/// that command.
/// </summary>
enum SystemCmd
{
    ProductIdCmd = CmdNames.cmdPRODUCTID,
    ProductTypeCmd = CmdNames.cmdPRODUCTTYPE,
    SerialCmd = CmdNames.cmdSERIALNUM,
    VersionCmd = CmdNames.cmdSWVERSION,
    HardwareCmd = CmdNames.cmdHWRREV,
    RtcYearCmd = CmdNames.cmdRTCYEAR,
    RtcMonCmd = CmdNames.cmdRTCMONTH,
    RtcDayCmd = CmdNames.cmdRTCDAY,
    RtcHourCmd = CmdNames.cmdRTCHOUR,
    RtcMinCmd = CmdNames.cmdRTCMIN,
    RtcSecCmd = CmdNames.cmdRTCSEC,
    RtcFSecCmd = CmdNames.cmdRTCFSEC,
    /// <summary>
    /// Only the first thirteen CmdNames, through cmdUNITID, have a SystemCmd; cmdCONFIGFILEPRODUCT,
    /// cmdUNITS and cmdUNITRES do not.
    /// </summary>
    UnitCmd = CmdNames.cmdUNITID
}

enum ConfigFileReadState
{
    Comment,
    Menu,
    Command
}

enum CmdParamStrings
{
    PACKET_TYPE,
    COMMAND_ID,
    ANTENNA_NUMBER,
    VALUE_BYTES,
    DATA_TYPE,
    VALUE_MIN,
    VALUE_MAX,
    VALUE_ITEMS_DISPLAY,
    VALUE_ITEMS_FIRMWARE,
    DEFAULT_VALUE,
    DISPLAY,
    NEW_VALUE,
    SENSOR_VALUE,
    MENU_NAMES,
    COMMENT
}

enum SettingsType
{
    Grid,
    All
}

enum ImageKeyType
{
    Normal,
    MouseOver,
    ArrowNormal,
    ArrowMouseOver,
    DownArrowNormal,
    DownArrowMouseOver
}

/// <summary>
/// The waiting states follow the order of the packet fields they name, with the length and checksum
/// each split into LSB then MSB; WaitForSpeed is last, after Cancel, with value 13.
/// </summary>
enum MsgRcvState
{
    Idle,
    WaitForStart,
    WaitForDestID,
    WaitForSourceID,
    WaitForPacketType,
    WaitForLenLSB,
    WaitForLenMSB,
    WaitForPayload,
    WaitForCkSumLSB,
    WaitForCkSumMSB,
    Complete,
    MsgRcvError,
    Cancel,
    WaitForSpeed
}
