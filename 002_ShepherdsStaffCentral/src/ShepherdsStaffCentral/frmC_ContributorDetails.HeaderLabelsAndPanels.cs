/*
 * Manages the collapsible data panels and the navigation of the contributor detail form. Mouse
 * handlers find the header strip's sibling controls in a panel by name fragments and pass them to
 * ColorHeaderLabels or ColorHeaderLabelsMouseLeave, which highlight or reset the strip.
 * ResizePanelAndEditNavigationButtons stacks one panel at a vertical offset and returns the next
 * offset. Throughout, a panel counts as collapsed when its Height equals HeaderLabelHeight. The
 * rest handles the unsaved-changes prompt and saving the panel layout on close, a back/forward
 * history of visited records, and moving to the previous or next contributor in the tree.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ShepherdsStaffCentral.Properties;
using static ShepherdsStaffCentral.SS_Project;

#endregion

namespace ShepherdsStaffCentral
{
    /// <summary>
    ///     Class frmC_ContributorDetails.
    ///     Implements the <see cref="System.Windows.Forms.Form" />
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    public partial class frmC_ContributorDetails : Form
    {
        /// <summary>
        ///     Colors the header labels event mouse leave.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        protected void ColorHeaderLabelsEventMouseLeave(object sender, EventArgs e)
        {
            try
            {
                // The sender must be a Label whose Parent is a Panel; any other sender makes a
                // cast throw, and the catch below passes the error to ProcessError.
                var lbl = (Label)sender;
                var pnl = (Panel)lbl.Parent;
                Button btnUp = null;
                Button btnDown = null;
                Button btnExpandCollapse = null;
                PictureBox pic = null;

                // Controls are matched by type plus a name fragment, so a later control with a
                // matching name replaces an earlier one until all four have been found.
                foreach (Control ctl in pnl.Controls)
                {
                    // The check runs at the top of each pass, so the loop stops on the pass after
                    // the fourth control is found, not on the pass that finds it.
                    if ((btnUp != null) && (btnDown != null) && (btnExpandCollapse != null) && (pic != null))
                    {
                        break;
                    }

                    if (ctl is Button && ctl.Name.Contains("GoUp"))
                    {
                        btnUp = (Button)ctl;
                    }
                    else if (ctl is Button && ctl.Name.Contains("GoDown"))
                    {
                        btnDown = (Button)ctl;
                    }
                    else if (ctl is Button && ctl.Name.Contains("ExpandCollapse"))
                    {
                        btnExpandCollapse = (Button)ctl;
                    }
                    else if (ctl is PictureBox && ctl.Name.StartsWith(mucWarningPicPrefix))
                    {
                        pic = (PictureBox)ctl;
                    }
                }

                // Any control that was not found is passed as null; if the panel is collapsed,
                // ColorHeaderLabelsMouseLeave then throws on that null and the catch here reports
                // it.
                ColorHeaderLabelsMouseLeave(lbl, btnUp, btnDown, btnExpandCollapse, pic, pnl);
            }
            catch (Exception exception)
            {
                SS_ErrorHandling.ProcessError(this, exception, string.Empty
                                              , MethodBase.GetCurrentMethod().DeclaringType.Name
                                              , MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        ///     Colors the header labels event from button.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        protected void ColorHeaderLabelsEventFromButton(object sender, EventArgs e)
        {
            try
            {
                // Here the sender is a header button; its Parent must be the panel that holds the
                // header label.
                var lbl = (Button)sender;
                var pnl = (Panel)lbl.Parent;
                Button btnUp = null;
                Button btnDown = null;
                PictureBox pic = null;
                Label panelHeader = null;

                foreach (Control ctl in pnl.Controls)
                {
                    // lbl starts as the sending button and so is never null in this test; the loop
                    // therefore runs until the label, both arrow buttons and the warning picture
                    // have all been found.
                    if ((btnUp != null) && (btnDown != null) && (lbl != null)
                        && (pic != null) && (panelHeader != null))
                    {
                        break;
                    }

                    if (ctl is Label && ctl.Name.Contains("PanelHeader"))
                    {
                        panelHeader = (Label)ctl;
                    }
                    else if (ctl is Button && ctl.Name.Contains("GoUp"))
                    {
                        btnUp = (Button)ctl;
                    }
                    else if (ctl is Button && ctl.Name.Contains("GoDown"))
                    {
                        btnDown = (Button)ctl;
                    }
                    else if (ctl is Button && ctl.Name.Contains("ExpandCollapse"))
                    {
                        // lbl is replaced by the panel's ExpandCollapse button, so that button,
                        // and not necessarily the sender, is what ColorHeaderLabels receives as
                        // its expand/collapse argument.
                        lbl = (Button)ctl;
                    }
                    else if (ctl is PictureBox && ctl.Name.StartsWith(mucWarningPicPrefix))
                    {
                        pic = (PictureBox)ctl;
                    }
                }

                // The highlight is applied through the panel's header label, so hovering any
                // header button lights the whole strip the same way hovering the label does.
                ColorHeaderLabels(panelHeader, btnUp, btnDown, lbl, pic, pnl);
            }
            catch (Exception exception)
            {
                SS_ErrorHandling.ProcessError(this, exception, string.Empty
                                              , MethodBase.GetCurrentMethod().DeclaringType.Name
                                              , MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        ///     Colors the header labels event mouse leave from button.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        protected void ColorHeaderLabelsEventMouseLeaveFromButton(object sender, EventArgs e)
        {
            try
            {
                // This mirrors ColorHeaderLabelsEventFromButton, but on leave it routes to the
                // reset path, which only acts on collapsed panels.
                var lbl = (Button)sender;
                var pnl = (Panel)lbl.Parent;
                Button btnUp = null;
                Button btnDown = null;
                PictureBox pic = null;
                Label panelHeader = null;

                foreach (Control ctl in pnl.Controls)
                {
                    if ((btnUp != null) && (btnDown != null) && (lbl != null)
                        && (pic != null) && (panelHeader != null))
                    {
                        break;
                    }

                    if (ctl is Label && ctl.Name.Contains("PanelHeader"))
                    {
                        panelHeader = (Label)ctl;
                    }
                    else if (ctl is Button && ctl.Name.Contains("GoUp"))
                    {
                        btnUp = (Button)ctl;
                    }
                    else if (ctl is Button && ctl.Name.Contains("GoDown"))
                    {
                        btnDown = (Button)ctl;
                    }
                    else if (ctl is Button && ctl.Name.Contains("ExpandCollapse"))
                    {
                        lbl = (Button)ctl;
                    }
                    else if (ctl is PictureBox && ctl.Name.StartsWith(mucWarningPicPrefix))
                    {
                        pic = (PictureBox)ctl;
                    }
                }

                // The header label found in the panel is passed first, because
                // ColorHeaderLabelsMouseLeave resets that label's font as well as its colour.
                ColorHeaderLabelsMouseLeave(panelHeader, btnUp, btnDown, lbl, pic, pnl);
            }
            catch (Exception exception)
            {
                SS_ErrorHandling.ProcessError(this, exception, string.Empty
                                              , MethodBase.GetCurrentMethod().DeclaringType.Name
                                              , MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Highlights a header strip only when the label is still plain WhiteSmoke, so repeated
        /// enter events on an already highlighted strip change nothing and do not build new fonts.
        /// </summary>
        private void ColorHeaderLabels(Label lbl, Button btnUp, Button btnDown, Button btnExpandCollapse, PictureBox pic, Panel pnl)
        {
            if (lbl.BackColor == Color.WhiteSmoke)
            {
                // All five controls get the same semi-transparent gray: alpha 100 with
                // PANEL_HEADER_HIGHLIGHT_COLOR used for red, green and blue alike.
                lbl.BackColor = Color.FromArgb(100, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR);
                btnUp.BackColor = Color.FromArgb(100, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR);
                btnDown.BackColor = Color.FromArgb(100, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR);
                btnExpandCollapse.BackColor = Color.FromArgb(100, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR);
                pic.BackColor = Color.FromArgb(100, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR);
                // The bold font marks the strip as active; ColorHeaderLabelsMouseLeave swaps it
                // back to regular Arial 11.
                lbl.Font = new Font("Arial", 11, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Clears the highlight only for collapsed panels; an expanded panel keeps its highlighted
        /// strip after the mouse leaves.
        /// </summary>
        private void ColorHeaderLabelsMouseLeave(Label lbl, Button btnUp, Button btnDown, Button btnExpandCollapse, PictureBox pic, Panel pnl)
        {
            if (pnl.Height == HeaderLabelHeight)
            {
                // Setting Color.WhiteSmoke here restores the exact value that the check in
                // ColorHeaderLabels compares against, so the next hover can highlight the strip
                // again.
                lbl.BackColor = Color.WhiteSmoke;
                btnUp.BackColor = Color.WhiteSmoke;
                btnDown.BackColor = Color.WhiteSmoke;
                btnExpandCollapse.BackColor = Color.WhiteSmoke;
                pic.BackColor = Color.WhiteSmoke;
                lbl.Font = new Font("Arial", 11, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Lays out the panel at position intCount of arrPanelOrder, with its top at intY, and
        /// returns intY plus the panel's height as the top of the next panel; for example, intY 120
        /// and a height of 30 return 150. It returns -1 if anything throws.
        /// </summary>
        private int ResizePanelAndEditNavigationButtons(Panel pnl, int intY, int intCount, int[] arrPanelOrder, int intTagToColor)
        {
            try
            {
                Button btnUp = null;
                Button btnDown = null;
                Button btnExpandCollapse = null;
                Label lblPanelHeader = null;
                PictureBox pic = null;

                // These lookups have no null check, so each of the five named controls must exist
                // in the panel; otherwise the first use below throws and the method returns -1.
                foreach (Control ctl in pnl.Controls)
                {
                    if ((btnUp != null) && (btnDown != null) && (btnExpandCollapse != null) && (lblPanelHeader != null) && (pic != null))
                    {
                        break;
                    }

                    if (ctl is Button && ctl.Name.Contains("GoDown"))
                    {
                        btnDown = (Button)ctl;
                    }
                    else if (ctl is Button && ctl.Name.Contains("GoUp"))
                    {
                        btnUp = (Button)ctl;
                    }
                    else if (ctl is Button && ctl.Name.Contains("ExpandCollapse"))
                    {
                        btnExpandCollapse = (Button)ctl;
                    }
                    else if (ctl is Label && ctl.Name.Contains("PanelHeader"))
                    {
                        lblPanelHeader = (Label)ctl;
                    }
                    else if (ctl is PictureBox && ctl.Name.StartsWith(mucWarningPicPrefix))
                    {
                        pic = (PictureBox)ctl;
                    }
                }

                //Set up the buttons
                //Fix tab index
                pnl.TabIndex = intCount;

                //remove tab for up and down
                btnUp.TabStop = false;
                // The header buttons are taken out of the tab order here, but the loop further
                // down sets TabStop again for every direct child, so these buttons end up tabbable
                // when the panel is expanded.
                btnDown.TabStop = false;
                btnExpandCollapse.TabStop = false;

                //Hide up and down buttons if first or last
                btnUp.Visible = intCount != 0;
                // The first panel has no Up button and the last has no Down button; with seven
                // panels, index 0 hides Up and index 6 hides Down.
                btnDown.Visible =  !(intCount == arrPanelOrder.Length - 1);

                //Add tool tips
                toolTip1.SetToolTip(btnUp, "Move tab up");
                toolTip1.SetToolTip(btnDown, "Move tab down");

                // When Down is shown, Up sits one button width to its left; when Down is hidden,
                // Up moves into Down's spot so no gap is left at the right edge.
                btnUp.Location = btnDown.Visible ? new Point(btnDown.Location.X - btnDown.Width, btnUp.Location.Y) 
                    : new Point(btnDown.Location.X, btnUp.Location.Y);

                // Image 3 is shown for a collapsed panel and image 2 for an expanded one, paired
                // with the tooltip "Expand" or "Collapse" below.
                btnExpandCollapse.ImageIndex = (pnl.Height == HeaderLabelHeight) ? 3 : 2;
                var strTemp = string.Empty;
                toolTip1.SetToolTip(btnExpandCollapse, strTemp = pnl.Height == HeaderLabelHeight
                                                              ? "Expand"
                                                              : "Collapse");


                // A collapsed panel and its children are taken out of the tab order, so keyboard
                // focus does not land on controls that are hidden under the header.
                pnl.TabStop = !(pnl.Height == HeaderLabelHeight);

                foreach (Control ctl in pnl.Controls)
                {
                    // This reaches only direct children and the children of child panels, which is
                    // two levels deep; anything nested further keeps its own TabStop.
                    ctl.TabStop = !(pnl.Height == HeaderLabelHeight);

                    if (ctl is Panel)
                    {
                        foreach (object ctl2 in ctl.Controls)
                        {
                            ((Control)ctl2).TabStop = !(pnl.Height == HeaderLabelHeight);
                        }
                    }
                }

                // Tag must hold a boxed int, or the unboxing throws; a match applies the hover
                // highlight, so the chosen panel shows as active after the layout.
                if (intTagToColor == (int)pnl.Tag)
                {
                    ColorHeaderLabels(lblPanelHeader, btnUp, btnDown, btnExpandCollapse, pic, pnl);
                }

                //Move to next Panel
                pnl.Location = new Point(0, intY);
                // The panel's current height, collapsed or expanded, sets how far the next panel
                // is pushed down.
                intY += pnl.Height;
                return intY;
            }
            catch (Exception exception)
            {
                SS_ErrorHandling.ProcessError(this, exception, string.Empty
                                              , MethodBase.GetCurrentMethod().DeclaringType.Name
                                              , MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                // -1 tells the caller that layout failed; the error has already been reported.
                return -1;
            }
        }

        private void FillHeaderLabelWithReaderValueOrNone(OleDbDataReader rdr, string strField, TextBox txt, string strNoneString = "(none)")
        {
            // The field is read as a string; when IsBlankEmptyOrWhiteSpace reports that string as
            // blank, the box shows strNoneString, which defaults to "(none)", and otherwise it
            // shows the value.
            if (rdr[strField].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace()) { txt.Text = strNoneString; }
            else { txt.Text = rdr[strField].ToStringOrEmptyStringIfNull(); }
        }

        /// <summary>
        /// Method to expand the panel to be displayed if it is collapsed
        /// </summary>
        /// <param name="btn">To use the btn.PerformClick method</param>
        /// <param name="pnlScrollable">The panel that is scrolled to show the controls in pnl</param>
        /// <param name="pnl">The panel to expand if it is collapsed</param>
        private void ScrollToOrExpandPanel(Button btn, Panel pnlScrollable, Panel pnl)
        {
            // A collapsed panel is opened by clicking its header button instead of being scrolled
            // to, and the method returns at once, so any scrolling after the expand is left to
            // that button's click handler.
            if (pnl.Height == HeaderLabelHeight)
            {
                btn.PerformClick();
                return;
            }

            // The panel is already expanded, so the outer scrolling panel only needs to bring it
            // into view.
            pnlScrollable.ScrollControlIntoView(pnl);
        }

        private void btnFormNote_Click(object sender, EventArgs e)
        {
            try
            {
                var bNoteChanges = false;
                // ShowNoteForm returns the note id to keep and sets bNoteChanges through ref; the
                // person's NoteID is overwritten with whatever it returns.
                clsPerson1.NoteID = SS_UI.ShowNoteForm(this, clsPerson1.NoteID, ref btnFormNote, ref bNoteChanges, 1, "PersonID", SS_DB.T_People, clsPerson1.PersonID, "Notes for " + lblFormHeader.Text);
                btnFormNote.ImageList = image16x16;
                // A NoteID of 0 means the person has no note, so the empty-note icon is shown.
                btnFormNote.Image = clsPerson1.NoteID == 0 ? Resources.NoNote_16x : Resources.Note_16x;
                if (bNoteChanges)
                {
                    // Note edits are routed through ChangesMade, so the save button shows the same
                    // unsaved-changes state as any other edit.
                    ChangesMade(new object(), EventArgs.Empty);
                }
            }
            catch (Exception exception)
            {
                SS_ErrorHandling.ProcessError(this, exception, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        private void btnFormAddNewPerson_Click(object sender, EventArgs e)
        {
            try
            {
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnFormAddNewHousehold_Click(object sender, EventArgs e)
        {
            try
            {
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnFormEmail_Click(object sender, EventArgs e)
        {
            // The MDI frame is this form's grandparent, and it keeps flags that record whether the
            // offering batch windows are open, so only one batch entry form is created.
            if (!((frmMDI_Central)Parent.Parent).mbFormOfferingBatchOpen)
            {
                // The new batch entry form is made a child of the same MDI parent as this form,
                // and the flag is set straight after Show.
                var f = new frmC_OfferingBatchEntry(0, 0);
                f.MdiParent = MdiParent;
                f.Show();
                ((frmMDI_Central)Parent.Parent).mbFormOfferingBatchOpen = true;

                // The totals window is opened only when the new entry form's ShowTotalWindow is
                // true, and it sets its own open flag on the frame.
                if (f.ShowTotalWindow)
                {
                    var f2 = new frmC_OfferingBatchTotals(true);
                    f2.MdiParent = MdiParent;
                    f2.Show();
                    ((frmMDI_Central)Parent.Parent).mbFormOfferingBatchTotalsOpen = true;
                }
            }
            else
            {
                // When the form is already open, every MDI child named frmC_OfferingBatchEntry is
                // brought to the front and restored if it is minimized.
                foreach (Form frm in MdiParent.MdiChildren)
                {
                    if (frm.Name == "frmC_OfferingBatchEntry")
                    {
                        frm.BringToFront();
                        if (frm.WindowState == FormWindowState.Minimized)
                        {
                            frm.WindowState = FormWindowState.Normal;
                        }
                    }
                }
            }
        }

        private void frmM_PersonAddEdit_Shown(object sender, EventArgs e)
        {
        }

        protected void LockOrUnlockOnClick(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            // Flips between images 8 and 9; any other starting index becomes 8.
            btn.ImageIndex = btn.ImageIndex == 8 ? 9 : 8;
        }

        protected void HotLinkLabelBolded(object sender, EventArgs e)
        {
            var lblSender = (Label)sender;
            lblSender.Cursor = Cursors.Hand;
            // Toggling on the current ForeColor means a second call restores the first look: a
            // blue label becomes black bold, and any other colour becomes blue bold underlined.
            if (lblSender.ForeColor == Color.Blue)
            {
                lblSender.ForeColor = Color.Black;
                lblSender.Font = new Font(lblSender.Font.FontFamily, lblSender.Font.Size, FontStyle.Bold);
            }
            else
            {
                lblSender.ForeColor = Color.Blue;
                lblSender.Font = new Font(lblSender.Font.FontFamily, lblSender.Font.Size, FontStyle.Bold | FontStyle.Underline);
            }
        }

        protected void HotLinkLabelRegular(object sender, EventArgs e)
        {
            var lblSender = (Label)sender;
            lblSender.Cursor = Cursors.Hand;
            if (lblSender.ForeColor == Color.Blue)
            {
                lblSender.ForeColor = Color.Black;
                // The comparison is for exact equality, so only a plain Strikeout font is kept; a
                // font with Strikeout combined with another style is still replaced.
                if (lblSender.Font.Style != FontStyle.Strikeout)
                {
                    lblSender.Font = new Font(lblSender.Font.FontFamily, lblSender.Font.Size, FontStyle.Regular);
                }
            }
            else
            {
                lblSender.ForeColor = Color.Blue;
                if (lblSender.Font.Style != FontStyle.Strikeout)
                {
                    lblSender.Font = new Font(lblSender.Font.FontFamily, lblSender.Font.Size, FontStyle.Underline);
                }
            }
        }

        protected void ClickHotlinkedLabel(object sender, EventArgs e)
        {
            var lbl = (Label)sender;

            // The label's Tag must be a boxed int panel id; the switch runs once for every entry
            // in PanelOrder equal to it.
            foreach (var order in PanelOrder)
            {
                if ((int)lbl.Tag == order)
                {
                    // Panel ids are 0 contributor info, 1 pledges, 2 offerings, 3 yearly summary,
                    // 4 totals, 5 gifts in kind and 6 recurrent offerings, the same order as
                    // Setting1 to Setting7 saved when the form closes.
                    switch (order)
                    {
                        case 0:
                            ScrollToOrExpandPanel(btnContributorInfoHeaderExpandCollapse, pnlScrollingData, pnlContributorInfo);
                            break;
                        case 5:
                            ScrollToOrExpandPanel(btnGiftsInKindExpandCollapse, pnlScrollingData, pnlGiftsInKind);
                            break;
                        case 2:
                            ScrollToOrExpandPanel(btnOfferingsHeaderExpandCollapse, pnlScrollingData, pnlOfferings);
                            break;
                        case 1:
                            ScrollToOrExpandPanel(btnPledgesHeaderExpandCollapse, pnlScrollingData, pnlPledges);
                            break;
                        case 6:
                            ScrollToOrExpandPanel(btnRecurrentOfferingsExpandCollapse, pnlScrollingData, pnlRecurrentOfferings);
                            break;
                        case 4:
                            ScrollToOrExpandPanel(btnTotalsHeaderExpandCollapse, pnlScrollingData, pnlTotals);
                            break;
                        case 3:
                            ScrollToOrExpandPanel(btnYearlySummaryHeaderExpandCollapse, pnlScrollingData, pnlYearlySummary);
                            break;
                    }

                }
            }
        }

        protected void ChangesMade(object sender, EventArgs e)
        {
            // Changes are flagged only while loading is not suspended and the save button has no
            // image (index below 0), so the first edit after a clean state sets image 10 and later
            // edits change nothing.
            if (!SuspendDataResourceFlag && btnFormSave.ImageIndex < 0)
            {
                HaveChangesBeenMade = true;
                btnFormSave.ImageIndex = 10;
            }
        }

        /// <summary>
        /// WinForms raises MouseWheel with HandledMouseEventArgs; setting Handled stops the control
        /// from scrolling or changing its value on the wheel, and the cast throws for any other
        /// args type.
        /// </summary>
        protected void DisableScroll(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void btnFormSave_MouseLeave(object sender, EventArgs e)
        {
            // Only image 11 is cleared on leave; the unsaved image 10 and other states stay.
            if (btnFormSave.ImageIndex == 11)
            {
                btnFormSave.ImageIndex = -1;
            }
        }

        private void frmM_PersonHouseholdAddEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                bool bCloseForm = true;
                // Any positive image index counts as unsaved; the clean state is -1.
                if (btnFormSave.ImageIndex > 0) //Indicates data has changed and has not been saved.
                {
                    var sb = new StringBuilder();
                    sb.Append("You have made changes to ");
                    // A last name ending in "s" gets only an apostrophe, and any other name gets
                    // "'s".
                    sb.Append(clsPerson1.FirstName + " " + clsPerson1.LastName + (clsPerson1.LastName.EndsWith("s") ? "'" : "'s"));
                    sb.Append(" contributor record! Do you wish to save these changes?");
                    // Button3 is Cancel, so pressing Enter keeps the form open.
                    var dlgResults = MessageBox.Show(sb.ToString(), "Save changes?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                    if (dlgResults == DialogResult.Yes)
                    {
                        //Simulate click
                        btnFormSave.PerformClick();
                        //Let's make sure that we didn't fail an edit
                        if (btnFormSave.ImageIndex != (int)Cls_Visualization_Resources.ImagesINT.StoplightRed)
                        {
                            btnFormSave.ImageIndex = -1;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (dlgResults == DialogResult.No)
                    {
                        // No discards the changes: the form still closes because e.Cancel is not
                        // set, but the layout settings below are not written.
                        bCloseForm = false;
                    }
                    else
                    {
                        // Cancel keeps the form open, while bCloseForm stays true, so the panel
                        // layout below is still saved.
                        e.Cancel = true;
                    }
                }

                if (bCloseForm)
                {
                    using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        //Set some form properties
                        var sb = new StringBuilder();
                        // The panel order is stored as ids joined by dashes; for example, {0, 2,
                        // 1} becomes "0-2-1" once the trailing dash is removed.
                        foreach (int sign in PanelOrder)
                        {
                            sb.Append(sign + "-");
                        }

                        // An empty PanelOrder would make this Remove(-1, 1) and throw, which the
                        // catch reports, and then nothing is saved.
                        sb.Remove(sb.Length - 1, 1);
                        clsFormSettings.LargeSetting1 = sb.ToString();
                        // Each setting stores "True" when that panel is expanded and "False" when
                        // it is collapsed to header height.
                        clsFormSettings.Setting1 = (pnlContributorInfo.Height != HeaderLabelHeight).ToString();
                        clsFormSettings.Setting2 = (pnlPledges.Height != HeaderLabelHeight).ToString();
                        clsFormSettings.Setting3 = (pnlOfferings.Height != HeaderLabelHeight).ToString();
                        clsFormSettings.Setting4 = (pnlYearlySummary.Height != HeaderLabelHeight).ToString();
                        clsFormSettings.Setting5 = (pnlTotals.Height != HeaderLabelHeight).ToString();
                        clsFormSettings.Setting6 = (pnlGiftsInKind.Height != HeaderLabelHeight).ToString();
                        clsFormSettings.Setting7 = (pnlRecurrentOfferings.Height != HeaderLabelHeight).ToString();

                        clsFormSettings.DB_Update(cnn, clsFormSettings.ModuleID, clsFormSettings.FormID,
                            clsFormSettings.UserID);
                    }
                }
            }
            catch (Exception exception)
            {
                SS_ErrorHandling.ProcessError(this, exception, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void frmM_PersonHouseholdEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Subscribers are told the form has closed; the null-conditional call does nothing
                // when there are none.
                FormHasClosed?.Invoke(this, new EventArgs());
            }
            catch (Exception exception)
            {
                SS_ErrorHandling.ProcessError(this, exception, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        ///     Save Form History
        /// </summary>
        /// <param name="intPersonHouseholdMode"></param>
        /// <param name="intRecordID"></param>
        private void AddHistory(int intPersonHouseholdMode, int intRecordID)
        {
            try
            {
                // Recording is switched off while back/forward navigation reselects a node, so
                // revisiting an entry does not add it again.
                if (RecordHistoryFlag)
                {
                    if (StartUpLoaded)
                    {
                        // As in a browser, adding a record while positioned before the end drops
                        // the forward entries; for example, with 5 entries at location 2,
                        // RemoveRange(3, 2) leaves 3, the add makes 4, and the location becomes 3.
                        if (CurrentHistoryLocation != HistoryList.Count - 1)
                        {
                            HistoryList.RemoveRange(CurrentHistoryLocation + 1, HistoryList.Count - (CurrentHistoryLocation + 1));
                            btnFormHistoryGoForward.Enabled = false;
                        }
                        HistoryList.Add(new KeyValuePair<int, int>(intPersonHouseholdMode, intRecordID));
                        btnFormHistoryGoBack.Enabled = true;

                        //Keep up with index in history list, we don't want to jump in and out of the selectedindex function...problems can occur
                        CurrentHistoryLocation++;
                    }
                    else
                    {
                        // Before start-up has finished, each call adds an entry and resets the
                        // location to 0, and the back button is left as it is.
                        HistoryList.Add(new KeyValuePair<int, int>(intPersonHouseholdMode, intRecordID));
                        CurrentHistoryLocation = 0;
                    }
                }
            }
            catch (Exception exception)
            {
                SS_ErrorHandling.ProcessError(this, exception, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        private void btnFormHistoryGoBack_Click(object sender, EventArgs e)
        {
            try
            {
                btnFormHistoryGoForward.Enabled = true;
                // The back button stays enabled only while the location is above 0; the caller
                // relies on it being disabled there, because a lower index would be out of range.
                CurrentHistoryLocation--;

                if (CurrentHistoryLocation == 0)
                {
                    btnFormHistoryGoBack.Enabled = false;
                }

                // Recording is paused around the reselection so that AddHistory, if it runs while
                // the node changes, does not add to or trim the list.
                RecordHistoryFlag = false;
                SelectFromTreeViewWithKeyValuePair();
                RecordHistoryFlag = true;
            }
            catch (Exception exception)
            {
                SS_ErrorHandling.ProcessError(this, exception, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        private void btnFormHistoryGoForward_Click(object sender, EventArgs e)
        {
            try
            {
                btnFormHistoryGoBack.Enabled = true;
                CurrentHistoryLocation++;

                // Forward is disabled on reaching the last entry, which keeps the location inside
                // the list.
                if (CurrentHistoryLocation == HistoryList.Count - 1)
                {
                    btnFormHistoryGoForward.Enabled = false;
                }

                RecordHistoryFlag = false;
                SelectFromTreeViewWithKeyValuePair();
                RecordHistoryFlag = true;
            }
            catch (Exception exception)
            {
                SS_ErrorHandling.ProcessError(this, exception, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        ///     Select the TreeNode based on the History location.
        /// </summary>
        private void SelectFromTreeViewWithKeyValuePair()
        {
            try
            {
                // Only the entry's Value, the record id, is used; its Key, the person or household
                // mode, is not compared.
                KeyValuePair<int, int> Node = HistoryList[CurrentHistoryLocation];
                bool bBrokeOut = false;
                // Only second-level nodes are searched, and each Tag must be a boxed int; if no
                // node matches, the selection is left as it is.
                foreach (TreeNode ctl in trFormContributors.Nodes)
                {
                    foreach (TreeNode ctlChild in ctl.Nodes)
                    {
                        if ((int)ctlChild.Tag == Node.Value)
                        {
                            trFormContributors.SelectedNode = ctlChild;
                            bBrokeOut = true;
                            // The flag lets the outer loop stop as well, so the first matching
                            // child wins.
                            break;
                        }
                    }
                    if (bBrokeOut)
                    {
                        break;
                    }
                }
            }
            catch (Exception exception)
            {
                SS_ErrorHandling.ProcessError(this, exception, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        private void btnFormPreviousContributor_Click(object sender, EventArgs e)
        {
            try
            {
                if (trFormContributors.SelectedNode != null)
                {
                    if (trFormContributors.SelectedNode.Parent != null)
                    {
                        // At the first child of a group, the move crosses into the previous
                        // top-level node; at the first child of the first group, nothing changes.
                        if (trFormContributors.SelectedNode.Index == 0)
                        {
                            if (trFormContributors.SelectedNode.Parent.Index > 0)
                            {
                                trFormContributors.Nodes[trFormContributors.SelectedNode.Parent.Index - 1].Expand();
                                // The previous group is expanded and its last child is selected;
                                // an empty group selects the group node itself.
                                if (trFormContributors.Nodes[trFormContributors.SelectedNode.Parent.Index - 1].Nodes.Count > 0)
                                {
                                    trFormContributors.SelectedNode =
                                        trFormContributors.Nodes[trFormContributors.SelectedNode.Parent.Index - 1].Nodes[trFormContributors.Nodes[trFormContributors.SelectedNode.Parent.Index - 1].Nodes.Count - 1];
                                }
                                else
                                {
                                    trFormContributors.SelectedNode = trFormContributors.Nodes[trFormContributors.SelectedNode.Parent.Index - 1];
                                }
                            }
                        }
                        else
                        {
                            trFormContributors.SelectedNode = trFormContributors.SelectedNode.PrevNode;
                        }
                    }
                    else
                    {
                        // With a top-level node selected, Index - 1 must be a valid root index; at
                        // the first root the indexer throws and the catch reports it.
                        trFormContributors.Nodes[trFormContributors.SelectedNode.Index - 1].Expand();
                        if (trFormContributors.Nodes[trFormContributors.SelectedNode.Index - 1].Nodes.Count > 0)
                        {
                            trFormContributors.SelectedNode = trFormContributors.Nodes[trFormContributors.SelectedNode.Index - 1].Nodes[trFormContributors.Nodes[trFormContributors.SelectedNode.Index - 1].Nodes.Count - 1];
                        }
                        else
                        {
                            trFormContributors.SelectedNode = trFormContributors.SelectedNode.PrevNode;
                        }
                    }
                    EnableNavigationButtons();
                }
            }
            catch (Exception exception)
            {
                SS_ErrorHandling.ProcessError(this, exception, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private void btnFormNextContributor_Click(object sender, EventArgs e)
        {
            try
            {
                if (trFormContributors.SelectedNode != null)
                {
                    if (trFormContributors.SelectedNode.Parent != null)
                    {
                        // At the last child of a group, the move crosses into the next top-level
                        // node; at the last child of the last group, nothing changes.
                        if (trFormContributors.SelectedNode.Index == trFormContributors.SelectedNode.Parent.Nodes.Count - 1)
                        {
                            if (trFormContributors.SelectedNode.Parent.Index < trFormContributors.Nodes.Count - 1)
                            {
                                trFormContributors.Nodes[trFormContributors.SelectedNode.Parent.Index + 1].Expand();
                                if (trFormContributors.Nodes[trFormContributors.SelectedNode.Parent.Index + 1].Nodes.Count > 0)
                                {
                                    trFormContributors.SelectedNode = trFormContributors.Nodes[trFormContributors.SelectedNode.Parent.Index + 1].Nodes[0];
                                }
                                else
                                {
                                    trFormContributors.SelectedNode = trFormContributors.Nodes[trFormContributors.SelectedNode.Parent.Index + 1];
                                }
                            }
                        }
                        else
                        {
                            trFormContributors.SelectedNode = trFormContributors.SelectedNode.NextNode;
                        }
                    }
                    else
                    {
                        // A selected top-level node is expanded and its first child is selected;
                        // with no children, the next root is selected, which throws at the last
                        // root and is reported by the catch.
                        trFormContributors.Nodes[trFormContributors.SelectedNode.Index].Expand();
                        if (trFormContributors.Nodes[trFormContributors.SelectedNode.Index].Nodes.Count > 0)
                        {
                            trFormContributors.SelectedNode = trFormContributors.Nodes[trFormContributors.SelectedNode.Index].Nodes[0];
                        }
                        else
                        {
                            trFormContributors.SelectedNode = trFormContributors.Nodes[trFormContributors.SelectedNode.Index + 1];
                        }
                    }
                    EnableNavigationButtons();
                }
            }
            catch (Exception exception)
            {
                SS_ErrorHandling.ProcessError(this, exception, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private void btnTreeviewCollapseAll_Click(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate keep the tree from redrawing while every node collapses.
            trFormContributors.BeginUpdate();
            var tnSelectedNode = trFormContributors.SelectedNode;
            if (tnSelectedNode.Parent != null)
            {
                tnSelectedNode = tnSelectedNode.Parent;
            }
            // mbTreeIsBeingCollapsed is true only while CollapseAll runs.
            mbTreeIsBeingCollapsed = true;
            trFormContributors.CollapseAll();
            mbTreeIsBeingCollapsed = false;
            trFormContributors.EndUpdate();
        }

        private void btnTreeviewExpandAll_Click(object sender, EventArgs e)
        {
            trFormContributors.BeginUpdate();
            trFormContributors.ExpandAll();
            // The selected node itself is made visible. This assumes that a node is selected.
            trFormContributors.SelectedNode.EnsureVisible();
            // EndUpdate must follow BeginUpdate, or the tree stops repainting; an exception before
            // this line would leave it paused.
            trFormContributors.EndUpdate();
        }
    }
}
