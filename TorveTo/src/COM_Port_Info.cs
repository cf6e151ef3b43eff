/*
 * Holds the state of one serial port while it is searched for a sensor, and ComBackgroundWorker
 * pairs that state with a BackgroundWorker.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.ComponentModel;

namespace TorveTo
{
   internal class ComPortInfo
   {
      internal bool UseHandshake;
      internal bool SensorFound;
      internal int PercentComplete;
      internal bool SearchComplete;
      internal string PortName = "";
      internal int Baudrate = 115200;
      internal string SensorType = "";
      internal int msgRcvByteCnt;
      internal int rcvCount;
      internal SerialPort SP = new SerialPort();
      /// <summary>
      /// Starts as an empty array rather than null, so its Length can be read before any bytes
      /// arrive.
      /// </summary>
      internal byte[] rcvBytes = new byte[0];
      /// <summary>
      /// This is the Windows Forms Timer, since System.Windows.Forms is the only imported namespace
      /// that declares a Timer.
      /// </summary>
      internal Timer MsgErrorTimer = new Timer();
      internal MessageResponsePacket Resp = new MessageResponsePacket();
   }

   internal class ComBackgroundWorker
   {
      internal ComPortInfo Info = new ComPortInfo();
      internal BackgroundWorker BW = new BackgroundWorker();
   }
}
