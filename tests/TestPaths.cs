using System;
using System.IO;

namespace Tests
{
    /// <summary>
    /// Where the project's stand-ins are, and the PATH that puts them in front of the machine's own.
    /// </summary>
    static class TestPaths
    {
        internal static readonly string Root = FindRoot();
        internal static readonly string Stubs = Path.Combine(Root, "stubs");

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "TorveTo.slnx")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            return dir;
        }

        /// <summary>Puts stubs/ first on PATH and sends the stand-ins' log to a new file, whose path it returns.</summary>
        internal static string UseStubs()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            if (!path.StartsWith(Stubs))
            {
                Environment.SetEnvironmentVariable("PATH", Stubs + Path.PathSeparator + path);
            }
            string log = Path.Combine(Path.GetTempPath(), "stub-calls-" + Guid.NewGuid().ToString("N") + ".log");
            Environment.SetEnvironmentVariable("STUB_LOG", log);
            return log;
        }
    }
}
