// Stand-in for the main business program PribeTec.Forms.exe, which is not in this repository.
// The installer starts it and XCopy restarts it; it only appends one line (time and arguments)
// to PribeTec.Forms.log beside itself and ends.
namespace PribeTec.Forms
{
    using System;
    using System.IO;

    internal static class Program
    {
        private static void Main(string[] args)
        {
            // The installer starts it by a path with backslashes, which Mono keeps in Location.
            string location = typeof(Program).Assembly.Location.Replace('\\', Path.DirectorySeparatorChar);
            string logPath = Path.Combine(Path.GetDirectoryName(location), "PribeTec.Forms.log");
            File.AppendAllText(logPath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + string.Join(" ", args) + Environment.NewLine);
        }
    }
}
