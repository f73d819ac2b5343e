namespace Tests
{
    using System.IO;
    using Xunit;

    public class InstallerTests
    {
        // The installer and the stand-ins in a net48 folder, run from the folder above it as the
        // README does, so that the installer's own LastIndexOf("\\") finds its folder.
        private static string InstallFolder()
        {
            string folder = ChildProcess.NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "net48"));
            foreach (string file in new[] { "InstallCompenent.exe", "PribeTec.Forms.exe", "UninstallUtil.exe" })
            {
                File.Copy(Path.Combine(ChildProcess.BuildFolder, file), Path.Combine(folder, "net48", file));
            }
            return folder;
        }

        [Fact]
        public void InstallStartsTheMainProgramBesideTheInstaller()
        {
            string folder = InstallFolder();

            int exitCode = ChildProcess.Run("mono", "/usr/lib/mono/4.5/installutil.exe 'net48\\InstallCompenent.exe'", folder);

            Assert.Equal(0, exitCode);
            Assert.Single(ChildProcess.StandInLog(Path.Combine(folder, "net48")));
        }

        [Fact]
        public void UninstallDeletesTheSetupFilesFromTempAndNothingElse()
        {
            string folder = InstallFolder();
            string temp = ChildProcess.NewFolder();
            foreach (string file in new[] { "setup.exe", "PribeTec.Setup.msi", "PribeTec.Setup.zip", "other.txt" })
            {
                File.WriteAllText(Path.Combine(temp, file), file);
            }

            Assert.Equal(0, ChildProcess.Run("mono", "net48/UninstallUtil.exe 'net48\\InstallCompenent.exe'", folder, temp));
            Assert.Equal(new[] { Path.Combine(temp, "other.txt") }, Directory.GetFiles(temp));
            // A second uninstall, with the three already gone, succeeds too.
            Assert.Equal(0, ChildProcess.Run("mono", "net48/UninstallUtil.exe 'net48\\InstallCompenent.exe'", folder, temp));
            Assert.Single(Directory.GetFiles(temp));
        }
    }
}
