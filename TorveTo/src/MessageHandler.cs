using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace TorveTo {
    class MessageHandler {
        #region Declarations

        // message format:  StartByte | DestID | SourceID | PacketType | LengthLSB | LengthMSB | ValueID | CheckSumLSB | CheckSumMSB

        // eA polling format:  StartByte | DestID | SourceID | CheckSum | StopByte

        #region constants

        #region message formats

        private const byte START_BYTE_EF = 0xEF; // apex packets
        private const byte START_BYTE_EA = 0xEA; // eA messages

        #endregion

        #region source IDs
        private const byte TX_SOURCE_ID = 0x01; // output messages always come from apex software
        #endregion

        #region destination ids
        // input messages always come to apex software
        private const byte RCV_DEST_ID = 0x01;

        #endregion

        #region message intervals
        // adjust for msg response time from sensor/processor
        private const int MSG_RCV_TIMER_INIT_INTERVAL = 80;  // how often to check for receive errors
        private const int MSG_RCV_TIMER_ADDL_INTERVAL = 50;

        private const int MSG_RCV_RESPONSE_TIMER_INTERVAL = 250;
        #endregion

        #region msg resend attempts
        internal const int MSG_SEND_NUM_TRIES = 3; // number of times to retry sending a message with no response on first attempt
        internal const int SYS_MSG_SEND_NUM_TRIES = 2; // number of times to retry sending a message with no response on first attempt
        #endregion

        #endregion

        #region Members

        #region external object references
        Main main;
        Config cfg;
        #endregion

        #region timers
        private Timer MsgRcvErrorTimer; // error condition off message receive
        #endregion

        #region message receive states
        private MsgRcvState messageReceiveState; // keep track of the state of the message receive
        private MessageResponsePacket resp;  // temp variable containing message being received
        #endregion

        #region debugging variables
        internal int messageRcvInterruptCount; // count how often timer function is called during receive
        private ulong loopcnt;
        #endregion

        #endregion

        #region Constructor

        // constructor
        public MessageHandler(Main main) {
            this.main = main; // create object reference to main form
            cfg = main.cfg;

            InitMessageHandler();
        }



        #region General Message Handler functions

        #region initialization

        // init message receiver objects
        private void InitMessageHandler() {
            try {
                // receive response error timer
                MsgRcvErrorTimer = new Timer();
                MsgRcvErrorTimer.Interval = MSG_RCV_RESPONSE_TIMER_INTERVAL; // wait up to 0.25 seconds until checking for msg receiver problem (e.g. no response from sensor)
                MsgRcvErrorTimer.Tick += new EventHandler(MsgRcvErrorTimer_Tick);

            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }
        } // end InitMessageHandler

        #endregion
        #endregion
        #endregion

        #region Sensor-Style apex Messages 
        #region Send message
        // send sensor-style message
        internal MessageResponsePacket SendMessage(byte id, byte pType, MsgRequestType mType) {

            MessageResponsePacket resp = new MessageResponsePacket();
            try {

                // CIDMap is keyed by (command id, packet type). An unknown pair throws, the
                // exception is logged, and an empty response is returned.
                string commandString = Config.currentConfig.CIDMap[new Point(id, pType)];

                resp = SendMessage(commandString, mType);

            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }

            return resp;
        }

        // send sensor-style message
        internal MessageResponsePacket SendMessage(string commandString, MsgRequestType mType) {
            MessageResponsePacket resp = new MessageResponsePacket();
            try {
                MessagePacket txMsg = BuildMessage(commandString, mType);

                // An invalid packet, for example an Update with no NEW_VALUE, is never sent, and
                // the empty response is returned.
                if (txMsg.validPacket == false) { // message contains invalid data
                    return resp;
                }
                resp = ProcessMessage(txMsg, MSG_SEND_NUM_TRIES);

                // Decoding runs only for a frame with a verified checksum. Otherwise
                // MessageSuccess stays false.
                if (resp.MessageComplete == true) { // valid response from sensor
                    ParseMessageResponse(txMsg, resp);
                }

            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }

            return resp;
        }

        // process message to com port and wait for response
        private MessageResponsePacket ProcessMessage(MessagePacket msg, int numTries) {

            MessageResponsePacket respMsg = new MessageResponsePacket();
            try {

                // With the port closed nothing is sent, and the empty response keeps
                // MessageComplete false.
                if (main.comPort.IsOpen == false) // com port unavailable
                {
                    return respMsg;
                }
                int sendTries = 0;
                // sendTries counts the attempts actually made. It is copied to numSendTries so a
                // caller can see how many sends a reply took.
                for (int sendCount = 0; sendCount < numTries; sendCount++) { //try sending a few times at high speed
                    sendTries++;
                    // The shared resp field, not a local, is filled by MsgRcvCheck and
                    // MsgRcvErrorTimer_Tick. It must be replaced and the state reset before every
                    // write so bytes or error codes from an earlier try cannot leak into this one.
                    resp = new MessageResponsePacket();
                    messageReceiveState = MsgRcvState.WaitForStart; // set initial message state
                    messageRcvInterruptCount = 0; // reset 

                    byte[] data = ConvertToByteArray(msg); // convert outgoing packet to byte array

                    try {
                        // Both port buffers are emptied before writing, so bytes left over from an
                        // earlier reply cannot be taken as the start of this response.
                        ClearComPort();
                        main.comPort.Write(data, 0, data.Length);
                    }
                    catch (TimeoutException) {
                        // A write timeout ends all retries. resp then still holds the fresh, empty
                        // packet created for this try.
                        break; // fatal error
                    }


                    // The response timer restarts for each try, giving every attempt its own 250
                    // ms window before the tick turns it into an error.
                    MsgRcvErrorTimer.Stop();
                    MsgRcvErrorTimer.Interval = MSG_RCV_RESPONSE_TIMER_INTERVAL;
                    MsgRcvErrorTimer.Start();

                    loopcnt = 0;
                    // This loop blocks the caller but pumps the message queue with
                    // Application.DoEvents, which is the only way MsgRcvErrorTimer_Tick can fire
                    // on this UI thread. MsgRcvCheck, the timer tick and CancelMessage all drive
                    // messageReceiveState, and the loop ends only when one of them reaches Cancel,
                    // MsgRcvError or Complete.
                    do { // wait for a response or timeout
                        loopcnt++;
                        Application.DoEvents();
                        MsgRcvCheck();

                    } while ((messageReceiveState != MsgRcvState.Cancel) && (messageReceiveState != MsgRcvState.MsgRcvError) &&
                     (messageReceiveState != MsgRcvState.Complete)); // wait for a response from sensor or timeout


                    // Only an error state leads to another try. Complete or Cancel leaves the
                    // loop, so a cancelled message is never resent.
                    if ((messageReceiveState == MsgRcvState.Complete) || (messageReceiveState == MsgRcvState.Cancel)) { // response received or canceled
                        break;
                    }
                }
                // A last try that ended in an error other than a timeout leaves the timer running;
                // its tick would overwrite the result returned here.
                MsgRcvErrorTimer.Stop();
                respMsg = resp;
                respMsg.numSendTries = sendTries;
            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }


            return respMsg;

        } // end ProcessMessage

        #endregion
        #region Receive message

        // check for an inbound message from the sensor
        private void MsgRcvCheck() {


            try {

                int rxByteNum;
                if ((messageReceiveState == MsgRcvState.Cancel) ||
                    (messageReceiveState == MsgRcvState.MsgRcvError) // wait for timer to expire
                    ) {
                    return;
                }

                // In WaitForSpeed no bytes are read, and the response timer is what eventually
                // ends the wait with an error.
                if (messageReceiveState == MsgRcvState.WaitForSpeed) {
                    return; // wait until speed step finished before checking for a response.  when the msg resp timer expires here the error will be reported
                }

                rxByteNum = main.comPort.BytesToRead;
                // maxRxByteCnt keeps the largest number of bytes found waiting in any single poll
                // of the port.
                if (rxByteNum > resp.maxRxByteCnt) {
                    resp.maxRxByteCnt = rxByteNum;
                }

                if (rxByteNum > 0) { // data available
                    byte[] inData = new byte[rxByteNum];

                    main.comPort.Read(inData, 0, inData.Length); // read all available data bytes

                    for (int i = 0; i < inData.Length; i++) {
                        switch (messageReceiveState) { // what byte are we looking for next in the message
                            case MsgRcvState.WaitForStart: // start byte
                                // Bytes before the 0xEF start byte are skipped, so leading noise
                                // does not cause an error.
                                if (inData[i] == START_BYTE_EF) {
                                    resp.rcvMsg.StartByte = inData[i];
                                    messageReceiveState = MsgRcvState.WaitForDestID;
                                }
                                break;
                            case MsgRcvState.WaitForDestID: // destination ID
                                if (inData[i] == RCV_DEST_ID) { // message should always be coming to apex software
                                    resp.rcvMsg.DestinationID = inData[i];
                                    messageReceiveState = MsgRcvState.WaitForSourceID;
                                } else {
                                    // A wrong destination ID aborts parsing at once. Any remaining
                                    // bytes in inData are ignored, and the retry loop resends.
                                    resp.ResultCode = MsgResultCode.DestIDError;
                                    messageReceiveState = MsgRcvState.MsgRcvError;
                                    return;
                                }
                                break;
                            case MsgRcvState.WaitForSourceID: // source ID
                                // A UnitID of 0xff accepts a reply from any source ID.
                                if ((inData[i] == main.SensorInfo.UnitID) || (main.SensorInfo.UnitID == 0xff)) {
                                    resp.rcvMsg.SourceID = inData[i];
                                    messageReceiveState = MsgRcvState.WaitForPacketType;
                                } else {
                                    resp.ResultCode = MsgResultCode.SourceIDError;
                                    messageReceiveState = MsgRcvState.MsgRcvError;
                                    return;
                                }
                                break;
                            case MsgRcvState.WaitForPacketType: // packetType
                                resp.rcvMsg.PacketType = inData[i];
                                messageReceiveState = MsgRcvState.WaitForLenLSB;
                                break;

                            case MsgRcvState.WaitForLenLSB: // msgLength LSB
                                resp.rcvMsg.PayloadLengthLSB = inData[i];
                                messageReceiveState = MsgRcvState.WaitForLenMSB;
                                break;

                            case MsgRcvState.WaitForLenMSB: // msgLength MSB
                                resp.rcvMsg.PayloadLengthMSB = inData[i];
                                // Length is little-endian. For example, LSB 0x02 and MSB 0x01 give
                                // 0x0102 = 258 payload bytes.
                                resp.PayloadLength = (resp.rcvMsg.PayloadLengthMSB << 8) + resp.rcvMsg.PayloadLengthLSB;
                                resp.rcvMsg.Payload = new byte[resp.PayloadLength];
                                messageReceiveState = MsgRcvState.WaitForPayload;
                                break;

                            case MsgRcvState.WaitForPayload: // receive msg payload
                                resp.rcvMsg.Payload[resp.PayloadCount++] = inData[i];
                                if (resp.PayloadCount >= resp.PayloadLength) { // have entire payload
                                    messageReceiveState = MsgRcvState.WaitForCkSumLSB;
                                }
                                break;

                            case MsgRcvState.WaitForCkSumLSB: // checksum LSB
                                resp.rcvMsg.CheckSumLSB = inData[i];
                                messageReceiveState = MsgRcvState.WaitForCkSumMSB;
                                break;

                            case MsgRcvState.WaitForCkSumMSB: // checksum MSB
                                resp.rcvMsg.CheckSumMSB = inData[i];
                                // The received checksum is MSB<<8 + LSB and is compared with the
                                // sum recomputed over the parsed fields. It never covers the
                                // checksum bytes themselves.
                                int rxCheckSum = (resp.rcvMsg.CheckSumMSB << 8) + resp.rcvMsg.CheckSumLSB;
                                int refCheckSum = CalculateMessageChecksum(resp.rcvMsg);
                                if (rxCheckSum == refCheckSum) {
                                    messageReceiveState = MsgRcvState.Complete;
                                    resp.MessageComplete = true;
                                    resp.ResultCode = MsgResultCode.Success;

                                    // The timer is stopped as soon as a frame is complete, so a
                                    // late tick cannot overwrite Success with a timeout.
                                    MsgRcvErrorTimer.Stop();
                                    return;
                                } else {
                                    resp.ResultCode = MsgResultCode.CksumError;
                                    messageReceiveState = MsgRcvState.MsgRcvError;
                                }
                                break;
                        } // end switch
                    } // end for each byte of data available
                } // end if there is data available
            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }
        } // end MsgRcvCheck
        #endregion
        #region Generate messages

        // convert msg packet to byte array
        internal byte[] ConvertToByteArray(MessagePacket msg) {
            // The array holds the payload plus 8 bytes: 6 header bytes in front and 2 checksum
            // bytes at the end.
            byte[] data = new byte[msg.Payload.Length + 8];
            try {
                data[0] = msg.StartByte;
                data[1] = msg.DestinationID;
                data[2] = msg.SourceID;
                data[3] = msg.PacketType;
                data[4] = msg.PayloadLengthLSB;
                data[5] = msg.PayloadLengthMSB;
                for (int i = 0; i < msg.Payload.Length; i++) {
                    data[i + 6] = msg.Payload[i];
                }
                data[6 + msg.Payload.Length] = msg.CheckSumLSB;
                data[7 + msg.Payload.Length] = msg.CheckSumMSB;

            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }
            return data;
        } // end ConvertToByteArray


        // convert msg packet to byte array
        internal byte[] ConvertToByteArray(EAPollingPacket msg) {
            // The polling frame is always exactly four bytes: start, destination, source and check
            // byte.
            byte[] data = new byte[4];
            try {
                data[0] = msg.StartByte;
                data[1] = msg.DestinationID;
                data[2] = msg.SourceID;
                data[3] = msg.CheckByte;

            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }
            return data;

        } // end ConvertToByteArray


        // given a command name, return a point in the dictionary
        System.Drawing.Point GetCommandIDFromCommandName(string commandString) {
            System.Drawing.Point cmdPoint;
            cmdPoint = new Point(); // initial value
            try {
                // If several entries carry the same name, the last one found wins. With no match
                // the result is an empty Point of (0,0).
                foreach (KeyValuePair<Point, string> pair in Config.currentConfig.CIDMap) {
                    if (pair.Value == commandString) {
                        cmdPoint = new Point(pair.Key.X, pair.Key.Y);
                    }

                }
            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }

            return cmdPoint;
        } // GetCommandIDFromCommandName


        // build message from configuration file text
        MessagePacket BuildMessage(byte id, byte pType, MsgRequestType mType) {
            MessagePacket msg = new MessagePacket();
            try {

                string commandString = Config.currentConfig.CIDMap[new Point(id, pType)];

                msg = BuildMessage(commandString, mType);



            } catch (Exception ex) {
                LogHandler.LogException(ex);
            }

            return msg;
        }

        // build message from string name, msg type, return value
        MessagePacket BuildMessage(string commandName, MsgRequestType mType) {
            MessagePacket msg = new MessagePacket();

            try {


                msg.StartByte = START_BYTE_EF;
                msg.DestinationID = main.SensorInfo.UnitID;
                msg.SourceID = TX_SOURCE_ID;

                msg.PacketType = Convert.ToByte(Config.currentConfig.ConfigFileStrings[commandName][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.PACKET_TYPE)]);

                int payloadCount = 0;
                byte numBytes = 0;

                switch (mType) {


                    case MsgRequestType.Get:
                        numBytes = Convert.ToByte(Config.currentConfig.ConfigFileStrings[commandName][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.VALUE_BYTES)]);

                        // A Get payload is the command id, a 0x00 get byte, then VALUE_BYTES zero
                        // bytes that reserve room for the reply value.
                        msg.Payload = new byte[numBytes + 2]; // add two bytes for id, get/set
                        msg.Payload[payloadCount++] = Convert.ToByte(Config.currentConfig.ConfigFileStrings[commandName][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.COMMAND_ID)]);
                        msg.Payload[payloadCount++] = 0x00; // get

                        for (int i = 0; i < numBytes; i++) // default the other bytes to 0
                        {
                            msg.Payload[payloadCount++] = 0x00;
                        }


                        msg.validPacket = true;

                        break;

                    case MsgRequestType.Change: // just change command, no TX data

                        // A Change payload is always three bytes, ending in 0x01 to request a
                        // one-time change.
                        msg.Payload = new byte[3]; // command id, 0x01 to request change, reserved byte
                        msg.Payload[payloadCount++] = Convert.ToByte(Config.currentConfig.ConfigFileStrings[commandName][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.COMMAND_ID)]);
                        msg.Payload[payloadCount++] = 0x00;
                        msg.Payload[payloadCount++] = 0x01; // onetime change request

                        msg.validPacket = true;

                        break;


                    case MsgRequestType.Update: // send new value to sensor

                        // no new value defined 
                        if (Config.currentConfig.ConfigFileStrings[commandName][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.NEW_VALUE)].Length == 0) {
                            return msg;
                        }

                        numBytes = Convert.ToByte(Config.currentConfig.ConfigFileStrings[commandName][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.VALUE_BYTES)]);
                        msg.Payload = new byte[numBytes + 2]; // add two bytes for id, get/set

                        msg.Payload[payloadCount] = Convert.ToByte(Config.currentConfig.ConfigFileStrings[commandName][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.COMMAND_ID)]);
                        // The high bit of the command id marks an update. Replies are looked up
                        // with it masked off by 0x7f.
                        msg.Payload[payloadCount++] |= 0x80; // change bit

                        msg.Payload[payloadCount++] = 0x00; // reserved

                        // convert new value to bit-wise representation (fixed size here)
                        long newValue = Convert.ToInt64(Config.currentConfig.ConfigFileStrings[commandName][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.NEW_VALUE)]);
                        // The new value is written little-endian and truncated to VALUE_BYTES.
                        // Example: 300 with 2 bytes gives 2C 01.
                        for (int i = 0; i < numBytes; i++) {
                            msg.Payload[payloadCount++] = (byte)((newValue >> (i * 8)) & 0xff);

                        }

                        msg.validPacket = true;

                        break;
                }

                // The length fields are set only after the payload exists, and the checksum is
                // computed after them because it covers them.
                msg.PayloadLengthLSB = Convert.ToByte((msg.Payload.Length) & 0xFF);
                msg.PayloadLengthMSB = Convert.ToByte((msg.Payload.Length >> 8) & 0xFF);

                int chkSum = CalculateMessageChecksum(msg);
                msg.CheckSumLSB = Convert.ToByte((chkSum) & 0xFF);
                msg.CheckSumMSB = Convert.ToByte((chkSum >> 8) & 0xFF);

            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }

            return msg;
        } // end BuildMessage



        // checksum for a message
        internal int CalculateMessageChecksum(MessagePacket msg) {
            int chksum = 0;

            try {
                // The checksum is a 16-bit sum of little-endian byte pairs over the header and the
                // payload. Even payload indexes are low bytes and odd ones high bytes. Example: EF
                // 01 01 10 03 00 with payload 05 00 01 gives 0x01EF + 0x1001 + 0x0003 + 0x0005 +
                // 0x0001 = 0x11F9.
                chksum = msg.StartByte + (msg.DestinationID << 8);
                chksum += msg.SourceID + (msg.PacketType << 8);
                chksum += msg.PayloadLengthLSB + (msg.PayloadLengthMSB << 8);
                for (int i = 0; i < (msg.Payload.Length); i++) {
                    if (i % 2 == 0) {
                        chksum += msg.Payload[i];
                    }
                    else {
                        chksum += (msg.Payload[i] << 8);
                    }
                }
                // Carries above 16 bits are dropped, so the result always fits the two checksum
                // bytes.
                chksum &= 0xffff;
            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }
            return chksum;
        }
        #endregion
        #region interpret response messages

        // process msg resp
        private void ParseMessageResponse(MessagePacket msg, MessageResponsePacket respMsg) {
            try {
                // A reply counts only if its first payload byte echoes the sent command id.
                // Otherwise nothing is decoded, but MessageSuccess is still set.
                if (respMsg.rcvMsg.Payload[0] == msg.Payload[0]) // response payload return value always starts with command id
                {                                               //  response payload will equal command payload for changed value

                    // For an update, the reply must echo every sent byte from index 2 on. Any
                    // mismatch returns early with MessageSuccess left false.
                    if (msg.Payload[0] >= 0x80) // command msg contained new data
                    {
                        for (int i = 2; i < msg.Payload.Length; i++) {
                            if (respMsg.rcvMsg.Payload[i] != msg.Payload[i]) // new data didn't reflect change
                            {
                                return;
                            }

                        }
                    }


                    // have valid response, now pasrse it: 
                    // to get here world be a successful coms cycle and the destination id and command id are the same as outgoing.
                    // now, let's just parse the source id and command id and move on

                    string commandString = Config.currentConfig.CIDMap[new Point(msg.Payload[0] & 0x7f, msg.PacketType)];

                    // interpret data according to type stored in configuration file
                    string dataType = Config.currentConfig.ConfigFileStrings[commandString][Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.DATA_TYPE)];

                    switch (dataType) {
                        // DATA_TYPE is compared as config text. "3" is the ordinal of
                        // DataType.TEXT. Bytes from index 2 on are each turned into one char.
                        case "3": // its a string - just convert all payload to chars
                            for (int i = 2; i < respMsg.rcvMsg.Payload.Length; i++) {
                                respMsg.StringReturnValue += Convert.ToChar(respMsg.rcvMsg.Payload[i]);
                            }

                            break;

                        default: // it's a number
                            long data = 0;
                            // The value is decoded little-endian from payload index 2 upward.
                            // Example: payload id 00 2C 01 gives 0x012C = 300.
                            for (int i = respMsg.rcvMsg.Payload.Length - 1; i > 1; i--) {
                                data += respMsg.rcvMsg.Payload[i] << ((i - 2) * 8); // response packet long enough ?
                            }
                            respMsg.IntegerReturnValue = data;
                            respMsg.StringReturnValue = data.ToString();
                            break;


                    }




                }

                respMsg.MessageSuccess = true;  // could verify return value is same as requested command, but don't think it matters
            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }
        }


        #endregion
        #region misc helper functions
        // clear the port buffers
        private void ClearComPort() {
            try {
                if (main.comPort.IsOpen) {

                    main.comPort.DiscardInBuffer();
                    main.comPort.DiscardOutBuffer();
                }
            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }
        }


        #endregion
        #endregion
        #endregion

        #region cancel message
        // cancel an outgoing sensor-style message
        internal void CancelMessage() {
            try {
                MsgRcvErrorTimer.Stop();
                // Setting Cancel ends the wait loop, and ProcessMessage then skips any remaining
                // retries.
                messageReceiveState = MsgRcvState.Cancel;
            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }
        } // end CancelMessage

        #endregion


        // send a system message
        internal MessageResponsePacket SendSystemMessage(Point command) {
            return SendSystemMessage(command, MsgRequestType.Get, 0);
        } // SendSystemMessage

        internal MessageResponsePacket SendSystemMessage(Point command, MsgRequestType mType) {
            return SendSystemMessage(command, mType, 0);
        }

        // build system message
        internal MessageResponsePacket SendSystemMessage(Point command, MsgRequestType mType, int data) {
            MessageResponsePacket resp = new MessageResponsePacket();
            try {

                if (main.comPort.IsOpen == false) // com port unavailable
                {
                    return resp;
                }
                MessagePacket msg = new MessagePacket();

                msg.StartByte = START_BYTE_EF;
                // System messages are always addressed to 0xFF, not to the configured unit ID.
                msg.DestinationID = 0xFF; // all commands sent to ID FF
                msg.SourceID = TX_SOURCE_ID;

                msg.PacketType = (byte)command.Y;

                int chkSum;

                switch (mType) {
                    case MsgRequestType.Get:

                        msg.PayloadLengthLSB = 3;
                        msg.PayloadLengthMSB = 0;

                        msg.Payload = new byte[3];
                        msg.Payload[0] = (byte)command.X;
                        msg.Payload[1] = 0;
                        msg.Payload[2] = 0;   // get cmd

                        chkSum = CalculateMessageChecksum(msg);
                        msg.CheckSumLSB = Convert.ToByte((chkSum) & 0xFF);
                        msg.CheckSumMSB = Convert.ToByte((chkSum >> 8) & 0xFF);

                        msg.validPacket = true;

                        break;

                    case MsgRequestType.Change:

                        msg.PayloadLengthLSB = 3;
                        msg.PayloadLengthMSB = 0;

                        msg.Payload = new byte[3];
                        msg.Payload[0] = (byte)command.X;
                        msg.Payload[1] = 0;
                        msg.Payload[2] = 1;   // set cmd

                        chkSum = CalculateMessageChecksum(msg);
                        msg.CheckSumLSB = Convert.ToByte((chkSum) & 0xFF);
                        msg.CheckSumMSB = Convert.ToByte((chkSum >> 8) & 0xFF);

                        msg.validPacket = true;

                        break;

                    case MsgRequestType.Update:

                        msg.PayloadLengthLSB = 4;
                        msg.PayloadLengthMSB = 0;

                        msg.Payload = new byte[4];
                        msg.Payload[0] = (byte)command.X;
                        // A system update carries a 16-bit value in little-endian order. Higher
                        // bits of data are dropped.
                        msg.Payload[0] |= 0x80; // update command
                        msg.Payload[1] = 0;
                        msg.Payload[2] = (byte)(data & 0xff);   // lsb
                        msg.Payload[3] = (byte)((data >> 8) & 0xff); // msb

                        chkSum = CalculateMessageChecksum(msg);
                        msg.CheckSumLSB = Convert.ToByte((chkSum) & 0xFF);
                        msg.CheckSumMSB = Convert.ToByte((chkSum >> 8) & 0xFF);

                        msg.validPacket = true;

                        break;

                }

                // The unit ID command, which changes the sensor's address, gets one attempt fewer than
                // other system messages.
                if (command == Config.CmdId[(int)SystemCmd.UnitCmd]) {
                    resp = ProcessMessage(msg, SYS_MSG_SEND_NUM_TRIES - 1);
                }
                else {
                    resp = ProcessMessage(msg, SYS_MSG_SEND_NUM_TRIES);
                }

                if (resp.MessageComplete) // valid response from sensor 
                {
                    ParseSystemMessage(msg, resp);
                }

            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }
            return resp;
        } // end SendSystemMessage



        // process msg resp
        private void ParseSystemMessage(MessagePacket msg, MessageResponsePacket respMsg) {
            try {

                if (respMsg.rcvMsg.Payload[0] == msg.Payload[0]) // response payload return value always starts with command id
                {                                               //  response payload will equal command payload for changed value

                    if (msg.Payload[0] >= 0x80) // command msg contained new data
                    {
                        for (int i = 2; i < msg.Payload.Length; i++) {
                            if (respMsg.rcvMsg.Payload[i] != msg.Payload[i]) // new data didn't reflect change
                            {
                                return;
                            }

                        }
                    }


                    Point responseCommand = new Point(respMsg.rcvMsg.Payload[0] & 0x7f, respMsg.rcvMsg.PacketType);
                    // index will be array index, so 0 for first command

                    int index = Array.IndexOf(Config.CmdId, responseCommand);


                    respMsg.StringReturnValue = ""; // empty string;
                    switch (index) {
                        case (int)SystemCmd.ProductTypeCmd:
                        case (int)SystemCmd.RtcYearCmd:
                        case (int)SystemCmd.RtcMonCmd:
                        case (int)SystemCmd.RtcDayCmd:
                        case (int)SystemCmd.RtcHourCmd:
                        case (int)SystemCmd.RtcMinCmd:
                        case (int)SystemCmd.RtcSecCmd:
                        case (int)SystemCmd.RtcFSecCmd:
                        case (int)SystemCmd.UnitCmd:
                            long data = 0;
                            for (int i = respMsg.rcvMsg.Payload.Length - 1; i > 1; i--) {
                                data += respMsg.rcvMsg.Payload[i] << ((i - 2) * 8); // response packet long enough ?
                            }
                            respMsg.IntegerReturnValue = data;
                            break;

                        case (int)SystemCmd.ProductIdCmd:
                        case (int)SystemCmd.VersionCmd:
                        case (int)SystemCmd.HardwareCmd:
                        case (int)SystemCmd.SerialCmd:


                            for (int i = 2; i < respMsg.rcvMsg.Payload.Length; i++) {
                                respMsg.StringReturnValue += Convert.ToChar(respMsg.rcvMsg.Payload[i]);
                            }

                            break;

                    }


                }
                respMsg.MessageSuccess = true;  // could verify return value is same as requested command, but don't think it matters
            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }
        } // end ParseSystemMessage

        #region eA Sensor-Style Messages
        #region send eA ssensor message
        // send eA  polling message
        internal bool SendEAPollingMessage() {
            bool sent = false;
            try {
                EAPollingPacket msg = BuildEAPollingMessage();

                sent = ProcessEAPollingMessage(msg);

            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }

            return sent;
        } // end SendEAPollingMessage

        // send a polling message to the device, but don't wait for a response
        private bool ProcessEAPollingMessage(EAPollingPacket msg) {
            bool sent = false;
            try {

                if (main.comPort.IsOpen == false) // com port unavailable
                {
                    return sent;
                }

                byte[] data = ConvertToByteArray(msg); // convert outgoing packet to byte array

                try {
                    // Only the output buffer is discarded, because no reply is awaited. Unread
                    // input stays for the next receive.
                    main.comPort.DiscardOutBuffer();

                    main.comPort.Write(data, 0, data.Length);
                    sent = true;

                }
                catch (TimeoutException) {
                }


            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }
            return sent;
        } // end ProcessEAPollingMessage

        #endregion
        #region misc helper functions

        // build eA polling message
        EAPollingPacket BuildEAPollingMessage() {
            EAPollingPacket msg = new EAPollingPacket();
            try {

                msg.StartByte = START_BYTE_EA;
                msg.DestinationID = main.SensorInfo.UnitID;
                msg.SourceID = TX_SOURCE_ID;

                msg.CheckByte = GetEAPollingCheckByte(msg); // calculate checksum base on other msg contents

            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }

            return msg;
        } // end BuildEAPollingMessage



        // get the checkbyte for a headerless e4 polling packet
        // format:  StartByte | DestID | SourceID | CheckByte 
        // checkbyte = twos complement of the byte-wise sum of the header bytes
        private byte GetEAPollingCheckByte(EAPollingPacket msg) {
            byte checkbyte = 0;
            try {
                // The additions are done in byte arithmetic and wrap mod 256.
                checkbyte += msg.StartByte;
                checkbyte += msg.DestinationID;
                checkbyte += msg.SourceID;

                // The check byte is the two's complement of the byte sum, so the four bytes add to
                // 0 mod 256. Example: EA + 05 + 01 = F0, so the check byte is 10.
                checkbyte = (byte)(-checkbyte);

            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }

            return checkbyte;
        }

        #endregion
        #endregion

        #region message handling runtime routines
        #region timers

        // receive receive error
        private void MsgRcvErrorTimer_Tick(object sender, EventArgs e) // could have missed message - check and report
        {
            try {
                MsgRcvErrorTimer.Stop();
                // The state the receiver had reached is kept in ResultState. NoResponse means not
                // even a start byte arrived. Timeout means a frame had begun but did not finish
                // within the timer interval.
                resp.ResultState = messageReceiveState;
                if (messageReceiveState == MsgRcvState.WaitForStart) // report error if we haven't received any data for a while
                {
                    resp.ResultCode = MsgResultCode.NoResponse;
                }
                else {
                    resp.ResultCode = MsgResultCode.Timeout;
                }

                // Setting MsgRcvError ends the wait loop in ProcessMessage, which then retries if
                // tries remain.
                messageReceiveState = MsgRcvState.MsgRcvError;

            }
            catch (Exception ex) {
                LogHandler.LogException(ex);
            }
        } // end MsgRcvErrorTimer_Tick
        #endregion
        #endregion  // message handling runtime routines

        /// <summary>
        /// Sentinel placed in IntegerReturnValue until a numeric reply is decoded, so callers can
        /// tell "no value" apart from a real zero.
        /// </summary>
        internal static long numericReturnValueNull = 1000000000L; // integer return value when none was received
    }
}
