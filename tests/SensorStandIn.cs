/*
 * Runs a Python script as a separate process for one test and keeps every line it prints, so tests
 * can read which commands it received.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// Runs stubs/sensor.py, the sensor stand-in, on a serial port name for one test.
    /// </summary>
    sealed class SensorStandIn : IDisposable
    {
        internal const string Port = "/dev/ttyUSB7";
        readonly Process process;
        internal readonly StringWriter Log = new StringWriter();

        internal SensorStandIn(string arguments = "")
        {
            // Starts python3 with the quoted script path, the fixed port name and the test's
            // arguments.
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(TestPaths.Stubs, "sensor.py") + "\" --port " + Port + " " + arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            // The constructor waits for the first output line, or for 10 seconds at most, and then
            // goes on either way.
            ManualResetEvent ready = new ManualResetEvent(false);
            process.OutputDataReceived += (sender, e) =>
            {
                // Lines arrive on another thread, so writes to Log and reads through Output share
                // the Log lock.
                lock (Log)
                {
                    Log.WriteLine(e.Data);
                }
                ready.Set();
            };
            process.BeginOutputReadLine();
            ready.WaitOne(10000);
        }

        internal string Output
        {
            get { lock (Log) { return Log.ToString(); } }
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            // Removes any file left at the port path once the process has ended.
            if (File.Exists(Port))
            {
                File.Delete(Port);
            }
        }
    }
}
