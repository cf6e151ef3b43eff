/*
 * Shows exceptions and errors to the user in message boxes, each kind switched on or off by a flag
 * from the application settings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TorveTo.Properties;

namespace TorveTo
{
    class LogHandler
    {
        string logFilePath;
        static ushort logNumber = 0;
        string logFileName = "SensorWizard.log";
        /// <summary>
        /// Static initializers run once, so a settings change takes effect only after the
        /// application restarts.
        /// </summary>
        static bool IndicateErrors = Properties.Settings.Default.ShowLogErrors;
        static bool IndicateExceptions = Properties.Settings.Default.ShowExceptionErrors;
        
        
        internal LogHandler()
        {
            logFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), logFileName);
        }

        internal static void LogException(Exception ex)
        {
            if (IndicateExceptions)
            {
                // A shared counter, padded to five digits ("00000"), numbers each shown exception;
                // it advances only when a box is shown and wraps from 65535 back to 0.
                string exText = logNumber.ToString("D5") + " " + DateTime.Now + "\n";
                exText += ex.Message + "\n" + ex.StackTrace;
                MessageBox.Show(exText, "Exception Error");
                logNumber++;
            }
        }

        internal static DialogResult LogError(string errorText, string errorTitle)
        {
            // Returns OK in both cases, and the result of the box is not used.
            DialogResult dr = DialogResult.OK;
            if (IndicateErrors)
            {
                MessageBox.Show(errorText, errorTitle);
            }
            return dr;
        }

    }
}
