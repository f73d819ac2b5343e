/*
 * Applies an update staged in a temporary folder and then restarts the main program. With at least
 * three arguments, Main stores the updater name, the main exe name and the staging folder in
 * static fields, which XCopy then reads. XCopy ends both named processes, copies the staged tree
 * over the startup folder, deletes the staging folder and launches the main exe. With fewer
 * arguments a parameter form opens instead.
 */
namespace XCopy
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.IO;
    using System.Threading;

    internal static class Program
    {

        #region 全局变量 

        public static string AutoUpDateExe = string.Empty;
        public static string MasterExe = string.Empty;
        public static string TempDir = string.Empty;
        private static FrmParameters frmParameters = null;

        #endregion

        [STAThread]
        private static void Main(string[] args)
        {

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Arguments after the third are ignored.
            if (args == null || args.Length < 3)
            {
                frmParameters = new FrmParameters();
                Application.Run(frmParameters);
            }
            else
            {
                AutoUpDateExe = args[0];   //升级程序名称 

                MasterExe = args[1];    //主程序exe名称 

                TempDir = args[2];   //临时目录
                XCopy();
            }
        }

        /// <summary>
        /// 强制文件覆盖
        /// </summary>
        public static void XCopy()
        {
            try
            {
                //创建临时目录
                if (!Directory.Exists(TempDir)) Directory.CreateDirectory(TempDir);

                // Gives the process that started this one a moment before anything is ended.
                Thread.Sleep(1000);

                //杀死进程//

                KillProcess(AutoUpDateExe);
                // Matching appends ".exe" to process names, so both arguments must include the
                // extension, e.g. "App.exe".
                KillProcess(MasterExe);

                // After the kills, one more second passes before the first file is overwritten.
                Thread.Sleep(1000);

                //graft currentroot to the updatepath
                CopyFilesDirs(TempDir, Application.StartupPath);

                //删除临时目录
                Directory.Delete(TempDir, true);

                //重启主程序
                string startPath = Path.Combine(Application.StartupPath, MasterExe);
                // The main program is restarted only if its exe exists in the startup folder after
                // the copy.
                if (File.Exists(startPath))
                {
                    Process.Start(startPath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "XCopy");
            }

            // Reached on success and on failure alike, so the process always exits here.
            Environment.Exit(0);
        }

        #region Functions

        /// <summary>
        /// 复制目录(包括目录下面的文件和子目录中的文件)
        /// </summary>
        /// <param name="SrcPath">原目录</param>
        /// <param name="DestPath">目标目录</param>
        private static void CopyFilesDirs(string SrcPath, string DestPath)
        {
            try
            {
                // Each level copies its files first and then recurses into each subfolder.
                // Destination files that have no staged copy are left as they are.
                string[] dirs = Directory.GetDirectories(SrcPath);
                string[] files = Directory.GetFiles(SrcPath);


                if (files.Length != 0)
                {
                    for (int j = 0; j < files.Length; j++)
                    {
                        string srcFile = Path.Combine(SrcPath, Path.GetFileName(files[j]));
                        string destFile = Path.Combine(DestPath, Path.GetFileName(files[j]));
                        // Overwrite is true, so existing files are replaced.
                        File.Copy(srcFile, destFile, true);
                    }
                }

                if (dirs.Length != 0)
                {
                    for (int j = 0; j < dirs.Length; j++)
                    {
                        // CreateDirectory does nothing if the folder already exists.
                        Directory.CreateDirectory(DestPath + "\\" + Path.GetFileName(dirs[j]));
                        CopyFilesDirs(Path.Combine(SrcPath, Path.GetFileName(dirs[j])), Path.Combine(DestPath, Path.GetFileName(dirs[j])));
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
                // A failure stops the copy and goes up to XCopy, which shows it and keeps the
                // staging folder for another try.
                throw;
            }
        }

        /// <summary>
        /// 杀死进程
        /// </summary>
        private static void KillProcess(string processName)
        {
            Process[] processes = Process.GetProcesses();
            if (processes == null || processes.Length < 1) return;

            foreach (Process proc in processes)
            {
                // 参数process的名称 等于 需要关闭的名称
                if (proc.ProcessName.ToLower() + ".exe" != processName.ToLower()) continue;


                for (int i = 0; i < proc.Threads.Count; i++)
                {
                    proc.Threads[i].Dispose();
                }

                proc.Kill();
                // Blocks until the killed process has exited before the next one is checked.
                proc.WaitForExit();
            }

            // Every process object that was retrieved is disposed, not only the killed ones.
            foreach (Process proc in processes)
            {
                proc.Dispose();
            }
        }

        #endregion
    }
}
