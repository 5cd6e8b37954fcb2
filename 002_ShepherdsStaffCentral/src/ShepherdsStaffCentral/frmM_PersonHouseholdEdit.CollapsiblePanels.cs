/*
 * Lays out the form's collapsible section panels inside a scrolling container. It stacks them top
 * to bottom in the order held in PersonPanelOrder or HouseholdPanelOrder, and toggles each one
 * between its full height and a header-only height. Each panel's Tag is an integer code that
 * serves two roles: it is the panel's entry in the order array, and its index into
 * PersonOriginalPanelHeights or HouseholdOriginalPanelHeights. A panel counts as collapsed exactly
 * when its Height equals HeaderLabelHeight. The move, expand/collapse and expand-all/collapse-all
 * handlers first change the order array or the panel heights, then re-run an ordering pass that
 * calls ResizePanelAndEditNavigationButtons once per panel. Each event handler here passes
 * exceptions to SS_ErrorHandling.ProcessError rather than letting them escape.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        //M_PersonHouseholdEdit Form should be used to add/edit either a Person or a Household record

        private void OrderPersonCollapsibleTabs(int intTagToColor = -1)
        {
            // Rebuilds the vertical stack of person panels from PersonPanelOrder. intTagToColor
            // names one panel Tag whose header is highlighted during the pass; -1 matches no
            // panel, so nothing extra is highlighted.
            try
            {
                // Running top edge for the next panel. Each call returns the previous value plus
                // the placed panel's height, so panels butt up against each other with no gaps.
                int intY = 0;
                // Always equals i, because both are incremented together. It is passed as the
                // panel's position so that the first panel hides its up arrow and the last hides
                // its down arrow.
                int intPanelCounter = 0;

                // AutoScroll is off while panels move and resize, and is switched back on once
                // every panel has its final location.
                pnlScrollingPersonData.AutoScroll = false;
                for (int i = 0; i < PersonPanelOrder.Length; i++, intPanelCounter++)
                {
                    // The case numbers are the panel Tag codes; they match the indexes
                    // ExpandAllTabs uses for PersonOriginalPanelHeights (church 0 through other
                    // 7). A value outside 0 to 7 places no panel, but it still uses up a position.
                    switch (PersonPanelOrder[i])
                    {
                        case 0:
                            intY = ResizePanelAndEditNavigationButtons(pnlPersonChurch, intY, intPanelCounter, PersonPanelOrder, intTagToColor);
                            break;
                        case 1:
                            intY = ResizePanelAndEditNavigationButtons(pnlPersonAddress, intY, intPanelCounter, PersonPanelOrder, intTagToColor);
                            break;
                        case 2:
                            intY = ResizePanelAndEditNavigationButtons(pnlPersonPersonalInfo, intY, intPanelCounter, PersonPanelOrder, intTagToColor);
                            break;
                        case 3:
                            intY = ResizePanelAndEditNavigationButtons(pnlPersonFamily, intY, intPanelCounter, PersonPanelOrder, intTagToColor);
                            break;
                        case 4:
                            intY = ResizePanelAndEditNavigationButtons(pnlPersonContact, intY, intPanelCounter, PersonPanelOrder, intTagToColor);
                            break;
                        case 5:
                            intY = ResizePanelAndEditNavigationButtons(pnlPersonWorkSchool, intY, intPanelCounter, PersonPanelOrder, intTagToColor);
                            break;
                        case 6:
                            intY = ResizePanelAndEditNavigationButtons(pnlPersonTouchpoints, intY, intPanelCounter, PersonPanelOrder, intTagToColor);
                            break;
                        case 7:
                            intY = ResizePanelAndEditNavigationButtons(pnlPersonOther, intY, intPanelCounter, PersonPanelOrder, intTagToColor);
                            break;
                    }
                }
                // The scroll range is recalculated only once all panels have been placed.
                pnlScrollingPersonData.AutoScroll = true;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Sets the header look of every panel in the current mode in one pass. With bOpen true,
        /// every header is highlighted and bold. With false, collapsed panels revert to WhiteSmoke
        /// and regular text, while expanded panels are still highlighted. Each panel must contain
        /// all five header controls; if one is missing, the first dereference throws, the catch
        /// reports it, and the remaining panels are left unformatted.
        /// </summary>
        private void FormatCollapsiblePanels(bool bOpen)
        {
            try
            {
                List<Panel> PanelsToLookThrough = new List<Panel>();

                // The list order here does not matter, since only appearance changes and nothing
                // is positioned.
                if (PersonHouseholdMode == (int)SS_General.DatabaseHHInd.Person)
                {
                    PanelsToLookThrough.Add(pnlPersonAddress);
                    PanelsToLookThrough.Add(pnlPersonChurch);
                    PanelsToLookThrough.Add(pnlPersonFamily);
                    PanelsToLookThrough.Add(pnlPersonContact);
                    PanelsToLookThrough.Add(pnlPersonOther);
                    PanelsToLookThrough.Add(pnlPersonPersonalInfo);
                    PanelsToLookThrough.Add(pnlPersonTouchpoints);
                    PanelsToLookThrough.Add(pnlPersonWorkSchool);
                }
                else
                {
                    PanelsToLookThrough.Add(pnlHouseholdAddress);
                    PanelsToLookThrough.Add(pnlHouseholdFamily);
                    PanelsToLookThrough.Add(pnlHouseholdMailing);
                    PanelsToLookThrough.Add(pnlHouseholdOther);
                    PanelsToLookThrough.Add(pnlHouseholdHouseholdInfo);
                    PanelsToLookThrough.Add(pnlHouseholdContact);
                    PanelsToLookThrough.Add(pnlHouseholdTouchpoints);
                }

                Button btnGoUp = null;
                Button btnGoDown = null;
                Button btnExpandCollapse = null;
                PictureBox pic = null;
                Label lbl = null;

                // The five references are reset for each panel so a control found in one panel is
                // never applied to the next.
                foreach (Panel p in PanelsToLookThrough)
                {
                    btnGoUp = null;
                    btnGoDown = null;
                    btnExpandCollapse = null;
                    lbl = null;
                    pic = null;

                    foreach (Control c in p.Controls)
                    {
                        // The loop stops early only on the iteration after all five controls are
                        // found. The controls are matched by fragments of their Name, so renaming
                        // a designer control away from these fragments breaks the lookup.
                        if (btnGoUp != null && btnGoDown != null && btnExpandCollapse != null && lbl != null && pic != null)
                            break;
                        else if (c is Button && c.Name.Contains("GoUp"))
                            btnGoUp = (Button)c;
                        else if (c is Button && c.Name.Contains("GoDown"))
                            btnGoDown = (Button)c;
                        else if (c is Button && c.Name.Contains("ExpandCollapse"))
                            btnExpandCollapse = (Button)c;
                        else if (c is Label && c.Name.Contains("PanelHeader"))
                            lbl = (Label)c;
                        else if (c is PictureBox && c.Name.StartsWith(mucWarningPicPrefix))
                            pic = (PictureBox)c;
                    }

                    // A panel is treated as open when bOpen is set or when its height differs from
                    // HeaderLabelHeight.
                    if (bOpen || p.Height != HeaderLabelHeight)
                    {
                        lbl.Font = new Font("Arial", 11, FontStyle.Bold);
                        // Translucent grey: alpha 100, with the same PANEL_HEADER_HIGHLIGHT_COLOR
                        // value in the red, green and blue channels.
                        lbl.BackColor = Color.FromArgb(100, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR);
                        btnGoUp.BackColor = Color.FromArgb(100, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR);
                        btnGoDown.BackColor = Color.FromArgb(100, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR);
                        btnExpandCollapse.BackColor = Color.FromArgb(100, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR);
                        pic.BackColor = Color.FromArgb(100, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR);
                    }
                    else
                    {
                        // The assigned value must be the named Color.WhiteSmoke, because
                        // ColorHeaderLabels tests for exactly that value to decide whether a
                        // header is currently unhighlighted.
                        lbl.Font = new Font("Arial", 11, FontStyle.Regular);
                        lbl.BackColor = Color.WhiteSmoke;
                        btnGoUp.BackColor = Color.WhiteSmoke;
                        btnGoDown.BackColor = Color.WhiteSmoke;
                        btnExpandCollapse.BackColor = Color.WhiteSmoke;
                        pic.BackColor = Color.WhiteSmoke;
                    }
                }
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        #region Move Tab Up/Down & Expand/Collapse Tabs & Events

        /// <summary>
        /// Moves the clicked household panel one place later by swapping its Tag with the next
        /// entry in HouseholdPanelOrder. The sender's parent must be the panel itself. For example,
        /// order {0,1,2} with Tag 1 at index 1 becomes {0,2,1}.
        /// </summary>
        protected void MoveHouseholdTabDown(object sender, EventArgs e)
        {
            try
            {
                var thisPanel = (Panel)((Button)sender).Parent;

                int intCurrentIndex = -1;
                // Linear search for the panel's current position. If the Tag is not in the array,
                // the index stays -1 and the swap below throws into the catch.
                for (int i = 0; i < HouseholdPanelOrder.Length; i++)
                {
                    if (HouseholdPanelOrder[i] == (int)thisPanel.Tag)
                    {
                        intCurrentIndex = i;
                        break;
                    }
                }

                // The down button is hidden on the last position by
                // ResizePanelAndEditNavigationButtons, so when it is clicked, index + 1 is within
                // the array.
                HouseholdPanelOrder[intCurrentIndex] = HouseholdPanelOrder[intCurrentIndex + 1];
                HouseholdPanelOrder[intCurrentIndex + 1] = (int)thisPanel.Tag;
                // Re-layout with -1 so no header is forced into highlight. Scrolling afterwards
                // keeps the moved panel visible at its new position.
                OrderHouseholdCollapsibleTabs(-1);

                pnlScrollingHouseholdData.ScrollControlIntoView(thisPanel);
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Mirror of MoveHouseholdTabDown: swaps the panel's Tag with the previous entry. The up
        /// button is hidden at position 0, which keeps index - 1 from going below zero when the
        /// button is clicked.
        /// </summary>
        protected void MoveHouseholdTabUp(object sender, EventArgs e)
        {
            try
            {
                var thisPanel = (Panel)((Button)sender).Parent;

                int intCurrentIndex = -1;
                for (int i = 0; i < HouseholdPanelOrder.Length; i++)
                {
                    if (HouseholdPanelOrder[i] == (int)thisPanel.Tag)
                    {
                        intCurrentIndex = i;
                        break;
                    }
                }

                // The overwritten slot takes the previous entry, and the previous slot then takes
                // this panel's Tag. The two assignments must stay in this order, because the first
                // one destroys the current value.
                HouseholdPanelOrder[intCurrentIndex] = HouseholdPanelOrder[intCurrentIndex - 1];
                HouseholdPanelOrder[intCurrentIndex - 1] = (int)thisPanel.Tag;
                OrderHouseholdCollapsibleTabs(-1);

                pnlScrollingHouseholdData.ScrollControlIntoView(thisPanel);
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Same swap-down as the household version, but on PersonPanelOrder and
        /// pnlScrollingPersonData. For example, order {2,0,1,...} with Tag 0 at index 1 becomes
        /// {2,1,0,...}.
        /// </summary>
        protected void MovePersonTabDown(object sender, EventArgs e)
        {
            try
            {
                var thisPanel = (Panel)((Button)sender).Parent;

                int intCurrentIndex = -1;
                for (int i = 0; i < PersonPanelOrder.Length; i++)
                {
                    if (PersonPanelOrder[i] == (int)thisPanel.Tag)
                    {
                        intCurrentIndex = i;
                        break;
                    }
                }

                // Index + 1 stays in range only because the down arrow is hidden on the last
                // position.
                PersonPanelOrder[intCurrentIndex] = PersonPanelOrder[intCurrentIndex + 1];
                PersonPanelOrder[intCurrentIndex + 1] = (int)thisPanel.Tag;
                OrderPersonCollapsibleTabs(-1);

                pnlScrollingPersonData.ScrollControlIntoView(thisPanel);
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Same swap-up as the household version, but on PersonPanelOrder. For example, Tag 1 at
        /// index 2 in {2,0,1,...} moves to index 1, giving {2,1,0,...}.
        /// </summary>
        protected void MovePersonTabUp(object sender, EventArgs e)
        {
            try
            {
                var thisPanel = (Panel)((Button)sender).Parent;

                int intCurrentIndex = -1;
                for (int i = 0; i < PersonPanelOrder.Length; i++)
                {
                    if (PersonPanelOrder[i] == (int)thisPanel.Tag)
                    {
                        intCurrentIndex = i;
                        break;
                    }
                }

                PersonPanelOrder[intCurrentIndex] = PersonPanelOrder[intCurrentIndex - 1];
                PersonPanelOrder[intCurrentIndex - 1] = (int)thisPanel.Tag;
                OrderPersonCollapsibleTabs(-1);

                pnlScrollingPersonData.ScrollControlIntoView(thisPanel);
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Toggles one person panel between header-only and its original height. It can be wired to
        /// either the header label or the expand/collapse button, because the sender's parent is
        /// taken as the panel in both cases.
        /// </summary>
        protected void ExpandCollapsePersonPanel(object sender, EventArgs e)
        {
            try
            {
                var ctrl = (Control)sender;
                var thisPanel = (Panel)ctrl.Parent;

                // When the sender is not a button, the panel's ExpandCollapse button is looked up.
                // If none exists, ctrl is still the label and the cast to Button throws into the
                // catch.
                if (ctrl is Button == false)
                {
                    //Search for Expand/Collapse Button if label was clicked
                    foreach (Control c in thisPanel.Controls)
                    {
                        if (c is Button && c.Name.Contains("ExpandCollapse"))
                        {
                            ctrl = c;
                            break;
                        }
                    }
                }

                var thisButton = (Button)ctrl;
                // The Tag indexes PersonOriginalPanelHeights. For example, Tag 3 restores the
                // height stored at index 3.
                int intIndex = (int)thisPanel.Tag;

                // Height alone records the collapsed state, so any other code that sets a panel to
                // HeaderLabelHeight also makes it count as collapsed here.
                if (thisPanel.Height == HeaderLabelHeight)
                {
                    //Expand panel
                    thisPanel.Height = PersonOriginalPanelHeights[intIndex];
                }
                else
                {
                    //Collapse panel
                    thisPanel.Height = HeaderLabelHeight;
                }

                // The panel's own Tag is passed so the re-layout highlights this header. The same
                // pass also switches the button's icon and tooltip to match the new height.
                OrderPersonCollapsibleTabs((int)thisPanel.Tag);
                pnlScrollingPersonData.ScrollControlIntoView(thisPanel);
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Household counterpart of ExpandCollapsePersonPanel, using HouseholdOriginalPanelHeights
        /// and OrderHouseholdCollapsibleTabs.
        /// </summary>
        protected void ExpandCollapseHouseholdPanel(object sender, EventArgs e)
        {
            try
            {
                var ctrl = (Control)sender;
                var thisPanel = (Panel)ctrl.Parent;

                if (ctrl is Button == false)
                {
                    //Search for Expand/Collapse Button if label was clicked
                    foreach (Control c in thisPanel.Controls)
                    {
                        if (c is Button && c.Name.Contains("ExpandCollapse"))
                        {
                            ctrl = c;
                            break;
                        }
                    }
                }
                var thisButton = (Button)ctrl;
                int intIndex = (int)thisPanel.Tag;

                // Expanding restores the height indexed by the panel's Tag. Collapsing shrinks the
                // panel to just its header row.
                if (thisPanel.Height == HeaderLabelHeight)
                {
                    //Expand panel
                    thisPanel.Height = HouseholdOriginalPanelHeights[intIndex];
                }
                else
                {
                    //Collapse panel
                    thisPanel.Height = HeaderLabelHeight;
                }

                OrderHouseholdCollapsibleTabs((int)thisPanel.Tag);
                pnlScrollingHouseholdData.ScrollControlIntoView(thisPanel);
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Restores every panel of the current mode to its stored height, then re-lays them out and
        /// highlights every header.
        /// </summary>
        protected void ExpandAllTabs(object sender, EventArgs e)
        {
            try
            {
                if (PersonHouseholdMode == (int)SS_General.DatabaseHHInd.Person)
                {
                    // The array indexes match each panel's Tag code used in
                    // OrderPersonCollapsibleTabs, not the order of these statements.
                    pnlPersonChurch.Height = PersonOriginalPanelHeights[0];
                    pnlPersonAddress.Height = PersonOriginalPanelHeights[1];
                    pnlPersonPersonalInfo.Height = PersonOriginalPanelHeights[2];
                    pnlPersonWorkSchool.Height = PersonOriginalPanelHeights[5];
                    pnlPersonFamily.Height = PersonOriginalPanelHeights[3];
                    pnlPersonContact.Height = PersonOriginalPanelHeights[4];

                    // Person touchpoints are expanded only when that panel is enabled, so a
                    // disabled touchpoints panel keeps its current height.
                    if (pnlPersonTouchpoints.Enabled)
                        pnlPersonTouchpoints.Height = PersonOriginalPanelHeights[6];

                    pnlPersonOther.Height = PersonOriginalPanelHeights[7];

                    OrderPersonCollapsibleTabs(-1);
                }
                else
                {
                    // Household indexes follow the same rule: family 0, address 1, household info
                    // 2, mailing 3, other 4, contact 5, touchpoints 6.
                    pnlHouseholdFamily.Height = HouseholdOriginalPanelHeights[0];
                    pnlHouseholdAddress.Height = HouseholdOriginalPanelHeights[1];
                    pnlHouseholdMailing.Height = HouseholdOriginalPanelHeights[3];
                    pnlHouseholdOther.Height = HouseholdOriginalPanelHeights[4];
                    pnlHouseholdHouseholdInfo.Height = HouseholdOriginalPanelHeights[2];
                    pnlHouseholdContact.Height = HouseholdOriginalPanelHeights[5];
                    pnlHouseholdTouchpoints.Height = HouseholdOriginalPanelHeights[6];

                    OrderHouseholdCollapsibleTabs(-1);
                }

                // Runs after re-layout so that the bold, highlighted headers are applied to panels
                // already at their new heights.
                FormatCollapsiblePanels(true);
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Shrinks every panel of the current mode to header height, including touchpoints whether
        /// or not it is enabled, then re-lays them out.
        /// </summary>
        protected void CollapseAllTabs(object sender, EventArgs e)
        {
            try
            {
                if (PersonHouseholdMode == (int)SS_General.DatabaseHHInd.Person)
                {

                    pnlPersonChurch.Height = HeaderLabelHeight;
                    pnlPersonAddress.Height = HeaderLabelHeight;
                    pnlPersonContact.Height = HeaderLabelHeight;
                    pnlPersonPersonalInfo.Height = HeaderLabelHeight;
                    pnlPersonWorkSchool.Height = HeaderLabelHeight;
                    pnlPersonFamily.Height = HeaderLabelHeight;
                    pnlPersonTouchpoints.Height = HeaderLabelHeight;
                    pnlPersonOther.Height = HeaderLabelHeight;

                    OrderPersonCollapsibleTabs(-1);
                }
                else
                {
                    pnlHouseholdFamily.Height = HeaderLabelHeight;
                    pnlHouseholdAddress.Height = HeaderLabelHeight;
                    pnlHouseholdMailing.Height = HeaderLabelHeight;
                    pnlHouseholdOther.Height = HeaderLabelHeight;
                    pnlHouseholdHouseholdInfo.Height = HeaderLabelHeight;
                    pnlHouseholdContact.Height = HeaderLabelHeight;
                    pnlHouseholdTouchpoints.Height = HeaderLabelHeight;

                    OrderHouseholdCollapsibleTabs(-1);
                }

                // With every panel now collapsed, passing false returns every header to WhiteSmoke
                // and regular text.
                FormatCollapsiblePanels(false);
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        #region Color Labels & Buttons when Mouse Hovers & Collapsible APIs

        /// <summary>
        /// Hover handler wired to a header label. It collects the sibling buttons and warning
        /// picture from the same panel and highlights them along with the label.
        /// </summary>
        protected void ColorHeaderLabelsEvent(object sender, EventArgs e)
        {
            try
            {
                var header = (Label)sender;
                var panel = (Panel)header.Parent;

                Button thisButtonUp = null;
                Button thisButtonDown = null;
                Button thisButtonExpand = null;
                PictureBox thisPic = null;

                foreach (Control c in panel.Controls)
                {
                    // The label is the sender, so only the four other controls are searched for
                    // here.
                    if (thisButtonUp != null && thisButtonDown != null && thisButtonExpand != null && thisPic != null)
                        break;
                    else if (c is Button && c.Name.Contains("GoUp"))
                        thisButtonUp = (Button)c;
                    else if (c is Button && c.Name.Contains("GoDown"))
                        thisButtonDown = (Button)c;
                    else if (c is Button && c.Name.Contains("ExpandCollapse"))
                        thisButtonExpand = (Button)c;
                    else if (c is PictureBox && c.Name.StartsWith(mucWarningPicPrefix))
                        thisPic = (PictureBox)c;
                }

                ColorHeaderLabels(header, thisButtonUp, thisButtonDown, thisButtonExpand, thisPic, panel);
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Mouse-leave counterpart of ColorHeaderLabelsEvent. The actual reset happens only for
        /// collapsed panels.
        /// </summary>
        protected void ColorHeaderLabelsEventMouseLeave(object sender, EventArgs e)
        {
            try
            {
                var header = (Label)sender;
                var panel = (Panel)header.Parent;

                Button thisButtonUp = null;
                Button thisButtonDown = null;
                Button thisButtonExpand = null;
                PictureBox thisPic = null;

                foreach (Control c in panel.Controls)
                {
                    if (thisButtonUp != null && thisButtonDown != null && thisButtonExpand != null && thisPic != null)
                        break;
                    else if (c is Button && c.Name.Contains("GoUp"))
                        thisButtonUp = (Button)c;
                    else if (c is Button && c.Name.Contains("GoDown"))
                        thisButtonDown = (Button)c;
                    else if (c is Button && c.Name.Contains("ExpandCollapse"))
                        thisButtonExpand = (Button)c;
                    else if (c is PictureBox && c.Name.StartsWith(mucWarningPicPrefix))
                        thisPic = (PictureBox)c;
                }

                ColorHeaderLabelsMouseLeave(header, thisButtonUp, thisButtonDown, thisButtonExpand, thisPic, panel);
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Hover handler wired to a header button. thisButton starts as the sender and is replaced
        /// by the panel's ExpandCollapse button if one is found, so whichever header button is
        /// hovered, the expand button is what gets highlighted.
        /// </summary>
        protected void ColorHeaderLabelsEventFromButton(object sender, EventArgs e)
        {
            try
            {
                var thisButton = (Button)sender;
                var panel = (Panel)thisButton.Parent;

                Label header = null;
                Button thisButtonUp = null;
                Button thisButtonDown = null;
                PictureBox thisPic = null;

                foreach (Control c in panel.Controls)
                {
                    // thisButton is never null here, because it starts as the sender, so the
                    // early-exit test depends only on the other four controls.
                    if (thisButtonUp != null && thisButtonDown != null && thisButton != null && thisPic != null && header != null)
                        break;
                    else if (c is Label && c.Name.Contains("PanelHeader"))
                        header = (Label)c;
                    else if (c is Button && c.Name.Contains("GoUp"))
                        thisButtonUp = (Button)c;
                    else if (c is Button && c.Name.Contains("GoDown"))
                        thisButtonDown = (Button)c;
                    else if (c is Button && c.Name.Contains("ExpandCollapse"))
                        thisButton = (Button)c;
                    else if (c is PictureBox && c.Name.StartsWith(mucWarningPicPrefix))
                        thisPic = (PictureBox)c;

                }

                ColorHeaderLabels(header, thisButtonUp, thisButtonDown, thisButton, thisPic, panel);
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Mouse-leave counterpart of ColorHeaderLabelsEventFromButton. It uses the same lookup,
        /// then reverts the colours only if the panel is collapsed.
        /// </summary>
        protected void ColorHeaderLabelsEventMouseLeaveFromButton(object sender, EventArgs e)
        {
            try
            {
                var thisButton = (Button)sender;
                var panel = (Panel)thisButton.Parent;

                Label header = null;
                Button thisButtonUp = null;
                Button thisButtonDown = null;
                PictureBox thisPic = null;

                foreach (Control c in panel.Controls)
                {
                    if (thisButtonUp != null && thisButtonDown != null && thisButton != null && thisPic != null && header != null)
                        break;
                    else if (c is Label && c.Name.Contains("PanelHeader"))
                        header = (Label)c;
                    else if (c is Button && c.Name.Contains("GoUp"))
                        thisButtonUp = (Button)c;
                    else if (c is Button && c.Name.Contains("GoDown"))
                        thisButtonDown = (Button)c;
                    else if (c is Button && c.Name.Contains("ExpandCollapse"))
                        thisButton = (Button)c;
                    else if (c is PictureBox && c.Name.StartsWith(mucWarningPicPrefix))
                        thisPic = (PictureBox)c;
                }

                ColorHeaderLabelsMouseLeave(header, thisButtonUp, thisButtonDown, thisButton, thisPic, panel);
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Applies the highlight only when the label is still the named Color.WhiteSmoke, so an
        /// already highlighted header is not restyled. System.Drawing.Color equality also compares
        /// whether a colour is a named known colour, so an ARGB-built WhiteSmoke would not match
        /// this test.
        /// </summary>
        private void ColorHeaderLabels(Label lbl, Button btnUp, Button btnDown, Button btnExpandCollapse, PictureBox pic, Panel pnl)
        {
            // pnl is not read; the label's colour alone decides whether anything changes.
            if (lbl.BackColor == Color.WhiteSmoke)
            {
                lbl.BackColor = Color.FromArgb(100, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR);
                btnUp.BackColor = Color.FromArgb(100, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR);
                btnDown.BackColor = Color.FromArgb(100, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR);
                btnExpandCollapse.BackColor = Color.FromArgb(100, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR);
                pic.BackColor = Color.FromArgb(100, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR);
                lbl.Font = new Font("Arial", 11, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Reverts the header to plain WhiteSmoke only when the panel is collapsed. Expanded panels
        /// stay highlighted after the mouse leaves, so the highlight marks open sections.
        /// </summary>
        private void ColorHeaderLabelsMouseLeave(Label lbl, Button btnUp, Button btnDown, Button btnExpandCollapse, PictureBox pic, Panel pnl)
        {
            if (pnl.Height == HeaderLabelHeight)
            {
                lbl.BackColor = Color.WhiteSmoke;
                btnUp.BackColor = Color.WhiteSmoke;
                btnDown.BackColor = Color.WhiteSmoke;
                btnExpandCollapse.BackColor = Color.WhiteSmoke;
                pic.BackColor = Color.WhiteSmoke;
                lbl.Font = new Font("Arial", 11, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Places one panel at intY, configures its header for its position and state, and returns
        /// intY plus the panel's height. For example, with intY 0 and a panel 30 high, the panel
        /// goes at y 0 and 30 is returned for the next panel. On any exception it returns -1, which
        /// the caller uses as the next top edge.
        /// </summary>
        private int ResizePanelAndEditNavigationButtons(Panel pnl, int intY, int intCount, int[] arrPanelOrder, int intTagToColor)
        {
            try
            {
                Button btnGoUp = null;
                Button btnGoDown = null;
                Button btnExpandCollapse = null;
                Label lbl = null;
                PictureBox pic = null;

                foreach (Control c in pnl.Controls)
                {
                    // Collects the two arrows, the expand button, the header label and the warning
                    // picture by Name fragment. All five must exist, or the property assignments
                    // below throw.
                    if (btnGoUp != null && btnGoDown != null && btnExpandCollapse != null && lbl != null && pic != null)
                        break;
                    else if (c is Button && c.Name.Contains("GoDown"))
                        btnGoDown = (Button)c;
                    else if (c is Button && c.Name.Contains("GoUp"))
                        btnGoUp = (Button)c;
                    else if (c is Button && c.Name.Contains("ExpandCollapse"))
                        btnExpandCollapse = (Button)c;
                    else if (c is Label && c.Name.Contains("PanelHeader"))
                        lbl = (Label)c;
                    else if (c is PictureBox && c.Name.StartsWith(mucWarningPicPrefix))
                        pic = (PictureBox)c;
                }

                // The panel's TabIndex follows its visual position, so keyboard order matches the
                // stacking order.
                pnl.TabIndex = intCount;
                btnGoUp.TabStop = false;
                btnGoDown.TabStop = false;
                btnExpandCollapse.TabStop = false;

                // The first position has no up arrow and the last has no down arrow. This is what
                // keeps the move handlers' index + 1 and index - 1 in range.
                btnGoUp.Visible = intCount == 0 ? false : true;
                btnGoDown.Visible = intCount == arrPanelOrder.Length - 1 ? false : true;

                toolTip1.SetToolTip(btnGoUp, "Move tab up");
                toolTip1.SetToolTip(btnGoDown, "Move tab down");

                // When the down arrow is visible, the up arrow sits directly to its left. For
                // example, down at X 500 and width 20 puts up at X 480. When the down arrow is
                // hidden, up takes down's X. Both cases are computed from the down button, so
                // repeated passes give the same layout.
                btnGoUp.Location = btnGoDown.Visible ? new Point(btnGoDown.Location.X - btnGoDown.Width, btnGoUp.Location.Y) : new Point(btnGoDown.Location.X, btnGoUp.Location.Y);
                // Image 3 of the button's image list is used for collapsed panels and image 2 for
                // expanded ones, and the tooltip below follows the same test.
                btnExpandCollapse.ImageIndex = pnl.Height == HeaderLabelHeight ? 3 : 2;

                string strToolTipMessage = string.Empty;
                toolTip1.SetToolTip(btnExpandCollapse, strToolTipMessage = pnl.Height == HeaderLabelHeight ? "Expand" : "Collapse");

                // Collapsed panels drop out of the tab order so keyboard focus cannot land on
                // hidden fields.
                pnl.TabStop = pnl.Height == HeaderLabelHeight ? false : true;
                // Clears any text selection in this person combo box on every call, whichever
                // panel is being placed and in either mode.
                cboPersonPersonalInfoHouseholdNameSelection.SelectionLength = 0;

                // Tab stops are set on the panel's direct children and on one level of controls
                // inside child panels. Controls nested deeper keep their current TabStop.
                foreach (Control c in pnl.Controls)
                {
                    c.TabStop = pnl.Height == HeaderLabelHeight ? false : true;

                    if (c is Panel)
                        foreach (Control c2 in c.Controls)
                            c2.TabStop = pnl.Height == HeaderLabelHeight ? false : true;
                }

                // Only the panel whose Tag matches the caller's intTagToColor gets highlighted; -1
                // highlights none.
                if (intTagToColor == (int)pnl.Tag)
                    ColorHeaderLabels(lbl, btnGoUp, btnGoDown, btnExpandCollapse, pic, pnl);

                // X is always 0, so panels are left-aligned in the scrolling container, and only
                // their vertical position depends on order.
                pnl.Location = new Point(0, intY);
                intY += pnl.Height;

                return intY;
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(this, err, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return -1;
            }
        }
        #endregion

        /// <summary>
        /// A value that is null, empty or only whitespace shows the placeholder text instead. The
        /// field is read from the reader twice, once for the test and once for the value.
        /// </summary>
        private void FillHeaderLabelWithReaderValueOrNone(OleDbDataReader rdr, string strField, TextBox txt, string strNoneString = "(none)")
        {
            //Accepts OleDbDataReader, string field name to get from reader, and the reader value to use for the textbox's text

            if (rdr[strField].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() == false)
                txt.Text = rdr[strField].ToStringOrEmptyStringIfNull();
            else
                txt.Text = strNoneString;
        }

        /// <summary>
        /// Scrolls to an already open panel, or raises the given button's Click event when the
        /// panel is collapsed, so that the button's own handlers do the expanding.
        /// </summary>
        private void ScrollToOrExpandPanel(Button btn, Panel pnlScrollable, Panel pnl)
        {
            //Expands a panel
            if (pnl.Height == HeaderLabelHeight)
                btn.PerformClick();
            else
                pnlScrollable.ScrollControlIntoView(pnl);
        }
    }
}
