/*
 * Hooks the setup install and uninstall steps. After installing, it starts PribeTec.Forms.exe from
 * the folder that holds this assembly. On uninstall, it deletes the setup executable, MSI and zip
 * package from the TEMP folder before the base uninstall runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;
using System.IO;

namespace InstallCompenent
{
    /// <summary>
    /// RunInstaller(true) lets installer tools find and run this class.
    /// </summary>
    [RunInstaller(true)]
    public class PribeTecInstaller : Installer
    {
        /// <summary>
        /// Only used to name the package deleted from TEMP during uninstall.
        /// </summary>
        const string zipPacket = "PribeTec.Setup.zip";

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public PribeTecInstaller()
        {
            InitializeComponent();
        }
        public static void Main()
        {
        }

        protected override void OnAfterInstall(IDictionary savedState)
        {
            base.OnAfterInstall(savedState);

            Assembly assem = Assembly.GetExecutingAssembly();
            // Cuts the path at the last backslash to drop the file name, so C:\App\X.dll becomes
            // C:\App\.
            string installFolder = assem.Location.Remove(assem.Location.LastIndexOf("\\")) + "\\";
            System.Diagnostics.Process.Start(installFolder + "\\PribeTec.Forms.exe");
        }

        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);
        }

        protected override void OnBeforeInstall(IDictionary savedState)
        {
            base.OnBeforeInstall(savedState);
        }

        public override void Uninstall(IDictionary savedState)
        {
            // FullName turns the TEMP variable into an absolute path, which the file checks below
            // build on.
            string tempFolder = Environment.GetEnvironmentVariable("TEMP");
            String strPath = new DirectoryInfo(tempFolder).FullName;
            if (File.Exists(strPath + "\\setup.exe"))
            {
                File.Delete(strPath + "\\setup.exe");
            }
            if (File.Exists(strPath + "\\PribeTec.Setup.msi"))
            {
                File.Delete(strPath + "\\PribeTec.Setup.msi");
            }
            if (File.Exists(strPath + "\\" + zipPacket))
            {
                File.Delete(strPath + "\\" + zipPacket);
            }
            // Runs only after the deletions, so an exception from File.Delete skips the base
            // uninstall.
            base.Uninstall(savedState);
        }

        public override void Rollback(System.Collections.IDictionary savedState)
        {
            base.Rollback(savedState);
        }
    }
}
