/*
 * Hosts a fixed list of 50 numbered step editors in a scrolling panel and lets the user insert,
 * reorder, delete and export the step texts. Setup_UI builds the rows once. After that, each
 * button walks pnlStepsToComplete.Controls in order, finds the first row whose Selected flag is
 * set, and moves text between rows rather than moving controls, so row N always stays step N.
 * Step_Entered sets the selection when focus enters a row. Row text changes and most button
 * actions are reported through Changes_Made.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Drawing;

namespace ShepherdsStaffCentral {
    public partial class ctlStepsToCompleteList {
        /// <summary>
        /// The panel starts empty; rows are only added later by Setup_UI.
        /// </summary>
        public ctlStepsToCompleteList() {
            // This call is required by the designer.
            InitializeComponent();
        }

        /// <summary>
        /// Read only by Setup_UI, so it must be set before that call to affect the buttons and
        /// panel height.
        /// </summary>
        public bool ShowButtons { get; set; }

        /// <summary>
        /// Copied into each row's text box when Setup_UI builds the rows; changing it afterwards
        /// does not touch existing rows.
        /// </summary>
        public bool TextReadOnly { get; set; }

        public int TaskWidth { get; set; }

        /// <summary>
        /// Raised with this control as sender, so a host form can mark its data as dirty.
        /// </summary>
        public event EventHandler Changes_Made;

        /// <summary>
        /// Runs only while the panel is empty, so repeated calls neither duplicate rows nor reapply
        /// ShowButtons or TextReadOnly.
        /// </summary>
        public void Setup_UI(int intWidth) {
            if (pnlStepsToComplete.Controls.Count <= 0) {
                btnInsertStep.Visible = ShowButtons;
                btnMoveStepUp.Visible = ShowButtons;
                btnMoveStepDown.Visible = ShowButtons;
                btnDelete.Visible = ShowButtons;
                btnExport.Visible = ShowButtons;
                // With the buttons hidden, the panel grows to the full control height so no blank
                // strip is left at the bottom.
                pnlStepsToComplete.Height = ShowButtons ? pnlStepsToComplete.Height : Height;
                // Builds exactly 50 rows; the other methods hard-code 50 as the last step number.
                for (int i = 0, loopTo = 50 - 1; i <= loopTo; i++) {
                    ctlSSTaskManagerStep c = new ctlSSTaskManagerStep();
                    c.txtStep.ReadOnly = TextReadOnly;
                    c.Width = intWidth;
                    c.Height = 35;
                    c.StepNumber = i + 1;
                    c.Selected = false;
                    // Even step numbers (odd i) get the alternate colour, which Step_Entered uses
                    // when it restores the stripes.
                    c.IsAlternatingColor = i % 2 == 0 ? false : true;
                    // Rows are 35 high but spaced 34 apart, so each overlaps the one above by one
                    // pixel. For example, step 3 (i = 2) sits at y = 68.
                    c.Location = new Point(0, i * 34);
                    c.Enter += Step_Entered;
                    c.Step_TextChanged += ChangesHaveBeenMade;
                    // Add order is step order, and every button handler relies on enumerating
                    // Controls in this same order.
                    pnlStepsToComplete.Controls.Add(c);
                }
            }
        }

        /// <summary>
        /// Clears the highlight and Selected flag on every row, then marks only the sender, so at
        /// most one row is selected. The casts assume the panel holds only step rows.
        /// </summary>
        protected void Step_Entered(object sender, EventArgs e) {
            foreach (ctlSSTaskManagerStep c in pnlStepsToComplete.Controls) {
                c.Selected = false;
                // Restores the stripe colour chosen in Setup_UI.
                c.lblNumber.BackColor = c.IsAlternatingColor ? Color.Honeydew : Color.White;
                c.txtStep.BackColor = c.IsAlternatingColor ? Color.Honeydew : Color.White;
            }

            var c1 = (ctlSSTaskManagerStep)sender;
            c1.Selected = true;
            c1.lblNumber.BackColor = Color.LightYellow;
            c1.txtStep.BackColor = Color.LightYellow;
            // When a button handler focuses another row's text box, focus entering that row raises
            // its Enter event, so this handler moves the selection to follow the moved text.
            c1.txtStep.Focus();
        }

        /// <summary>
        /// Forwards a row's text change with this control as sender instead of the row.
        /// </summary>
        protected void ChangesHaveBeenMade(object sender, EventArgs e) {
            if (Changes_Made != null) {
                Changes_Made?.Invoke(this, new EventArgs());
            }
        }

        private void btnInsertStep_Click(object sender, EventArgs e) {
            try {
                // Changes_Made is raised before any checks, so a click that changes nothing still
                // reports a change.
                if (Changes_Made != null) {
                    Changes_Made?.Invoke(this, new EventArgs());
                }

                bool bolStepSelected = false, bolRoomForNewStep = true;
                int intPositionOfNewStep = 0;
                foreach (Control c in pnlStepsToComplete.Controls) {
                    // Only the first selected row counts, which matches the single selection kept
                    // by Step_Entered.
                    if (((ctlSSTaskManagerStep)c).Selected && !bolStepSelected) {
                        intPositionOfNewStep = ((ctlSSTaskManagerStep)c).StepNumber;
                        bolStepSelected = true;
                    }

                    // A non-empty step 50 means shifting would push its text off the end, so the
                    // insert is refused.
                    if (((ctlSSTaskManagerStep)c).StepNumber == 50 && ((ctlSSTaskManagerStep)c).txtStep.Text != string.Empty) {
                        bolRoomForNewStep = false;
                    }
                }

                // Nothing happens when no row is selected or when step 50 itself is selected.
                if (intPositionOfNewStep < 50 & bolStepSelected & bolRoomForNewStep) {
                    string strCopiedItem = string.Empty, strMovedItem = string.Empty;
                    foreach (Control c in pnlStepsToComplete.Controls) {
                        // Shifts each text from the selected step down by one, carrying it through
                        // strCopiedItem. For example, with step 2 = "A" and step 3 = "B",
                        // selecting step 2 gives 2 = "", 3 = "A", 4 = "B". The old text of step
                        // 50, which is known to be empty, is dropped.
                        if (((ctlSSTaskManagerStep)c).StepNumber >= intPositionOfNewStep) {
                            strMovedItem = ((ctlSSTaskManagerStep)c).txtStep.Text;
                            ((ctlSSTaskManagerStep)c).txtStep.Text = strCopiedItem;
                            strCopiedItem = strMovedItem;
                        }
                    }

                    foreach (Control c in pnlStepsToComplete.Controls) {
                        // Focuses the newly blanked step so the user can type into it.
                        if (((ctlSSTaskManagerStep)c).StepNumber == intPositionOfNewStep) {
                            ((ctlSSTaskManagerStep)c).txtStep.Focus();
                            ((ctlSSTaskManagerStep)c).txtStep.SelectionLength = 0;
                            ((ctlSSTaskManagerStep)c).txtStep.SelectionStart = ((ctlSSTaskManagerStep)c).txtStep.TextLength;
                            break;
                        }
                    }
                }
                else if (!bolRoomForNewStep) {
                    // Reached only when there is no room. A click with no selection, or with step
                    // 50 selected, returns silently.
                    SS_Messaging.DisplayInfoMsg("You have filled all 50 steps in this task. Try combining some steps to lower the amount for this task.", "Cannot add another step...");
                }
            }
            catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        private void btnMoveStepUp_Click(object sender, EventArgs e) {
            try {
                if (Changes_Made != null) {
                    Changes_Made?.Invoke(this, new EventArgs());
                }

                bool bolStepSelected = false;
                int intPositionOfTaskUp = 0;
                foreach (Control c in pnlStepsToComplete.Controls) {
                    if (((ctlSSTaskManagerStep)c).Selected && !bolStepSelected) {
                        intPositionOfTaskUp = ((ctlSSTaskManagerStep)c).StepNumber;
                        bolStepSelected = true;
                    }
                }

                // Step 1 has nothing above it, so nothing happens for it.
                if (intPositionOfTaskUp > 1 & bolStepSelected) {
                    ctlSSTaskManagerStep oLastUserControl = null;
                    foreach (Control cb in pnlStepsToComplete.Controls) {
                        // oLastUserControl trails the loop by one row, so at the selected row it
                        // holds the step just above.
                        if (((ctlSSTaskManagerStep)cb).Selected && oLastUserControl != null) {
                            string strCopiedItem = string.Empty;
                            strCopiedItem = ((ctlSSTaskManagerStep)cb).txtStep.Text;
                            ((ctlSSTaskManagerStep)cb).txtStep.Text = oLastUserControl.txtStep.Text;
                            oLastUserControl.txtStep.Text = strCopiedItem;
                            // Focus moves with the text, so the selection follows the step upward.
                            oLastUserControl.txtStep.Focus();
                            oLastUserControl.txtStep.SelectionLength = 0;
                            oLastUserControl.txtStep.SelectionStart = oLastUserControl.txtStep.TextLength;
                            break;
                        }

                        oLastUserControl = (ctlSSTaskManagerStep)cb;
                    }
                }
            }
            catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        private void btnMoveStepDown_Click(object sender, EventArgs e) {
            try {
                if (Changes_Made != null) {
                    Changes_Made?.Invoke(this, new EventArgs());
                }

                bool bolStepSelected = false;
                int intPositionOfTaskDown = 0;
                foreach (Control c in pnlStepsToComplete.Controls) {
                    if (((ctlSSTaskManagerStep)c).Selected && !bolStepSelected) {
                        intPositionOfTaskDown = ((ctlSSTaskManagerStep)c).StepNumber;
                        bolStepSelected = true;
                    }
                }

                // Step 50 has nothing below it, so nothing happens for it.
                if (intPositionOfTaskDown < 50 & bolStepSelected) {
                    ctlSSTaskManagerStep lastStep = null;
                    bool bMadeSwap = false;
                    foreach (Control c in pnlStepsToComplete.Controls) {
                        // The swap happens on the iteration after the selected row is seen, with
                        // lastStep still holding the selected row.
                        if (bMadeSwap) {
                            string strCopiedItem = string.Empty;
                            strCopiedItem = ((ctlSSTaskManagerStep)c).txtStep.Text;
                            ((ctlSSTaskManagerStep)c).txtStep.Text = lastStep.txtStep.Text;
                            lastStep.txtStep.Text = strCopiedItem;
                            ((ctlSSTaskManagerStep)c).txtStep.Focus();
                            ((ctlSSTaskManagerStep)c).txtStep.SelectionLength = 0;
                            ((ctlSSTaskManagerStep)c).txtStep.SelectionStart = ((ctlSSTaskManagerStep)c).txtStep.TextLength;
                            break;
                        }
                        else {
                            lastStep = (ctlSSTaskManagerStep)c;
                            if (((ctlSSTaskManagerStep)c).Selected && lastStep != null) {
                                bMadeSwap = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Unlike the other edit buttons, this raises Changes_Made only after the user confirms.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e) {
            try {
                ctlSSTaskManagerStep oStepToDelete = null;
                foreach (Control c in pnlStepsToComplete.Controls) {
                    if (((ctlSSTaskManagerStep)c).Selected) {
                        oStepToDelete = (ctlSSTaskManagerStep)c;
                        break;
                    }
                }

                // MessageBoxDefaultButton.Button2 makes the second button the default, so pressing
                // Enter does not confirm straight away.
                if (oStepToDelete != null && SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete step " + oStepToDelete.StepNumber.ToString() + "?", "Are you sure...?", MessageBoxDefaultButton.Button2)) {
                    if (Changes_Made != null) {
                        Changes_Made?.Invoke(this, new EventArgs());
                    }

                    oStepToDelete.txtStep.Clear();
                    // Pulls each later step's text up by one. For example, deleting step 3 with 3
                    // = "C", 4 = "D" and 5 = "E" leaves 3 = "D" and 4 = "E". Deleting step 50 only
                    // clears it.
                    if (oStepToDelete.StepNumber < 50) {
                        ctlSSTaskManagerStep lastStep = null;
                        foreach (Control c in pnlStepsToComplete.Controls) {
                            // lastStep is the row just before c, so it takes c's text.
                            if (((ctlSSTaskManagerStep)c).StepNumber > oStepToDelete.StepNumber && lastStep != null) {
                                lastStep.txtStep.Text = ((ctlSSTaskManagerStep)c).txtStep.Text;
                            }

                            lastStep = (ctlSSTaskManagerStep)c;
                        }
                    }
                }
            }
            catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// bDisplayErrMsg skips opening a spreadsheet program in the finally block, both when
        /// nothing was written and when an error occurred.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e) {
            var oStreamWriter = default(StreamWriter);
            bool bDisplayErrMsg = false;
            string strFilePath = string.Empty;
            try {
                Cursor.Current = Cursors.WaitCursor;
                bool bNothingToExport = true;
                // Exports only if at least one step has text.
                foreach (Control c in pnlStepsToComplete.Controls) {
                    if (((ctlSSTaskManagerStep)c).txtStep.Text != string.Empty) {
                        bNothingToExport = false;
                        break;
                    }
                }

                if (!bNothingToExport) {
                    // The file name is the current time to the second, for example
                    // 20240102030405.csv, so two exports within the same second target the same
                    // path.
                    strFilePath = SS_System.CreateAndGetSSTempCommonLocation() + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
                    oStreamWriter = new StreamWriter(strFilePath);
                    int intStepNumber = 1;
                    foreach (Control c in pnlStepsToComplete.Controls) {
                        // Writes one line for every row, blank ones included, as number,"text".
                        // Embedded quotes are doubled, so the text He said "hi" becomes "He said
                        // ""hi""".
                        oStreamWriter.WriteLine(intStepNumber.ToString() + ",\"" + ((ctlSSTaskManagerStep)c).txtStep.Text.Replace("\"", "\"\"") + "\"");
                        intStepNumber += 1;
                    }
                }
                else {
                    bDisplayErrMsg = true;
                    SS_Messaging.DisplayInfoMsg("There is nothing in the view to export.", "Nothing to export...");
                }
            }
            catch (Exception ex) {
                bDisplayErrMsg = true;
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally {
                // The writer is closed before the file is handed to another program.
                if (oStreamWriter != null) {
                    oStreamWriter.Close();
                }

                if (!bDisplayErrMsg) {
                    string strErrMsg = string.Empty, strParameterPassIn = string.Empty;
                    // A configured alternate program takes priority; the Excel path from the
                    // registry is used only when none is set.
                    string strFileToOpen = SS_System.GetAlternateSpreadsheetProgram(ref strErrMsg);
                    if (string.IsNullOrEmpty(strFileToOpen)) {
                        strFileToOpen = SS_Registry.Registry_GetExcelAppPath();
                        // This prefix is passed only on the Excel route.
                        strParameterPassIn = @"//r ";
                    }

                    // When no program path is found, the CSV is written but not opened.
                    if (strFileToOpen.Length > 0) {
                        string strReturnMsg = SS_System.OpenFileUsingShell(strFileToOpen, strParameterPassIn + SS_DB.QuoteIt(strFilePath));
                        if (strReturnMsg.Length > 0) {
                            SS_Messaging.DisplayMsg(strReturnMsg, "ExportDataGridViewToExcel");
                        }
                    }
                }

                // Restores the cursor on every path, including after errors.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
