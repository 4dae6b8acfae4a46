/*
 * Starts the Windows Forms application by running FormThemeBuilder, and turns any exception that
 * escapes it into a message box before the program ends.
 */
using System;
using System.Windows.Forms;

namespace Theme_Builder
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Both settings must be applied before the first window is created; calling this one
            // afterwards throws.
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // Run blocks until the form closes, so exceptions escaping the form, or its
                // constructor, reach the handlers below.
                Application.Run(new FormThemeBuilder());
            }
            catch (System.IO.FileNotFoundException fnfe)
            {
                DialogResult result = MessageBox.Show("The Theme Builder was unable to perform the desired action because it was unable to find some required files.  Please ensure that you have the Primary Interop Assemblies installed.\r\n\r\nDo you want to install the Primary Interop Assemblies?", "File Not Found", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Only Yes opens the download page in the default browser; either way Main then
                // returns and the application exits.
                if (result == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start("http://www.microsoft.com/downloads/details.aspx?familyid=59daebaa-bed4-4282-a28c-b864d8bfa513&displaylang=en");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("The Theme Builder has done something wrong and will have to close.  We're sorry for any problems this may have caused and are working hard to fix this.", "Sorry!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
