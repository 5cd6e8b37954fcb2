/*
 * Connects the person and household edit form's controls to their handlers in a single method,
 * WireUpEventHandlers, which subscribes each handler in code with +=. The subscriptions fall into
 * groups: the tree's select and collapse checks, section header movement, expand or collapse, and
 * hover coloring, clickable head labels, change reporting through ChangesMade, per-section
 * validators, privacy lock buttons, touchpoint grid commands, mouse wheel handling on some
 * dropdowns, and one notification from frmSS_Membership. Many controls get several handlers on the
 * same event. A .NET multicast event calls its handlers in the order they were added, so the order
 * of these lines decides which handler runs first. Every control field must exist before the
 * method runs, and each call adds a further copy of every subscription.
 */
namespace ShepherdsStaffCentral
{
    using System;
    using System.Windows.Forms;

    public partial class frmM_PersonHouseholdEdit : Form
    {
        /// <summary>
        /// The method only adds handlers and removes none, so a second call attaches a duplicate of
        /// every line, and each event then runs its handler twice per occurrence. Each control
        /// field must already hold its control. A null field throws NullReferenceException on its
        /// own line, and all later lines stay unwired. To take one line back, use -= with a
        /// delegate for the same method on this form. Delegates with the same target and method
        /// compare equal, so the matching subscription is removed.
        /// </summary>
        private void WireUpEventHandlers()
        {
            // BeforeSelect and BeforeCollapse share ValidateTreeViewSelect. Both pass
            // TreeViewCancelEventArgs, so setting Cancel there stops the node from being selected
            // or collapsed. The handler can tell the two cases apart through e.Action, which is
            // Collapse when a node is being collapsed.
            this.trFormHouseholds.BeforeSelect += new TreeViewCancelEventHandler(this.ValidateTreeViewSelect);
            // AfterSelect and AfterCollapse share TreeViewSelect. The TreeView raises an After
            // event only when its matching Before event was not cancelled, so TreeViewSelect runs
            // only for moves the validator let through.
            this.trFormHouseholds.AfterSelect += new TreeViewEventHandler(this.TreeViewSelect);
            this.trFormHouseholds.BeforeCollapse += new TreeViewCancelEventHandler(this.ValidateTreeViewSelect);
            this.trFormHouseholds.AfterCollapse += new TreeViewEventHandler(this.TreeViewSelect);
            // The seven household section headers share one up handler here and one down handler
            // in the next group. MoveHouseholdTabUp and MoveHouseholdTabDown therefore receive
            // only the clicked button as sender, and any choice of which section moves has to be
            // made from it. A new household header button needs its own pair of lines added here.
            this.btnHouseholdFamilyHeaderGoUp.Click += new EventHandler(this.MoveHouseholdTabUp);
            this.btnHouseholdAddressHeaderGoUp.Click += new EventHandler(this.MoveHouseholdTabUp);
            this.btnHouseholdMailingHeaderGoUp.Click += new EventHandler(this.MoveHouseholdTabUp);
            this.btnHouseholdOtherHeaderGoUp.Click += new EventHandler(this.MoveHouseholdTabUp);
            this.btnHouseholdHouseholdInfoHeaderGoUp.Click += new EventHandler(this.MoveHouseholdTabUp);
            this.btnHouseholdContactHeaderGoUp.Click += new EventHandler(this.MoveHouseholdTabUp);
            this.btnHouseholdTouchpointHeaderGoUp.Click += new EventHandler(this.MoveHouseholdTabUp);
            this.btnHouseholdFamilyHeaderGoDown.Click += new EventHandler(this.MoveHouseholdTabDown);
            this.btnHouseholdAddressHeaderGoDown.Click += new EventHandler(this.MoveHouseholdTabDown);
            this.btnHouseholdMailingHeaderGoDown.Click += new EventHandler(this.MoveHouseholdTabDown);
            this.btnHouseholdOtherHeaderGoDown.Click += new EventHandler(this.MoveHouseholdTabDown);
            this.btnHouseholdHouseholdInfoHeaderGoDown.Click += new EventHandler(this.MoveHouseholdTabDown);
            this.btnHouseholdContactHeaderGoDown.Click += new EventHandler(this.MoveHouseholdTabDown);
            this.btnHouseholdTouchpointHeaderGoDown.Click += new EventHandler(this.MoveHouseholdTabDown);
            // The person sections follow the same scheme with their own pair, MovePersonTabUp and
            // MovePersonTabDown, which are kept apart from the household pair. The contact
            // header's two buttons are wired a little further down but go to the same two
            // handlers. That makes eight person sections against seven household ones.
            this.btnPersonChurchHeaderGoUp.Click += new EventHandler(this.MovePersonTabUp);
            this.btnPersonAddressHeaderGoUp.Click += new EventHandler(this.MovePersonTabUp);
            this.btnPersonPersonalInfoHeaderGoUp.Click += new EventHandler(this.MovePersonTabUp);
            this.btnPersonFamilyHeaderGoUp.Click += new EventHandler(this.MovePersonTabUp);
            this.btnPersonWorkSchoolHeaderGoUp.Click += new EventHandler(this.MovePersonTabUp);
            this.btnPersonTouchpointsHeaderGoUp.Click += new EventHandler(this.MovePersonTabUp);
            this.btnPersonOtherHeaderGoUp.Click += new EventHandler(this.MovePersonTabUp);
            this.btnPersonChurchHeaderGoDown.Click += new EventHandler(this.MovePersonTabDown);
            this.btnPersonAddressHeaderGoDown.Click += new EventHandler(this.MovePersonTabDown);
            this.btnPersonPersonalInfoHeaderGoDown.Click += new EventHandler(this.MovePersonTabDown);
            this.btnPersonFamilyHeaderGoDown.Click += new EventHandler(this.MovePersonTabDown);
            this.btnPersonWorkSchoolHeaderGoDown.Click += new EventHandler(this.MovePersonTabDown);
            this.btnPersonTouchpointsHeaderGoDown.Click += new EventHandler(this.MovePersonTabDown);
            this.btnPersonOtherHeaderGoDown.Click += new EventHandler(this.MovePersonTabDown);
            // These two complete the person set started above. Each button has only this one Click
            // handler, so its position in the list does not change the order anything runs in.
            this.btnPersonContactHeaderGoUp.Click += new EventHandler(this.MovePersonTabUp);
            this.btnPersonContactHeaderGoDown.Click += new EventHandler(this.MovePersonTabDown);
            // A household section can be expanded or collapsed from three kinds of control: the
            // header's own button here, the header label in the next group, and the warning
            // picture after that. All of them go to ExpandCollapseHouseholdPanel. The handler
            // therefore receives a Button, a Label or a PictureBox as sender and has to map each
            // of them to the right panel.
            this.btnHouseholdFamilyExpandCollapse.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            this.btnHouseholdAddressesExpandCollapse.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            this.btnHouseholdMailingExpandCollapse.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            this.btnHouseholdOtherExpandCollapse.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            this.btnHouseholdHouseholdInfoExpandCollapse.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            this.btnHouseholdContactExpandCollapse.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            this.btnHouseholdTouchpointExpandCollapse.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            // Clicking anywhere on a header label toggles its section, the same as its button
            // does. These same labels also get hover coloring further down.
            this.lblHouseholdFamilyPanelHeader.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            this.lblHouseholdAddressPanelHeader.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            this.lblHouseholdMailingPanelHeader.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            this.lblHouseholdOtherPanelHeader.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            this.lblHouseholdHouseholdInfoPanelHeader.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            this.lblHouseholdContactPanelHeader.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            this.lblHouseholdTouchpointPanelHeader.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            // Without these lines, a click that lands on a warning picture would not reach the
            // toggle handler, even though the picture sits among the header's own controls.
            this.picWarningHeaderHHAddresses.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            this.picWarningHeaderHHContact.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            this.picWarningHeaderHHFamily.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            this.picWarningHeaderHHInfo.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            this.picWarningHeaderHHOther.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            this.picWarningHeaderHHTouchpoint.Click += new EventHandler(this.ExpandCollapseHouseholdPanel);
            // The person sections mirror the household wiring, using ExpandCollapsePersonPanel.
            // Buttons, header labels and warning pictures again share one handler and are told
            // apart only by sender.
            this.btnPersonChurchExpandCollapse.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.btnPersonAddressExpandCollapse.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.btnPersonPersonalInfoHeaderExpandCollapse.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.btnPersonFamilyHeaderExpandCollapse.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.btnPersonWorkSchoolHeaderExpandCollapse.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.btnPersonTouchpointsHeaderExpandCollapse.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.btnPersonOtherHeaderExpandCollapse.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.lblPersonChurchPanelHeader.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.btnPersonContactHeaderExpandCollapse.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.lblPersonAddressPanelHeader.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.lblPersonPersonalInfoPanelHeader.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.lblPersonFamilyPanelHeader.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.lblPersonWorkSchoolPanelHeader.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.lblPersonTouchpointsPanelHeader.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.lblPersonOtherPanelHeader.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.lblPersonContactPanelHeader.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            // Eight person warning pictures feed the same toggle handler as the person labels and
            // buttons above.
            this.picWarningHeaderPersonAddresses.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.picWarningHeaderPersonalInformation.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.picWarningHeaderPersonChurch.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.picWarningHeaderPersonContact.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.picWarningHeaderPersonFamilyHousehold.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.picWarningHeaderPersonMinistry.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.picWarningHeaderPersonOther.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            this.picWarningHeaderPersonWorkSchool.Click += new EventHandler(this.ExpandCollapsePersonPanel);
            // Expand-all and collapse-all each have their own handler, one per direction, rather
            // than using the shared per-section toggle. Each handler gets only the button as
            // sender and no particular section.
            this.btnHouseholdHeadExpandAllTabs.Click += new EventHandler(this.ExpandAllTabs);
            this.btnHouseholdHeadCollapseAllTabs.Click += new EventHandler(this.CollapseAllTabs);
            // Header label hover uses separate enter and leave handlers, so each one knows the
            // direction from which event called it. The sender is the header label itself. All
            // fifteen header labels that toggle their section on click get this pair, seven
            // household and eight person.
            this.lblHouseholdAddressPanelHeader.MouseEnter += new EventHandler(this.ColorHeaderLabelsEvent);
            this.lblHouseholdAddressPanelHeader.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeave);
            this.lblHouseholdFamilyPanelHeader.MouseEnter += new EventHandler(this.ColorHeaderLabelsEvent);
            this.lblHouseholdFamilyPanelHeader.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeave);
            this.lblHouseholdMailingPanelHeader.MouseEnter += new EventHandler(this.ColorHeaderLabelsEvent);
            this.lblHouseholdMailingPanelHeader.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeave);
            this.lblHouseholdOtherPanelHeader.MouseEnter += new EventHandler(this.ColorHeaderLabelsEvent);
            this.lblHouseholdOtherPanelHeader.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeave);
            this.lblHouseholdHouseholdInfoPanelHeader.MouseEnter += new EventHandler(this.ColorHeaderLabelsEvent);
            this.lblHouseholdHouseholdInfoPanelHeader.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeave);
            this.lblHouseholdContactPanelHeader.MouseEnter += new EventHandler(this.ColorHeaderLabelsEvent);
            this.lblHouseholdContactPanelHeader.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeave);
            this.lblHouseholdTouchpointPanelHeader.MouseEnter += new EventHandler(this.ColorHeaderLabelsEvent);
            this.lblHouseholdTouchpointPanelHeader.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeave);
            this.lblPersonAddressPanelHeader.MouseEnter += new EventHandler(this.ColorHeaderLabelsEvent);
            this.lblPersonAddressPanelHeader.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeave);
            this.lblPersonChurchPanelHeader.MouseEnter += new EventHandler(this.ColorHeaderLabelsEvent);
            this.lblPersonChurchPanelHeader.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeave);
            this.lblPersonFamilyPanelHeader.MouseEnter += new EventHandler(this.ColorHeaderLabelsEvent);
            this.lblPersonFamilyPanelHeader.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeave);
            this.lblPersonOtherPanelHeader.MouseEnter += new EventHandler(this.ColorHeaderLabelsEvent);
            this.lblPersonOtherPanelHeader.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeave);
            this.lblPersonPersonalInfoPanelHeader.MouseEnter += new EventHandler(this.ColorHeaderLabelsEvent);
            this.lblPersonPersonalInfoPanelHeader.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeave);
            this.lblPersonTouchpointsPanelHeader.MouseEnter += new EventHandler(this.ColorHeaderLabelsEvent);
            this.lblPersonTouchpointsPanelHeader.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeave);
            this.lblPersonWorkSchoolPanelHeader.MouseEnter += new EventHandler(this.ColorHeaderLabelsEvent);
            this.lblPersonWorkSchoolPanelHeader.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeave);
            this.lblPersonContactPanelHeader.MouseEnter += new EventHandler(this.ColorHeaderLabelsEvent);
            this.lblPersonContactPanelHeader.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeave);
            // When the pointer is over a header's expand, up or down button, the sender is that
            // button and not the label, so these events go to the FromButton variants. Those
            // variants have to find the header the button belongs to. Forty-five buttons are wired
            // here, three for each of the fifteen headers. Moving the pointer from a label onto
            // one of its buttons raises a leave on one control and an enter on the other.
            this.btnHouseholdAddressesExpandCollapse.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdAddressesExpandCollapse.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdAddressHeaderGoUp.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdAddressHeaderGoUp.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdAddressHeaderGoDown.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdAddressHeaderGoDown.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdFamilyExpandCollapse.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdFamilyExpandCollapse.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdFamilyHeaderGoUp.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdFamilyHeaderGoUp.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdFamilyHeaderGoDown.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdFamilyHeaderGoDown.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdMailingExpandCollapse.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdMailingExpandCollapse.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdMailingHeaderGoUp.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdMailingHeaderGoUp.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdMailingHeaderGoDown.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdMailingHeaderGoDown.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdOtherExpandCollapse.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdOtherExpandCollapse.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdOtherHeaderGoUp.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdOtherHeaderGoUp.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdOtherHeaderGoDown.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdOtherHeaderGoDown.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdHouseholdInfoExpandCollapse.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdHouseholdInfoExpandCollapse.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdHouseholdInfoHeaderGoUp.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdHouseholdInfoHeaderGoUp.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdHouseholdInfoHeaderGoDown.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdHouseholdInfoHeaderGoDown.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdContactExpandCollapse.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdContactExpandCollapse.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdContactHeaderGoUp.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdContactHeaderGoUp.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdContactHeaderGoDown.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdContactHeaderGoDown.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdTouchpointExpandCollapse.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdTouchpointExpandCollapse.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdTouchpointHeaderGoUp.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdTouchpointHeaderGoUp.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnHouseholdTouchpointHeaderGoDown.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnHouseholdTouchpointHeaderGoDown.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonAddressExpandCollapse.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonAddressExpandCollapse.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonAddressHeaderGoUp.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonAddressHeaderGoUp.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonAddressHeaderGoDown.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonAddressHeaderGoDown.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonChurchExpandCollapse.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonChurchExpandCollapse.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonChurchHeaderGoUp.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonChurchHeaderGoUp.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonChurchHeaderGoDown.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonChurchHeaderGoDown.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonFamilyHeaderExpandCollapse.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonFamilyHeaderExpandCollapse.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonFamilyHeaderGoUp.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonFamilyHeaderGoUp.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonFamilyHeaderGoDown.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonFamilyHeaderGoDown.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonOtherHeaderExpandCollapse.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonOtherHeaderExpandCollapse.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonOtherHeaderGoUp.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonOtherHeaderGoUp.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonOtherHeaderGoDown.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonOtherHeaderGoDown.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonPersonalInfoHeaderExpandCollapse.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonPersonalInfoHeaderExpandCollapse.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonPersonalInfoHeaderGoUp.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonPersonalInfoHeaderGoUp.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonPersonalInfoHeaderGoDown.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonPersonalInfoHeaderGoDown.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonTouchpointsHeaderExpandCollapse.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonTouchpointsHeaderExpandCollapse.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonTouchpointsHeaderGoUp.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonTouchpointsHeaderGoUp.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonTouchpointsHeaderGoDown.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonTouchpointsHeaderGoDown.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonWorkSchoolHeaderExpandCollapse.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonWorkSchoolHeaderExpandCollapse.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonWorkSchoolHeaderGoUp.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonWorkSchoolHeaderGoUp.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonWorkSchoolHeaderGoDown.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonWorkSchoolHeaderGoDown.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonContactHeaderExpandCollapse.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonContactHeaderExpandCollapse.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonContactHeaderGoUp.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonContactHeaderGoUp.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            this.btnPersonContactHeaderGoDown.MouseEnter += new EventHandler(this.ColorHeaderLabelsEventFromButton);
            this.btnPersonContactHeaderGoDown.MouseLeave += new EventHandler(this.ColorHeaderLabelsEventMouseLeaveFromButton);
            // The clickable labels use one handler for both MouseEnter and MouseLeave. Their
            // EventArgs carry nothing that tells enter from leave, so any difference between the
            // two has to come from the label's own current state. The two form-level labels use
            // the Regular variant, and the sixteen head labels below use the Bolded one.
            this.lblFormAgeOrMemberCount.MouseEnter += new EventHandler(this.HotLinkLabelRegular);
            this.lblFormAgeOrMemberCount.MouseLeave += new EventHandler(this.HotLinkLabelRegular);
            // Each head label from here on gets the Bolded handler twice, once for entering and
            // once for leaving. A label added to this set needs both lines, or its look after the
            // pointer leaves can differ from its look on entry.
            this.lblPersonHeadMailingAddress.MouseEnter += new EventHandler(this.HotLinkLabelBolded);
            this.lblPersonHeadMailingAddress.MouseLeave += new EventHandler(this.HotLinkLabelBolded);
            this.lblFormHeader.MouseEnter += new EventHandler(this.HotLinkLabelRegular);
            this.lblFormHeader.MouseLeave += new EventHandler(this.HotLinkLabelRegular);
            this.lblPersonHeadCellPhone.MouseEnter += new EventHandler(this.HotLinkLabelBolded);
            this.lblPersonHeadCellPhone.MouseLeave += new EventHandler(this.HotLinkLabelBolded);
            this.lblPersonHeadHomePhone1.MouseEnter += new EventHandler(this.HotLinkLabelBolded);
            this.lblPersonHeadHomePhone1.MouseLeave += new EventHandler(this.HotLinkLabelBolded);
            this.lblPersonHeadMembership.MouseEnter += new EventHandler(this.HotLinkLabelBolded);
            this.lblPersonHeadMembership.MouseLeave += new EventHandler(this.HotLinkLabelBolded);
            this.lblPersonHeadPersonalEmail.MouseEnter += new EventHandler(this.HotLinkLabelBolded);
            this.lblPersonHeadPersonalEmail.MouseLeave += new EventHandler(this.HotLinkLabelBolded);
            this.lblPersonHeadPersonAssigned.MouseEnter += new EventHandler(this.HotLinkLabelBolded);
            this.lblPersonHeadPersonAssigned.MouseLeave += new EventHandler(this.HotLinkLabelBolded);
            this.lblPersonHeadMinistryGroup.MouseEnter += new EventHandler(this.HotLinkLabelBolded);
            this.lblPersonHeadMinistryGroup.MouseLeave += new EventHandler(this.HotLinkLabelBolded);
            this.lblPersonWorkSchoolWorkEmail.MouseEnter += new EventHandler(this.HotLinkLabelBolded);
            this.lblPersonWorkSchoolWorkEmail.MouseLeave += new EventHandler(this.HotLinkLabelBolded);
            this.lblPersonWorkSchoolWorkPhone.MouseEnter += new EventHandler(this.HotLinkLabelBolded);
            this.lblPersonWorkSchoolWorkPhone.MouseLeave += new EventHandler(this.HotLinkLabelBolded);
            this.lblHouseholdHeadMailingAddress.MouseEnter += new EventHandler(this.HotLinkLabelBolded);
            this.lblHouseholdHeadMailingAddress.MouseLeave += new EventHandler(this.HotLinkLabelBolded);
            this.lblHouseholdHeadPhone1.MouseEnter += new EventHandler(this.HotLinkLabelBolded);
            this.lblHouseholdHeadPhone1.MouseLeave += new EventHandler(this.HotLinkLabelBolded);
            this.lblHouseholdHeadPhone2.MouseEnter += new EventHandler(this.HotLinkLabelBolded);
            this.lblHouseholdHeadPhone2.MouseLeave += new EventHandler(this.HotLinkLabelBolded);
            this.lblHouseholdHeadEmail.MouseEnter += new EventHandler(this.HotLinkLabelBolded);
            this.lblHouseholdHeadEmail.MouseLeave += new EventHandler(this.HotLinkLabelBolded);
            this.lblHouseholdHeadType.MouseEnter += new EventHandler(this.HotLinkLabelBolded);
            this.lblHouseholdHeadType.MouseLeave += new EventHandler(this.HotLinkLabelBolded);
            this.lblHouseholdHeadPersonAssigned.MouseEnter += new EventHandler(this.HotLinkLabelBolded);
            this.lblHouseholdHeadPersonAssigned.MouseLeave += new EventHandler(this.HotLinkLabelBolded);
            this.lblHouseholdHeadMinistryGroup.MouseEnter += new EventHandler(this.HotLinkLabelBolded);
            this.lblHouseholdHeadMinistryGroup.MouseLeave += new EventHandler(this.HotLinkLabelBolded);
            // The same eighteen labels that get hover handlers above all get ClickHotlinkedLabel.
            // One handler serves every link, so the action it takes for a click can only be chosen
            // from the sender.
            this.lblFormAgeOrMemberCount.Click += new EventHandler(this.ClickHotlinkedLabel);
            this.lblPersonHeadMailingAddress.Click += new EventHandler(this.ClickHotlinkedLabel);
            this.lblFormHeader.Click += new EventHandler(this.ClickHotlinkedLabel);
            this.lblPersonHeadCellPhone.Click += new EventHandler(this.ClickHotlinkedLabel);
            this.lblPersonHeadHomePhone1.Click += new EventHandler(this.ClickHotlinkedLabel);
            this.lblPersonHeadPersonalEmail.Click += new EventHandler(this.ClickHotlinkedLabel);
            this.lblPersonHeadMembership.Click += new EventHandler(this.ClickHotlinkedLabel);
            this.lblPersonHeadPersonAssigned.Click += new EventHandler(this.ClickHotlinkedLabel);
            this.lblPersonHeadMinistryGroup.Click += new EventHandler(this.ClickHotlinkedLabel);
            this.lblPersonWorkSchoolWorkEmail.Click += new EventHandler(this.ClickHotlinkedLabel);
            this.lblPersonWorkSchoolWorkPhone.Click += new EventHandler(this.ClickHotlinkedLabel);
            this.lblHouseholdHeadMailingAddress.Click += new EventHandler(this.ClickHotlinkedLabel);
            this.lblHouseholdHeadPhone1.Click += new EventHandler(this.ClickHotlinkedLabel);
            this.lblHouseholdHeadPhone2.Click += new EventHandler(this.ClickHotlinkedLabel);
            this.lblHouseholdHeadEmail.Click += new EventHandler(this.ClickHotlinkedLabel);
            this.lblHouseholdHeadType.Click += new EventHandler(this.ClickHotlinkedLabel);
            this.lblHouseholdHeadPersonAssigned.Click += new EventHandler(this.ClickHotlinkedLabel);
            this.lblHouseholdHeadMinistryGroup.Click += new EventHandler(this.ClickHotlinkedLabel);
            // From here on nearly every editable control reports to ChangesMade. TextChanged and
            // CheckedChanged fire when code sets a value as well as when the user types or clicks,
            // so filling these controls from a record also reaches ChangesMade unless something
            // guards against it. For a radio pair, CheckedChanged fires both on the button being
            // checked and on the one being cleared, so one switch between member and non-member
            // calls ChangesMade twice.
            this.rdoPersonChurchIsMember.CheckedChanged += new EventHandler(this.ChangesMade);
            this.rdoPersonChurchIsNonMember.CheckedChanged += new EventHandler(this.ChangesMade);
            // The date fields report through their DateBox_TextChanged event, not the plain
            // TextChanged, and that same event is the one used for their validators further down.
            this.dtePersonChurchDateReceived.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.dtePersonChurchDateRemoved.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            // Each combo wrapper is subscribed to ChangesMade twice: once through
            // ComboBox_TextChanged in this group, and once through ComboBox_SelectedIndexChanged
            // in the next. When one user action raises both events, ChangesMade runs once for
            // each, so it has to tolerate being called repeatedly for a single edit.
            this.cboPersonChurchParticipation.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonChurchMembershipCode.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonChurchReceivedBy.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonChurchRemovedBy.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonChurchSundaySchoolGrade.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonChurchSection.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonChurchPersonAssigned.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonChurchMinistryGroup.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            // These lines repeat the same eight wrappers on their selection event. Most of them
            // also get ValidatePersonChurchEvent further down, through Leave and through the inner
            // ComboBoxControl.
            this.cboPersonChurchParticipation.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonChurchMembershipCode.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonChurchReceivedBy.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonChurchRemovedBy.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonChurchSundaySchoolGrade.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonChurchSection.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonChurchPersonAssigned.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonChurchMinistryGroup.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            // Each check box here is paired with a date control of matching name, for baptized and
            // the three user-defined entries. Both halves are wired, so toggling the box and
            // editing the date each count as a change. The dates also feed
            // ValidatePersonChurchEvent later on.
            this.chkPersonChurchIsBaptized.CheckedChanged += new EventHandler(this.ChangesMade);
            this.dtePersonChurchBaptized.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.chkPersonChurchIsUserDefined1.CheckedChanged += new EventHandler(this.ChangesMade);
            this.dtePersonChurchUserDefined1.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.chkPersonChurchIsUserDefined2.CheckedChanged += new EventHandler(this.ChangesMade);
            this.dtePersonChurchUserDefined2.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.chkPersonChurchIsUserDefined3.CheckedChanged += new EventHandler(this.ChangesMade);
            this.dtePersonChurchUserDefined3.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            // The register number is a plain text box and reports only through TextChanged. No
            // validator is attached to it anywhere in this method.
            this.txtPersonChurchRegisterNumber.TextChanged += new EventHandler(this.ChangesMade);
            // In the person address group, ChangesMade is the first handler on each field. The
            // three address lines, the two dates, city, state and zip get
            // ValidatePersonAddressesEvent later, so on each keystroke in those fields ChangesMade
            // runs before the validator.
            this.chkPersonAddressUseAsMailingAddress.CheckedChanged += new EventHandler(this.ChangesMade);
            this.txtPersonAddressAddress1.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonAddressAddress2.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonAddressAddress3.TextChanged += new EventHandler(this.ChangesMade);
            // City and county code are wrappers, so each gets both ComboBox_ events. City also
            // appears again among the address validator lines with both events.
            this.cboPersonAddressCity.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonAddressCity.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.txtPersonAddressState.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonAddressZipCode.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonAddressCountry.TextChanged += new EventHandler(this.ChangesMade);
            this.dtePersonAddressBeginUseOn.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.dtePersonAddressEndUseOn.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.chkPersonAddressRepeatsAnnually.CheckedChanged += new EventHandler(this.ChangesMade);
            this.txtPersonAddressCarrierRte.TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonAddressCountyCode.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonAddressCountyCode.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.txtPersonAddressPhoneNumber1.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonAddressPhoneNumber2.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonAddressPhoneNumber3.TextChanged += new EventHandler(this.ChangesMade);
            // The three address phone privacy buttons report a change through Click, since they
            // have no value-changed event. Each also gets LockOrUnlockOnClick further down.
            // Because that handler was added later, it runs after ChangesMade for the same click.
            this.btnPersonAddressPhone1IsPrivate.Click += new EventHandler(this.ChangesMade);
            this.btnPersonAddressPhone2IsPrivate.Click += new EventHandler(this.ChangesMade);
            this.btnPersonAddressPhone3IsPrivate.Click += new EventHandler(this.ChangesMade);
            // First and last name are the busiest text boxes. On every keystroke, TextChanged runs
            // ChangesMade and then ValidatePersonPersonalInfoEvent. Their Leave event runs
            // AlterFormLabels once focus moves away. Middle name gets ChangesMade and
            // AlterFormLabels but no per-keystroke validator.
            this.txtPersonPersonalInfoFirstName.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonPersonalInfoMiddleName.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonPersonalInfoLastName.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonPersonalInfoPreferredName.TextChanged += new EventHandler(this.ChangesMade);
            // Suffix and title are wrappers, each wired through both ComboBox_ events to
            // ChangesMade.
            this.cboPersonPersonalInfoSuffix.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonPersonalInfoTitle.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonPersonalInfoSuffix.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonPersonalInfoTitle.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            // These two use SelectedIndexChanged directly rather than the ComboBox_ events of the
            // wrappers around them. Sequence gets three handlers on that one event, in this order:
            // ChangesMade here, then AlterFormLabels, then ValidatePersonPersonalInfoEvent.
            // Household name selection gets ChangesMade and then the validator, and both combos
            // are also sent to DisableScroll.
            this.cboPersonPersonalInfoHouseholdNameSelection.SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonPersonalInfoSequence.SelectedIndexChanged += new EventHandler(this.ChangesMade);
            // Birth date fans out across sections. Its DateBox_TextChanged runs ChangesMade and
            // then ValidatePersonChurchEvent, so editing it rechecks the church section. Its Leave
            // runs AlterFormLabels and then ValidatePersonPersonalInfoEvent.
            this.dtePersonPersonalInfoBirthDate.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonPersonalInfoEthnicOrigin.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonPersonalInfoChurchBackground.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonPersonalInfoEthnicOrigin.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonPersonalInfoChurchBackground.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonPersonalInfoMaritalStatus.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonPersonalInfoSpouseName.TextChanged += new EventHandler(this.ChangesMade);
            this.dtePersonPersonalInfoDeathDate.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonPersonalInfoMaidenName.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonPersonalInfoPersonalSalutation.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonPersonalInfoBibleVerse.TextChanged += new EventHandler(this.ChangesMade);
            // Wedding, widowed and divorced dates report a change on each edit but are validated
            // only on Leave, through ValidatePersonPersonalInfoEvent. A partly typed date is
            // therefore not checked until focus moves away.
            this.dtePersonPersonalInfoWeddingDate.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.dtePersonPersonalInfoWidowedDate.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.dtePersonPersonalInfoDivorcedDate.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            // One SelectedIndexChanged on the sex combo runs three handlers in this order:
            // ChangesMade, AlterFormLabels, then ValidatePersonPersonalInfoEvent. This combo is
            // also among those whose MouseWheel goes to DisableScroll.
            this.cboPersonPersonalInformationSex.SelectedIndexChanged += new EventHandler(this.ChangesMade);
            // In the contact group, each text box reports through TextChanged and each privacy or
            // description button through Click, and both go to ChangesMade.
            this.txtPersonContactPersonalEmail.TextChanged += new EventHandler(this.ChangesMade);
            this.btnPersonContactIsPersonalEmailPrivate.Click += new EventHandler(this.ChangesMade);
            this.txtPersonContactWorkEmail.TextChanged += new EventHandler(this.ChangesMade);
            this.btnPersonContactIsWorkEmailPrivate.Click += new EventHandler(this.ChangesMade);
            this.txtPersonContactCellPhone.TextChanged += new EventHandler(this.ChangesMade);
            this.btnPersonContactIsCellPhonePrivate.Click += new EventHandler(this.ChangesMade);
            this.txtPersonContactPrimaryPhone.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonContactSecondaryPhone.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonContactEmergencyPh1.TextChanged += new EventHandler(this.ChangesMade);
            // The emergency description buttons are wired only to ChangesMade here and get no lock
            // handler, unlike the privacy buttons around them.
            this.btnPersonContactEmergencyPh1Desc.Click += new EventHandler(this.ChangesMade);
            this.txtPersonContactEmergencyPh2.TextChanged += new EventHandler(this.ChangesMade);
            this.btnPersonContactEmergencyPh2Desc.Click += new EventHandler(this.ChangesMade);
            this.txtPersonContactWorkPhone.TextChanged += new EventHandler(this.ChangesMade);
            this.btnPersonContactIsWorkPhonePrivate.Click += new EventHandler(this.ChangesMade);
            // Cell carrier uses SelectedIndexChanged directly. Preferred contact method is a
            // wrapper with both ComboBox_ events, and both combos are also sent to DisableScroll.
            this.cboPersonContactCellCarrier.SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonContactPreferredContactMethod.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonContactPreferredContactMethod.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.txtPersonContactHouseholdEmail.TextChanged += new EventHandler(this.ChangesMade);
            this.btnPersonContactIsHouseholdEmailPrivate.Click += new EventHandler(this.ChangesMade);
            // In work and school, the wrapper combos get both ComboBox_ events, while the three
            // text boxes use only TextChanged. Graduation year also has its own validator and the
            // up or down key handler further down.
            this.txtPersonWorkSchoolEmployerInformation.TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonWorkSchoolEducationLevel.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonWorkSchoolOccupationOrTitle.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonWorkSchoolWorkShift.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonWorkSchoolMilitaryStatus.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonWorkSchoolCurrentSchool.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonWorkSchoolGrade.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonWorkSchoolEducationLevel.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonWorkSchoolOccupationOrTitle.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonWorkSchoolWorkShift.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonWorkSchoolMilitaryStatus.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonWorkSchoolCurrentSchool.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonWorkSchoolGrade.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.txtPersonWorkSchoolWorkEmail.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonWorkSchoolWorkPhone.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonWorkSchoolGraduationYear.TextChanged += new EventHandler(this.ChangesMade);
            // The family group has a relationship wrapper and four text boxes. The two child-count
            // boxes also feed ValidatePersonFamilyEvent and the up or down key handler further
            // down.
            this.cboPersonFamilyFamilyRelationship.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonFamilyFamilyRelationship.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.txtPersonFamilyFatherName.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonFamilyMotherName.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonFamilyNumberOfChildren.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonFamilyChildrenLiving.TextChanged += new EventHandler(this.ChangesMade);
            // The Other section's option combos, text boxes, dates and yes/no boxes come in sets
            // of three and are all wired to ChangesMade the same way. The household Other group
            // below repeats this pattern with its own controls.
            this.cboPersonOtherOption1.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonOtherOption2.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonOtherOption3.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboPersonOtherOption1.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonOtherOption2.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboPersonOtherOption3.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.txtPersonOtherText1.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonOtherText2.TextChanged += new EventHandler(this.ChangesMade);
            this.txtPersonOtherText3.TextChanged += new EventHandler(this.ChangesMade);
            this.dtePersonOtherDate1.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.dtePersonOtherDate2.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.dtePersonOtherDate3.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.chkPersonOtherYesNo1.CheckedChanged += new EventHandler(this.ChangesMade);
            this.chkPersonOtherYesNo2.CheckedChanged += new EventHandler(this.ChangesMade);
            this.chkPersonOtherYesNo3.CheckedChanged += new EventHandler(this.ChangesMade);
            // Medical allergies is a free-text box that reports changes only through TextChanged.
            this.txtPersonOtherMedicalAllergies.TextChanged += new EventHandler(this.ChangesMade);
            // This check box also gets UniteSyncRequiredPerson further down. A change to it runs
            // ChangesMade first and that handler second. The button after it only reports a
            // change, on click.
            this.chkPersonOtherShowChurch360Unite.CheckedChanged += new EventHandler(this.ChangesMade);
            this.btnPersonOtherIncludeInNextUniteSync.Click += new EventHandler(this.ChangesMade);
            // In household info, the name box also feeds ValidateHouseholdInfoEvent after
            // ChangesMade. The type, person assigned and ministry group wrappers each get both
            // ComboBox_ events.
            this.txtHouseholdHouseholdInfoName.TextChanged += new EventHandler(this.ChangesMade);
            this.cboHouseholdHouseholdInfoType.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboHouseholdHouseholdInfoType.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboHouseholdHouseholdInfoPersonAssigned.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboHouseholdHouseholdInfoPersonAssigned.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboHouseholdHouseholdInfoMinistryGroup.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboHouseholdHouseholdInfoMinistryGroup.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            // The household contact phone selectors use SelectedIndexChanged directly and are also
            // among the combos sent to DisableScroll. The email and address phone boxes use
            // TextChanged.
            this.cboHouseholdContactPrimaryPhone.SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboHouseholdContactSecondaryPhone.SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdContactEmail.TextChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdContactPrimaryAddressPhone1.TextChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdContactPrimaryAddressPhone2.TextChanged += new EventHandler(this.ChangesMade);
            this.btnHouseholdContactIsHouseholdEmailPrivate.Click += new EventHandler(this.ChangesMade);
            // The household address fields mirror the person address group: ChangesMade is added
            // first, then ValidateHouseholdAddressesEvent for the three address lines, the two
            // dates, city, state and zip.
            this.chkHouseholdAddressUseAsMailingAddress.CheckedChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdAddressAddressLine1.TextChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdAddressAddressLine2.TextChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdAddressAddressLine3.TextChanged += new EventHandler(this.ChangesMade);
            this.cboHouseholdAddressCity.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdAddressState.TextChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdAddressZipCode.TextChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdAddressCountry.TextChanged += new EventHandler(this.ChangesMade);
            this.dteHouseholdAddressBeginUseOn.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.dteHouseholdAddressEndUseOn.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.chkHouseholdAddressRepeatsAnnually.CheckedChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdAddressCarrierRte.TextChanged += new EventHandler(this.ChangesMade);
            this.cboHouseholdAddressCountyCode.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdAddressPhoneNumber1.TextChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdAddressPhoneNumber2.TextChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdAddressPhoneNumber3.TextChanged += new EventHandler(this.ChangesMade);
            // The first two household address phone boxes carry a second TextChanged handler,
            // added after ChangesMade, so for each keystroke ChangesMade runs first and
            // txtHouseholdAddressPhoneNumber_TextChanged second. Both boxes share that handler, so
            // it must read the sender to know which box changed. If it rewrites the box's Text,
            // TextChanged fires again and both handlers run once more for the new value.
            this.txtHouseholdAddressPhoneNumber1.TextChanged += new EventHandler(this.txtHouseholdAddressPhoneNumber_TextChanged);
            this.txtHouseholdAddressPhoneNumber2.TextChanged += new EventHandler(this.txtHouseholdAddressPhoneNumber_TextChanged);
            // The household phone privacy buttons report a change here and are also given
            // LockOrUnlockOnClick below, which runs after ChangesMade for the same click.
            this.btnHouseholdAddressPhone1IsPrivate.Click += new EventHandler(this.ChangesMade);
            this.btnHouseholdAddressPhone2IsPrivate.Click += new EventHandler(this.ChangesMade);
            this.btnHouseholdAddressPhone3IsPrivate.Click += new EventHandler(this.ChangesMade);
            // In the mailing group, the salutation and label name text, the newsletter check box
            // and the newsletter method combo all report to ChangesMade. The method combo uses
            // SelectedIndexChanged directly.
            this.txtHouseholdMailingSalutation.TextChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdMailingLabelNameStyle1.TextChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdMailingLabelNameStyle2.TextChanged += new EventHandler(this.ChangesMade);
            this.chkHouseholdMailingReceivesNewsletter.CheckedChanged += new EventHandler(this.ChangesMade);
            this.cboHouseholdMailingNewsletterMethod.SelectedIndexChanged += new EventHandler(this.ChangesMade);
            // The household Other controls follow the same sets of three as the person Other
            // group, with each wrapper wired through both ComboBox_ events.
            this.cboHouseholdOtherOption1.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboHouseholdOtherOption2.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboHouseholdOtherOption3.ComboBox_TextChanged += new EventHandler(this.ChangesMade);
            this.cboHouseholdOtherOption1.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboHouseholdOtherOption2.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.cboHouseholdOtherOption3.ComboBox_SelectedIndexChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdOtherText1.TextChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdOtherText2.TextChanged += new EventHandler(this.ChangesMade);
            this.txtHouseholdOtherText3.TextChanged += new EventHandler(this.ChangesMade);
            this.dteHouseholdOtherDate1.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.dteHouseholdOtherDate2.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.dteHouseholdOtherDate3.DateBox_TextChanged += new EventHandler(this.ChangesMade);
            this.chkHouseholdOtherYesNo1.CheckedChanged += new EventHandler(this.ChangesMade);
            this.chkHouseholdOtherYesNo2.CheckedChanged += new EventHandler(this.ChangesMade);
            this.chkHouseholdOtherYesNo3.CheckedChanged += new EventHandler(this.ChangesMade);
            // Twelve privacy buttons, household and person, share LockOrUnlockOnClick. Each of
            // them was already given ChangesMade above, so one click calls ChangesMade first and
            // LockOrUnlockOnClick second. Moving these lines above the ChangesMade lines would
            // swap the two calls.
            this.btnHouseholdContactIsHouseholdEmailPrivate.Click += new EventHandler(this.LockOrUnlockOnClick);
            this.btnHouseholdAddressPhone1IsPrivate.Click += new EventHandler(this.LockOrUnlockOnClick);
            this.btnHouseholdAddressPhone2IsPrivate.Click += new EventHandler(this.LockOrUnlockOnClick);
            this.btnHouseholdAddressPhone3IsPrivate.Click += new EventHandler(this.LockOrUnlockOnClick);
            this.btnPersonContactIsHouseholdEmailPrivate.Click += new EventHandler(this.LockOrUnlockOnClick);
            this.btnPersonContactIsCellPhonePrivate.Click += new EventHandler(this.LockOrUnlockOnClick);
            this.btnPersonContactIsPersonalEmailPrivate.Click += new EventHandler(this.LockOrUnlockOnClick);
            this.btnPersonContactIsWorkEmailPrivate.Click += new EventHandler(this.LockOrUnlockOnClick);
            this.btnPersonContactIsWorkPhonePrivate.Click += new EventHandler(this.LockOrUnlockOnClick);
            this.btnPersonAddressPhone1IsPrivate.Click += new EventHandler(this.LockOrUnlockOnClick);
            this.btnPersonAddressPhone2IsPrivate.Click += new EventHandler(this.LockOrUnlockOnClick);
            this.btnPersonAddressPhone3IsPrivate.Click += new EventHandler(this.LockOrUnlockOnClick);
            // The member and non-member radios take Click separately from CheckedChanged.
            // CheckedChanged fires for the button being cleared as well as the one being checked,
            // and on code changes too. Click comes only from the clicked button, so
            // ClickMemberOrNonMemberRadioButtons gets one call per click with that button as
            // sender.
            this.rdoPersonChurchIsMember.Click += new EventHandler(this.ClickMemberOrNonMemberRadioButtons);
            this.rdoPersonChurchIsNonMember.Click += new EventHandler(this.ClickMemberOrNonMemberRadioButtons);
            // The cell phone box has a second TextChanged handler, MirrorCellPhoneAndHomePhone,
            // which runs after ChangesMade. If that handler sets another text box's Text, that
            // box's own TextChanged handlers run inside the same call, before this one returns.
            this.txtPersonContactCellPhone.TextChanged += new EventHandler(this.MirrorCellPhoneAndHomePhone);
            // Graduation year and the two child counts take KeyDown for the up and down keys.
            // KeyDown comes before any text change, so OnUporDownKeyDownEvent sees the current
            // text. Any value it writes into the box raises TextChanged, with its ChangesMade and
            // validator.
            this.txtPersonWorkSchoolGraduationYear.KeyDown += new KeyEventHandler(this.OnUporDownKeyDownEvent);
            this.txtPersonFamilyNumberOfChildren.KeyDown += new KeyEventHandler(this.OnUporDownKeyDownEvent);
            this.txtPersonFamilyChildrenLiving.KeyDown += new KeyEventHandler(this.OnUporDownKeyDownEvent);
            // Eight description buttons, one address and three phone buttons on each of the person
            // and household sides, open the same editor. OpenAddressStringEditor has only the
            // sender to tell which description to edit and which side it belongs to.
            this.btnPersonAddressAddressDescription.Click += new EventHandler(this.OpenAddressStringEditor);
            this.btnPersonAddressPhoneDescription1.Click += new EventHandler(this.OpenAddressStringEditor);
            this.btnPersonAddressPhoneDescription2.Click += new EventHandler(this.OpenAddressStringEditor);
            this.btnPersonAddressPhoneDescription3.Click += new EventHandler(this.OpenAddressStringEditor);
            this.btnHouseholdAddressAddressDescription.Click += new EventHandler(this.OpenAddressStringEditor);
            this.btnHouseholdAddressPhoneDescription1.Click += new EventHandler(this.OpenAddressStringEditor);
            this.btnHouseholdAddressPhoneDescription2.Click += new EventHandler(this.OpenAddressStringEditor);
            this.btnHouseholdAddressPhoneDescription3.Click += new EventHandler(this.OpenAddressStringEditor);
            // AlterFormLabels runs on Leave for the name and birth date boxes, so it follows a
            // finished edit rather than each keystroke. The sex and sequence combos call it at
            // once when their selection changes.
            this.txtPersonPersonalInfoFirstName.Leave += new EventHandler(this.AlterFormLabels);
            this.txtPersonPersonalInfoMiddleName.Leave += new EventHandler(this.AlterFormLabels);
            this.txtPersonPersonalInfoLastName.Leave += new EventHandler(this.AlterFormLabels);
            this.cboPersonPersonalInformationSex.SelectedIndexChanged += new EventHandler(this.AlterFormLabels);
            this.cboPersonPersonalInfoSequence.SelectedIndexChanged += new EventHandler(this.AlterFormLabels);
            this.dtePersonPersonalInfoBirthDate.Leave += new EventHandler(this.AlterFormLabels);
            // ValidatePersonChurchEvent is reached from several kinds of sender: date controls
            // through DateBox_TextChanged, combo wrappers through Leave, and the inner
            // ComboBoxControl through its SelectedIndexChanged. For that last kind the sender is
            // the inner combo, not the wrapper, so comparing the sender with a wrapper field will
            // not match it. The birth date, from the personal information section, is among the
            // dates wired here.
            this.dtePersonPersonalInfoBirthDate.DateBox_TextChanged += new EventHandler(this.ValidatePersonChurchEvent);
            this.cboPersonChurchParticipation.Leave += new EventHandler(this.ValidatePersonChurchEvent);
            // Subscribing on ComboBoxControl hooks the inner combo directly, next to the wrapper's
            // ComboBox_SelectedIndexChanged that ChangesMade already uses. A selection therefore
            // reaches both ChangesMade and this validator through two different events.
            this.cboPersonChurchParticipation.ComboBoxControl.SelectedIndexChanged += new EventHandler(this.ValidatePersonChurchEvent);
            this.cboPersonChurchMembershipCode.Leave += new EventHandler(this.ValidatePersonChurchEvent);
            this.cboPersonChurchMembershipCode.ComboBoxControl.SelectedIndexChanged += new EventHandler(this.ValidatePersonChurchEvent);
            this.cboPersonChurchReceivedBy.Leave += new EventHandler(this.ValidatePersonChurchEvent);
            this.cboPersonChurchReceivedBy.ComboBoxControl.SelectedIndexChanged += new EventHandler(this.ValidatePersonChurchEvent);
            this.dtePersonChurchDateReceived.DateBox_TextChanged += new EventHandler(this.ValidatePersonChurchEvent);
            this.dtePersonChurchDateRemoved.DateBox_TextChanged += new EventHandler(this.ValidatePersonChurchEvent);
            this.cboPersonChurchRemovedBy.Leave += new EventHandler(this.ValidatePersonChurchEvent);
            this.cboPersonChurchRemovedBy.ComboBoxControl.SelectedIndexChanged += new EventHandler(this.ValidatePersonChurchEvent);
            this.dtePersonChurchBaptized.DateBox_TextChanged += new EventHandler(this.ValidatePersonChurchEvent);
            this.dtePersonChurchUserDefined1.DateBox_TextChanged += new EventHandler(this.ValidatePersonChurchEvent);
            this.dtePersonChurchUserDefined2.DateBox_TextChanged += new EventHandler(this.ValidatePersonChurchEvent);
            this.dtePersonChurchUserDefined3.DateBox_TextChanged += new EventHandler(this.ValidatePersonChurchEvent);
            // ValidatePersonPersonalInfoEvent also listens to the membership radios, so switching
            // member status rechecks personal information. Because CheckedChanged fires on both
            // radios, one switch calls it twice.
            this.rdoPersonChurchIsMember.CheckedChanged += new EventHandler(this.ValidatePersonPersonalInfoEvent);
            this.rdoPersonChurchIsNonMember.CheckedChanged += new EventHandler(this.ValidatePersonPersonalInfoEvent);
            // Name text goes to this validator on every keystroke, while the dates further down
            // reach it only on Leave.
            this.txtPersonPersonalInfoFirstName.TextChanged += new EventHandler(this.ValidatePersonPersonalInfoEvent);
            this.txtPersonPersonalInfoLastName.TextChanged += new EventHandler(this.ValidatePersonPersonalInfoEvent);
            this.cboPersonPersonalInfoSequence.SelectedIndexChanged += new EventHandler(this.ValidatePersonPersonalInfoEvent);
            this.dtePersonPersonalInfoBirthDate.Leave += new EventHandler(this.ValidatePersonPersonalInfoEvent);
            this.dtePersonPersonalInfoWeddingDate.Leave += new EventHandler(this.ValidatePersonPersonalInfoEvent);
            this.dtePersonPersonalInfoWidowedDate.Leave += new EventHandler(this.ValidatePersonPersonalInfoEvent);
            this.dtePersonPersonalInfoDivorcedDate.Leave += new EventHandler(this.ValidatePersonPersonalInfoEvent);
            this.cboPersonPersonalInfoHouseholdNameSelection.SelectedIndexChanged += new EventHandler(this.ValidatePersonPersonalInfoEvent);
            this.cboPersonPersonalInformationSex.SelectedIndexChanged += new EventHandler(this.ValidatePersonPersonalInfoEvent);
            // The four person address radios each raise CheckedChanged when the choice moves.
            // Picking another address runs ValidatePersonAddressesEvent once for the radio being
            // cleared and once for the one being checked.
            this.rdoPersonAddressCurrentHHAddress.CheckedChanged += new EventHandler(this.ValidatePersonAddressesEvent);
            this.rdoPersonAddressAlternate1Address.CheckedChanged += new EventHandler(this.ValidatePersonAddressesEvent);
            this.rdoPersonAddressAlternate2Address.CheckedChanged += new EventHandler(this.ValidatePersonAddressesEvent);
            this.rdoPersonAddressMailingAddress.CheckedChanged += new EventHandler(this.ValidatePersonAddressesEvent);
            // The clear button gets only the validator here, so pressing it rechecks the person
            // address section.
            this.btnPersonAddressClear.Click += new EventHandler(this.ValidatePersonAddressesEvent);
            // These fields were given ChangesMade earlier, so each edit reports the change before
            // the address check runs.
            this.txtPersonAddressAddress1.TextChanged += new EventHandler(this.ValidatePersonAddressesEvent);
            this.txtPersonAddressAddress2.TextChanged += new EventHandler(this.ValidatePersonAddressesEvent);
            this.txtPersonAddressAddress3.TextChanged += new EventHandler(this.ValidatePersonAddressesEvent);
            this.dtePersonAddressBeginUseOn.DateBox_TextChanged += new EventHandler(this.ValidatePersonAddressesEvent);
            this.dtePersonAddressEndUseOn.DateBox_TextChanged += new EventHandler(this.ValidatePersonAddressesEvent);
            this.cboPersonAddressCity.ComboBox_TextChanged += new EventHandler(this.ValidatePersonAddressesEvent);
            this.cboPersonAddressCity.ComboBox_SelectedIndexChanged += new EventHandler(this.ValidatePersonAddressesEvent);
            this.txtPersonAddressState.TextChanged += new EventHandler(this.ValidatePersonAddressesEvent);
            this.txtPersonAddressZipCode.TextChanged += new EventHandler(this.ValidatePersonAddressesEvent);
            // Each single-field validator here covers one section: graduation year for work and
            // school, the two child counts for family, and the household name for household info.
            // Each one runs after ChangesMade on the same TextChanged.
            this.txtPersonWorkSchoolGraduationYear.TextChanged += new EventHandler(this.ValidatePersonWorkSchoolEvent);
            this.txtPersonFamilyChildrenLiving.TextChanged += new EventHandler(this.ValidatePersonFamilyEvent);
            this.txtPersonFamilyNumberOfChildren.TextChanged += new EventHandler(this.ValidatePersonFamilyEvent);
            this.txtHouseholdHouseholdInfoName.TextChanged += new EventHandler(this.ValidateHouseholdInfoEvent);
            // The household address radios, clear button and fields repeat the person address
            // validator wiring with ValidateHouseholdAddressesEvent. Switching radios again gives
            // one call for the button being cleared and one for the button being checked.
            this.rdoHouseholdAddressAlternate1.CheckedChanged += new EventHandler(this.ValidateHouseholdAddressesEvent);
            this.rdoHouseholdAddressAlternate2.CheckedChanged += new EventHandler(this.ValidateHouseholdAddressesEvent);
            this.rdoHouseholdAddressMailing.CheckedChanged += new EventHandler(this.ValidateHouseholdAddressesEvent);
            this.rdoHouseholdAddressPrimary.CheckedChanged += new EventHandler(this.ValidateHouseholdAddressesEvent);
            this.btnHouseholdAddressClear.Click += new EventHandler(this.ValidateHouseholdAddressesEvent);
            this.txtHouseholdAddressAddressLine1.TextChanged += new EventHandler(this.ValidateHouseholdAddressesEvent);
            this.txtHouseholdAddressAddressLine2.TextChanged += new EventHandler(this.ValidateHouseholdAddressesEvent);
            this.txtHouseholdAddressAddressLine3.TextChanged += new EventHandler(this.ValidateHouseholdAddressesEvent);
            this.dteHouseholdAddressBeginUseOn.DateBox_TextChanged += new EventHandler(this.ValidateHouseholdAddressesEvent);
            this.dteHouseholdAddressEndUseOn.DateBox_TextChanged += new EventHandler(this.ValidateHouseholdAddressesEvent);
            this.cboHouseholdAddressCity.ComboBox_TextChanged += new EventHandler(this.ValidateHouseholdAddressesEvent);
            this.cboHouseholdAddressCity.ComboBox_SelectedIndexChanged += new EventHandler(this.ValidateHouseholdAddressesEvent);
            this.txtHouseholdAddressState.TextChanged += new EventHandler(this.ValidateHouseholdAddressesEvent);
            this.txtHouseholdAddressZipCode.TextChanged += new EventHandler(this.ValidateHouseholdAddressesEvent);
            // UniteSyncRequiredPerson was added after ChangesMade on this check box's
            // CheckedChanged, so it runs second for every change, including changes set from code.
            this.chkPersonOtherShowChurch360Unite.CheckedChanged += new EventHandler(this.UniteSyncRequiredPerson);
            // The touchpoint grids raise add, edit, copy and delete as separate events. A
            // double-click on a row uses the edit handler, so double-clicking a row and pressing
            // edit reach the same code.
            this.grdPersonTouchpoints.GridAdd_ButtonClicked += new EventHandler(this.PersonTouchpointGridAdd_ButtonClicked);
            this.grdPersonTouchpoints.GridEdit_ButtonClicked += new EventHandler(this.PersonTouchpointGridEdit_ButtonClicked);
            this.grdPersonTouchpoints.GridRow_MouseDoubleClicked += new EventHandler(this.PersonTouchpointGridEdit_ButtonClicked);
            this.grdPersonTouchpoints.GridCopy_ButtonClicked += new EventHandler(this.PersonTouchpointGridCopy_ButtonClicked);
            this.grdPersonTouchpoints.GridDelete_ButtonClicked += new EventHandler(this.PersonTouchpointGridDelete_ButtonClicked);
            // The household grid repeats the person wiring with its own four handlers, again
            // sharing the edit handler with row double-click.
            this.grdHouseholdTouchpoints.GridAdd_ButtonClicked += new EventHandler(this.HouseholdTouchpointGridAdd_ButtonClicked);
            this.grdHouseholdTouchpoints.GridEdit_ButtonClicked += new EventHandler(this.HouseholdTouchpointGridEdit_ButtonClicked);
            this.grdHouseholdTouchpoints.GridRow_MouseDoubleClicked += new EventHandler(this.HouseholdTouchpointGridEdit_ButtonClicked);
            this.grdHouseholdTouchpoints.GridCopy_ButtonClicked += new EventHandler(this.HouseholdTouchpointGridCopy_ButtonClicked);
            this.grdHouseholdTouchpoints.GridDelete_ButtonClicked += new EventHandler(this.HouseholdTouchpointGridDelete_ButtonClicked);
            // In WinForms, turning the wheel over a focused ComboBox can change its selection,
            // which would raise the SelectedIndexChanged handlers wired above. These seven
            // dropdowns route that wheel event to DisableScroll, which receives MouseEventArgs.
            this.cboPersonPersonalInfoHouseholdNameSelection.MouseWheel += new MouseEventHandler(this.DisableScroll);
            this.cboHouseholdContactPrimaryPhone.MouseWheel += new MouseEventHandler(this.DisableScroll);
            this.cboHouseholdContactSecondaryPhone.MouseWheel += new MouseEventHandler(this.DisableScroll);
            this.cboPersonPersonalInfoSequence.MouseWheel += new MouseEventHandler(this.DisableScroll);
            this.cboPersonPersonalInformationSex.MouseWheel += new MouseEventHandler(this.DisableScroll);
            this.cboPersonContactCellCarrier.MouseWheel += new MouseEventHandler(this.DisableScroll);
            this.cboPersonContactPreferredContactMethod.MouseWheel += new MouseEventHandler(this.DisableScroll);
            // Unlike every other line, the source here is frmSS_Membership, not one of this form's
            // own controls. RefreshTreeViewOnDataChange therefore runs when that side reports a
            // household or person grid change. While this subscription lasts, the event's
            // publisher holds a reference to this form, until the handler is removed with -=.
            frmSS_Membership.HouseholdOrPerson_GridChangeMade += new EventHandler(this.RefreshTreeViewOnDataChange);
        }
    }
}
