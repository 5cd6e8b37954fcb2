/*
 * Shows a borderless dialog that edits a route stop's drop-off and pick-up numbers, times and
 * comments. It starts from the constructor arguments and hands the edited values back through
 * public properties once Save passes validation. The Save button's image index doubles as the
 * form's edit state: negative means untouched, Save means edited, and Invalid means a save failed.
 * The Cancel link reads that state to decide whether to close, ask, or stay open. Setup_UI needs
 * the controls from InitializeComponent, and it raises SuspendDataResourceFlag while filling the
 * boxes so that loading does not count as an edit.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral {
    public partial class frmS_PopUpRoutePickupAndDropoff: Form {

        #region Public Properties

        /// <summary>
        /// These are inputs seeded by the constructor and outputs read by the caller.
        /// btnContinue_Click overwrites all five only when validation passes, trimming the three
        /// strings.
        /// </summary>
        public Int32 DropOffNumber { get; set; }
        public string DropOffTime { get; set; }
        public Int32 PickUpNumber { get; set; }
        public string PickUpTime { get; set; }
        public string Comments { get; set; }

        /// <summary>
        /// While true, ChangesMade ignores text changes, so Setup_UI can fill the boxes without
        /// marking the form as edited.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }
        #endregion

        /// <summary>
        /// The values follow the order of the keys in imageList1, so casting one to int selects
        /// that image on btnContinue.
        /// </summary>
        public enum emImageIndicies : int {
            Save = 0,
            Invalid = 1,
            Pushpin = 2,
        }

        #region Private Variables

        /// <summary>
        /// Drag state for the header label: whether a mouse button is held on it, and where in
        /// label coordinates it was pressed.
        /// </summary>
        private bool mbMouseIsDown;
        private Point mptLastLocation;


        #endregion

        #region Constructor, Setup UI, and Bind Data

        public frmS_PopUpRoutePickupAndDropoff(
                        Int32 intDropOffNumber = 0,
                        Int32 intPickUpNumber = 0,
                        string strDropOffTime = "",
                        string strPickUpTime = "",
                        string strComments = ""

                      ) {
            DropOffNumber = intDropOffNumber;
            PickUpNumber = intPickUpNumber;
            DropOffTime = strDropOffTime;
            PickUpTime = strPickUpTime;
            Comments = strComments;

            InitializeComponent();
            Setup_UI();
        }



        /// <summary>
        /// The number boxes' designer-wired TextChanged handlers still run while the boxes are
        /// filled, but the validation and change handlers are added only afterwards.
        /// </summary>
        public void Setup_UI() {
            SuspendDataResourceFlag = true;

            txtDropOffNumber.Text = DropOffNumber.ToString();
            txtDropOffTime.Text = DropOffTime;
            txtPickUpNumber.Text = PickUpNumber.ToString();
            txtPickupTime.Text = PickUpTime.ToString();
            txtComments.Text = Comments;
            WireUpEventHandlers();

            SuspendDataResourceFlag = false;
        }

        /// <summary>
        /// On the pick-up time box, ValidateDataEvent is added before ChangesMade, so validation
        /// runs first on each keystroke.
        /// </summary>
        private void WireUpEventHandlers() {
            txtPickupTime.TextChanged += new System.EventHandler(ValidateDataEvent);
            txtDropOffTime.TextChanged += new System.EventHandler(ValidateDataEvent);

            txtPickupTime.TextChanged += new System.EventHandler(ChangesMade);
            txtPickUpNumber.TextChanged += new System.EventHandler(ChangesMade);
            txtDropOffNumber.TextChanged += new System.EventHandler(ChangesMade);
            txtDropOffTime.TextChanged += new System.EventHandler(ChangesMade);

            txtComments.TextChanged += new System.EventHandler(ChangesMade);
        }

        #endregion






        #region Child Form Must/Can Have Methods, Event Handlers

        //NOTE Cancel button
        private void lblCancel_Click(object sender, EventArgs e) {
            // A negative index means nothing was edited, so the form closes at once. Save (0)
            // means edits exist, so the user is asked first. Any other index, such as Invalid
            // after a failed save, sets None and keeps the form open.
            if (btnContinue.ImageIndex >= 0) {
                if (btnContinue.ImageIndex == 0) {
                    if (SS_Messaging.DoYouWantToDiscardChanges()) {
                        DialogResult = DialogResult.Cancel;
                    } else {
                        DialogResult = DialogResult.None;
                    }
                } else {
                    DialogResult = DialogResult.None;
                }

            } else {
                DialogResult = DialogResult.Cancel;
            }

        }




        //NOTE Dragging the form
        private void lblHeader_MouseDown(object sender, MouseEventArgs e) {
            mbMouseIsDown = true;
            mptLastLocation = e.Location;
        }

        private void lblHeader_MouseUp(object sender, MouseEventArgs e) {
            mbMouseIsDown = false;
        }

        /// <summary>
        /// Shifts the form by how far the cursor moved from the press point. For example, pressed
        /// at (10,5) and now at (14,8), the form moves by (4,3), which brings the cursor back to
        /// (10,5) on the label, so mptLastLocation is never updated.
        /// </summary>
        private void lblHeader_MouseMove(object sender, MouseEventArgs e) {
            if (mbMouseIsDown == true) {
                this.Location = new Point(this.Location.X - mptLastLocation.X + e.X, this.Location.Y - mptLastLocation.Y + e.Y);
                this.Update();
            }
        }


        //NOTE Continue button
        private void btnContinue_Click(object sender, EventArgs e) {
            try {
                // Passing true colours the labels of bad times and sets the Invalid image. Any
                // returned text, including "Error Caught" from its catch, blocks the save and
                // shows the error form instead.
                string strValidationErrorList = ValidateData(true);
                if (strValidationErrorList.Length == 0) {
                    // int.Parse throws on an empty or non-integer box; the catch below handles
                    // that, and the form stays open because DialogResult is never set.
                    DropOffNumber = int.Parse(txtDropOffNumber.Text);
                    DropOffTime = txtDropOffTime.Text.Trim();
                    PickUpNumber = int.Parse(txtPickUpNumber.Text);
                    PickUpTime = txtPickupTime.Text.Trim();
                    Comments = txtComments.Text.Trim();
                    DialogResult = DialogResult.OK;
                } else {
                    using (var error = new frmU_DataEntryError(strValidationErrorList)) {
                        error.ShowDialog();
                    }
                }
            } catch (Exception objException) {
                SS_ErrorHandling.ProcessError(this, objException, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0);
            }
        }


        /// <summary>
        /// Only an untouched (negative) index is promoted to Save, so an Invalid image left by a
        /// failed save is not replaced here.
        /// </summary>
        protected void ChangesMade(object sender, EventArgs e) {
            if (SuspendDataResourceFlag == false) {
                if (btnContinue.ImageIndex < 0) {
                    btnContinue.ImageIndex = (int)emImageIndicies.Save;
                }
            }
        }


        /// <summary>
        /// Returns one line per bad time, or an empty string; blank times count as valid. Only a
        /// save click colours labels, sets tooltips and sets Invalid. While typing, a bad time only
        /// adds to text that the caller discards, and a good time clears its label's marks and sets
        /// Save.
        /// </summary>
        private string ValidateData(bool bOnSaveClick) {
            try {
                StringBuilder sbErrors = new StringBuilder();

                //REF Pick up time
                if (bOnSaveClick == true && txtPickupTime.Text.Length > 0 && txtPickupTime.Text.IsTime() == false) {
                    sbErrors.Append("Please enter a valid pick up time." + Environment.NewLine);
                    lblPickupTime.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    btnContinue.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblPickupTime, "Please enter a valid pick up time.");
                } else if (txtPickupTime.Text.Length > 0 && txtPickupTime.Text.IsTime() == false) {
                    sbErrors.Append("Please enter a valid pick up time." + Environment.NewLine);
                } else {
                    lblPickupTime.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblPickupTime, "");
                    btnContinue.ImageIndex = (int)emImageIndicies.Save;
                }


                //REF Drop off time
                if (bOnSaveClick == true && txtDropOffTime.Text.Length > 0 && txtDropOffTime.Text.IsTime() == false) {
                    sbErrors.Append("Please enter a valid drop off time." + Environment.NewLine);
                    lblDropOffTime.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    btnContinue.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblDropOffTime, "Please enter a valid drop off time.");
                } else if (txtDropOffTime.Text.Length > 0 && txtDropOffTime.Text.IsTime() == false) {
                    sbErrors.Append("Please enter a valid drop off time." + Environment.NewLine);
                } else {
                    lblDropOffTime.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblDropOffTime, "");
                    btnContinue.ImageIndex = (int)emImageIndicies.Save;
                }

                if (sbErrors.Length == 0) {
                    btnContinue.ImageIndex = (int)emImageIndicies.Save;
                }

                return sbErrors.ToString();
            } catch (Exception objException) {
                SS_ErrorHandling.ProcessError(this, objException, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0);
                return "Error Caught";
            }
        }

        protected void ValidateDataEvent(object sender, EventArgs e) {
            try {
                bool bButtonSaveClick = false;
                // Only a Button sender counts as a save click. The time boxes wired in
                // WireUpEventHandlers are text boxes, so that path validates without marking
                // labels.
                if (sender is Button) {
                    bButtonSaveClick = true;
                }

                ValidateData(bButtonSaveClick);




            } catch (Exception objException) {
                SS_ErrorHandling.ProcessError(this, objException, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                   MethodBase.GetCurrentMethod().Name, 0);
            }
        }


        /// <summary>
        /// Replaces a negative value with 0. Setting Text raises this handler again, which then
        /// sees 0 and stops.
        /// </summary>
        private void txtDropOffNumber_TextChanged(object sender, EventArgs e) {
            if (txtDropOffNumber.Text.IsNumeric()) {
                if (int.Parse(txtDropOffNumber.Text) < 0) {
                    txtDropOffNumber.Text = "0";
                }
            }
        }

        /// <summary>
        /// Same clamp as the drop-off number: a negative value becomes 0, and the re-raised event
        /// then finds 0 and stops.
        /// </summary>
        private void txtPickUpNumber_TextChanged(object sender, EventArgs e) {
            if (txtPickUpNumber.Text.IsNumeric()) {
                if (int.Parse(txtPickUpNumber.Text) < 0) {
                    txtPickUpNumber.Text = "0";
                }
            }
        }
        #endregion

        private void frmS_PopUpRoutePickupAndDropoff_Shown(object sender, EventArgs e) {
            lblHeader.Focus();
        }
    }
}
