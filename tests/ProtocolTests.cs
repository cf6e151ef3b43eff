/*
 * Checks the message layer in three ways. It checks the checksum of a hand-built packet, how
 * SendMessage handles each fault the sensor process is started with, and that two detect requests
 * sent in a row on one port each read their own reply.
 */
using System.IO.Ports;
using TorveTo;
using Xunit;

namespace Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void ChecksumAddsTheFrameAsLittleEndianPairs()
        {
            Main main = Ui.StartMain();
            MessagePacket packet = new MessagePacket();
            packet.StartByte = 0xEF;
            packet.DestinationID = 0x01;
            packet.SourceID = 0x01;
            packet.PacketType = 0x10;
            packet.PayloadLengthLSB = 0x03;
            packet.Payload = new byte[] { 0x05, 0x00, 0x01 };
            // Only these packet fields are set; the sum computed from them must equal the fixed
            // expected value.
            Assert.Equal(0x11F9, main.msg.CalculateMessageChecksum(packet));
            main.Close();
        }

        /// <summary>
        /// Each row gives the fault the sensor is started with, whether an Update rather than a Get
        /// is sent, the expected result code, the completion flag and the send count. The three
        /// reply faults and the silent sensor fail after three tries. An echoed Update completes in
        /// one try yet is not a success.
        /// </summary>
        [Theory]
        [InlineData("checksum", false, "CksumError", false, 3)]
        [InlineData("destination", false, "DestIDError", false, 3)]
        [InlineData("source", false, "SourceIDError", false, 3)]
        [InlineData("silent", false, "NoResponse", false, 3)]
        [InlineData("echo", true, "Success", true, 1)]
        public void AFaultyReplyIsNotTaken(string fault, bool update, string result, bool complete, int tries)
        {
            using (SensorStandIn sensor = new SensorStandIn("--fault " + fault))
            {
                Main main = SensorJobTests.StartWithSensor();
                main.VerifySensorConnection();
                Assert.True(main.cfg.LoadMasterConfiguration());

                MessageResponsePacket resp = main.msg.SendMessage("[Units]", update ? TorveTo.MsgRequestType.Update : TorveTo.MsgRequestType.Get);
                Assert.False(resp.MessageSuccess);
                Assert.Equal(complete, resp.MessageComplete);
                Assert.Equal(result, resp.ResultCode.ToString());
                Assert.Equal(tries, resp.numSendTries);
                main.Close();
            }
        }

        [Fact]
        public void EachDetectRequestOnATestPortReadsItsOwnReply()
        {
            using (SensorStandIn sensor = new SensorStandIn("--serial SN-5"))
            {
                Main main = Ui.StartMain();
                ComPortInfo info = new ComPortInfo();
                info.SP = new SerialPort(SensorStandIn.Port, 115200);
                info.SP.Open();
                // When the port info's error timer fires, the handler stops it and marks the
                // response as a receive error.
                info.MsgErrorTimer.Tick += delegate
                {
                    info.MsgErrorTimer.Stop();
                    info.Resp.messageReceiveState = TorveTo.MsgRcvState.MsgRcvError;
                };
                // The product ID and serial number requests go out back to back, and each returns
                // its own answer rather than the other's.
                Assert.Equal("Stationary II", main.com.SendDetectMessage(info, Config.CmdId[(int)SystemCmd.ProductIdCmd], TorveTo.MsgRequestType.Get).StringReturnValue);
                Assert.Equal("SN-5", main.com.SendDetectMessage(info, Config.CmdId[(int)SystemCmd.SerialCmd], TorveTo.MsgRequestType.Get).StringReturnValue);
                info.SP.Close();
                main.Close();
            }
        }
    }
}
