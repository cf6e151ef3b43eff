using System.Linq;

namespace TorveTo
{
    #region defining text in cmd files

    enum AccessType
    {
        RO, // read only
        WRITE, // change only
        GETSET, // get and set - both
        OTHER, // sensor specific, not network
    }

    /// <summary>
    /// The ordinal of each member matters. TEXT is 3, the DATA_TYPE value that MessageHandler
    /// decodes as text.
    /// </summary>
    enum DataType // how to interpret data from configuration file - NOTE enum final value needs a comma
    {
        NUMERIC, // numeric
        DECIMAL, // decimal
        STRING, // upper case ascii
        TEXT, // ascii
        HEX, // simply shown with 0x prefix for now
        CAPITAL, // all capital ustring - vs "PeRfect Pitch"
        LIST,
        PASSWORD, // just capital string, display as stars visually
    }
    #endregion


    #region common message/communications support types
    /// <summary>
    /// Command ids and packet type of the sensor commands this program needs itself.
    /// </summary>
    static class CmdPkt
    {
        internal enum PACKET_TYPE
        {
            Command = 0x10,
        }

        internal enum COMMAND_ID
        {
            Get_Units = 20,
            Get_Unit_Resolution = 21,
            Get_Product_ID = 37,
            Get_Product_Type = 79,
            Get_Serial_Number = 80,
            Get_Software_Version = 81,
            Get_Hardware_ID = 82,
            Get_Real_Time_Clock_Year = 107,
            Get_Real_Time_Clock_Month = 108,
            Get_Real_Time_Clock_Day = 109,
            Get_Real_Time_Clock_Hour = 110,
            Get_Real_Time_Clock_Min = 111,
            Get_Real_Time_Clock_Sec = 112,
            Get_Real_Time_Clock_FSec = 113,
            Get_Unit_ID = 116,
            Config_File_Product = 127,
        }
    }

    /// <summary>
    /// The explicit values 1 to 3 pin each request type to a fixed number.
    /// </summary>
    enum MsgRequestType // what type of network message: get (read), change (command device), update (write value to device)
    {
        Get = 1,
        Change = 2,
        Update = 3,
    }


    /// <summary>
    /// The first nine states follow the byte order of a received frame. The last three end the wait
    /// loop in ProcessMessage, except WaitForSpeed, which only pauses parsing.
    /// </summary>
    enum MsgRcvState // receiving state of a message
    {
        WaitForStart, // start byte
        WaitForDestID, // destination ID
        WaitForSourceID, // source ID
        WaitForPacketType, // packetType
        WaitForLenLSB, // message lenth LSB
        WaitForLenMSB, // message length MSB
        WaitForPayload, // reading data
        WaitForCkSumLSB, // rx checksum LSB
        WaitForCkSumMSB, // rx checksum MSB
        WaitForSpeed, // operating on speed step
        Complete, // have complete, valid response
        MsgRcvError, // couldn't receive valid msg
        Cancel, // msg canceled by user, don't wait for Rx
    }

    enum MsgResultCode // error code used for message received
    {
        Success, // response valid
        NoResponse,  // receiver never responded at all
        Timeout, //early receive response received, but it was a timeout condition
        CksumError, // checksum error in response message
        DestIDError, // message doesn't appear to be for apex
        SourceIDError, // unexpected source ID
        NoReceiverResp, // never got any response from receiver

        // device-specific errors
        DevComErr,
        ICErr,
        EEPInitErr,
        NotLocked,
        NotUnlocked,
        BurnErr,
        BurnRegErr,
    }
    #endregion

    #region message packets

    // sensor-style message packet
    internal class MessagePacket
    {
        internal byte StartByte;
        internal byte DestinationID;
        internal byte SourceID;
        internal byte PacketType;
        internal byte PayloadLengthLSB;
        internal byte PayloadLengthMSB;
        internal byte CheckSumLSB;
        internal byte CheckSumMSB;
        internal byte ReturnValue;
        internal bool validPacket; // packet holds valid data
        /// <summary>
        /// The payload starts out empty rather than null, so length and checksum code can run
        /// before a payload is built.
        /// </summary>
        internal byte[] Payload = new byte[0];

        public MessagePacket()
        {
        }
    }

    // response received for a sensor-style message
    internal class MessageResponsePacket
    {
        internal bool MessageComplete; // complete response with valid checksum
        internal bool MessageSuccess; // response was parsed
        internal MsgResultCode ResultCode;
        internal int PayloadLength;
        internal int PayloadCount;
        internal int RXByteCount;
        internal int RXInterruptCount;
        internal int numSendTries;
        internal int maxRxByteCnt;
        internal MessagePacket rcvMsg = new MessagePacket();
        internal MsgRcvState messageReceiveState = MsgRcvState.WaitForStart;
        internal byte[] RcvBytes = new byte[0];
        internal MsgRcvState ResultState = MsgRcvState.WaitForStart;
        /// <summary>
        /// This starts as an empty string. Text replies are built up by appending to it.
        /// </summary>
        internal string StringReturnValue = "";
        /// <summary>
        /// This starts as the "no value" sentinel and is replaced only when a numeric reply is
        /// decoded.
        /// </summary>
        internal long IntegerReturnValue = MessageHandler.numericReturnValueNull;

        public MessageResponsePacket()
        {
        }
    }

    // eA polling packet:  StartByte | DestID | SourceID | CheckByte
    internal class EAPollingPacket
    {
        internal byte StartByte;
        internal byte DestinationID;
        internal byte SourceID;
        internal byte CheckByte;

        public EAPollingPacket()
        {
        }
    }
    #endregion
}
