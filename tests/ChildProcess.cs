/*
 * Provides temporary folders holding copies of build outputs. It starts build programs with
 * MONO_IOMAP set to all and optionally with another TEMP. It waits for them with a time limit, and
 * polls the log file that a started program appends to.
 */
namespace Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Threading;

    // Runs a program of the build the way the README does: under mono, with MONO_IOMAP=all, on
    // the display the runner was started with.
    internal static class ChildProcess
    {
        /// <summary>
        /// The test assembly's folder, from which build files are copied.
        /// </summary>
        public static readonly string BuildFolder = AppDomain.CurrentDomain.BaseDirectory;

        public static string NewFolder(params string[] buildFiles)
        {
            // A new GUID-named folder keeps separate runs from sharing files. Nothing here deletes
            // it afterwards.
            string folder = Path.Combine(Path.GetTempPath(), "pribetec-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string file in buildFiles)
            {
                // File.Copy throws if a named file is missing from the build folder or already
                // exists in the new folder.
                File.Copy(Path.Combine(BuildFolder, file), Path.Combine(folder, file));
            }
            return folder;
        }

        public static Process Start(string program, string arguments, string workingDirectory, string temp = null)
        {
            ProcessStartInfo info = new ProcessStartInfo(program, arguments);
            info.UseShellExecute = false;
            info.WorkingDirectory = workingDirectory;
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            // A null temp leaves TEMP as it is inherited.
            if (temp != null) info.EnvironmentVariables["TEMP"] = temp;
            return Process.Start(info);
        }

        public static int Run(string program, string arguments, string workingDirectory, string temp = null)
        {
            using (Process process = Start(program, arguments, workingDirectory, temp))
            {
                // After 60 seconds the process is killed and the command line is reported in the
                // exception.
                if (!process.WaitForExit(60000))
                {
                    process.Kill();
                    throw new TimeoutException(program + " " + arguments);
                }
                return process.ExitCode;
            }
        }

        /// <summary>
        /// The lines the PribeTec.Forms stand-in has logged in the folder, waiting for a started
        /// one to write.
        /// </summary>
        public static string[] StandInLog(string folder, int expectedLines = 1)
        {
            string log = Path.Combine(folder, "PribeTec.Forms.log");
            // Polls up to 100 times at 100 ms intervals, about ten seconds. The result may have
            // fewer lines than expected, or none at all if the file never appears.
            for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < expectedLines); i++)
            {
                Thread.Sleep(100);
            }
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }
    }
}
