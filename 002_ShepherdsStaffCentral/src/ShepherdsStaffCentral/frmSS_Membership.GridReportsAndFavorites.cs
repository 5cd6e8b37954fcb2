/*
 * Handles the buttons, filter changes and selection changes raised by the membership form's data
 * grids and favorites lists. Each one becomes a report print, a grid reset and reload, a filter
 * change or a favorites action. Grid handlers cast the sender to CtlSSDataGrid and branch on its
 * DataGridID, so one handler serves many grids. Favorites handlers cast the sender to
 * CtlSSFavoritesList and branch on FavoriteType. Most handlers set a wait cursor and
 * DimTheForm(true), restore both in finally, and pass exceptions to SS_ErrorHandling.ProcessError.
 * Deleting favorites resets the shared mintUserReportID field.
 */
namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : System.Windows.Forms.Form
    {
        /// <summary>
        /// Print option codes for this form. They are matched against the byte converted from a
        /// grid's SelectedPrintOption, next to SS_Reporting.gcPrintLabels. 20 opens the person
        /// record window on the people grid; 21 opens the household record window on the households
        /// grid.
        /// </summary>
        private const byte PrintOption_PersonRecord = 20;
        private const byte PrintOption_HouseholdRecord = 21;
        /// <summary>
        /// Grid ID used as a case label in the DataGridID switch below, next to the SS_Reporting
        /// grid constants. Printing for that grid only shows the under-development message.
        /// </summary>
        private const short ReportPrint_VolunteerQualifiedPeople = 151;

        /// <summary>
        /// Print button handler for every grid on the form. It builds empty parameter and
        /// sort-field lists, then picks the report from grid.DataGridID and, for some grids, from
        /// SelectedPrintOption. A grid whose ID matches no case does nothing. Any exception,
        /// including a FormatException from converting a non-numeric print option to a byte, is
        /// caught below. The finally block always undims the form and restores the cursor.
        /// </summary>
        public void DoGridReports_ButtonClicked(object sender, System.EventArgs e)
        {
            // strMsg and strMsg2 are filled only for the parents report, where they become the two
            // filter-description lines passed to PrintReportForGrid.
            string strMsg = string.Empty;
            string strMsg2 = string.Empty;
            // Set only in the parents case; true means print the parent names without their
            // children.
            bool blnJustPrintList = false;

            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // The form is dimmed before any dialog or report opens. The matching
                // DimTheForm(false) in finally runs even when a report throws.
                DimTheForm(true);

                // These lists are created fresh on each click, so sort fields and parameters added
                // for one grid never carry into the next print. Cases that add nothing pass them
                // empty.
                System.Collections.Generic.List<SS_Reporting.Cls_CrystalReportsParameter> colReportParams = new System.Collections.Generic.List<SS_Reporting.Cls_CrystalReportsParameter>();
                System.Collections.Generic.List<SS_Reporting.Cls_CrystalReportsSortField> colSortFields = new System.Collections.Generic.List<SS_Reporting.Cls_CrystalReportsSortField>();

                // anniversaryWhen also holds the converted print option for the lists, inactivity
                // and follow-up reports, not only for anniversaries.
                byte anniversaryAction = 0;
                byte anniversaryWhen = 0;
                string strGrouping = string.Empty;

                // The sender must be a CtlSSDataGrid; any other sender throws
                // InvalidCastException, which the catch block handles.
                var grid = (CtlSSDataGrid)sender;
                switch (grid.DataGridID)
                {
                    // peole grid special
                    case SS_Reporting.gcReportPrint_People:
                        {
                            // Print options arrive as strings, and Convert.ToByte turns them into
                            // the codes matched below. An option matching neither code prints
                            // nothing.
                            switch (System.Convert.ToByte(grid.SelectedPrintOption))
                            {
                                case SS_Reporting.gcPrintLabels:
                                    {
                                        // strGrouping holds the label heading: "Print labels for
                                        // people: " followed by the grid's current search and
                                        // filter caption. It is passed by ref, so
                                        // PrintMailingLabelsForGrid may change it.
                                        strGrouping = "Print labels for people: " + grid.GetSearchAndFilterCaption();
                                        // The people grid passes "PersonID" and "P"; the household
                                        // branch passes "HouseID" and "H" to the same method.
                                        PrintMailingLabelsForGrid(ref grid, ref strGrouping, "PersonID", "P");
                                        break;
                                    }

                                case PrintOption_PersonRecord:
                                    {
                                        // The record window is built from grdPeople, not from the
                                        // sender grid. ShowDialog(this) blocks this form until the
                                        // window closes, and using disposes the window afterward.
                                        using (var personForm = new frmR_PersonRecord(ref grdPeople, false, false))
                                        {
                                            personForm.ShowDialog(this);
                                        }
                                        break;
                                    }
                            }

                            break;
                        }

                    // households grid special
                    case SS_Reporting.gcReportPrint_Households:
                        {
                            switch (System.Convert.ToByte(grid.SelectedPrintOption))
                            {
                                case SS_Reporting.gcPrintLabels:
                                    {
                                        strGrouping = "Print labels for households: " + grid.GetSearchAndFilterCaption();
                                        PrintMailingLabelsForGrid(ref grid, ref strGrouping, "HouseID", "H");
                                        break;
                                    }

                                case PrintOption_HouseholdRecord:
                                    {
                                        // Same pattern as the person record window, built from
                                        // grdHouseholds.
                                        using (var householdForm = new frmR_HouseholdRecord(ref grdHouseholds, false))
                                        {
                                            householdForm.ShowDialog(this);
                                        }
                                        break;
                                    }
                            }

                            break;
                        }

                    case SS_Reporting.gcReportPrint_Anniversaries:
                        {
                            {
                                // withBlock is an alias for grid. IsNumeric guards the byte
                                // conversion here, so a non-numeric option skips the anniversary
                                // report without raising an error.
                                var withBlock = grid;
                                if (TypeExtensions.IsNumeric(withBlock.SelectedPrintOption))
                                {
                                    anniversaryWhen = System.Convert.ToByte(withBlock.SelectedPrintOption);
                                    // SelectedFilter2Action supplies the second report argument;
                                    // the print option alone gives the first.
                                    anniversaryAction = withBlock.SelectedFilter2Action;
                                    // anniversary
                                    PrintReport_Anniversaries(anniversaryWhen, anniversaryAction);
                                }
                            }

                            break;
                        }

                    case SS_Reporting.gcReportPrint_Lists:
                        {
                            // Unlike the anniversaries case there is no numeric check here. A
                            // non-numeric option throws from Convert.ToByte and is reported
                            // through ProcessError; the same holds for inactivity and follow-up.
                            anniversaryWhen = System.Convert.ToByte(grid.SelectedPrintOption);
                            PrintReport_Lists(anniversaryWhen);
                            break;
                        }

                    case SS_Reporting.gcReportPrint_Inactivity:
                        {
                            anniversaryWhen = System.Convert.ToByte(grid.SelectedPrintOption);
                            PrintReport_Inactivity(anniversaryWhen);
                            break;
                        }

                    case SS_Reporting.gcReportPrint_FollowUp:
                        {
                            anniversaryWhen = System.Convert.ToByte(grid.SelectedPrintOption);
                            PrintReport_FollowUp(anniversaryWhen);
                            break;
                        }

                    case SS_Reporting.gcReportPrint_TouchpointsPlanned:
                        {
                            // Prints grdTouchpointsPlanned with no extra sort fields or
                            // parameters, whatever option is selected.
                            PrintReportForGrid(ref grdTouchpointsPlanned, 0, "Touchpoints Planned", "M-Grid-TouchpointsPlanned.rpt", string.Empty, colReportParams, colSortFields);
                            break;
                        }

                    case SS_Reporting.gcReportPrint_TouchpointsCompleted:
                        {
                            // The option string chooses one of three modes: the named counts
                            // report, an empty option for the ungrouped grid, or any other value
                            // for a grid grouped by some field.
                            if (grid.SelectedPrintOption == "TouchpointCountsByCategoryMadeBy")
                            {
                                PrintReportForGrid(ref grdTouchpointsCompleted, 0, "Touchpoint Counts by Category, Made By", "M-Grid-TouchpointCounts.rpt", string.Empty, colReportParams, colSortFields);
                            }
                            else if (grid.SelectedPrintOption == string.Empty)
                            {
                                // printing the main completed grid window without grouping
                                colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("Group1Field", string.Empty, false, true, "ContactName", "Contact name", false, false, string.Empty, string.Empty, false, false));
                                // Each sort-field entry has a field name and caption followed by
                                // two flags, and this group is repeated three times. Here the date
                                // entry sets its first flag to true and its caption says "desc.",
                                // and contact name is the next key.
                                colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("Group1Field", string.Empty, false, true, "CompletedDateTime", "Date desc.", true, false, "ContactName", "contact name", false, false));
                                colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("Group1Field", string.Empty, false, true, "TouchpointCategory", "Category", false, false, "ContactName", "contact name", false, false));
                                colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("Group1Field", string.Empty, false, true, "TouchpointMethod", "Method", false, false, "ContactName", "contact name", false, false));
                                // Both completed-touchpoint paths print the same report file; only
                                // the sort fields differ.
                                PrintReportForGrid(ref grdTouchpointsCompleted, 1, "Touchpoints Completed", "M-Grid-TouchpointsCompleted.rpt", string.Empty, colReportParams, colSortFields);
                            }
                            else
                            {
                                // printing a grouped grid window by some other field other than number (must use date as secondary sort for those)
                                colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("Group1Field", "Group", false, true, "ContactName", "contact name", false, false, string.Empty, string.Empty, false, false));
                                // Unlike the ungrouped path, these entries pass "Group" as the
                                // second argument. They offer only contact name and date, with
                                // date as the following key, as the comment above requires.
                                colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("Group1Field", "Group", false, true, "CompletedDateTime", "date desc.", true, false, "ContactName", "contact name", false, false));
                                PrintReportForGrid(ref grdTouchpointsCompleted, 1, "Touchpoints Completed", "M-Grid-TouchpointsCompleted.rpt", string.Empty, colReportParams, colSortFields);
                            }

                            break;
                        }

                    // deaths
                    case SS_Reporting.gcReportPrint_Deaths:
                        {
                            // Deaths print straight from grdDeaths with empty sort and parameter
                            // lists.
                            PrintReportForGrid(ref grdDeaths, 2, "Significant Deaths", "M-Grid-Deaths.rpt", string.Empty, colReportParams, colSortFields);
                            break;
                        }

                    // CR Baptism
                    case SS_Reporting.gcReportPrint_CR_Baptims:
                        {
                            // Church register reports offer three sort choices: officiant, event
                            // date and person name, each followed by its tie-break keys. The same
                            // three entries are built for baptisms, the church-defined registers
                            // and funerals.
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("Officiant", "Officiant", false, false, "EventDate", "date", false, false, "PersonName", "name", false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("EventDate", "Date", false, false, "PersonName", "name", false, false, string.Empty, string.Empty, false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("PersonName", "Name", false, false, "EventDate", "date", false, false, string.Empty, string.Empty, false, false));
                            PrintReportForGrid(ref grdCR_Baptisms, 0, "Baptisms", "M-Grid-CR-Baptisms.rpt", string.Empty, colReportParams, colSortFields);

                            break;
                        }

                    // CR church defined 1
                    case SS_Reporting.gcReportPrint_CR_ChurchDef1:
                        {
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("Officiant", "Officiant", false, false, "EventDate", "date", false, false, "PersonName", "name", false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("EventDate", "Date", false, false, "PersonName", "name", false, false, string.Empty, string.Empty, false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("PersonName", "Name", false, false, "EventDate", "date", false, false, string.Empty, string.Empty, false, false));
                            // The captions come from the church-defined name in
                            // Cls_Project.UDF_ChurchDefined1, so the report shows "<name> on:" and
                            // "<name> at:". The same name is also the report title.
                            colReportParams.Add(new SS_Reporting.Cls_CrystalReportsParameter("EventDateCaption", typeof(string), SS_Project.Cls_Project.UDF_ChurchDefined1 + " on:"));
                            colReportParams.Add(new SS_Reporting.Cls_CrystalReportsParameter("LocationCaption", typeof(string), SS_Project.Cls_Project.UDF_ChurchDefined1 + " at:"));
                            PrintReportForGrid(ref grdCR_ChurchDefined1, 0, SS_Project.Cls_Project.UDF_ChurchDefined1, "M-Grid-CR-ChurchDef1.rpt", string.Empty, colReportParams, colSortFields);

                            break;
                        }

                    // CR church defined 2
                    case SS_Reporting.gcReportPrint_CR_ChurchDef2:
                        {
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("Officiant", "Officiant", false, false, "EventDate", "date", false, false, "PersonName", "name", false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("EventDate", "Date", false, false, "PersonName", "name", false, false, string.Empty, string.Empty, false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("PersonName", "Name", false, false, "EventDate", "date", false, false, string.Empty, string.Empty, false, false));
                            // Same as the first church-defined register, using UDF_ChurchDefined2
                            // for the captions and the title.
                            colReportParams.Add(new SS_Reporting.Cls_CrystalReportsParameter("EventDateCaption", typeof(string), SS_Project.Cls_Project.UDF_ChurchDefined2 + " on:"));
                            colReportParams.Add(new SS_Reporting.Cls_CrystalReportsParameter("LocationCaption", typeof(string), SS_Project.Cls_Project.UDF_ChurchDefined2 + " at:"));
                            PrintReportForGrid(ref grdCR_ChurchDefined2, 0, SS_Project.Cls_Project.UDF_ChurchDefined2, "M-Grid-CR-ChurchDef2.rpt", string.Empty, colReportParams, colSortFields);

                            break;
                        }

                    // CR church defined 3
                    case SS_Reporting.gcReportPrint_CR_ChurchDef3:
                        {
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("Officiant", "Officiant", false, false, "EventDate", "date", false, false, "PersonName", "name", false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("EventDate", "Date", false, false, "PersonName", "name", false, false, string.Empty, string.Empty, false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("PersonName", "Name", false, false, "EventDate", "date", false, false, string.Empty, string.Empty, false, false));
                            // Same again, using UDF_ChurchDefined3.
                            colReportParams.Add(new SS_Reporting.Cls_CrystalReportsParameter("EventDateCaption", typeof(string), SS_Project.Cls_Project.UDF_ChurchDefined3 + " on:"));
                            colReportParams.Add(new SS_Reporting.Cls_CrystalReportsParameter("LocationCaption", typeof(string), SS_Project.Cls_Project.UDF_ChurchDefined3 + " at:"));
                            PrintReportForGrid(ref grdCR_ChurchDefined3, 0, SS_Project.Cls_Project.UDF_ChurchDefined3, "M-Grid-CR-ChurchDef3.rpt", string.Empty, colReportParams, colSortFields);

                            break;
                        }

                    // CR weddings
                    case SS_Reporting.gcReportPrint_CR_Weddings:
                        {
                            // A wedding has two people, so the name keys use PersonName1 and the
                            // caption "name 1".
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("Officiant", "Officiant", false, false, "EventDate", "date", false, false, "PersonName1", "name 1", false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("EventDate", "Date", false, false, "PersonName1", "name 1", false, false, string.Empty, string.Empty, false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("PersonName1", "Name 1", false, false, "EventDate", "date", false, false, string.Empty, string.Empty, false, false));
                            PrintReportForGrid(ref grdCR_Weddings, 0, "Weddings", "M-Grid-CR-Weddings.rpt", string.Empty, colReportParams, colSortFields);

                            break;
                        }

                    // CR funerals
                    case SS_Reporting.gcReportPrint_CR_Funerals:
                        {
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("Officiant", "Officiant", false, false, "EventDate", "date", false, false, "PersonName", "name", false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("EventDate", "Date", false, false, "PersonName", "name", false, false, string.Empty, string.Empty, false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("PersonName", "Name ", false, false, "EventDate", "date", false, false, string.Empty, string.Empty, false, false));
                            PrintReportForGrid(ref grdCR_Funerals, 0, "Funerals", "M-Grid-CR-Funerals.rpt", string.Empty, colReportParams, colSortFields);

                            break;
                        }

                    // CR ministers / clergy
                    case SS_Reporting.gcReportPrint_CR_MinistersClergy:
                        {
                            // Ministers/clergy and officers share these three sort choices: name,
                            // ministry begin date and office title, each followed by its next key.
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("PersonName", "Name", false, false, "MinistryBeginDate", "begin date", false, false, string.Empty, string.Empty, false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("MinistryBeginDate", "Begin date", false, false, "PersonName", "name", false, false, string.Empty, string.Empty, false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("OfficeTitle", "Office", false, false, "PersonName", "name", false, false, string.Empty, string.Empty, false, false));
                            PrintReportForGrid(ref grdCR_MinistersClergy, 0, "Ministers / Clergy", "M-Grid-CR-MinistersClergy.rpt", string.Empty, colReportParams, colSortFields);

                            break;
                        }

                    // CR officers
                    case SS_Reporting.gcReportPrint_CR_Officers:
                        {
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("PersonName", "Name", false, false, "MinistryBeginDate", "begin date", false, false, string.Empty, string.Empty, false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("MinistryBeginDate", "Begin date", false, false, "PersonName", "name", false, false, string.Empty, string.Empty, false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("OfficeTitle", "Office", false, false, "PersonName", "name", false, false, string.Empty, string.Empty, false, false));
                            PrintReportForGrid(ref grdCR_Officers, 0, "Officers", "M-Grid-CR-Officers.rpt", string.Empty, colReportParams, colSortFields);

                            break;
                        }

                    // CR historical events
                    case SS_Reporting.gcReportPrint_CR_HistoricalEvents:
                        {
                            // Historical events sort by event name, date or type, with date or
                            // name as the following key.
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("EventName", "Name", false, false, "EventDate", "date", false, false, string.Empty, string.Empty, false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("EventDate", "Date", false, false, "EventName", "name", false, false, string.Empty, string.Empty, false, false));
                            colSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("EventType", "Type", false, false, "EventDate", "date", false, false, string.Empty, string.Empty, false, false));
                            PrintReportForGrid(ref grdCR_HistoricalEvents, 0, "Historical Events", "M-Grid-CR-HistoricalEvents.rpt", string.Empty, colReportParams, colSortFields);

                            break;
                        }

                    // child records - coming soon
                    case SS_Reporting.gcReportPrint_ChildRecords:
                    // These child-record grid IDs match a case but only break, so printing from
                    // them does nothing.
                    case SS_Reporting.gcReportPrint_ChildRecordCheckIn:
                    case SS_Reporting.gcReportPrint_ChildRecordLists:
                    case SS_Reporting.gcReportPrint_ChildRecordSelfPickup:
                    case SS_Reporting.gcReportPrint_ChildRecordAnniversaries:
                    case SS_Reporting.gcReportPrint_ChildRecordInactivity:
                    case SS_Reporting.gcReportPrint_ChildRecordFollowUp:
                    case SS_Reporting.gcReportPrint_ChildRecordUpdates:
                        {
                            break;
                        }

                    case SS_Reporting.gcReportPrint_Volunteers:
                    case ReportPrint_VolunteerQualifiedPeople:
                        {
                            // Both volunteer grids show the under-development message instead of
                            // printing.
                            SS_Messaging.DisplayUnderDevelopmentMsg();
                            break;
                        }

                    // parents of children
                    case SS_Reporting.gcReportPrint_Parents:
                        {
                            // Builds the first description line. Example: with an empty display
                            // label, the combo showing "All", ages 3 to 12 and school index 0,
                            // strMsg becomes "Which children: All  Age range: 3 to 12". A
                            // non-empty label is used in quotes instead of the combo text.
                            strMsg = "Which children: ";
                            if (lblParentsChildrenWhoDisplayText.Text.Length == 0)
                            {
                                strMsg += cboParentsChildrenWho.Text;
                            }
                            else
                            {
                                strMsg = strMsg + "\"" + lblParentsChildrenWhoDisplayText.Text + "\"";
                            }

                            strMsg = strMsg + "  Age range: " + updnParents_ChildAgeFrom.Value.ToString() + " to " + updnParents_ChildAgeTo.Value.ToString();
                            // School index 0 adds nothing; only a later entry appends "  School: "
                            // and the school name.
                            if (cboParents_ChildSchoolName.SelectedIndex > 0)
                            {
                                strMsg = strMsg + "  School: " + cboParents_ChildSchoolName.Text;
                            }

                            // The second line starts with the parent member status in lower case.
                            // The head-of-household clause is added only when the marital combo's
                            // index is above 0.
                            strMsg2 = "Parent member status: " + cboParentsMemberFilter.Text.ToLower();
                            if (cboParents_HeadOfHHMarital.SelectedIndex > 0)
                            {
                                strMsg2 = strMsg2 + "  Head of household is " + cboParents_HeadOfHHMarital.Text;
                            }

                            // Only the exact string "0" prints children names. Any other value,
                            // including an empty option, prints the parent list alone.
                            if (grid.SelectedPrintOption == "0")
                            {
                                // with children names
                                blnJustPrintList = false;
                            }
                            else
                            {
                                // just parent names
                                blnJustPrintList = true;
                            }

                            // This overload also takes the list-only flag and both description
                            // lines built above.
                            PrintReportForGrid(ref grdParents, 0, "Parents Of Children", "M-Grid-Parents.rpt", string.Empty, colReportParams, colSortFields, blnJustPrintList, strMsg, strMsg2);

                            break;
                        }
                }
            }
            catch (System.Exception ex)
            {
                // Reports the error with this form as owner, plus the declaring type and method
                // names found by reflection, so the exception does not escape the click event.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            finally
            {
                // Runs on every path, including after an exception.
                DimTheForm(false);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Column reset button handler. It clears the grid's sort, rebuilds the columns with the
        /// default list and reloads data for the grid named by DataGridID. Grids with no case here,
        /// such as parents, inactivity or follow-up, only lose their sort. Unlike the print
        /// handler, this one does not dim the form.
        /// </summary>
        public void DoGridColumnReset_ButtonClicked(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // resets columns
                bool useDefaultList = true;
                var grid = (CtlSSDataGrid)sender;
                // Cleared first, so a sort left on the data source does not survive the column
                // rebuild.
                grid.DataGridViewSource.Sort = string.Empty;

                switch (grid.DataGridID)
                {
                    // wipes out AND reloads
                    case SS_Reporting.gcReportPrint_People:
                        // wipe everything out and reload from SQL (tough to guess what got changed)
                        {
                            // useDefaultList is always true here, so each Init call rebuilds the
                            // default column list. The people and non-households loads take an
                            // open OleDb connection that is created and disposed here; the other
                            // loads are called without one. Every load gets 0 and 0 as its first
                            // two arguments.
                            InitGrid_People(useDefaultList, ref grid);
                            using (var conn = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                conn.Open();
                                LoadGrid_People(in conn, 0, 0, ref grid);
                            }
                            break;
                        }

                    // wipes out AND reloads
                    case SS_Reporting.gcReportPrint_Households:
                        {
                            InitGrid_Households(useDefaultList, ref grid);
                            LoadGrid_Households(0, 0, ref grid);
                            break;
                        }

                    // wipes out AND reloads
                    case SS_Reporting.gcReportPrint_NonHouseholds:
                        {
                            InitGrid_NonHouseholds(useDefaultList, ref grid);
                            using (var conn = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                conn.Open();
                                LoadGrid_NonHouseholds(in conn, 0, 0, ref grid);
                            }
                            break;
                        }

                    case SS_Reporting.gcReportPrint_Lists:
                        {
                            InitGrid_Lists(useDefaultList, ref grid);
                            LoadGrid_Lists(0, 0, ref grid);
                            break;
                        }

                    // wipes out AND reloads
                    case SS_Reporting.gcReportPrint_Anniversaries:
                        {
                            // The third Init argument differs by grid: true for anniversaries and
                            // planned touchpoints, false for completed touchpoints. Completed
                            // touchpoints share InitGrid_Touchpoints and LoadGrid_Touchpoints with
                            // the planned grid.
                            InitGrid_Anniversaries(useDefaultList, ref grid, true);
                            LoadGrid_Anniversaries(0, 0, ref grid);
                            break;
                        }

                    case SS_Reporting.gcReportPrint_TouchpointsPlanned:
                        {
                            InitGrid_Touchpoints(useDefaultList, ref grid, true);
                            LoadGrid_Touchpoints(0, 0, ref grid);
                            break;
                        }

                    case SS_Reporting.gcReportPrint_TouchpointsCompleted:
                        {
                            InitGrid_Touchpoints(useDefaultList, ref grid, false);
                            LoadGrid_Touchpoints(0, 0, ref grid);
                            break;
                        }

                    case SS_Reporting.gcReportPrint_Deaths:
                        {
                            InitGrid_Deaths(useDefaultList, ref grid);
                            LoadGrid_Deaths(0, 0, ref grid);
                            break;
                        }

                    case SS_Reporting.gcReportPrint_CR_Weddings:
                        {
                            InitGrid_CR_Wedding(useDefaultList, ref grid);
                            // Weddings and funerals have their own Init methods, but every church
                            // register grid reloads through LoadGrid_ChurchRegister. Its
                            // geGrids_Membership value tells it which register to load.
                            LoadGrid_ChurchRegister(0, 0, ref grid, SS_Reporting.geGrids_Membership.CR_Wedding);
                            break;
                        }

                    case SS_Reporting.gcReportPrint_CR_Funerals:
                        {
                            InitGrid_CR_Funeral(useDefaultList, ref grid);
                            LoadGrid_ChurchRegister(0, 0, ref grid, SS_Reporting.geGrids_Membership.CR_Funeral);
                            break;
                        }

                    case SS_Reporting.gcReportPrint_CR_Baptims:
                        {
                            InitGrid_ChurchRegister(useDefaultList, ref grid, SS_Reporting.geGrids_Membership.CR_Baptism, "Baptisms");
                            LoadGrid_ChurchRegister(0, 0, ref grid, SS_Reporting.geGrids_Membership.CR_Baptism);
                            break;
                        }

                    case SS_Reporting.gcReportPrint_CR_ChurchDef1:
                        {
                            // Church-defined registers take their title from the configured UDF
                            // name; baptisms use the fixed title "Baptisms".
                            InitGrid_ChurchRegister(useDefaultList, ref grid, SS_Reporting.geGrids_Membership.CR_ChurchDef1, SS_Project.Cls_Project.UDF_ChurchDefined1);
                            LoadGrid_ChurchRegister(0, 0, ref grid, SS_Reporting.geGrids_Membership.CR_ChurchDef1);
                            break;
                        }

                    case SS_Reporting.gcReportPrint_CR_ChurchDef2:
                        {
                            InitGrid_ChurchRegister(useDefaultList, ref grid, SS_Reporting.geGrids_Membership.CR_ChurchDef2, SS_Project.Cls_Project.UDF_ChurchDefined2);
                            LoadGrid_ChurchRegister(0, 0, ref grid, SS_Reporting.geGrids_Membership.CR_ChurchDef2);
                            break;
                        }

                    case SS_Reporting.gcReportPrint_CR_ChurchDef3:
                        {
                            InitGrid_ChurchRegister(useDefaultList, ref grid, SS_Reporting.geGrids_Membership.CR_ChurchDef3, SS_Project.Cls_Project.UDF_ChurchDefined3);
                            LoadGrid_ChurchRegister(0, 0, ref grid, SS_Reporting.geGrids_Membership.CR_ChurchDef3);
                            break;
                        }

                    case SS_Reporting.gcReportPrint_CR_Officers:
                        {
                            // Officers and ministers share one Init method and differ only by
                            // register value and title.
                            InitGrid_CR_OfficersMinisters(useDefaultList, ref grid, SS_Reporting.geGrids_Membership.CR_Officers, "Officers");
                            LoadGrid_ChurchRegister(0, 0, ref grid, SS_Reporting.geGrids_Membership.CR_Officers);
                            break;
                        }

                    case SS_Reporting.gcReportPrint_CR_MinistersClergy:
                        {
                            InitGrid_CR_OfficersMinisters(useDefaultList, ref grid, SS_Reporting.geGrids_Membership.CR_MinistersClergy, "Ministers-Clergy");
                            LoadGrid_ChurchRegister(0, 0, ref grid, SS_Reporting.geGrids_Membership.CR_MinistersClergy);
                            break;
                        }

                    case SS_Reporting.gcReportPrint_CR_HistoricalEvents:
                        {
                            InitGrid_CR_HistoricalEvents(useDefaultList, ref grid);
                            LoadGrid_ChurchRegister(0, 0, ref grid, SS_Reporting.geGrids_Membership.CR_HistoricalEvents);
                            break;
                        }
                }
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Handler for a change in a grid's header filter. For a subgroup or list filter it opens
        /// the matching selection window. On OK it clears the other filter selections and stores
        /// the new one, so this handler leaves only one of subgroup or list set. On cancel it
        /// clears the filter if none was set before, or restores the previous choice.
        /// </summary>
        public void DoGridFilter1_Changed(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The grid is reloaded at the end for every filter type, including types that open
                // no window.
                var grid = (CtlSSDataGrid)sender;

                // header filter changed
                if (grid.Filter1Type() == SS_Reporting.gcControl1_Filter_Subgroup)
                {
                    DimTheForm(true);

                    // The current values seed the window and come back by ref holding the user's
                    // choice. They are written to the grid only when the window returns true.
                    int subgroupID = grid.SelectedSubgroupID;
                    string subgroupDisplayText = string.Empty;
                    string tempTable = string.Empty;

                    if (SS_Reporting.ShowSubgroupSelectionWindow(this, ref subgroupID, ref subgroupDisplayText, ref tempTable))
                    {
                        // List, house and person selections are cleared so the subgroup is the
                        // only one of these filters left on the grid for the reload.
                        grid.SelectedListName = string.Empty;
                        grid.SelectedListType = 0;
                        grid.SelectedListCategory = string.Empty;
                        grid.SelectedHouseID = 0;
                        grid.SelectedPersonID = 0;

                        // set filter info
                        grid.SelectedSubgroupID = subgroupID;
                        grid.Filter1Description = subgroupDisplayText;
                        // The temp table name from the selection window is kept with the subgroup
                        // ID for the reload.
                        grid.SelectedSubgroupTempTable = tempTable;
                    }
                    else if (grid.Filter1Description.Length == 0)
                    {
                        // nothing chosen
                        grid.ClearGridFilter1();
                    }
                    else
                    {
                        // choose the original one
                        grid.SetFilter1SelectedIndex();
                    }

                    DimTheForm(false);
                }
                else if (grid.Filter1Type() == SS_Reporting.gcControl1_Filter_List)
                {
                    DimTheForm(true);

                    // Same pattern as the subgroup branch: the current list type, name and
                    // category seed the window.
                    byte listType = grid.SelectedListType;
                    string listName = grid.SelectedListName;
                    string listCategory = grid.SelectedListCategory;

                    if (SS_Reporting.ShowListSelectionWindow(this, ref listType, ref listName, ref listCategory))
                    {
                        // clear 
                        grid.SelectedSubgroupID = 0;
                        // Subgroup, house and person selections are cleared so the chosen list is
                        // the only one of these filters left.
                        grid.SelectedSubgroupTempTable = string.Empty;
                        grid.SelectedHouseID = 0;
                        grid.SelectedPersonID = 0;

                        // The filter description is built from the newly chosen type, name and
                        // category before they are stored on the grid.
                        grid.Filter1Description = SS_UI.CreateListDisplayCaption(listType, listName, listCategory, true);

                        // set filter info
                        grid.SelectedListType = listType;
                        grid.SelectedListName = listName;
                        grid.SelectedListCategory = listCategory;
                    }
                    else if (grid.Filter1Description.Length == 0)
                    {
                        // nothing chosen
                        grid.ClearGridFilter1();
                    }
                    else
                    {
                        // choose the original one
                        grid.SetFilter1SelectedIndex();
                    }

                    DimTheForm(false);
                }

                // reload grid
                LoadGridDataByGridID(ref grid);
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Selection-changed handler. It refreshes the grid's current row display position. When
        /// the volunteers grid raises the event, it loads the qualified people for the single
        /// selected position in grdVolunteerPositions. That part reads grdVolunteerPositions
        /// directly, not the sender.
        /// </summary>
        public void DoGridSelection_Changed(object sender, System.EventArgs e)
        {
            try
            {
                DimTheForm(true);
                var grid = (CtlSSDataGrid)sender;
                grid.GetCurrentRowDisplayPosition();
                if (grid.DataGridID == SS_Reporting.gcReportPrint_Volunteers)
                {
                    {
                        var withBlock = grdVolunteerPositions;
                        // Skipped while the grid is still loading or when zero or several rows are
                        // selected. The people list loads only for exactly one selected row.
                        if (withBlock.DataGridViewControl.SelectedRows.Count == 1 && !withBlock.DataGridIsLoading)
                        {
                            // The MPID and MPName cells are cast directly to int and string; a
                            // cell holding another type throws, which the catch block handles.
                            int positionID = (int)withBlock.DataGridViewControl.SelectedRows[0].Cells["MPID"].Value;
                            string positionName = (string)withBlock.DataGridViewControl.SelectedRows[0].Cells["MPName"].Value;
                            LoadGrid_VolunteerQualifiedPeople(positionID, positionName);
                        }
                    }

                    // Runs whenever the volunteers grid raises the event, even when no load
                    // happened above.
                    grdVolunteerQualifiedPeople.SetupRightClickMenu(false);
                }
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            finally
            {
                DimTheForm(false);
            }
        }

        /// <summary>
        /// Opens the selected favorite: an action by its ActionID, a view or report by passing the
        /// selected object with false. The print handler below passes true in the same calls. A
        /// FavoriteType outside these three does nothing. With no selection the user is asked to
        /// pick one.
        /// </summary>
        public void DoFavorites_GotoItemHandler(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                var fav = (CtlSSFavoritesList)sender;
                // SelectedIndex is -1 when nothing is selected.
                if (fav.ListBoxControl.SelectedIndex >= 0)
                {
                    switch (fav.FavoriteType)
                    {
                        case (byte)SS_Favorites.geFavoriteType.Actions:
                            {
                                GotoUserAction(((SS_Favorites.Cls_UserAction)fav.ListBoxControl.SelectedItem).ActionID);
                                break;
                            }

                        case (byte)SS_Favorites.geFavoriteType.Views:
                            {
                                GotoUserView(((SS_Favorites.Cls_UserView)fav.ListBoxControl.SelectedItem), false);
                                break;
                            }

                        case (byte)SS_Favorites.geFavoriteType.Reports:
                            {
                                GotoUserReport((SS_Favorites.Cls_UserReport)fav.ListBoxControl.SelectedItem, false);
                                break;
                            }
                    }
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Please select a favorite.", SS_Messaging.Msg_NoSelectionMade);
                }
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes the selected favorite after a confirmation whose default button is No (Button2).
        /// It then removes the item from the list, moves the selection up one and writes an audit
        /// log entry, all on one connection.
        /// </summary>
        public void DoFavorites_DeleteHandler(object sender, System.EventArgs e)
        {
            try
            {
                var fav = (CtlSSFavoritesList)sender;
                if (fav.ListBoxControl.SelectedIndex >= 0)
                {
                    if (SS_Messaging.DisplayYesNoMessage("Do you wish to delete the " + fav.FavoriteTypeDisplayText + " favorite " + SS_DB.QuoteIt(fav.ListBoxControl.Text) + "?", SS_Messaging.Msg_AreYouSure, System.Windows.Forms.MessageBoxDefaultButton.Button2))
                    {
                        // Captured before removal because ListBoxControl.Text changes once the
                        // item is gone, and the audit entry needs the deleted name.
                        string favoriteName = fav.ListBoxControl.Text;
                        using (var conn = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            conn.Open();
                            if (fav.FavoriteType == (byte)SS_Favorites.geFavoriteType.Actions)
                            {
                                ((SS_Favorites.Cls_UserAction)fav.ListBoxControl.SelectedItem).DB_Delete(in conn);
                                // The selection moves to the previous item. Example: deleting
                                // index 3 of five items leaves four and selects index 2. Deleting
                                // index 0 sets SelectedIndex to -1, which clears the selection.
                                int i = fav.ListBoxControl.SelectedIndex;
                                fav.ListBoxControl.Items.RemoveAt(i);
                                i -= 1;
                                if (i < fav.ListBoxControl.Items.Count)
                                {
                                    fav.ListBoxControl.SelectedIndex = i;
                                }
                            }
                            else if (fav.FavoriteType == (byte)SS_Favorites.geFavoriteType.Views)
                            {
                                ((SS_Favorites.Cls_UserView)fav.ListBoxControl.SelectedItem).DB_Delete(in conn);
                                int i = fav.ListBoxControl.SelectedIndex;
                                fav.ListBoxControl.Items.RemoveAt(i);
                                i -= 1;
                                if (i < fav.ListBoxControl.Items.Count)
                                {
                                    fav.ListBoxControl.SelectedIndex = i;
                                }
                            }
                            else if (fav.FavoriteType == (byte)SS_Favorites.geFavoriteType.Reports)
                            {
                                var rpt = (SS_Favorites.Cls_UserReport)fav.ListBoxControl.SelectedItem;
                                // If the deleted report is the one loaded for printing, the
                                // working ID goes back to 0 and the report name label shows the
                                // report list's text again. This check runs before DB_Delete.
                                if (mintUserReportID == rpt.UserReportID)
                                {
                                    // clear out working filename for print
                                    mintUserReportID = 0;
                                    lblReportName.Text = lboReportsList.Text;
                                }

                                rpt.DB_Delete(in conn);
                                int i = fav.ListBoxControl.SelectedIndex;
                                // SelectedIndex still equals i at this point, so this removes the
                                // same item the other branches remove by i.
                                fav.ListBoxControl.Items.RemoveAt(fav.ListBoxControl.SelectedIndex);
                                i -= 1;
                                if (i < fav.ListBoxControl.Items.Count)
                                {
                                    fav.ListBoxControl.SelectedIndex = i;
                                }
                            }

                            SS_Security.InsertAuditLogEntry(in conn, SS_Security.gAuditLog_Membership, "Deleted the " + fav.FavoriteTypeDisplayText + " " + SS_DB.QuoteIt(favoriteName), System.Reflection.MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Please select a favorite to delete.", SS_Messaging.Msg_NoSelectionMade);
                }
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Deletes every favorite of the list's type after a confirmation whose default button is
        /// No. It goes ahead only when an item is selected; with none selected it does nothing and
        /// shows no message. Each item is deleted from the database, then the list is cleared and
        /// one audit entry is written.
        /// </summary>
        public void DoFavorites_DeleteAllHandler(object sender, System.EventArgs e)
        {
            try
            {
                var fav = (CtlSSFavoritesList)sender;
                if (fav.ListBoxControl.SelectedIndex >= 0)
                {
                    if (SS_Messaging.DisplayYesNoMessage("Do you wish to delete ALL of your favorite " + fav.FavoriteTypeDisplayText + "s?", SS_Messaging.Msg_AreYouSure, System.Windows.Forms.MessageBoxDefaultButton.Button2))
                    {
                        DimTheForm(true);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        using (var conn = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            conn.Open();
                            if (fav.FavoriteType == (byte)SS_Favorites.geFavoriteType.Actions)
                            {
                                // Items is cleared only after the loops, so each loop walks and
                                // deletes the full list.
                                foreach (var curUserAction in fav.ListBoxControl.Items)
                                    ((SS_Favorites.Cls_UserAction)curUserAction).DB_Delete(in conn);
                            }
                            else if (fav.FavoriteType == (byte)SS_Favorites.geFavoriteType.Views)
                            {
                                foreach (var curUserView in fav.ListBoxControl.Items)
                                    ((SS_Favorites.Cls_UserView)curUserView).DB_Delete(in conn);
                            }
                            else if (fav.FavoriteType == (byte)SS_Favorites.geFavoriteType.Reports)
                            {
                                foreach (var curUserReport in fav.ListBoxControl.Items)
                                    ((SS_Favorites.Cls_UserReport)curUserReport).DB_Delete(in conn);
                            }

                            fav.ListBoxControl.Items.Clear();
                            // SelectedItems is also cleared after the items are removed.
                            fav.ListBoxControl.SelectedItems.Clear();
                            // clear out working filename for print
                            mintUserReportID = 0;
                            // The working report ID and label are reset whatever the favorite
                            // type, not only for reports.
                            lblReportName.Text = lboReportsList.Text;
                            SS_Security.InsertAuditLogEntry(in conn, SS_Security.gAuditLog_Membership, "Deleted all favorites for " + fav.FavoriteTypeDisplayText + "s", System.Reflection.MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            finally
            {
                // Runs even when the user answered No or nothing was selected.
                DimTheForm(false);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Print counterpart of the go-to handler: views and reports are passed with true instead
        /// of false. Actions have no branch here, so nothing happens for them.
        /// </summary>
        public void DoFavorites_PrintItemHandler(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                var fav = (CtlSSFavoritesList)sender;
                if (fav.FavoriteType == (byte)SS_Favorites.geFavoriteType.Views)
                {
                    GotoUserView(((SS_Favorites.Cls_UserView)fav.ListBoxControl.SelectedItem), true);
                }
                else if (fav.FavoriteType == (byte)SS_Favorites.geFavoriteType.Reports)
                {
                    GotoUserReport((SS_Favorites.Cls_UserReport)fav.ListBoxControl.SelectedItem, true);
                }
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
    }
}
