using System;
using System.Windows.Forms;

namespace TorveTo
{
    // Dataclass for program self-update info
    class ProgramUpdateInfo
    {
        internal string latestVersion = "";
        internal string updateFileUrl = "";
        
        public ProgramUpdateInfo() {}
    }
    
    // Dataclass for language updates
    class LanguageUpdateInfo
    {
        internal string langFilename = "";
        internal string latestVersion = "";
        internal string updateXMLFileUrl = "";
        internal string updateHelpFileUrl = "";
        
        public LanguageUpdateInfo() {}
    }
    
    // Dataclass for sensor info
    class SensorInfo
    {
        // These are set true when the sensor is detected and successfully connnected.
        internal bool SensorConnected;      // set True when actually connected
        internal bool SensorFound;          // set True when type is identified
        
        /// <summary>
        /// Read from TextStrings each time a SensorInfo is constructed, not once, so the type shows
        /// that text until detection replaces it.
        /// </summary>
        internal string SensorType = TextStrings.strComHandlerNotDetected.Value;
        internal string ProductType = "";
        internal string ProductID = "";
        internal string SoftwareVersion = "";
        internal string SerialNumber = "";
        internal string HardwareID = "";
        internal bool UseHandshake;
        
        internal string ComPortName = "";
        internal int BaudRate = 115200;
        internal byte UnitID = 2;
        
        public SensorInfo() {}
    }
    
    // Main program start entry point class
    static class Program
    {
       /// <summary>
       /// The main entry point for the application.
       /// </summary>
       [STAThread]
       static void Main()
       {
          Application.EnableVisualStyles();
          // Must run before the first window is created, so it stays ahead of Application.Run;
          // after that it throws.
          Application.SetCompatibleTextRenderingDefault(false);
          // Blocks until the Main form closes, after which Main returns and the process ends.
          Application.Run(new Main());
       }

    }
    
}
