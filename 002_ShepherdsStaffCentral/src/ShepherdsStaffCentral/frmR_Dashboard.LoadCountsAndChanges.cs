namespace ShepherdsStaffCentral
{
    public partial class frmR_Dashboard : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets each count option's text to its label plus the current record count. It opens one
        /// connection and runs one COUNT query per option in display order. If a query fails, the
        /// options after it are not updated and the error is reported.
        /// </summary>
        private void LoadData_M_CountsRadioButtonText()
        {
            try
            {
                // Cursor.Current holds only while this method keeps the UI thread busy. The
                // finally block always restores it, including after the return in the catch.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                using (System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    con.Open();

                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                    cmd.Connection = con;
                    // "WHERE " is appended straight after SELECT_PersonCount, so that constant
                    // must end in whitespace. The same holds for SELECT_HouseholdCount below and
                    // for the detail SELECT constants.
                    cmd.CommandText = SELECT_PersonCount + "WHERE " + WHERE_CurrentMember;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // None of the count queries on this connection take parameters.
                    cmd.Parameters.Clear();

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        // A COUNT without GROUP BY always returns exactly one row, so the result
                        // of Read is not checked. The unboxing cast throws if the provider returns
                        // RecordCount as anything other than a 32-bit integer. The catch then
                        // reports it, and the labels not yet reached keep their previous text.
                        odr.Read();

                        rdoM_Count_CurrentMembers.Text = "Current members  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    cmd.CommandText = SELECT_PersonCount + "WHERE " + WHERE_ChurchDefined1Member;

                    // Each reader is disposed before the command runs again, because an OLE DB
                    // connection allows only one open reader at a time.
                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Count_ChurchDefined1Members.Text = SS_Project.Cls_Project.UDF_ChurchDefined1 + " members  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    cmd.CommandText = SELECT_PersonCount + "WHERE " + WHERE_InactiveMember;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Count_InactiveMembers.Text = "Inactive members  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    cmd.CommandText = SELECT_PersonCount + "WHERE " + WHERE_RemovedMember;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Count_RemovedMembers.Text = "Removed members  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    // This count comes from a complete statement, while the Visitors detail list
                    // is built from WHERE_Visitors. Change both together, or the label and the
                    // grid will disagree.
                    cmd.CommandText = SQL_M_Visitors_Count;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Count_Visitors.Text = "Visitors  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    cmd.CommandText = SELECT_PersonCount + "WHERE " + WHERE_AllNonMembers;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Count_AllNonMembers.Text = "All non-members  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    cmd.CommandText = SELECT_PersonCount + "WHERE " + WHERE_Deceased;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Count_Deceased.Text = "Deceased  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    cmd.CommandText = SELECT_HouseholdCount + "WHERE " + WHERE_HHWithACurrentMember;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Count_HH1CurrentMember.Text = "At least 1 current member  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    cmd.CommandText = SELECT_HouseholdCount + "WHERE " + WHERE_HHWithAnInactiveMember;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Count_HH1InactiveMember.Text = "At least 1 inactive member  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    // As with visitors, this count uses SQL_M_HH1Visitor_Count while the detail
                    // list uses SQL_M_HH1Visitor_Detail, so the two must select the same
                    // households.
                    cmd.CommandText = SQL_M_HH1Visitor_Count;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Count_HH1Visitor.Text = "At least 1 visitor  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    cmd.CommandText = SELECT_HouseholdCount + "WHERE " + WHERE_NoHeadOfHousehold;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Count_HHNoHead.Text = "No head of household  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    cmd.CommandText = SELECT_HouseholdCount + "WHERE " + WHERE_MultipleHeadOfHH;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Count_HHMultipleHeads.Text = "Multiple heads of household  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    cmd.CommandText = SELECT_HouseholdCount + "WHERE " + WHERE_EmptyHousehold;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Count_HHNoPeople.Text = "Empty  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    cmd.CommandText = SELECT_HouseholdCount + "WHERE " + WHERE_NonHousehold;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Count_HHNonHouseholds.Text = "Non-households  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }
                }
            }
            catch (System.Exception lngErr)
            {
                SS_ErrorHandling.ProcessError(this, lngErr, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Loads grdM_Counts with the rows behind whichever count option is checked. If none is
        /// checked, strSelect and strWhere stay empty and an empty statement is passed on.
        /// </summary>
        private void LoadData_M_CountsDetails()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;


                string strWhere = string.Empty;
                string strSelect = string.Empty;
                // True for every person option and false for every household option. It is passed
                // to InitGrid_M_Details and must agree with the SELECT chosen.
                bool blnMembersSourceView = true;
                if (rdoM_Count_CurrentMembers.Checked)
                {
                    strSelect = SELECT_PersonDetail;
                    strWhere = WHERE_CurrentMember;
                }
                else if (rdoM_Count_ChurchDefined1Members.Checked)
                {
                    strSelect = SELECT_PersonDetail;
                    strWhere = WHERE_ChurchDefined1Member;
                }
                else if (rdoM_Count_InactiveMembers.Checked)
                {
                    strSelect = SELECT_PersonDetail;
                    strWhere = WHERE_InactiveMember;
                }
                else if (rdoM_Count_RemovedMembers.Checked)
                {
                    strSelect = SELECT_PersonDetail;
                    strWhere = WHERE_RemovedMember;
                }
                else if (rdoM_Count_Visitors.Checked)
                {
                    strSelect = SELECT_PersonDetail;
                    strWhere = WHERE_Visitors;
                }
                else if (rdoM_Count_AllNonMembers.Checked)
                {
                    strSelect = SELECT_PersonDetail;
                    strWhere = WHERE_AllNonMembers;
                }
                else if (rdoM_Count_Deceased.Checked)
                {
                    strSelect = SELECT_PersonDetail;
                    strWhere = WHERE_Deceased;
                }
                else if (rdoM_Count_HH1CurrentMember.Checked)
                {
                    blnMembersSourceView = false;
                    strSelect = SELECT_HouseholdDetail;
                    strWhere = WHERE_HHWithACurrentMember;
                }
                else if (rdoM_Count_HH1InactiveMember.Checked)
                {
                    blnMembersSourceView = false;
                    strSelect = SELECT_HouseholdDetail;
                    strWhere = WHERE_HHWithAnInactiveMember;
                }
                else if (rdoM_Count_HH1Visitor.Checked)
                {
                    blnMembersSourceView = false;
                    strSelect = SQL_M_HH1Visitor_Detail;
                    // The detail statement is already complete, so no WHERE is appended below.
                    strWhere = string.Empty;
                }
                else if (rdoM_Count_HHNoHead.Checked)
                {
                    blnMembersSourceView = false;
                    strSelect = SELECT_HouseholdDetail;
                    strWhere = WHERE_NoHeadOfHousehold;
                }
                else if (rdoM_Count_HHMultipleHeads.Checked)
                {
                    blnMembersSourceView = false;
                    strSelect = SELECT_HouseholdDetail;
                    strWhere = WHERE_MultipleHeadOfHH;
                }
                else if (rdoM_Count_HHNoPeople.Checked)
                {
                    blnMembersSourceView = false;
                    strSelect = SELECT_HouseholdDetail;
                    strWhere = WHERE_EmptyHousehold;
                }
                else if (rdoM_Count_HHNonHouseholds.Checked)
                {
                    blnMembersSourceView = false;
                    strSelect = SELECT_HouseholdDetail;
                    strWhere = WHERE_NonHousehold;
                }

                InitGrid_M_Details(ref grdM_Counts, blnMembersSourceView, 110, false);

                LoadGrid_M_CountDetails(0,
                                        0,
                                        ref grdM_Counts,
                                        strSelect + (strWhere.Length > 0 ?
                                                "WHERE " + strWhere : "")
                                        );
            }
            catch (System.Exception lngErr)
            {
                SS_ErrorHandling.ProcessError(this, lngErr, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Counts each change option over the chosen period, charts the checked option month by
        /// month and loads its detail grid. Returns false after reporting the error if any step
        /// throws, and true otherwise.
        /// </summary>
        private bool LoadData_M_Changes()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                string strWhere = string.Empty;
                string strDateFld = string.Empty;
                string strItem = string.Empty;
                bool blnPersonViewData = false;
                if (rdoM_Changes_Received.Checked)
                {
                    strWhere = WHERE_MembersReceivedBetween;
                    strDateFld = "ReceivedDate";
                    strItem = "Members received";
                }
                else if (rdoM_Changes_Removed.Checked)
                {
                    strWhere = WHERE_MembersRemovedBetween;
                    strDateFld = "RemovedDate";
                    strItem = "Members removed";
                }
                else if (rdoM_Changes_Visitors.Checked)
                {
                    strWhere = WHERE_VisitorsAddedBetween;
                    strDateFld = "CreationDateTime";
                    strItem = "Visitors added";
                }
                else if (rdoM_Changes_Baptism.Checked)
                {
                    strWhere = WHERE_BaptismsBetween;
                    strDateFld = "BaptismDate";
                    strItem = "Baptisms";
                    // Options that set this flag are counted by month from
                    // SS_DB.V_PersonAndContactSource. The others use People.
                    blnPersonViewData = true;
                }
                else if (rdoM_Changes_ChurchDef1.Checked)
                {
                    strWhere = WHERE_ChurchDefined1Between;
                    strDateFld = "ChurchDefined1Date";
                    strItem = SS_Project.Cls_Project.UDF_ChurchDefined1;
                    blnPersonViewData = true;
                }
                else if (rdoM_Changes_ChurchDef2.Checked)
                {
                    strWhere = WHERE_ChurchDefined2Between;
                    strDateFld = "ChurchDefined2Date";
                    strItem = SS_Project.Cls_Project.UDF_ChurchDefined2;
                    blnPersonViewData = true;
                }
                else if (rdoM_Changes_ChurchDef3.Checked)
                {
                    strWhere = WHERE_ChurchDefined3Between;
                    strDateFld = "ChurchDefined3Date";
                    strItem = SS_Project.Cls_Project.UDF_ChurchDefined3;
                    blnPersonViewData = true;
                }

                System.Data.DataTable dtbl = new System.Data.DataTable();
                System.Data.DataColumn[] colPK = new System.Data.DataColumn[2];

                dtbl.Columns.Clear();

                System.Data.DataColumn col = new System.Data.DataColumn("YearOfDate", typeof(int));
                colPK[0] = col;
                dtbl.Columns.Add(col);

                col = new System.Data.DataColumn("MonthOfDate", typeof(int));
                colPK[1] = col;
                dtbl.Columns.Add(col);

                dtbl.Columns.Add("MonthName", typeof(string));
                dtbl.Columns.Add("MonthNumAsText", typeof(string));
                dtbl.Columns.Add("RecordCount", typeof(int));

                dtbl.PrimaryKey = colPK;


                string strFromDate = string.Empty;
                string strToDate = string.Empty;
                // 12 fits every calendar-year option. Only Last18Months changes it.
                int intNumberMonths = 12;
                // The selected item must be an SS_KeyValuePair whose Key is an eM_Changes value. A
                // key that matches no case leaves both dates empty.
                int intPeriod = ((SS_Data.SS_KeyValuePair)cboM_Changes.SelectedItem).Key;

                switch (intPeriod)
                {
                    case (int)eM_Changes.Last18Months:
                        // Last18Months starts on today's day of the month 18 months back, not on
                        // the first. Only part of the first pre-filled month therefore falls
                        // inside the date filter.
                        strFromDate = System.DateTime.Now.AddMonths(-18).ToShortDateString();
                        strToDate = System.DateTime.Now.ToShortDateString();
                        intNumberMonths = 18;
                        break;
                    case (int)eM_Changes.ThisYear:
                        int intYear = System.DateTime.Now.Year;
                        strFromDate = new System.DateTime(intYear, 1, 1).ToShortDateString();
                        strToDate = new System.DateTime(intYear, 12, 31).ToShortDateString();
                        break;
                    case (int)eM_Changes.LastYear:
                        intYear = System.DateTime.Now.Year - 1;
                        strFromDate = new System.DateTime(intYear, 1, 1).ToShortDateString();
                        strToDate = new System.DateTime(intYear, 12, 31).ToShortDateString();
                        break;
                    case (int)eM_Changes.TwoYearsAgo:
                        intYear = System.DateTime.Now.Year - 2;
                        strFromDate = new System.DateTime(intYear, 1, 1).ToShortDateString();
                        strToDate = new System.DateTime(intYear, 12, 31).ToShortDateString();
                        break;
                    case (int)eM_Changes.ThreeYearsAgo:
                        intYear = System.DateTime.Now.Year - 3;
                        strFromDate = new System.DateTime(intYear, 1, 1).ToShortDateString();
                        strToDate = new System.DateTime(intYear, 12, 31).ToShortDateString();
                        break;
                    case (int)eM_Changes.FourYearsAgo:
                        intYear = System.DateTime.Now.Year - 4;
                        strFromDate = new System.DateTime(intYear, 1, 1).ToShortDateString();
                        strToDate = new System.DateTime(intYear, 12, 31).ToShortDateString();
                        break;
                    case (int)eM_Changes.FiveYearsAgo:
                        intYear = System.DateTime.Now.Year - 5;
                        strFromDate = new System.DateTime(intYear, 1, 1).ToShortDateString();
                        strToDate = new System.DateTime(intYear, 12, 31).ToShortDateString();
                        break;
                }

                using (System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    con.Open();

                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                    cmd.Connection = con;
                    // Received, removed and visitor counts use SELECT_PersonCount. The baptism and
                    // church-defined counts use SELECT_PersonViewCount, matching blnPersonViewData
                    // above.
                    cmd.CommandText = SELECT_PersonCount + "WHERE " + WHERE_MembersReceivedBetween;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.Clear();
                    // OLE DB binds parameters by position, not by name, so every WHERE_…Between
                    // constant used below must refer to the from date before the to date. The two
                    // parameters are added once and reused by all seven count queries.
                    cmd.Parameters.AddWithValue("@FromDate", strFromDate);
                    cmd.Parameters.AddWithValue("@ToDate", strToDate);

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Changes_Received.Text = "Members received  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    cmd.CommandText = SELECT_PersonCount + "WHERE " + WHERE_MembersRemovedBetween;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Changes_Removed.Text = "Members removed  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    cmd.CommandText = SELECT_PersonCount + "WHERE " + WHERE_VisitorsAddedBetween;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Changes_Visitors.Text = "Visitors added  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    cmd.CommandText = SELECT_PersonViewCount + "WHERE " + WHERE_BaptismsBetween;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Changes_Baptism.Text = "Baptisms  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    cmd.CommandText = SELECT_PersonViewCount + "WHERE " + WHERE_ChurchDefined1Between;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Changes_ChurchDef1.Text = SS_Project.Cls_Project.UDF_ChurchDefined1 + "  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    cmd.CommandText = SELECT_PersonViewCount + "WHERE " + WHERE_ChurchDefined2Between;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Changes_ChurchDef2.Text = SS_Project.Cls_Project.UDF_ChurchDefined2 + "  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    cmd.CommandText = SELECT_PersonViewCount + "WHERE " + WHERE_ChurchDefined3Between;

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        odr.Read();

                        rdoM_Changes_ChurchDef3.Text = SS_Project.Cls_Project.UDF_ChurchDefined3 + "  (" + ((int)odr["RecordCount"]).ToString() + ")";
                    }

                    // The from date is parsed back in the current culture, the same one that
                    // produced it through ToShortDateString. If no period case matched, the string
                    // is empty and the method fails here at the latest, reports the error and
                    // returns false.
                    System.DateTime dteFP = System.Convert.ToDateTime(strFromDate);

                    // Every month of the period is pre-filled with a zero count so that months
                    // with no records still appear on the chart. For Last18Months run in June, the
                    // rows run from December two years back to May of this year, 18 in all. For a
                    // calendar-year option they run January to December.
                    for (int i = 0; i < intNumberMonths; i++)
                    {
                        dtbl.Rows.Add(
                                        dteFP.AddMonths(i).Year,
                                        dteFP.AddMonths(i).Month,
                                        SS_UI.GetMonthFirstLetter(dteFP.AddMonths(i)),
                                        dteFP.AddMonths(i).Month.ToString(),
                                        0
                                    );
                    }

                    // strWhere is followed directly by "GROUP BY", so each WHERE_…Between constant
                    // must end in whitespace. The source switches to
                    // SS_DB.V_PersonAndContactSource for the same options whose counts above use
                    // SELECT_PersonViewCount, and the two must stay in step.
                    cmd.CommandText = "SELECT COUNT(p.PersonID) AS RecordCount, YEAR(p." + strDateFld +
                                        ") AS YearOfDate, MONTH(p." + strDateFld +
                                        ") AS MonthOfDate FROM " + (!blnPersonViewData ? "People" : SS_DB.V_PersonAndContactSource) +
                                        " AS p WHERE " + strWhere +
                                        "GROUP BY YEAR(p." + strDateFld +
                                            "), MONTH(p." + strDateFld +
                                            ") ORDER BY YEAR(p." + strDateFld +
                                            "), MONTH(p." + strDateFld + ");";
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@FromDate", strFromDate);
                    cmd.Parameters.AddWithValue("@ToDate", strToDate);

                    using (System.Data.OleDb.OleDbDataReader odr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        while (odr.Read())
                        {
                            // The primary key on YearOfDate and MonthOfDate makes LoadDataRow
                            // overwrite the pre-filled zero row for the same month. A month that
                            // was not pre-filled, such as the current month under Last18Months, is
                            // added as a new row at the end. Loading also replaces the
                            // first-letter MonthName with the value from GetMonthName.
                            dtbl.LoadDataRow(new object[] { odr["YearOfDate"],
                                                        odr["MonthOfDate"],
                                                        SS_UI.GetMonthName(TypeExtensions.ConvertToInt32(odr, "MonthOfDate"), false),
                                                        TypeExtensions.ConvertToInt32(odr, "MonthOfDate").ToString("#0"),
                                                        odr["RecordCount"]}, System.Data.LoadOption.OverwriteChanges);
                        }

                        dtbl.AcceptChanges();
                    }

                    // Set the properties of the chart.
                    chtM_Changes.Titles.Clear();

                    chtM_Changes.Titles.Add(new System.Windows.Forms.DataVisualization.Charting.Title(strItem +
                                                    " (" + strFromDate + " to " + strToDate + ")",
                                                    System.Windows.Forms.DataVisualization.Charting.Docking.Top));

                    // Titles was cleared above, so index 0 is the title just added.
                    chtM_Changes.Titles[0].Font = mfntTopTitle;

                    chtM_Changes.ChartAreas[0].AxisX.Title = string.Empty;
                    chtM_Changes.ChartAreas[0].AxisX.TitleFont = mfntXYLabels;

                    chtM_Changes.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
                    chtM_Changes.ChartAreas[0].AxisX.MajorGrid.Enabled = false;

                    chtM_Changes.ChartAreas[0].AxisX.LabelStyle.Font = mfntXYLabels;

                    chtM_Changes.ChartAreas[0].AxisY.Title = string.Empty;

                    chtM_Changes.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
                    chtM_Changes.ChartAreas[0].AxisY.MajorGrid.Enabled = true;

                    chtM_Changes.ChartAreas[0].AxisY.LabelStyle.Font = mfntXYLabels;

                    chtM_Changes.Legends[0].Enabled = false;

                    // An interval of 1 labels every month instead of letting the chart skip
                    // labels.
                    chtM_Changes.ChartAreas[0].AxisX.Interval = 1;

                    // Clearing and re-adding the single series keeps repeated loads from stacking
                    // series. The legend is turned off above because there is only this one.
                    chtM_Changes.Series.Clear();
                    chtM_Changes.Series.Add("graph");

                    chtM_Changes.Series[0].Font = mfntValueLabels;
                    chtM_Changes.Series[0].IsValueShownAsLabel = true;

                    // Points are plotted in the row order of the unsorted DefaultView. That is the
                    // chronological pre-fill order, with any added rows at the end. The X labels
                    // are month numbers as text, so under Last18Months the same number can appear
                    // twice.
                    chtM_Changes.Series[0].Points.DataBind(dtbl.DefaultView,
                                                             "MonthNumAsText",
                                                             "RecordCount",
                                                             "");
                }

                // The grid is set up after the chart connection is closed.
                // LoadGrid_M_ChangesDetails opens its own connection.
                InitGrid_M_Details(ref grdM_Changes, true, 105, false);

                LoadGrid_M_ChangesDetails(0,
                                    0,
                                    SELECT_PersonDetail + "WHERE " + strWhere,
                                    strFromDate,
                                    strToDate);

                return true;
            }
            catch (System.Exception lngErr)
            {
                SS_ErrorHandling.ProcessError(this, lngErr, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Fills grdM_Changes from strSQL after putting the two dates into the text. The ID and row
        /// position are passed unchanged to LoadSSDataGrid. Returns false after reporting any
        /// error.
        /// </summary>
        private bool LoadGrid_M_ChangesDetails(int intIDToReturnTo,
                                        int intDisplayedRowPosition,
                                        string strSQL,
                                        string strFromDate,
                                        string strToDate)
        {
            try
            {
                using (System.Data.OleDb.OleDbConnection cns = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cns.Open();

                    // LoadSSDataGrid takes only SQL text, so the placeholders are replaced with
                    // the date strings in single quotes instead of being bound as parameters.
                    // Replace matches literal text, so "@FromDate" and "@ToDate" must appear in
                    // strSQL exactly as written.
                    System.Text.StringBuilder strSQLFinal = new
                        System.Text.StringBuilder(strSQL.Replace("@FromDate", "'" + strFromDate + "'").Replace("@ToDate", "'" + strToDate + "'"));

                    SS_UI_DataGrid.LoadSSDataGrid(ref grdM_Changes, cns, ref strSQLFinal, "RecordName", intIDToReturnTo, intDisplayedRowPosition);
                }

                grdM_Changes.SetupRightClickMenu(false);

                return true;
            }
            catch (System.Exception lngErr)
            {
                SS_ErrorHandling.ProcessError(this, lngErr, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Fills the given grid from strSQL as passed, keyed on "RecordName". Returns false after
        /// reporting any error.
        /// </summary>
        private bool LoadGrid_M_CountDetails(int intIDToReturnTo,
                                        int intDisplayedRowPosition,
                                        ref ShepherdsStaffCentral.CtlSSDataGrid grd,
                                        string strSQL)
        {
            try
            {
                using (System.Data.OleDb.OleDbConnection cns = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cns.Open();

                    System.Text.StringBuilder strSQLFinal = new
                        System.Text.StringBuilder(strSQL);

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, cns, ref strSQLFinal, "RecordName", intIDToReturnTo, intDisplayedRowPosition);
                }

                grd.SetupRightClickMenu(false);

                return true;
            }
            catch (System.Exception lngErr)
            {
                SS_ErrorHandling.ProcessError(this, lngErr, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Loads grdM_Stats from MembershipSummary with the newest year first. No key column is
        /// passed, unlike the detail grids, which use "RecordName".
        /// </summary>
        private bool LoadGrid_M_Stats(int intIDToReturnTo = 0, int intDisplayedRowPosition = 0)
        {
            try
            {
                using (System.Data.OleDb.OleDbConnection cns = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cns.Open();

                    System.Text.StringBuilder strSQLFinal = new
                        System.Text.StringBuilder("SELECT * FROM MembershipSummary ORDER BY [Year] DESC;");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grdM_Stats, cns, ref strSQLFinal, string.Empty, intIDToReturnTo, intDisplayedRowPosition);
                }

                grdM_Stats.SetupRightClickMenu(false);

                return true;
            }
            catch (System.Exception lngErr)
            {
                SS_ErrorHandling.ProcessError(this, lngErr, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        private void LoadTab_Att()
        {
            // A selected index that matches no eAttSubTabs value loads nothing.
            if (tabA.SelectedIndex == (int)eAttSubTabs.WeeklyByType)
            {
                LoadData_A_WeeklyByType();
            }
            else if (tabA.SelectedIndex == (int)eAttSubTabs.WeeklyByEvent)
            {
                LoadData_A_WeeklyByEvent();
            }
            else if (tabA.SelectedIndex == (int)eAttSubTabs.MonthlyByType)
            {
                LoadData_A_MonthlyByType();
            }
            else if (tabA.SelectedIndex == (int)eAttSubTabs.MonthlyByEvent)
            {
                LoadData_A_MonthlyByEvent();
            }
        }

        private void SaveFormPositionAndSettings()
        {
            try
            {
                // Settings are saved only when the form has an MDI parent, and otherwise nothing
                // is written. The cursor is reset in finally either way.
                if (this.MdiParent != null)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    // The window state is stored as a byte, which holds every FormWindowState
                    // value. Top, Left, Height and Width are the bounds at the moment of saving,
                    // whether the form is normal, minimized or maximized.
                    mclsFormSettings.FormWindowState = (byte)this.WindowState;
                    mclsFormSettings.FormTop = this.Top;
                    mclsFormSettings.FormLeft = this.Left;
                    mclsFormSettings.FormHeight = this.Height;
                    mclsFormSettings.FormWidth = this.Width;

                    using (System.Data.OleDb.OleDbConnection cns = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cns.Open();

                        mclsFormSettings.DB_InsertOrUpdate(cns);
                    }
                }
            }
            catch (System.Exception lngErr)
            {
                SS_ErrorHandling.ProcessError(this, lngErr, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
    }
}
