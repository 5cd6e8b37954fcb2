using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Of the three ProcessError overloads, only the Form overload suppresses repeated identical
    /// errors.
    /// </summary>
    public static class SS_ErrorHandling
    {
        /// <summary>The kind of an error, handed to ProcessError as its trace number.</summary>
        public enum ErrorType : int { e_Internal = 0 }
        public const int ERRHANDLER_NOTSET = 0; // trace number of a call that gives none
        private static int mintErrorCounter = 0;
        private static string LastErrorMessage { get; set; }
        private static string LastErrorLocation { get; set; }

        /// <summary>
        /// Uses only message boxes: one for the error, plus a second when there is an inner
        /// exception.
        /// </summary>
        public static void ProcessErrorNoLog(Exception ex, int intErrorNumber, string strParent, string strRoutine, int intLocation)
        {
            //This process is called in the event that we had a database problem.  Don't
            //try to do any database writing because that may not be possible, so safely
            //just put an error into a message box.

            MessageBox.Show(ex.Message + " (" + intErrorNumber + ": " + strParent + "." + strRoutine + ": " + intLocation + ")",
                            "An error has occurred...", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            if (ex.InnerException != null)
            {
                MessageBox.Show("Inner exception: " + ex.InnerException.Message,
                                "Additional information...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>An error caught in a form's routine (ex.ProcessError(this)), shown as the form's ProcessError shows it.</summary>
        public static void ProcessError(this Exception ex, Form frmParent = null) => ProcessError(frmParent, ex);

        public static void ProcessError(this Form frmParent, Exception ex,
            string strErrorNumber = "", string strRoutineLocation = "", string strRoutineName = "", int intTraceNumber = 0, string strExtraData = "")
        {
            // Reaches the fallback as 100 if the failure came while filling ex.Data, and as 120 if
            // it came while showing the report.
            int intLocation = 100; //used for alternative error processor if there is a problem with ErrorLog insert.

            //We can expect some errors inside of catch statements if they're from a report that has been modified
            //by someone in MS Access.  Ignore those errors because they are not the end of the world.
            try
            {
                //Add a little specific code to see if we are experiencing a common error from database locks
                if (ex.Message == "Could not use ''; file already in use.")
                {
                    SS_Messaging.DisplayMsg("The database file is currently opened exclusively by another user or program.  This can happen if another workstation is installing a service pack, or if someone is running the Optimize Database utility or restoring a backup." + Environment.NewLine + Environment.NewLine + "Please exit Shepherd's Staff and retry.", "A problem occurred...");
                    return;
                }
                else
                {
                    // An error counts as repeated only when both its message and its location
                    // match the last one shown. The first occurrence is 0 and repeats are 1 to 3,
                    // so an identical error is shown four times, with the suppression notice after
                    // the fourth. Later repeats are silent until a different error resets the
                    // count.
                    if (LastErrorMessage == ex.Message && LastErrorLocation == strRoutineLocation)
                    {
                        mintErrorCounter++;
                    }
                    else
                    {
                        mintErrorCounter = 0; //Reset it, because this is not the same error.
                    }

                    //Because there could potentially be a problem with an error that continually goes off thousands of times, we're going to
                    //now only log errors 3 deep on a single error (identical errors).  Afterwards, no logging until the error changes or things
                    //are restarted.
                    if (mintErrorCounter <= 3)
                    {
                        // The last message and location are updated only when the error is shown.
                        LastErrorMessage = ex.Message;
                        LastErrorLocation = strRoutineLocation;

                        // Data.Add throws if the key already exists, so passing the same exception
                        // in twice goes to the fallback message box.
                        ex.Data.Add("ErrorDateTime", DateTime.Now);
                        ex.Data.Add("ErrorNumber", strErrorNumber);
                        ex.Data.Add("RoutineLocation", strRoutineLocation);
                        ex.Data.Add("RoutineName", strRoutineName);
                        ex.Data.Add("TraceNumber", intTraceNumber);
                        ex.Data.Add("ExtraData", strExtraData);

                        intLocation = 120;

                        // With a parent form, the dialog is owned by that form. Without one, it is
                        // centered on the screen.
                        using (frmU_ErrorReport frm = new frmU_ErrorReport(ex))
                        {
                            if (frmParent != null)
                                frm.ShowDialog(frmParent);
                            else
                            {
                                frm.StartPosition = FormStartPosition.CenterScreen;
                                frm.ShowDialog();
                            }
                        }

                        if (mintErrorCounter == 3)
                        {
                            SS_Messaging.DisplayMsg("This error has occurred 3 times in succession, and will now be suppressed.  Please contact Software Support for assistance.",
                                                "An error loop has occurred...");
                        }
                    }
                }
            }
            catch (Exception exx)
            {
                ProcessErrorNoLog(exx, 0, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, intLocation);
            }
        }

        /// <summary>
        /// This overload never suppresses repeats: every call shows the dialog.
        /// </summary>
        public static void ProcessError(Exception ex, string strErrorNumber,
            string strRoutineLocation, string strRoutineName, int intTraceNumber = 0, string strExtraData = "")
        {

            int intLocation = 100; //used for alternative error processor if there is a problem with ErrorLog insert.

            try
            {
                // These keys must not already be in ex.Data, or the fallback path runs instead.
                ex.Data.Add("ErrorDateTime", DateTime.Now);
                ex.Data.Add("ErrorNumber", strErrorNumber);
                ex.Data.Add("RoutineLocation", strRoutineLocation);
                ex.Data.Add("RoutineName", strRoutineName);
                ex.Data.Add("TraceNumber", intTraceNumber);
                ex.Data.Add("ExtraData", strExtraData);

                intLocation = 120;

                using (frmU_ErrorReport frm = new frmU_ErrorReport(ex))
                {
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.ShowDialog();
                }
            }
            catch (Exception exx)
            {
                ProcessErrorNoLog(exx, 0, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, intLocation);
            }
        }


        /// <summary>
        /// The dialog is owned by the window of the given control, and repeats are not suppressed.
        /// </summary>
        public static void ProcessError(Control ctl, Exception ex,
        string strErrorNumber = "", string strRoutineLocation = "", string strRoutineName = "", int intTraceNumber = 0, string strExtraData = "")
        {

            int intLocation = 100; //used for alternative error processor if there is a problem with ErrorLog insert.

            try
            {
                ex.Data.Add("ErrorDateTime", DateTime.Now);
                ex.Data.Add("ErrorNumber", strErrorNumber);
                ex.Data.Add("RoutineLocation", strRoutineLocation);
                ex.Data.Add("RoutineName", strRoutineName);
                ex.Data.Add("TraceNumber", intTraceNumber);
                ex.Data.Add("ExtraData", strExtraData);

                intLocation = 120;

                using (frmU_ErrorReport frm = new frmU_ErrorReport(ex))
                {
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.ShowDialog(ctl);
                }
            }
            catch (Exception exx)
            {
                ProcessErrorNoLog(exx, 0, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, intLocation);
            }
        }


    }
}
