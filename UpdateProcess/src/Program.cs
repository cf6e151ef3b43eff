/*
 * Checks that it got a product code and an .msi path, silently uninstalls that product with
 * msiexec and waits for it, then starts the new .msi without waiting. Exit codes 1 to 4 mark each
 * failed check, and 0 only means both launches were made.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace UpdateProcess {
    class UpdateProcess {
        static int Main(string[] args) {
            /*
             * args[0]: uninstall id
             * args[1]: path of the msi file to install
             */
            if (args.Length != 2) {
                return 1;
            }
            string uninstallId = args[0];
            Guid productCode;
            // The "B" format accepts only the braced, hyphenated form.
            if (!Guid.TryParseExact(uninstallId, "B", out productCode) || uninstallId[0] != '{' || uninstallId[uninstallId.Length - 1] != '}') {
                return 2;
            }
            string installMsiFilename = args[1];
            if (!File.Exists(installMsiFilename))  {
                return 3;
            }
            if (Path.GetExtension(installMsiFilename) != ".msi") {
                return 4;
            }

            Process removeProcess = new Process();
            removeProcess.StartInfo.UseShellExecute = false;
            removeProcess.StartInfo.CreateNoWindow = true;
            removeProcess.StartInfo.FileName = "msiexec.exe";
            removeProcess.StartInfo.Arguments = "/x " + uninstallId + " /qn /passive";
            removeProcess.Start();
            // Waiting makes the install start only after removal ends, but the removal's exit code
            // is never checked.
            removeProcess.WaitForExit();

            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            processStartInfo.FileName = installMsiFilename;
            // The install is not awaited, so Main returns while it may still be running.
            Process.Start(processStartInfo);
            
            return 0;
        }
    }
}
