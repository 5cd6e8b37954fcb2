/*
 * A row of person-entry fields that a hosting list creates once per person being added. The
 * constructor takes the lookup lists, and the Load event runs Setup_UI, which subscribes the
 * internal handlers, adjusts labels from project settings and fills the combo boxes. The member
 * Yes/No radio pair drives LoadPanel2, which swaps the membership-code list and, outside edition
 * 2, grows or shrinks the control to show or hide the second row. Edition 2 shows the second row
 * once at setup and only swaps lists afterwards. Changes are reported to the host through the
 * public events, each raised with this control as the sender.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class CtlSSPersonAddFields : UserControl
    {
        /// <summary>
        /// Each list holds key/value pairs that are shown by their Value text, with the Key kept as
        /// the item's id. The two membership-code lists are swapped into the same combo depending
        /// on whether the person is a member.
        /// </summary>
        public CtlSSPersonAddFields(int intContainerWidth, 
            List<KeyValuePair<int, string>> lstSequences,
            List<KeyValuePair<int, string>> lstSuffixes,
            List<KeyValuePair<int, string>> lstReceivedBy, 
            List<KeyValuePair<int, string>> lstMembershipCodeNonMember, 
            List<KeyValuePair<int, string>> lstMembershipCodeMember)
        {
            this.ContainerWidth = intContainerWidth;
            this.SequenceList = lstSequences;
            this.SuffixList = lstSuffixes;
            this.ReceivedByList = lstReceivedBy;
            this.MembershipCodeNonMemberList = lstMembershipCodeNonMember;
            this.MembershipCodeMemberList = lstMembershipCodeMember;
            
            // The lists are only read later, when Load runs Setup_UI and the radio handlers fire,
            // so they must be stored before the control is shown. A null list makes those foreach
            // loops throw, and the surrounding catch then reports the error.
            this.InitializeComponent();
        }

        #region Variables and props
        public int PersonListingNumber { get; set; }
        /// <summary>
        /// Used only by ResizeControl, which sets the control 10 pixels narrower than this value.
        /// </summary>
        public int ContainerWidth { get; set; }

        /// <summary>
        /// These empty lists are replaced by the constructor's arguments because field initializers
        /// run before the constructor body. They end up referring to the caller's list objects.
        /// </summary>
        List<KeyValuePair<int, string>> SequenceList = new List<KeyValuePair<int, string>>();
        List<KeyValuePair<int, string>> SuffixList = new List<KeyValuePair<int, string>>();
        List<KeyValuePair<int, string>> ReceivedByList = new List<KeyValuePair<int, string>>();
        List<KeyValuePair<int, string>> MembershipCodeNonMemberList = new List<KeyValuePair<int, string>>();
        List<KeyValuePair<int, string>> MembershipCodeMemberList = new List<KeyValuePair<int, string>>();
        #endregion

        #region Events

        /// <summary>
        /// Raised only when the first-name text changes, since WireUpEventHandlers hooks no other
        /// field to it.
        /// </summary>
        public event EventHandler ChangesMade;
        /// <summary>
        /// Raised from both the M and F buttons. A switch unchecks one button and checks the other,
        /// so subscribers receive it twice per switch.
        /// </summary>
        public event EventHandler SexChange;
        /// <summary>
        /// Raised by RowDropOrRaise when the member choice flips: RowDrop when Yes becomes checked
        /// and RowRaise otherwise.
        /// </summary>
        public event EventHandler RowDrop;
        public event EventHandler RowRaise;
        public event EventHandler ClearPerson;
        #endregion


        #region Functions and subroutines
        /// <summary>
        /// The width always comes from ContainerWidth, whatever the arguments are. The height is
        /// one row (56 pixels in the layout) or two rows (112) depending on bRow2Shown.
        /// </summary>
        public void ResizeControl(bool bAddDeleteButton, bool bRow2Shown)
        {
            //Resize the control to the container's width and the height of the shown rows
            int intPanel1Size = 0;
            int intPanel2Size = 0;

            //Add up width of the visible controls in the first row
            foreach (Panel c in this.pnlRow1.Controls)
            {
                // The loop casts every child of the row to Panel, so adding a non-Panel control
                // directly to a row would throw InvalidCastException here.
                if (c.Visible)
                {
                    intPanel1Size += c.Width;
                }
            }

            //If the clear button is to be added, add it a size
            if (bAddDeleteButton == true)
            {
                intPanel1Size += pnlClearButton.Width;
            }

            //If there's a second row, add up its size
            if (bRow2Shown == true)
            {
                foreach (Panel c in pnlRow2.Controls)
                {
                    if (c.Visible)
                    {
                        intPanel2Size += c.Width;
                    }
                }
            }

            // For example, a ContainerWidth of 1000 gives a control width of 990.
            this.Width = this.ContainerWidth - 10;

            //Resize the height. If the second row is visible, it will be higher.
            this.Height = bRow2Shown == true ? pnlRow1.Height + pnlRow2.Height : pnlRow1.Height;
        }

        public void Setup_UI()
        {
            try
            {
                // Each call adds another subscription. Calling Setup_UI a second time would
                // therefore raise every forwarded event twice.
                WireUpEventHandlers();

                //Set some attributes for the fields
                txtLastName.MaxLength = 30;
                // This overrides the designer's false for the birth date box only. The other date
                // boxes keep their designer settings.
                dtePersonPersonalInfoBirthDate.SuppressYear100 = true;
                // This collapses the control to the first row's height. Later calls to LoadPanel2
                // add or subtract pnlRow2.Height relative to that starting height.
                this.ResizeControl(false, false);

                //Hide the second row of controls
                pnlRow2.Visible = false;

                //Modify labels
                lblIsUserDefined1.Text = SS_Project.Cls_Project.UDF_ChurchDefined1 + "?";
                // Both labels take the church-defined name from project settings, so the designer
                // text only appears if this step is skipped.
                lblUserDefinedDate1.Text = SS_Project.Cls_Project.UDF_ChurchDefined1 + " date";

                //Denote which fields are required
                if (SS_Project.Cls_Project.RequireReceivedByAndDate == true)
                {
                    // These assignments replace the designer text, which carries mnemonic
                    // ampersands, with text that has none.
                    lblPersonChurchDateReceived.Text = "* Date received";
                    lblPersonChurchReceivedBy.Text = "* Received by";
                }

                if (SS_Project.Cls_Project.RequireMembershipCode == true)
                {
                    lblPersonChurchMembershipCode.Text = "* Membership code";
                }

                //Load the combo boxes
                this.LoadCombos();

                // In edition 2 the second row is always shown. For example, a height of 56 after
                // ResizeControl becomes 112, and the membership combo is filled with the
                // non-member codes because No starts checked.
                if (SS_Project.Cls_Project.SoftwareEdition == 2)
                {
                    this.LoadPanel2(false);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above skips the remaining steps and is reported through
                // the shared error handler. The finally block still resets the cursor.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Event handling

        private void CtlSSPersonAddFields_Load(object sender, EventArgs e)
        {
            this.Setup_UI();
        }

        /// <summary>
        /// Wire up event handlers based on form state
        /// </summary>
        public void WireUpEventHandlers()
        {
            txtFirstName.TextChanged += new EventHandler(this.ChangeMade);
            // The designer subscribed rdoIsMember_CheckedChanged first, so it runs before this
            // handler. The control is therefore resized before RowDrop or RowRaise reaches the
            // host.
            rdoIsMember.CheckedChanged += RowDropOrRaise;

            // A radio button raises CheckedChanged both when it becomes checked and when it
            // becomes unchecked, hence the double SexChange per switch.
            rdoMale.CheckedChanged += OnSexChange;
            rdoFemale.CheckedChanged += OnSexChange;

            // This subscription, rather than the empty designer handler, turns a click on the
            // delete button into the ClearPerson event.
            this.btnDelete.Click += OnClearPerson;
        }

        protected void OnClearPerson(object sender, EventArgs e)
        {
            // The null check skips raising when no host has subscribed. The event passes this
            // control as the sender in place of the inner button.
            if (this.ClearPerson != null)
            {
                this.ClearPerson(this, e);
            }
        }

        protected void OnSexChange(object sender, EventArgs e)
        {
            if (this.SexChange != null)
            {
                this.SexChange(this, e);
            }
        }

        protected void ChangeMade(object sender, EventArgs e)
        {
            if (this.ChangesMade != null)
            {
                this.ChangesMade(this, e);
            }
        }
        
        protected void RowDropOrRaise(object sender, EventArgs e)
        {
            // Row events are raised only when at least one second-row field is enabled in
            // settings, and never in edition 2.
            if (SS_Project.Cls_Project.RequireMembershipCode || SS_Project.Cls_Project.RequireReceivedByAndDate
                || SS_Project.Cls_Project.AddPersonShowBaptized || SS_Project.Cls_Project.AddPersonShowChurchDefined1)
            {
                //Communities of Faith does not have rows that are added/removed
                if (SS_Project.Cls_Project.SoftwareEdition != 2)
                {
                    // Because this handler is attached only to rdoIsMember, each Yes/No switch
                    // raises exactly one of RowDrop or RowRaise.
                    if (rdoIsMember.Checked == true)
                    {
                        if (this.RowDrop != null)
                        {
                            this.RowDrop(this, e);
                        }
                    }
                    else
                    {
                        if (this.RowRaise != null)
                        {
                            this.RowRaise(this, e);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// this is semi-redundant with rowdrop below but retains info
        /// </summary>
        private void rdoIsMember_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Outside edition 2 this handler acts only when Yes becomes checked. The uncheck
                // case is handled by rdoIsNotMember_CheckedChanged calling LoadPanel2.
                if (SS_Project.Cls_Project.SoftwareEdition != 2)
                {
                    if (rdoIsMember.Checked == true)
                    {
                        this.LoadPanel2(true);
                    }
                }
                else
                {
                    // In edition 2 the combo is rebuilt from scratch on every change. Both radio
                    // handlers run on a switch, and because both read rdoIsMember.Checked they
                    // leave the same list.
                    this.cboPersonChurchMembershipCode.ComboBoxControl.Items.Clear();
                    this.pnlReceivedBy.Visible = false;

                    //Create combo box
                    if (rdoIsMember.Checked == true)
                    {
                        // The received-by panel is hidden first, then shown again only for members
                        // when the setting requires it.
                        this.pnlReceivedBy.Visible = SS_Project.Cls_Project.RequireReceivedByAndDate;

                        foreach (KeyValuePair<int, string> pair in MembershipCodeMemberList)
                        {
                            this.cboPersonChurchMembershipCode.ComboBoxControl.Items.Add(pair);
                        }

                        this.cboPersonChurchMembershipCode.ComboBoxControl.DisplayMember = "Value";
                        this.cboPersonChurchMembershipCode.ComboBoxControl.ValueMember = "Key";
                    }
                    //Not a member (any of other membership codes)
                    else
                    {
                        foreach (KeyValuePair<int, string> pair in MembershipCodeNonMemberList)
                        {
                            this.cboPersonChurchMembershipCode.ComboBoxControl.Items.Add(pair);
                        }

                        this.cboPersonChurchMembershipCode.ComboBoxControl.DisplayMember = "Value";
                        this.cboPersonChurchMembershipCode.ComboBoxControl.ValueMember = "Key";
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// This is semi-redundant with rowdrop below but retains info
        /// </summary>
        private void rdoIsNotMember_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // This mirrors the member handler. Becoming checked calls LoadPanel2, which itself
                // reads rdoIsMember.Checked to choose the branch.
                if (SS_Project.Cls_Project.SoftwareEdition != 2)
                {
                    if (rdoIsNotMember.Checked == true)
                    {
                        this.LoadPanel2(false);
                    }
                }
                else
                {
                    this.cboPersonChurchMembershipCode.ComboBoxControl.Items.Clear();
                    this.pnlReceivedBy.Visible = false;

                    //Create combo box
                    if (rdoIsMember.Checked == true)
                    {
                        this.pnlReceivedBy.Visible = SS_Project.Cls_Project.RequireReceivedByAndDate;

                        foreach (KeyValuePair<int, string> pair in MembershipCodeMemberList)
                        {
                            this.cboPersonChurchMembershipCode.ComboBoxControl.Items.Add(pair);
                        }

                        this.cboPersonChurchMembershipCode.ComboBoxControl.DisplayMember = "Value";
                        this.cboPersonChurchMembershipCode.ComboBoxControl.ValueMember = "Key";
                    }
                    //Not a member (any of other membership codes)
                    else
                    {
                        foreach (KeyValuePair<int, string> pair in MembershipCodeNonMemberList)
                        {
                            this.cboPersonChurchMembershipCode.ComboBoxControl.Items.Add(pair);
                        }

                        this.cboPersonChurchMembershipCode.ComboBoxControl.DisplayMember = "Value";
                        this.cboPersonChurchMembershipCode.ComboBoxControl.ValueMember = "Key";
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private void LoadCombos()
        {
            // The combos are cleared first so that a repeated call does not append duplicate
            // items.
            cboPersonChurchMembershipCode.ComboBoxControl.Items.Clear();
            cboPersonChurchReceivedBy.ComboBoxControl.Items.Clear();
            cboPersonPersonalInfoSequence.Items.Clear();

            //Sequence
            foreach (KeyValuePair<int, string> pair in SequenceList)
            {
                cboPersonPersonalInfoSequence.Items.Add(pair);
            }

            cboPersonPersonalInfoSequence.DisplayMember = "Value";
            cboPersonPersonalInfoSequence.ValueMember = "Key";

            //Membership code and received by
            this.cboPersonChurchMembershipCode.IsDropDownList = true;
            this.cboPersonChurchMembershipCode.SetupUI();

            this.cboPersonChurchReceivedBy.IsDropDownList = true;
            this.cboPersonChurchReceivedBy.SetupUI();

            // The membership combo starts with the non-member codes because the designer checks No
            // by default.
            foreach (KeyValuePair<int, string> pair in this.MembershipCodeNonMemberList)
            {
                this.cboPersonChurchMembershipCode.ComboBoxControl.Items.Add(pair);
            }

            this.cboPersonChurchMembershipCode.ComboBoxControl.DisplayMember = "Value";
            this.cboPersonChurchMembershipCode.ComboBoxControl.ValueMember = "Key";

            foreach (KeyValuePair<int, string> pair in ReceivedByList)
            {
                this.cboPersonChurchReceivedBy.ComboBoxControl.Items.Add(pair);
            }

            this.cboPersonChurchReceivedBy.ComboBoxControl.DisplayMember = "Value";
            this.cboPersonChurchReceivedBy.ComboBoxControl.ValueMember = "Key";

            //Suffix
            if (pnlSuffix.Visible)
            {
                // The suffix combo is filled only if the panel was made visible before Load, since
                // the designer hides it. It allows typed text, which
                // cboPersonPersonalInfoSuffix_Leave then checks against the loaded items.
                this.cboPersonPersonalInfoSuffix.IsDropDownList = false;
                this.cboPersonPersonalInfoSuffix.SetupUI();

                foreach (KeyValuePair<int, string> pair in SuffixList)
                {
                    this.cboPersonPersonalInfoSuffix.ComboBoxControl.Items.Add(pair);
                }

                this.cboPersonPersonalInfoSuffix.ComboBoxControl.DisplayMember = "Value";
                this.cboPersonPersonalInfoSuffix.ComboBoxControl.ValueMember = "Key";
            }
        }

        /// <summary>
        /// The branch is chosen by rdoIsMember.Checked at call time. The height changes are
        /// relative, so calls outside edition 2 must alternate between showing and hiding. Two
        /// member calls in a row would add the row height twice.
        /// </summary>
        public void LoadPanel2(bool IsMember)
        {
            //show second row if at least one of these controls is visible
            //each one needs its own dedicated coding for Communities of Faith though
            try
            {
                if (SS_Project.Cls_Project.SoftwareEdition != 2)
                {
                    if (SS_Project.Cls_Project.RequireMembershipCode || SS_Project.Cls_Project.RequireReceivedByAndDate ||
                        SS_Project.Cls_Project.AddPersonShowBaptized || SS_Project.Cls_Project.AddPersonShowChurchDefined1)
                    {
                        // For members, the height grows by one row, for example from 56 to 112,
                        // and row 2 is shown. Its membership and received-by panels are visible
                        // only when their settings are on.
                        if (rdoIsMember.Checked == true)
                        {
                            this.cboPersonChurchMembershipCode.ComboBoxControl.Items.Clear();

                            foreach (KeyValuePair<int, string> pair in MembershipCodeMemberList)
                            {
                                this.cboPersonChurchMembershipCode.ComboBoxControl.Items.Add(pair);
                            }

                            this.cboPersonChurchMembershipCode.ComboBoxControl.DisplayMember = "Value";
                            this.cboPersonChurchMembershipCode.ComboBoxControl.ValueMember = "Key";

                            //LFC-154 aesthetic work for the user
                            this.Height += pnlRow2.Height;
                            this.pnlRow2.Visible = true;

                            this.pnlMembershipCode.Visible = SS_Project.Cls_Project.RequireMembershipCode;
                            this.pnlReceivedBy.Visible = SS_Project.Cls_Project.RequireReceivedByAndDate;
                        }
                        else
                        {
                            this.cboPersonChurchMembershipCode.ComboBoxControl.Items.Clear();

                            foreach (KeyValuePair<int, string> pair in MembershipCodeNonMemberList)
                            {
                                this.cboPersonChurchMembershipCode.ComboBoxControl.Items.Add(pair);
                            }

                            this.cboPersonChurchMembershipCode.ComboBoxControl.DisplayMember = "Value";
                            this.cboPersonChurchMembershipCode.ComboBoxControl.ValueMember = "Key";

                            //these nested loops mimic ResizeControl
                            int intPanel1Size = 0;
                            
                            //Add up width of the visible controls in the first row
                            foreach (Panel c in this.pnlRow1.Controls)
                            {
                                if (c.Visible)
                                {
                                    intPanel1Size += c.Width;
                                }
                            }

                            // Shrinking by the row height, for example from 112 to 56, assumes row
                            // 2 was shown before this call.
                            this.Height -= this.pnlRow2.Height;
                            this.pnlRow2.Visible = false;
                        }
                    }
                }
                else
                {
                    // Edition 2 always adds a row height here. In the shown code it is reached
                    // only from Setup_UI, because the edition-2 radio handlers rebuild the list
                    // without calling this method.
                    this.pnlReceivedBy.Visible = false;
                    this.cboPersonChurchMembershipCode.ComboBoxControl.Items.Clear();
                    
                    //Create combo box
                    if (rdoIsMember.Checked == true)
                    {
                        foreach (KeyValuePair<int, string> pair in MembershipCodeMemberList)
                        {
                            this.cboPersonChurchMembershipCode.ComboBoxControl.Items.Add(pair);
                        }

                        this.cboPersonChurchMembershipCode.ComboBoxControl.DisplayMember = "Value";
                        this.cboPersonChurchMembershipCode.ComboBoxControl.ValueMember = "Key";

                        this.pnlReceivedBy.Visible = SS_Project.Cls_Project.RequireReceivedByAndDate;
                    }
                    //Not a member (any of other membership codes)
                    else
                    {
                        foreach (KeyValuePair<int, string> pair in MembershipCodeNonMemberList)
                        {
                            this.cboPersonChurchMembershipCode.ComboBoxControl.Items.Add(pair);
                        }

                        this.cboPersonChurchMembershipCode.ComboBoxControl.DisplayMember = "Value";
                        this.cboPersonChurchMembershipCode.ComboBoxControl.ValueMember = "Key";
                    }

                    //Reveal Membership field for COF only
                    this.Height += pnlRow2.Height;
                    this.pnlRow2.Visible = true;
                    this.pnlMembershipCode.Visible = SS_Project.Cls_Project.RequireMembershipCode;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A typed suffix must match an existing item. Otherwise a message is shown and the combo
        /// falls back to its first item, or to empty text when it has no items.
        /// </summary>
        private void cboPersonPersonalInfoSuffix_Leave(object sender, EventArgs e)
        {
            bool boolFound = false;

            if (cboPersonPersonalInfoSuffix.ComboBoxText.IsBlankEmptyOrWhiteSpace() == false)
            {
                foreach (KeyValuePair<int, string> pair in this.cboPersonPersonalInfoSuffix.ComboBoxControl.Items)
                {
                    // The == comparison is ordinal and case-sensitive, so typing "jr." does not
                    // match an item "Jr.". The loop also assumes every item is a KeyValuePair<int,
                    // string>, as LoadCombos adds them.
                    if (cboPersonPersonalInfoSuffix.ComboBoxText == pair.Value)
                    {
                        boolFound = true;
                        break;
                    }
                }

                if (boolFound == false)
                {
                    SS_Messaging.DisplayInfoMsg("You cannot add a new suffix to the suffix box in the add person window. Please use the edit window to change suffix options.", SS_Messaging.Msg_CannotContinue);

                    // If the suffix list was never loaded because the panel was hidden, any
                    // non-blank text is cleared.
                    if (cboPersonPersonalInfoSuffix.ComboBoxControl.Items.Count > 0)
                    {
                        cboPersonPersonalInfoSuffix.ComboBoxControl.SelectedIndex = 0;
                    }
                    else
                    {
                        cboPersonPersonalInfoSuffix.ComboBoxText = string.Empty;
                    }
                }
            }
        }
    }
}
