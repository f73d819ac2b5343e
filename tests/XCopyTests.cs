namespace Tests
{
    using System.IO;
    using Xunit;

    // Windows and keystrokes on the shared display: never at the same time as another such class.
    [Collection("Display")]
    public class XCopyTests
    {
        private static string InstallFolderWithStagedUpdate()
        {
            // data.txt holds "old" and the staged copy "new", so the result shows an overwrite;
            // sub exists only in the stage, so it must be created.
            string folder = ChildProcess.NewFolder("XCopy.exe", "PribeTec.Forms.exe");
            File.WriteAllText(Path.Combine(folder, "data.txt"), "old");
            Directory.CreateDirectory(Path.Combine(folder, "stage", "sub"));
            File.WriteAllText(Path.Combine(folder, "stage", "data.txt"), "new");
            File.WriteAllText(Path.Combine(folder, "stage", "sub", "more.txt"), "new in sub");
            return folder;
        }

        private static void AssertUpdated(string folder)
        {
            Assert.Equal("new", File.ReadAllText(Path.Combine(folder, "data.txt")));
            Assert.Equal("new in sub", File.ReadAllText(Path.Combine(folder, "sub", "more.txt")));
            Assert.False(Directory.Exists(Path.Combine(folder, "stage")));
            Assert.Single(ChildProcess.StandInLog(folder));
        }

        [Fact]
        public void CopiesTheStagingFolderOverTheInstallFolderAndRestartsTheMainProgram()
        {
            string folder = InstallFolderWithStagedUpdate();

            int exitCode = ChildProcess.Run("mono", "XCopy.exe AutoUpdate.exe PribeTec.Forms.exe stage", folder);

            Assert.Equal(0, exitCode);
            AssertUpdated(folder);
        }

        [Fact]
        public void ParametersWindowTakesTheSameValuesAndStartsTheCopy()
        {
            string folder = InstallFolderWithStagedUpdate();
            using (var xcopy = ChildProcess.Start("mono", "XCopy.exe", folder))
            {
                // Waits for a visible window titled exactly XCopy and focuses it; the three values
                // are then typed with tabs between fields, and Return starts the copy.
                Assert.Equal(0, ChildProcess.Run("xdotool", "search --sync --onlyvisible --name ^XCopy$ sleep 1 windowfocus --sync", folder));
                ChildProcess.Run("xdotool", "type --delay 20 \"AutoUpdate.exe\tPribeTec.Forms.exe\tstage\"", folder);
                ChildProcess.Run("xdotool", "key Return", folder);
                Assert.True(xcopy.WaitForExit(30000));
            }
            AssertUpdated(folder);
        }

        [Fact]
        public void AFailedCopyShowsTheErrorAndKeepsTheStagingFolder()
        {
            string folder = InstallFolderWithStagedUpdate();
            // A file named sub blocks the folder the update needs, so the copy fails; Return then
            // dismisses the window titled XCopy or CopyFilesDirs.
            File.WriteAllText(Path.Combine(folder, "sub"), "a file where the update has a folder");
            using (var xcopy = ChildProcess.Start("mono", "XCopy.exe AutoUpdate.exe PribeTec.Forms.exe stage", folder))
            {
                Assert.Equal(0, ChildProcess.Run("xdotool", "search --sync --onlyvisible --name \"^(XCopy|CopyFilesDirs)$\" windowfocus --sync key Return", folder));
                Assert.True(xcopy.WaitForExit(30000));
            }
            Assert.True(File.Exists(Path.Combine(folder, "stage", "sub", "more.txt")));
        }

        [Fact]
        public void MissingStagingFolderCopiesNothingAndStillRestartsTheMainProgram()
        {
            string folder = ChildProcess.NewFolder("XCopy.exe", "PribeTec.Forms.exe");

            ChildProcess.Run("mono", "XCopy.exe AutoUpdate.exe PribeTec.Forms.exe missing", folder);

            // Exactly one start of the main program, three entries in the folder, and no folder
            // named missing created.
            Assert.Single(ChildProcess.StandInLog(folder));
            Assert.False(Directory.Exists(Path.Combine(folder, "missing")));
            Assert.Equal(3, Directory.GetFileSystemEntries(folder).Length);
        }
    }
}
