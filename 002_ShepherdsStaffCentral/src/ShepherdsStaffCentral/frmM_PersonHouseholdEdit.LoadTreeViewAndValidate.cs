/*
 * Loads and checks the data behind the person/household edit form. It sets up the membership
 * combos from the member radio button and the software edition, and fills the households tree from
 * a database view. A second query runs once per household to add that household's people. It also
 * loads the photo, collapses panels from saved settings, applies user-defined captions and fills
 * the tree filter combo. It validates whole person or household records and shows all collected
 * messages in one dialog, and asks about unsaved changes before the tree selection moves.
 * SuspendDataResourceFlag blocks tree reloads and the save prompt, btnFormSave.ImageIndex serves
 * as the unsaved-changes marker, and the filter combo's item order must match the switch cases.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        /// <summary>
        /// Repopulates both church combos for the person's current member state and selects a
        /// membership code, falling back to the first entry when no key matches.
        /// </summary>
        private void LoadMembershipCodeData(in OleDbConnection cnn)
        {
            try
            {
                // Set only when a combo item is actually selected, so the fallback below runs
                // whenever the wanted key is absent from the freshly loaded items.
                bool bfoundMatch = false;

                if (rdoPersonChurchIsMember.Checked)
                {
                    // membership/membership code
                    cboPersonChurchParticipation.ComboID = SS_Combo.M_ChParticipationMember;
                    // The participation combo is refilled before its text is set, so "Active" is
                    // matched against the member option list rather than any earlier contents.
                    cboPersonChurchParticipation.PopulateComboOptions(cnn, true);
                    cboPersonChurchParticipation.ComboBoxControl.Text = "Active";

                    cboPersonChurchMembershipCode.ComboID = SS_Combo.M_MembershipCode;
                    // Same combo and ComboID as the non-member branch; only the last argument
                    // differs (1 here, 2 there), so the two branches can load different option
                    // lists.
                    cboPersonChurchMembershipCode.PopulateComboOptions(cnn, true, null, 1);

                    // Items are KeyValuePair<int, string>, so the person's MembershipCode is cast
                    // to int and compared with each Key; the first match is selected.
                    foreach (KeyValuePair<int, string> Item in cboPersonChurchMembershipCode.ComboBoxControl.Items)
                    {
                        if (Item.Key == (int)clsPerson.MembershipCode)
                        {
                            bfoundMatch = true;
                            cboPersonChurchMembershipCode.ComboBoxControl.SelectedItem = Item;
                            break;
                        }
                    }

                }
                else
                {
                    cboPersonChurchParticipation.ComboID = SS_Combo.M_ChParticipationNonMember;
                    cboPersonChurchParticipation.PopulateComboOptions(cnn, true);
                    cboPersonChurchParticipation.ComboBoxControl.Text = "Visitor";

                    cboPersonChurchMembershipCode.ComboID = SS_Combo.M_MembershipCode;
                    cboPersonChurchMembershipCode.PopulateComboOptions(cnn, true, null, 2);

                    // Outside the Basic edition a non-member is forced to the item with key 4. In
                    // the Basic edition the person's stored code is kept, just as in the member
                    // branch.
                    if (SS_Project.Cls_Project.SoftwareEdition != SS_Project.Cls_Project.SymEditionType.Basic)
                    {
                        // set the membership code to 4=Visitor
                        foreach (KeyValuePair<int, string> Item in cboPersonChurchMembershipCode.ComboBoxControl.Items)
                        {
                            if (Item.Key == 4)
                            {
                                bfoundMatch = true;
                                cboPersonChurchMembershipCode.ComboBoxControl.SelectedItem = Item;
                                break;
                            }
                        }
                    }
                    else
                    {
                        foreach (KeyValuePair<int, string> Item in cboPersonChurchMembershipCode.ComboBoxControl.Items)
                        {
                            // show all the options in the combo, if this is the Basic version of the software
                            if (Item.Key == (int)clsPerson.MembershipCode)
                            {
                                bfoundMatch = true;
                                cboPersonChurchMembershipCode.ComboBoxControl.SelectedItem = Item;
                                break;
                            }
                        }
                    }
                }

                // On a miss, for example a stored code that no longer appears in the option list,
                // the first item is chosen; with an empty combo, setting index 0 throws and the
                // catch below reports it.
                if (!bfoundMatch)
                {
                    // Default back to the first item
                    cboPersonChurchMembershipCode.ComboBoxControl.SelectedIndex = 0;
                }

                // only turn these on if they're a member
                lblPersonChurchMembershipCode.Enabled = rdoPersonChurchIsMember.Checked || SS_Project.Cls_Project.SoftwareEdition == SS_Project.Cls_Project.SymEditionType.Basic;
                // All six controls use the same test, so they are enabled for members in any
                // edition and for everyone in Basic; a non-member outside Basic sees them disabled
                // with key 4 preselected.
                cboPersonChurchMembershipCode.Enabled = rdoPersonChurchIsMember.Checked || SS_Project.Cls_Project.SoftwareEdition == SS_Project.Cls_Project.SymEditionType.Basic;
                lblPersonChurchReceivedBy.Enabled = rdoPersonChurchIsMember.Checked || SS_Project.Cls_Project.SoftwareEdition == SS_Project.Cls_Project.SymEditionType.Basic;
                cboPersonChurchReceivedBy.Enabled = rdoPersonChurchIsMember.Checked || SS_Project.Cls_Project.SoftwareEdition == SS_Project.Cls_Project.SymEditionType.Basic;
                lblPersonChurchDateReceived.Enabled = rdoPersonChurchIsMember.Checked || SS_Project.Cls_Project.SoftwareEdition == SS_Project.Cls_Project.SymEditionType.Basic;
                dtePersonChurchDateReceived.Enabled = rdoPersonChurchIsMember.Checked || SS_Project.Cls_Project.SoftwareEdition == SS_Project.Cls_Project.SymEditionType.Basic;
            }
            catch (Exception ex)
            {
                // Errors are reported with this form plus the class and method names read through
                // reflection, so the caller sees no exception.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        } // LoadMembershipCodeData

        /// <summary>
        /// Turns the filter combo's selected index into a WHERE clause or the visitor flag for
        /// LoadTreeView; an index with no case, such as -1, leaves the tree untouched.
        /// </summary>
        private void LoadTreeViewEventFunction(in OleDbConnection cnn)
        {
            try
            {
                // While the flag is set, filter changes do not rebuild the tree.
                if (!SuspendDataResourceFlag)
                {
                    switch (cboFormTreeViewFilters.SelectedIndex)
                    {
                        case 0: // All households --------------------------------------------------
                            LoadTreeView(cnn);
                            break;

                        case 1: // Current member households --------------------------------------------------
                            LoadTreeView(cnn, "WHERE NumberOfCurrentMembers > 0 ");
                            break;

                        case 2: // Inactive member households --------------------------------------------------
                            LoadTreeView(cnn, "WHERE NumberOfInactiveMembers > 0 ");
                            break;

                        case 3: // Removed member households --------------------------------------------------
                            LoadTreeView(cnn, "WHERE NumberOfRemovedMembers > 0 ");
                            break;

                        // Case 5 is written before case 4, but switch order has no effect; the
                        // numbers must line up with the item order added in LoadTreeViewFilters.
                        case 5: // Non-households --------------------------------------------------
                            LoadTreeView(cnn, "WHERE IDType = 1 ");
                            break;

                        case 4: // Visitors only --------------------------------------------------
                            // The visitor filter passes an empty clause because LoadTreeView
                            // replaces the whole command text when the flag is true.
                            LoadTreeView(cnn, "", true);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        } // LoadTreeViewEventFunction

        /// <summary>
        /// Builds every household node with its person child nodes in memory, then swaps them into
        /// trFormHouseholds in one batch; with no rows the current tree is kept.
        /// </summary>
        private void LoadTreeView(in OleDbConnection cnn, string strWhereClause = "", bool bVisitorHouseholds = false)
        {
            try
            {
                StringBuilder strb = new StringBuilder("SELECT HouseholdName, HouseID, NumberOfPeople, NumberOfCurrentMembers, NumberOfInactiveMembers, NumberOfRemovedMembers, NumberOfNonMembers, IDType");
                // The clause is appended verbatim after the view name, so callers pass complete
                // SQL text such as "WHERE IDType = 1 ". This query has no ORDER BY, so node order
                // follows whatever the view returns.
                strb.Append(" FROM " + SS_DB.V_HouseholdTree_vw + " " + strWhereClause);

                OleDbCommand cmdHouseholds = new OleDbCommand(strb.ToString(), cnn);

                // The visitor query discards the text built above, including any WHERE clause, and
                // reads a different view sorted by household name.
                if (bVisitorHouseholds)
                {
                    cmdHouseholds.CommandText = "SELECT h.HouseholdName, h.HouseID, h.NumberOfPeople, h.NumberOfCurrentMembers, h.NumberOfInactiveMembers, h.NumberOfRemovedMembers, h.NumberOfNonMembers, h.IDType";
                    cmdHouseholds.CommandText += " FROM HouseholdAndContactSource_vw AS h";
                    // Keeps only households that contain at least one person whose
                    // ChurchParticipation text is among the ComboOption display texts this
                    // subquery selects.
                    cmdHouseholds.CommandText += " WHERE EXISTS(SELECT 1 FROM People AS p WHERE p.HouseID = h.HouseID AND p.ChurchParticipation IN(SELECT DisplayText FROM ComboOption WHERE HelpContextID = 451000 AND CodeText = 'Y'))";
                    cmdHouseholds.CommandText += " ORDER BY h.HouseholdName ASC;";
                }

                // The builder is reused for the per-person query, which stays the same for every
                // household; only its parameter value changes.
                strb.Clear();
                // Adds a nickname in parentheses when one exists: FirstName "A" with PreferredName
                // "B" gives "A (B)", and a null PreferredName gives just "A".
                strb.Append("SELECT IIF(PreferredName IS NULL, FirstName, FirstName & ' (' & PreferredName & ')') AS FirstWithNickname");
                strb.Append(", PersonID, IsMember, ChurchParticipation, RemovedBy, HouseID, HouseholdPosition");
                strb.Append(" FROM " + SS_DB.T_People);
                strb.Append(" WHERE HouseID = @HouseID");
                // People with HouseholdPosition of 0 or less, or with an ArchivalDateTime, are
                // left out. The rest are ordered by position, then by birth date.
                strb.Append(" AND HouseholdPosition > 0");
                strb.Append(" AND ArchivalDateTime IS NULL");
                strb.Append(" ORDER BY HouseID, HouseholdPosition ASC, BirthDate ASC");

                OleDbCommand cmdPeople = new OleDbCommand(strb.ToString(), cnn);

                // One list is reused for each household's people. It is cleared per household, and
                // ToArray copies it into the household node first, so clearing does not detach
                // earlier children.
                List<TreeNode> mlstTreeNodes = new List<TreeNode>();
                List<TreeNode> mlstHouseholdNodes = new List<TreeNode>();
                TreeNode mnodePeopleHousehold = new TreeNode();

                OleDbDataReader HouseholdReader = null;
                // The outer reader stays open while the people command runs once per household
                // row, and each inner reader is closed before the next household is read.
                using (OleDbDataReader dr = cmdHouseholds.ExecuteReader())
                {
                    int iHouseID = 0; // this is the main family's HouseID

                    while (dr.Read())
                    {
                        mlstTreeNodes.Clear();

                        // The cast requires an integer HouseID; a null or non-int value throws
                        // here and ends the whole load through the catch.
                        iHouseID = (int)dr["HouseID"];

                        // Parameters are cleared before each household so the command carries
                        // exactly one HouseID value.
                        cmdPeople.Parameters.Clear();
                        cmdPeople.Parameters.AddWithValue("@HouseID", iHouseID);
                        HouseholdReader = cmdPeople.ExecuteReader();

                        while (HouseholdReader.Read())
                        {
                            mnodePeopleHousehold = new TreeNode();
                            // The alias is spelled FirstWithNickname in the SQL; the reader's name
                            // lookup falls back to a case-insensitive match, so this spelling
                            // still resolves.
                            mnodePeopleHousehold.Text = HouseholdReader["FirstWithNickName"].ToString();
                            mnodePeopleHousehold.Tag = (int)HouseholdReader["PersonID"];

                            // Icon choice: RemovedBy "DEATH" in any letter case gives 19 for a
                            // member and 20 for a non-member. Otherwise a member gets 17 if
                            // ChurchParticipation is exactly "Inactive" and 16 if not, and a
                            // non-member gets 18.
                            if (HouseholdReader["RemovedBy"].ToString().ToUpper() == "DEATH")
                            {
                                // 19=Dead
                                if (HouseholdReader.ConvertNullToBool("IsMember"))
                                {
                                    // Member
                                    mnodePeopleHousehold.ImageIndex = 19;
                                }
                                else
                                {
                                    // Non-member
                                    mnodePeopleHousehold.ImageIndex = 20;
                                }
                            }
                            else
                            {
                                if (HouseholdReader.ConvertNullToBool("IsMember"))
                                {
                                    // 16=Member
                                    // 17=Inactive member
                                    if (HouseholdReader["ChurchParticipation"].ToString() == "Inactive")
                                    {
                                        mnodePeopleHousehold.ImageIndex = 17;
                                    }
                                    else
                                    {
                                        mnodePeopleHousehold.ImageIndex = 16;
                                    }
                                }
                                else
                                {
                                    // 18=Non-member
                                    mnodePeopleHousehold.ImageIndex = 18;
                                }
                            }
                            // Matching the selected image to the normal one keeps the icon from
                            // changing when the node is selected.
                            mnodePeopleHousehold.SelectedImageIndex = mnodePeopleHousehold.ImageIndex;

                            // Add all of these people nodes into a list
                            mlstTreeNodes.Add(mnodePeopleHousehold);

                        } // end inner while (HouseholdReader.Read())
                        // Closing here frees the inner reader before the next ExecuteReader on the
                        // same command.
                        HouseholdReader.Close();

                        // The label uses the view's NumberOfPeople column, e.g. "Name (4)", rather
                        // than counting the child nodes added from the people query.
                        mnodePeopleHousehold = new TreeNode(dr["HouseholdName"].ToString() + " (" + dr["NumberOfPeople"].ToString() + ")", mlstTreeNodes.ToArray());
                        // Household nodes carry HouseID in Tag while person nodes carry PersonID,
                        // and both are int values.
                        mnodePeopleHousehold.Tag = iHouseID;
                        mnodePeopleHousehold.ImageIndex = 1;
                        mnodePeopleHousehold.SelectedImageIndex = mnodePeopleHousehold.ImageIndex;

                        mlstHouseholdNodes.Add(mnodePeopleHousehold);
                    } // end outer while (dr.Read())
                }

                // Only a non-empty result replaces the tree; otherwise the old nodes stay, a
                // message is shown, and the filter returns to its first entry, "All".
                if (mlstHouseholdNodes.Count > 0)
                {
                    // Only populate if there are households
                    trFormHouseholds.Nodes.Clear();
                    trFormHouseholds.Visible = true;
                    // BeginUpdate and EndUpdate hold back repainting while all household nodes are
                    // added in one AddRange.
                    trFormHouseholds.BeginUpdate();

                    // Now that you have all the nodes (households) in memory, add all of them to the treeview at once
                    trFormHouseholds.Nodes.AddRange(mlstHouseholdNodes.ToArray());
                    trFormHouseholds.EndUpdate();
                }
                else
                {
                    // No households for this group!
                    SS_Messaging.DisplayInfoMsg("There are no households for this group!", SS_Messaging.Msg_CannotContinue);
                    cboFormTreeViewFilters.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }

        } // LoadTreeView

        /// <summary>
        /// Shows the person's photo when PersonHouseholdMode is 0, otherwise the household's, and
        /// falls back to a placeholder image when no file name is set.
        /// </summary>
        private void LoadPhoto()
        {
            try
            {
                string mstrFileNameOnly = "";
                string mstrPhotoPath = "";
                bool mblnLoad = false;

                if (PersonHouseholdMode == 0)
                {
                    // Person data mode ---------------------
                    if (!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsPerson.PhotoFilename))
                    {
                        // The size picks a file-name prefix: 0 prepends "2", 1 prepends "1", and 2
                        // or any other value uses the bare name. So small "p.jpg" loads from the
                        // photo folder as "2p.jpg".
                        switch (clsPerson.DefaultImageSize)
                        {
                            case 0: // Small
                                mstrPhotoPath = SS_System.GetPhotoFilePath(ref mstrFileNameOnly) + "2" + clsPerson.PhotoFilename;
                                break;

                            case 1: // Medium
                                mstrPhotoPath = SS_System.GetPhotoFilePath(ref mstrFileNameOnly) + "1" + clsPerson.PhotoFilename;
                                break;

                            case 2: // Large
                            default:
                                mstrPhotoPath = SS_System.GetPhotoFilePath(ref mstrFileNameOnly) + clsPerson.PhotoFilename;
                                break;
                        }

                        // If image creation throws, control jumps to the catch, mblnLoad stays
                        // false and the placeholder step below is skipped.
                        picPersonHouseholdImage.Image = Cls_Photo.CreateImageFromStream(mstrPhotoPath);
                        mblnLoad = true;
                    }
                }
                else
                {
                    // Household data mode ---------------------
                    if (!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsHousehold.PhotoFilename))
                    {
                        switch (clsHousehold.DefaultImageSize)
                        {
                            case 0: // Small
                                mstrPhotoPath = SS_System.GetPhotoFilePath(ref mstrFileNameOnly) + "2" + clsHousehold.PhotoFilename;
                                break;

                            case 1: // Medium
                                mstrPhotoPath = SS_System.GetPhotoFilePath(ref mstrFileNameOnly) + "1" + clsHousehold.PhotoFilename;
                                break;

                            case 2: // Large
                            default:
                                mstrPhotoPath = SS_System.GetPhotoFilePath(ref mstrFileNameOnly) + clsHousehold.PhotoFilename;
                                break;
                        }

                        picPersonHouseholdImage.Image = Cls_Photo.CreateImageFromStream(mstrPhotoPath);
                        mblnLoad = true;
                    }
                }

                // The flag stays false only when the relevant PhotoFilename is blank, empty or
                // whitespace.
                if (!mblnLoad)
                {
                    // No photo
                    if (PersonHouseholdMode == 0)
                    {
                        // Person data mode
                        picPersonHouseholdImage.Image = Properties.Resources.EmptyProfile;
                    }
                    else
                    {
                        // Household data mode
                        picPersonHouseholdImage.Image = Properties.Resources.EmptyHousehold;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        } // LoadPhoto

        /// <summary>
        /// Each saved setting string is parsed as a bool. True keeps the panel's current height,
        /// and false collapses it to HeaderLabelHeight so only its header shows. Household panels
        /// use Setting1 to Setting7 and person panels Setting10 to Setting17. Text that bool.Parse
        /// rejects throws out of this method, since it has no catch.
        /// </summary>
        private void LoadPanelStates()
        {
            // Household panel states
            pnlHouseholdFamily.Height = bool.Parse(mclsFormSettings.Setting1) ? pnlHouseholdFamily.Height : HeaderLabelHeight;
            pnlHouseholdAddress.Height = bool.Parse(mclsFormSettings.Setting2) ? pnlHouseholdAddress.Height : HeaderLabelHeight;
            pnlHouseholdMailing.Height = bool.Parse(mclsFormSettings.Setting3) ? pnlHouseholdMailing.Height : HeaderLabelHeight;
            pnlHouseholdOther.Height = bool.Parse(mclsFormSettings.Setting4) ? pnlHouseholdOther.Height : HeaderLabelHeight;
            pnlHouseholdHouseholdInfo.Height = bool.Parse(mclsFormSettings.Setting5) ? pnlHouseholdHouseholdInfo.Height : HeaderLabelHeight;
            pnlHouseholdContact.Height = bool.Parse(mclsFormSettings.Setting6) ? pnlHouseholdContact.Height : HeaderLabelHeight;
            pnlHouseholdTouchpoints.Height = bool.Parse(mclsFormSettings.Setting7) ? pnlHouseholdTouchpoints.Height : HeaderLabelHeight;

            // Person panel states
            pnlPersonChurch.Height = bool.Parse(mclsFormSettings.Setting10) ? pnlPersonChurch.Height : HeaderLabelHeight;
            pnlPersonAddress.Height = bool.Parse(mclsFormSettings.Setting11) ? pnlPersonAddress.Height : HeaderLabelHeight;
            pnlPersonPersonalInfo.Height = bool.Parse(mclsFormSettings.Setting12) ? pnlPersonPersonalInfo.Height : HeaderLabelHeight;
            pnlPersonFamily.Height = bool.Parse(mclsFormSettings.Setting13) ? pnlPersonFamily.Height : HeaderLabelHeight;
            pnlPersonContact.Height = bool.Parse(mclsFormSettings.Setting14) ? pnlPersonContact.Height : HeaderLabelHeight;
            pnlPersonWorkSchool.Height = bool.Parse(mclsFormSettings.Setting15) ? pnlPersonWorkSchool.Height : HeaderLabelHeight;
            pnlPersonTouchpoints.Height = bool.Parse(mclsFormSettings.Setting16) ? pnlPersonTouchpoints.Height : HeaderLabelHeight;
            pnlPersonOther.Height = bool.Parse(mclsFormSettings.Setting17) ? pnlPersonOther.Height : HeaderLabelHeight;
        } // LoadPanelStates

        /// <summary>
        /// Copies project-wide user-defined captions onto labels, check boxes and tooltips.
        /// </summary>
        private void LoadUserDefinedFieldCaptions()
        {
            lblPersonalPersonInfoBibleVerse.Text = SS_Project.Cls_Project.UDF_BibleVerse;
            lblPersonChurchSundaySchoolGrade.Text = SS_Project.Cls_Project.UDF_ChurchSchool;
            // The two personal-info labels get a colon added, while their button tooltips use the
            // plain caption.
            lblPersonPersonalInfoPastoralCare.Text = SS_Project.Cls_Project.UDF_PastoralCare + ":";
            lblPersonPersonalInfoServicePlanning.Text = SS_Project.Cls_Project.UDF_ServicePlanning + ":";
            toolTip1.SetToolTip(btnPersonPersonalInfoServicePlanning, SS_Project.Cls_Project.UDF_ServicePlanning);
            toolTip1.SetToolTip(btnPersonPersonalInfoPastoralCare, SS_Project.Cls_Project.UDF_PastoralCare);

            lblPersonOtherOption1.Text = SS_Project.Cls_Project.UDF_PersonOption1;
            lblPersonOtherOption2.Text = SS_Project.Cls_Project.UDF_PersonOption2;
            lblPersonOtherOption3.Text = SS_Project.Cls_Project.UDF_PersonOption3;
            lblPersonOtherText1.Text = SS_Project.Cls_Project.UDF_PersonText1;
            lblPersonOtherText2.Text = SS_Project.Cls_Project.UDF_PersonText2;
            lblPersonOtherText3.Text = SS_Project.Cls_Project.UDF_PersonText3;
            lblPersonOtherDate1.Text = SS_Project.Cls_Project.UDF_PersonDate1;
            lblPersonOtherDate2.Text = SS_Project.Cls_Project.UDF_PersonDate2;
            lblPersonOtherDate3.Text = SS_Project.Cls_Project.UDF_PersonDate3;
            chkPersonOtherYesNo1.Text = SS_Project.Cls_Project.UDF_PersonYesNo1;
            chkPersonOtherYesNo2.Text = SS_Project.Cls_Project.UDF_PersonYesNo2;
            chkPersonOtherYesNo3.Text = SS_Project.Cls_Project.UDF_PersonYesNo3;

            lblHouseholdOtherOption1.Text = SS_Project.Cls_Project.UDF_HouseholdOption1;
            lblHouseholdOtherOption2.Text = SS_Project.Cls_Project.UDF_HouseholdOption2;
            lblHouseholdOtherOption3.Text = SS_Project.Cls_Project.UDF_HouseholdOption3;
            lblHouseholdOtherText1.Text = SS_Project.Cls_Project.UDF_HouseholdText1;
            lblHouseholdOtherText2.Text = SS_Project.Cls_Project.UDF_HouseholdText2;
            lblHouseholdOtherText3.Text = SS_Project.Cls_Project.UDF_HouseholdText3;
            lblHouseholdOtherDate1.Text = SS_Project.Cls_Project.UDF_HouseholdDate1;
            lblHouseholdOtherDate2.Text = SS_Project.Cls_Project.UDF_HouseholdDate2;
            lblHouseholdOtherDate3.Text = SS_Project.Cls_Project.UDF_HouseholdDate3;
            chkHouseholdOtherYesNo1.Text = SS_Project.Cls_Project.UDF_HouseholdYesNo1;
            chkHouseholdOtherYesNo2.Text = SS_Project.Cls_Project.UDF_HouseholdYesNo2;
            chkHouseholdOtherYesNo3.Text = SS_Project.Cls_Project.UDF_HouseholdYesNo3;
        } // LoadUserDefinedFieldCaptions

        /// <summary>
        /// The order of these items fixes the indices 0 to 5 that LoadTreeViewEventFunction
        /// switches on, so inserting or reordering entries changes which filter each index runs.
        /// Items are appended, not replaced.
        /// </summary>
        private void LoadTreeViewFilters()
        {
            // Household options
            cboFormTreeViewFilters.Items.Add("All");
            cboFormTreeViewFilters.Items.Add("Current member households");
            cboFormTreeViewFilters.Items.Add("Inactive member households");
            cboFormTreeViewFilters.Items.Add("Removed member households");
            cboFormTreeViewFilters.Items.Add("Visitor households");
            cboFormTreeViewFilters.Items.Add("Non-households");
        } // LoadTreeViewFilters

        /// <summary>
        /// Validates both household panels into one shared message buffer and shows a single error
        /// dialog when either fails.
        /// </summary>
        private bool ValidateAllHouseholdData(in OleDbConnection cnn)
        {
            StringBuilder strb = new StringBuilder();
            bool mblnHouseholdInfo = false;
            bool mblnAddresses = false;

            // Each validator runs and is stored separately rather than joined with &&, so the
            // address check still runs and adds its messages when the info check fails.
            mblnHouseholdInfo = ValidateHouseholdHouseholdInfo(strb, true);
            mblnAddresses = ValidateHouseholdAddresses(strb, true);
            // Runs after both validators whatever their results.
            ClickOnHouseholdAddressRadioButtons();

            if (!mblnHouseholdInfo || !mblnAddresses)
            {
                // Something is incorrect, so pop up the invalid data errors form
                using (frmU_DataEntryError frmMsg = new frmU_DataEntryError(strb.ToString()))
                {
                    // The dialog is modal and disposed by the using block before false is returned
                    // to the caller.
                    frmMsg.ShowDialog();
                }
                return false;
            }

            // Everything is OK
            return true;
        } // ValidateAllHouseholdData

        /// <summary>
        /// Same pattern as the household version, over five person panels; only the personal-info
        /// check receives the connection.
        /// </summary>
        private bool ValidateAllPersonData(in OleDbConnection cnn)
        {
            StringBuilder strb = new StringBuilder();
            bool mblnChurch = false;
            bool mblnPersonalInfo = false;
            bool mblnAddresses = false;
            bool mblnWorkSchool = false;
            bool mblnFamily = false;

            // Verify all panels have valid data
            mblnChurch = ValidatePersonChurch(strb, true);
            // Every validator runs unconditionally, so all five panels add their messages to strb
            // before any result is tested.
            mblnPersonalInfo = ValidatePersonPersonalInfo(strb, true, cnn);
            mblnAddresses = ValidatePersonAddresses(strb, true);
            ClickOnPersonAddressRadioButtons();
            mblnWorkSchool = ValidatePersonWorkSchool(strb, true);
            mblnFamily = ValidatePersonFamily(strb, true);

            if (!mblnChurch || !mblnPersonalInfo || !mblnAddresses || !mblnWorkSchool || !mblnFamily)
            {
                // Something is incorrect, so pop up the invalid data errors form
                using (frmU_DataEntryError frmMsg = new frmU_DataEntryError(strb.ToString()))
                {
                    frmMsg.ShowDialog();
                }
                return false;
            }

            // Everything is OK
            return true;
        } // ValidateAllPersonData()

        /// <summary>
        /// Handles a cancellable tree selection change. When unsaved changes exist, the user
        /// chooses Yes to save, No to discard or Cancel to stay on the current node.
        /// </summary>
        protected void ValidateTreeViewSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Make sure the data was saved!
            if (!SuspendDataResourceFlag)
            {
                // An ImageIndex above 0 on the save button marks unsaved changes, and -1 marks a
                // clean state.
                if ((int)btnFormSave.ImageIndex > 0)
                {
                    StringBuilder strb = new StringBuilder();
                    strb.Append("You have made changes to ");
                    if (PersonHouseholdMode == 0)
                    {
                        // Person
                        strb.Append(lblFormHeader.Text + (lblFormHeader.Text[lblFormHeader.Text.Length - 1] == 's' ? "'" : "'s"));
                        // The possessive depends on the header's last character, e.g. "James"
                        // gives "James'" and "Ann" gives "Ann's"; an empty header would throw when
                        // indexing that character.
                        strb.Append(" person record! Do you wish to save these changes?");
                    }
                    else
                    {
                        strb.Append("the " + lblFormHeader.Text + " household record! Do you wish to save these changes?");
                    }

                    var strbResult = MessageBox.Show(strb.ToString(), "Save changes?",
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Information);

                    // PerformClick runs the save handler synchronously, so the button's ImageIndex
                    // can be read right after it returns.
                    if (strbResult == DialogResult.Yes)
                    {
                        // Yes, save the changes
                        btnFormSave.PerformClick();

                        // ImageIndex 13 after the save attempt is treated as a failed save, and
                        // the selection change is cancelled so the edited record stays shown.
                        if ((int)btnFormSave.ImageIndex == 13)
                        {
                            // something went wrong and they wish to not continue
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            // After a save that did not leave 13 behind, the marker is cleared so
                            // the new selection is not prompted again.
                            btnFormSave.ImageIndex = -1;
                        }
                    }
                    else if (strbResult == DialogResult.No)
                    {
                        // No, do not save these changes
                        btnFormSave.ImageIndex = -1;
                    }
                    else
                    {
                        // They hit the cancel button
                        e.Cancel = true;
                    }
                }
            }
        } // ValidateTreeViewSelect

        /// <summary>
        /// Checks one "Away" address and appends any messages to the same strb it returns. With
        /// bColorRedLabels it drives the status icon pic; otherwise it drives the date labels, and
        /// only while rdoOfAlt is checked.
        /// </summary>
        private StringBuilder ValidateAlternateAddress(StringBuilder strb, int intAlternateNum, string strPersonOrHousehold, bool bColorRedLabels, Cls_Addresses cls,
            PictureBox pic, Label lblBeginUse, Label lblEndUse, RadioButton rdoOfAlt)
        {
            // Checks run in a fixed order: both dates missing, begin missing, end missing, dates
            // out of order, then incomplete address. Only the first failing case is reported.
            if (bColorRedLabels)
            {
                // Red labels
                if (!IsFullAddressClearedIncludePhones(cls))
                {
                    if (!cls.BeginDate.HasValue && !cls.EndDate.HasValue)
                    {
                        // Tag 2 goes with the invalid icon and a message added to strb, while Tag
                        // 1 below goes with a warning icon and adds no message.
                        pic.Tag = 2;
                        pic.Visible = true;
                        pic.Image = Properties.Resources.StatusInvalid_16x;
                        toolTip1.SetToolTip(pic, "The " + strPersonOrHousehold + " Away " + intAlternateNum.ToString() + " address is missing both a \"Begin use on\" and an \"End use on\" date.");
                        strb.Append(toolTip1.GetToolTip(pic) + System.Environment.NewLine);
                    }
                    else if (!cls.BeginDate.HasValue)
                    {
                        pic.Tag = 2;
                        pic.Visible = true;
                        pic.Image = Properties.Resources.StatusInvalid_16x;
                        toolTip1.SetToolTip(pic, "The " + strPersonOrHousehold + " Away " + intAlternateNum.ToString() + " address is missing a \"Begin use on\" date.");
                        strb.Append(toolTip1.GetToolTip(pic) + System.Environment.NewLine);
                    }
                    else if (!cls.EndDate.HasValue)
                    {
                        pic.Tag = 2;
                        pic.Visible = true;
                        pic.Image = Properties.Resources.StatusInvalid_16x;
                        toolTip1.SetToolTip(pic, "The " + strPersonOrHousehold + " Away " + intAlternateNum.ToString() + " address is missing an \"End use on\" date.");
                        strb.Append(toolTip1.GetToolTip(pic) + System.Environment.NewLine);
                    }
                    else if (!BeginDateIsBeforeEndDate(cls.BeginDate, cls.EndDate, true))
                    {
                        pic.Tag = 2;
                        pic.Visible = true;
                        pic.Image = Properties.Resources.StatusInvalid_16x;
                        toolTip1.SetToolTip(pic, "The \"Begin use on\" date cannot be after the \"End use on\" date.");
                        strb.Append(toolTip1.GetToolTip(pic) + System.Environment.NewLine);
                    }
                    else if (!AddressHasAllNecessaryFields(true, cls))
                    {
                        // Incomplete address
                        pic.Tag = 1;
                        // An incomplete address only sets the warning icon and adds nothing to
                        // strb.
                        pic.Visible = true;
                        pic.Image = Properties.Resources.StatusWarning_exp_16x;
                        toolTip1.SetToolTip(pic, "This address is incomplete.");
                    }
                    else
                    {
                        pic.Visible = false;
                    }

                }
                else
                {
                    // A fully cleared address, phones included, hides the icon and adds nothing,
                    // so an unused alternate address raises no message.
                    pic.Visible = false;
                }
            }
            else
            {
                // Current state
                if (rdoOfAlt.Checked)
                {
                    // The label branch checks only when this alternate's radio button is checked;
                    // when it is not, strb and the labels are left as they were.
                    if (AddressHasAllNecessaryFields(true, cls) && BeginDateIsBeforeEndDate(cls.BeginDate, cls.EndDate, true))
                    {
                        pic.Visible = false;
                        lblBeginUse.ForeColor = System.Drawing.Color.Black;
                        lblEndUse.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        if (!cls.BeginDate.HasValue && !cls.EndDate.HasValue)
                        {
                            // Both labels get the same tooltip, but the message is appended only
                            // once.
                            toolTip1.SetToolTip(lblBeginUse, "The " + strPersonOrHousehold + " Away " + intAlternateNum.ToString() + " address is missing both a \"Begin use on\" and an \"End use on\" date.");
                            toolTip1.SetToolTip(lblEndUse, "The " + strPersonOrHousehold + " Away " + intAlternateNum.ToString() + " address is missing both a \"Begin use on\" and an \"End use on\" date.");
                            strb.Append(toolTip1.GetToolTip(lblBeginUse) + System.Environment.NewLine);
                        }
                        else if (!cls.BeginDate.HasValue)
                        {
                            lblEndUse.ForeColor = System.Drawing.Color.Black;
                            toolTip1.SetToolTip(lblBeginUse, "The " + strPersonOrHousehold + " Away " + intAlternateNum.ToString() + " address is missing a \"Begin use on\" date.");
                            strb.Append(toolTip1.GetToolTip(lblBeginUse) + System.Environment.NewLine);
                            // Clearing the other label's tooltip keeps stale text from an earlier
                            // check off the date that is present.
                            toolTip1.SetToolTip(lblEndUse, "");
                        }
                        else if (!cls.EndDate.HasValue)
                        {
                            lblBeginUse.ForeColor = System.Drawing.Color.Black;
                            toolTip1.SetToolTip(lblEndUse, "The " + strPersonOrHousehold + " Away " + intAlternateNum.ToString() + " address is missing an \"End use on\" date.");
                            strb.Append(toolTip1.GetToolTip(lblEndUse) + System.Environment.NewLine);
                            toolTip1.SetToolTip(lblBeginUse, "");
                        }
                        else if (!BeginDateIsBeforeEndDate(cls.BeginDate, cls.EndDate, false))
                        {
                            lblEndUse.ForeColor = System.Drawing.Color.Black;
                            toolTip1.SetToolTip(lblBeginUse, "The \"Begin use on\" date cannot be after the \"End use on\" date.");
                            strb.Append(toolTip1.GetToolTip(lblBeginUse) + System.Environment.NewLine);
                            toolTip1.SetToolTip(lblEndUse, "");
                        }
                        else if (cls.BeginDate.HasValue && cls.EndDate.HasValue)
                        {
                            // This branch covers dates that are present and ordered on an address
                            // that is not complete, so the labels are reset and only the warning
                            // icon is shown.
                            lblBeginUse.ForeColor = System.Drawing.Color.Black;
                            lblEndUse.ForeColor = System.Drawing.Color.Black;
                            toolTip1.SetToolTip(lblBeginUse, "");
                            toolTip1.SetToolTip(lblEndUse, "");

                            // Incomplete address
                            pic.Tag = 1;
                            pic.Visible = true;
                            pic.Image = Properties.Resources.StatusWarning_exp_16x;
                            toolTip1.SetToolTip(pic, "This address is incomplete.");
                        }
                    }
                }
            }

            // Returns the same builder instance that was passed in.
            return strb;
        }
    } // END class
} // END namespace
