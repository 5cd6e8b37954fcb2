/*
 * Starts the desktop app. It exits if another process with the same name is running. Otherwise it
 * passes three optional command-line values to the main MDI window and runs it, and any exception
 * goes to the shared error handler.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using ShepherdsStaffCentral;


namespace MivaVan
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {

            try
            {
                // The count includes this process, so more than one means another copy is already
                // running.
                if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
                {
                    Application.ExitThread();  //if multiple instances of Staff running already, Exit
                    return;
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                string s_ChurchCode = string.Empty;
                string s_backupFlag = string.Empty;
                int i_backupDays = 0;

                // Arguments are used only when exactly three are given; a non-numeric third one
                // throws into the catch below.
                if (args.Length == 3)
                {
                    s_ChurchCode = args[0];
                    s_backupFlag = args[1];
                    i_backupDays = Convert.ToInt32(args[2]);
                }

                Application.Run(new frmMDI_Central(s_ChurchCode, s_backupFlag, i_backupDays));
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
    }
}
