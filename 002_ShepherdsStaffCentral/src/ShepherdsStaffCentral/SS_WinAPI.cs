/*
 * Wraps user32 calls so other code can find a top-level window by its title and bring it forward.
 * SearchForWindow returns the handle, or IntPtr.Zero when nothing matches or the call fails, and
 * GotoWindow takes that handle. Both pass exceptions to SS_ErrorHandling instead of throwing.
 */
using System;
using System.Runtime.InteropServices;

namespace ShepherdsStaffCentral
{
    public static class SS_WinAPI
    {
        /// <summary>
        /// The A entry point takes ANSI strings, which matches the default string marshalling of
        /// DllImport.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr FindWindowA(string strClassName, string strWindowName);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool BringWindowToTop(IntPtr hWnd);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr SetActiveWindow(IntPtr hWnd);


        public static IntPtr SearchForWindow(string lpWindowName)
        {
            try
            {
                // A null class name lets any window class match, so only the title decides.
                return FindWindowA(null, lpWindowName);
            }
            catch (Exception excError)
            {
                SS_ErrorHandling.ProcessError(excError, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// For main form of an application only.
        /// </summary>
        public static bool GotoWindow(IntPtr ptr)
        {
            try
            {
                bool blnResult = BringWindowToTop(ptr);
                if (blnResult)
                {
                    // Runs only after BringWindowToTop succeeds. Its result is stored in ptr and
                    // not returned, so the caller sees only the first call's outcome.
                    ptr = SetActiveWindow(ptr);
                }
                return blnResult;
            }
            catch (Exception excError)
            {
                SS_ErrorHandling.ProcessError(excError, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }
    }
}
