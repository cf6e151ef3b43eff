/*
 * Runs UpdateProcess's non-public static Main through reflection against a log file whose path
 * TestPaths.UseStubs returns. A valid product code with an existing .msi path must return 0 and
 * log an uninstall command, then an open of the package; bad arguments must give exit codes 1 to 4
 * and log nothing.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Xunit;

namespace Tests
{
    public class UpdateProcessTests
    {
        const string ProductCode = "{4F97351B-626B-4B8F-9CB6-15FFDAA08C74}";

        static int RunMain(params string[] args)
        {
            MethodInfo main = typeof(UpdateProcess.UpdateProcess).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            // The args array is wrapped in an object array so Invoke passes it as Main's single
            // string[] parameter.
            return (int)main.Invoke(null, new object[] { args });
        }

        static string TempFile(string name)
        {
            // Each call gets its own GUID-named folder, so files never collide between calls.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, name);
            File.WriteAllText(file, "package");
            return file;
        }

        [Fact]
        public void RemovesTheOldProductThenOpensTheNewPackage()
        {
            string log = TestPaths.UseStubs();
            string msi = TempFile("TorveTo Setup.msi");

            Assert.Equal(0, RunMain(ProductCode, msi));

            // The package is opened without waiting, so its log line may come a moment later.
            for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); i++)
            {
                Thread.Sleep(100);
            }
            string[] lines = File.ReadAllLines(log);
            Assert.Equal(new[] { "msiexec /x " + ProductCode + " /qn /passive", "open " + msi }, lines);
        }

        [Fact]
        public void RejectsBadArgumentsWithTheirExitCodes()
        {
            string log = TestPaths.UseStubs();
            string msi = TempFile("setup.msi");

            Assert.Equal(1, RunMain(ProductCode));
            // Codes without braces, or cut short, both give 2.
            Assert.Equal(2, RunMain("4F97351B-626B-4B8F-9CB6-15FFDAA08C74", msi));
            Assert.Equal(2, RunMain("{4F97351B-626B-4B8F}", msi));
            Assert.Equal(3, RunMain(ProductCode, msi + ".missing"));
            // An upper-case ".MSI" extension still gives 4.
            Assert.Equal(4, RunMain(ProductCode, TempFile("setup.MSI")));
            Assert.Equal(4, RunMain(ProductCode, TempFile("setup.txt")));
            // No stub ran for any rejected call.
            Assert.False(File.Exists(log));
        }
    }
}
