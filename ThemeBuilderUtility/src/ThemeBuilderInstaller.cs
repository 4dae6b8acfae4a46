using System;
using System.ComponentModel;
using System.Configuration.Install;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Diagnostics;

namespace Theme_Builder.Utility
{
    /// <summary>
    /// Lets the installer tooling find and run this class during setup.
    /// </summary>
    [RunInstaller(true)]
    public class ThemeBuilderInstaller : Installer
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        public ThemeBuilderInstaller()
        {
            InitializeComponent();
            // Runs the check before any files are installed, so aborting leaves nothing to roll
            // back.
            BeforeInstall += new InstallEventHandler(ThemeBuilderInstaller_BeforeInstall);
        }

        void ThemeBuilderInstaller_BeforeInstall(object sender, InstallEventArgs e)
        {
            bool dotnetComplete = false;

            OperatingSystem os = Environment.OSVersion;
            // using Version of OS not 3.0 as it will not be available for future versions >3
            if (os.Version.Major >= 6)
            {
                // OS has .NET Framework 3.0 built in, no need to check for older .NET 3.0 release
                return;
            }

            string subKeyName = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v3.0\\Setup";
            //check whether the .NET Framework 3.0 setup completed successfully
            object installSuccessRegistryValue = Registry.GetValue(subKeyName, "InstallSuccess", null);
            // Setup counts as complete only when the InstallSuccess DWORD equals 1. A null value
            // means the key or the value is absent.
            if (installSuccessRegistryValue != null && ((int)installSuccessRegistryValue) == 1)
            {
                dotnetComplete = true;
            }
            if (!dotnetComplete)
            {
                // Alert User of requirement
                MessageBox.Show("The .Net Framework 3.0 is required before installing this application.\r\n\r\nTo install the .Net Framework 3.0, please visit:\r\nhttp://go.microsoft.com/fwlink/?linkid=69404\r\n\r\n", ".Net Framework 3.0 Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // no need to uninstall as it has not been installed yet

                // Open download link
                Process.Start("http://go.microsoft.com/fwlink/?linkid=69404");
                // Throwing InstallException during BeforeInstall stops setup after the user has
                // been warned and the download page opened.
                throw new InstallException(".Net Framework 3.0 is not installed");
            }
            dotnetComplete = false;
        } 
    }
}
