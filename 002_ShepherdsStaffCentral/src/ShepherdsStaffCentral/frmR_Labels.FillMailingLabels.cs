using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CrystalDecisions.CrystalReports.Engine;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Reporting;

namespace ShepherdsStaffCentral
{
	public partial class frmR_Labels
	{
		/// <summary>
		/// bIsHouseholdLabels picks the household or person source view, intAddressee picks the SQL
		/// expression for the addressee line, and intLabelType only chooses between the " or
		/// Resident" and " or Current Resident" suffixes. The method reads many form controls
		/// directly and calls Application.DoEvents, so it has to run on the form's UI thread.
		/// </summary>
		private bool FillWorkTableForMailingLabels(bool bIsHouseholdLabels, int intAddressee, int intLabelType)
		{
#pragma warning disable IDE0059
			// intStep is moved forward at each stage and handed to the error handler in the catch,
			// so a logged failure shows roughly which stage was running; the values carry no other
			// meaning.
			int intStep = 100;
			try
			{
				StringBuilder sb = new StringBuilder();
				StringBuilder sbS1 = new StringBuilder();
				StringBuilder sbS2 = new StringBuilder();
				StringBuilder sbS3 = new StringBuilder();
				StringBuilder sbBarcodeString = new StringBuilder();

				// Trimmed once here; it feeds addressee styles 4 and 22 and is placed inside the
				// SQL text with each single quote doubled, so O'Neil becomes O''Neil and the
				// literal stays closed.
				string strYourText = txtYourText.Text.Trim();

				string strPostalCode = string.Empty;
				string strZip5 = string.Empty;
				string strPlus4 = string.Empty;

				SS_KeyValuePair pair;
				// The hard cast expects cboSortBy to hold SS_KeyValuePair items; its Key picks the
				// case in the sorting-field switches further down.
				pair = ((SS_KeyValuePair)cboSortBy.SelectedItem);
				int intSortBy = pair.Key;

				// Honoured only while the checkbox is visible, so a hidden checkbox that is still
				// checked does not start the secondary-residence pass.
				bool bIncludeLabelForPersonalAltAddr = (chkIncludeLabelForPersonalAltAddr.Visible && chkIncludeLabelForPersonalAltAddr.Checked);
				bool bUseActiveAlternateAddresses = (chkUseActiveAlternateAddresses.Checked && chkUseActiveAlternateAddresses.Checked);

				bool bBulkMailFormat = chkBulkMailFormat.Checked;

				bool bSuppressBarcodes = (chkSuppressBarcodes.Checked);

				bool bSkipLabels = chkSkipLabels.Checked;
				// NumericUpDown values are decimals; the cast drops any fraction before they are
				// used as loop counts.
				int intNumLabelsToSkip = (int)updnSkipLabels.Value;

				bool bRepeatLabels = chkRepeatLabels.Checked;
				int intNumLabelsToRepeat = (int)updnRepeatLabels.Value;

				int intNumRecords = 0;

				intStep = 110;
				// cnnHDB reads the source rows from the main data; cnnRDB writes to the separate
				// report database that holds MailingLabelsReport. cnnHDB is opened only later,
				// after the work table has been emptied.
				using (OleDbConnection cnnHDB = new OleDbConnection(Cls_Project.DbConnString))
				{
					using (OleDbConnection cnnRDB = new OleDbConnection(Cls_Project.ReportDbConnString))
					{
						cnnRDB.Open();

						// Empties the work table so each run starts with no rows; the same command
						// object is later given the parameterised INSERT text and reused for every
						// row.
						OleDbCommand cmdInsertRDB = new OleDbCommand("DELETE * FROM MailingLabelsReport;", cnnRDB);
						cmdInsertRDB.ExecuteNonQuery();

						sb.Clear();
						// The addressee expressions use IIF and & concatenation in the Access/Jet
						// style of SQL. Styles 1 to 3 fall back to the household name plus "
						// Residence" when their field is null, e.g. a null AddresseeStyle1 for the
						// Smith house gives "Smith Residence".
						sb.Append("SELECT ");
						switch (intAddressee)
						{
							case 1:
								sb.Append("(IIF(AddresseeStyle1 IS NULL, HouseholdName & ' Residence', AddresseeStyle1)) ");
								break;
							case 2:
								sb.Append("(IIF(AddresseeStyle2 IS NULL, HouseholdName & ' Residence', AddresseeStyle2)) ");
								break;
							case 3:
								sb.Append("(IIF(HHSalutation IS NULL, HouseholdName & ' Residence', HHSalutation)) ");
								break;
							case 4:
								// Example: household name "Smith" and your text "Family" give
								// "Smith Family".
								sb.Append("(HouseholdName & ' ' & '" + strYourText.Replace("'", "''") + "') ");
								break;
							case 10:
								sb.Append("(FirstName & ' ' & LastName) ");
								break;
							case 11:
								// Example: PreferredName "Bill", FirstName "William", LastName
								// "Jones" give "Bill Jones"; with no preferred name it is "William
								// Jones".
								sb.Append("(IIF(PreferredName IS NULL, FirstName, PreferredName) & ' ' & LastName) ");
								break;
							case 12:
								// Example: "William", middle "Henry", "Jones", suffix "Jr." give
								// "William H. Jones Jr."; a null middle name or suffix drops that
								// part and its spacing.
								sb.Append("(FirstName & ' ' & IIF(MiddleName IS NULL, '', LEFT(MiddleName,1) & '. ') & LastName & IIF(NameSuffix IS NULL, '', ' ' & NameSuffix)) ");
								break;
							case 14:
								sb.Append("(IIF(Title IS NULL, '', Title & ' ') & FirstName & ' ' & IIF(MiddleName IS NULL, '', LEFT(MiddleName,1) & '. ') & LastName & IIF(NameSuffix IS NULL, '', ' ' & NameSuffix)) ");
								break;
							case 17:
								// Example: the same person gives "Jones Jr. William H. (Bill)",
								// last name first for alphabetical lists.
								sb.Append("(LastName & IIF(NameSuffix IS NULL, '', ' ' & NameSuffix)  & ' ' & FirstName & IIF(MiddleName IS NULL, '', ' ' & LEFT(MiddleName,1) & '.') & IIF(PreferredName IS NULL, '', ' (' & PreferredName & ')')) ");
								break;
							case 20:	// Custom salutation
								sb.Append("(IIF(Salutation IS NULL, FirstName & ' ' & LastName, Salutation)) ");
								break;
							case 21:	// Parents of {0}
								sb.Append("('Parents of ' & FirstName & ' ' & LastName) ");
								break;
							case 22:	// Your text + name
								sb.Append("(");
								// The text prefix is added only when something was typed, so an
								// empty box yields the plain name, and "Dr." yields "Dr. William
								// H. Jones".
								if (strYourText.Length > 0)
									sb.Append("'" + strYourText.Replace("'", "''") + " ' & ");
								sb.Append("FirstName & ' ' & IIF(MiddleName IS NULL, '', LEFT(MiddleName,1) & '. ') & LastName & IIF(NameSuffix IS NULL, '', ' ' & NameSuffix)) ");
								break;
						}
						// The suffix is joined to whatever addressee expression was built, e.g.
						// "Smith Residence or Current Resident". The combine step further down
						// strips both suffix forms and adds one back after merging names.
						if (chkAppendOrCurrentResident.Visible && chkAppendOrCurrentResident.Checked)
						{
							if (intLabelType == 1)
								sb.Append("& ' or Resident' ");
							else
								sb.Append("& ' or Current Resident' ");		// Other
						}
						// p.* brings every view column along so later code can read address,
						// alternate-address, carrier route, barcode and name fields by name from
						// the same reader row.
						sb.Append("AS AddresseeLine, p.* ");
						sb.Append("FROM " + (bIsHouseholdLabels ? "LabelsSourceHousehold_vw" : "LabelsSourcePerson_vw") + " AS p ");

						// WHERE
						intStep = 120;
						int intReportWho = ((SS_KeyValuePair)cboReportWho.SelectedItem).Key;
						RefreshReportWhoSource(intReportWho);	// Revalidate that the selected item is a good one before running report
						StringBuilder sbError = new StringBuilder();
						cnnHDB.Open();
						string strUserDefinedVisitorsDefinition = Cls_Project.GetUserDefinedVisitorsDefinitionINClause(cnnHDB);
						// The ref arguments hand the form's saved report state to
						// BuildSQL_WhoFilter and let it update those fields. An empty result adds
						// no WHERE clause, so every row of the view is labelled.
						string strTempWhere = SS_Reporting.BuildSQL_WhoFilter(intReportWho, ref mstrReport_SubgroupTempTable, mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory, ref strUserDefinedVisitorsDefinition, mintReport_PersonID, mintReport_HouseholdID, in sbError);
						if (strTempWhere.Length > 0)
							sb.Append("WHERE " + strTempWhere + " ");

						// Ordering by HouseID then PersonID keeps the rows of a house together,
						// which the household pass relies on to label only the first row of each
						// HouseID.
						sb.Append("ORDER BY HouseID, PersonID;");

						OleDbCommand cmdLabels = new OleDbCommand(sb.ToString(), cnnHDB);

						intStep = 125;

						// Do a count, then read
						int intNumLabelToPrint = 0;
						// Advanced for every row read in the second pass, including skipped
						// household rows, so it climbs to the same total the counting pass found.
						int intCounter = 0;
						// This pass only counts rows so the progress bar gets its maximum. The
						// same command is executed again below for the real read.
						using (OleDbDataReader reader = cmdLabels.ExecuteReader(CommandBehavior.Default))
						{
							if (reader.HasRows)
							{
								while (reader.Read())
								{
									intNumLabelToPrint++;
								}
							}
						}

						InitProgressBar(intNumLabelToPrint, true);

						// Before looping through records, load the barcode settings
						SS_IntelligentMailBarcode.LoadIMbSettings(cnnHDB);

						intStep = 130;
						using (OleDbDataReader readerLabels = cmdLabels.ExecuteReader(CommandBehavior.Default))
						{
							if (readerLabels.HasRows)
							{
								// First insert a bunch of blank rows depending on the user's selection
								cmdInsertRDB.CommandText = "INSERT INTO MailingLabelsReport (HouseID, PersonID, LabelLine1, LabelLine2, LabelLine3, LabelLine4, LabelLine5, LabelLine6, CarrierRoute, PostalCode, Zip5, Plus4, SortingField1, SortingField2, SortingField3) VALUES (@HouseID, @PersonID, @LabelLine1, @LabelLine2, @LabelLine3, @LabelLine4, @LabelLine5, @LabelLine6, @CarrierRoute, @PostalCode, @Zip5, @Plus4, @SortingField1, @SortingField2, @SortingField3);";
								cmdInsertRDB.Parameters.Clear();
								// OleDb binds parameters by position, not by name, so these Add
								// calls must stay in the same order as the placeholders in the
								// INSERT text; the names only serve as keys for setting values
								// below.
								cmdInsertRDB.Parameters.Add("@HouseID", OleDbType.Integer);
								cmdInsertRDB.Parameters.Add("@PersonID", OleDbType.Integer);
								cmdInsertRDB.Parameters.Add("@LabelLine1", OleDbType.VarChar);
								cmdInsertRDB.Parameters.Add("@LabelLine2", OleDbType.VarChar);
								cmdInsertRDB.Parameters.Add("@LabelLine3", OleDbType.VarChar);
								cmdInsertRDB.Parameters.Add("@LabelLine4", OleDbType.VarChar);
								cmdInsertRDB.Parameters.Add("@LabelLine5", OleDbType.VarChar);
								cmdInsertRDB.Parameters.Add("@LabelLine6", OleDbType.VarChar);
								cmdInsertRDB.Parameters.Add("@CarrierRoute", OleDbType.VarChar);
								cmdInsertRDB.Parameters.Add("@PostalCode", OleDbType.VarChar);
								cmdInsertRDB.Parameters.Add("@Zip5", OleDbType.VarChar);
								cmdInsertRDB.Parameters.Add("@Plus4", OleDbType.VarChar);
								cmdInsertRDB.Parameters.Add("@SortingField1", OleDbType.VarChar);
								cmdInsertRDB.Parameters.Add("@SortingField2", OleDbType.VarChar);
								cmdInsertRDB.Parameters.Add("@SortingField3", OleDbType.VarChar);

								// Insert blank rows as requested
								if (bSkipLabels && !rdoWhat_LabelReport.Checked)
								{
									for (int i = 0; i < intNumLabelsToSkip; i++)
									{
										// Insert 1 label
										cmdInsertRDB.Parameters["@HouseID"].Value = 0;
										cmdInsertRDB.Parameters["@PersonID"].Value = 0;
										cmdInsertRDB.Parameters["@LabelLine1"].Value = DBNull.Value;
										cmdInsertRDB.Parameters["@LabelLine2"].Value = DBNull.Value;
										cmdInsertRDB.Parameters["@LabelLine3"].Value = DBNull.Value;
										cmdInsertRDB.Parameters["@LabelLine4"].Value = DBNull.Value;
										cmdInsertRDB.Parameters["@LabelLine5"].Value = DBNull.Value;
										cmdInsertRDB.Parameters["@LabelLine6"].Value = DBNull.Value;
										cmdInsertRDB.Parameters["@CarrierRoute"].Value = DBNull.Value;
										cmdInsertRDB.Parameters["@PostalCode"].Value = DBNull.Value;
										cmdInsertRDB.Parameters["@Zip5"].Value = DBNull.Value;
										cmdInsertRDB.Parameters["@Plus4"].Value = DBNull.Value;
										// All three sort keys share the same value so the blank
										// rows stay together; the leading space lets them sort
										// ahead of keys that start with letters or digits.
										cmdInsertRDB.Parameters["@SortingField1"].Value = " _";
										cmdInsertRDB.Parameters["@SortingField2"].Value = " _";
										cmdInsertRDB.Parameters["@SortingField3"].Value = " _";
										cmdInsertRDB.ExecuteNonQuery();
									}
								}

								// Read the data now
								intStep = 135;
								// Records whether an alternate address was used for the current
								// label; it picks the barcode root below and, in the secondary
								// pass, decides whether a label is written at all.
								bool bUseAltPostalCode;
								StringBuilder sbS = new StringBuilder();

								string strMailingBarcode;
								// Holds the barcode root of whichever alternate address was
								// chosen, Alt1 or Alt2, person or house.
								string strAlt1Barcode;

								string strCarrierRoute;

								bool bIncludeCarrierRoute = chkIncludeCarrierRoute.Checked;
								// With a prefix of ECRLOT and a route of C012 a label's carrier
								// route becomes *****ECRLOT**C012; with an empty prefix the stored
								// route is used alone, and an empty route stays empty.
								string strCarrierRouteWork = (bIncludeCarrierRoute ? txtCRPrefix.Text.Trim() : string.Empty);
								if (strCarrierRouteWork.Length > 0)
									strCarrierRouteWork = "*****" + strCarrierRouteWork + "**";
								// Starts at 0, so the first row always starts a new house unless
								// its HouseID is 0.
								int intHHIDLast = 0;
								bool bSecondaryHHRecord;

								while (readerLabels.Read())
								{
									intStep = 140;
									// Checked before each row; a cancel leaves the rows written so
									// far in the table and is handled after the loop.
									if (mbCancelProgressBar) break;

									intStep = 142;
									intCounter++;
									ctlSSProgressBar1.ProgressBarValue = intCounter;
									// DoEvents lets the form repaint the progress bar and handle a
									// cancel click while the loop runs; the wait cursor is set
									// again after it on every row.
									Application.DoEvents();
									System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

									bSecondaryHHRecord = false;
									// In household mode the view can return several rows per
									// house; only the first row of each HouseID makes a label and
									// later ones are skipped. Person mode labels every row.
									if (bIsHouseholdLabels)
									{
										if (intHHIDLast == (int)readerLabels["HouseID"])
											bSecondaryHHRecord = true;
										else
											intHHIDLast = (int)readerLabels["HouseID"];
									}

									if (!bSecondaryHHRecord)
									{
										intNumRecords++;

										sbS1.Clear();
										sbS2.Clear();
										sbS3.Clear();

										// Every per-label buffer and value is reset so nothing
										// from the previous row carries into this label.
										sb.Clear();
										sbS.Clear();
										sbBarcodeString.Clear();

										strMailingBarcode = string.Empty;	// serial number root
										strAlt1Barcode = string.Empty;		// serial number root

										strCarrierRoute = string.Empty;

										strPostalCode = string.Empty;
										strZip5 = string.Empty;
										strPlus4 = string.Empty;

										sbS1.Clear();
										sbS2.Clear();
										sbS3.Clear();

										bUseAltPostalCode = false;

										// Do label line 1
										sb.Append(readerLabels.ConvertNullToString("AddresseeLine"));	// Addressee line

										// Try to do alternate address first
										bUseAltPostalCode = false;
										// Address priority: person Alt1, then person Alt2 (person
										// labels only), then house Alt1, then house Alt2, and
										// finally the mailing address. The first active one wins
										// and sets bUseAltPostalCode, which skips the later
										// branches.
										if (bUseActiveAlternateAddresses)
										{
											intStep = 144;
											if (!bIsHouseholdLabels)
											{
												// Not household labels; try person Alt1/Alt2 address
												if (readerLabels.ConvertNullToBool("PersonAlt1IsActive"))
												{
													bUseAltPostalCode = true;
													sbS1.Append(readerLabels.ConvertNullToString("PersonAlt1Address1"));
													strPostalCode = readerLabels.ConvertNullToString("PersonAlt1PostalCode");
													strAlt1Barcode = readerLabels.ConvertNullToString("PersonAlt1Barcode");
													if (readerLabels.ConvertNullToString("PersonAlt1Address2And3").Length > 0)
													{
														sbS2.Append(readerLabels.ConvertNullToString("PersonAlt1Address2And3"));
														sbS3.Append(readerLabels.ConvertNullToString("PersonAlt1CityStatePostal"));
														sbS.Append(GetCountry(readerLabels.ConvertNullToString("PersonAlt1Country")).TrimSpacesOrDBNull());
													}
													else
													{
														sbS2.Append(readerLabels.ConvertNullToString("PersonAlt1CityStatePostal"));
														sbS3.Append(GetCountry(readerLabels.ConvertNullToString("PersonAlt1Country")).TrimSpacesOrDBNull());
													}
													if (bIncludeCarrierRoute)
													{
														strCarrierRoute = readerLabels.ConvertNullToString("PersonAlt1CarrierRoute");
														if (strCarrierRoute.Length > 0)
															strCarrierRoute = strCarrierRouteWork + strCarrierRoute;
													}
												}
												else if (readerLabels.ConvertNullToBool("PersonAlt2IsActive"))
												{
													bUseAltPostalCode = true;
													sbS1.Append(readerLabels.ConvertNullToString("PersonAlt2Address1"));
													strPostalCode = readerLabels.ConvertNullToString("PersonAlt2PostalCode");
													strAlt1Barcode = readerLabels.ConvertNullToString("PersonAlt2Barcode");
													if (readerLabels.ConvertNullToString("PersonAlt2Address2And3").Length > 0)
													{
														sbS2.Append(readerLabels.ConvertNullToString("PersonAlt2Address2And3"));
														sbS3.Append(readerLabels.ConvertNullToString("PersonAlt2CityStatePostal"));
														sbS.Append(GetCountry(readerLabels.ConvertNullToString("PersonAlt2Country")).TrimSpacesOrDBNull());
													}
													else
													{
														sbS2.Append(readerLabels.ConvertNullToString("PersonAlt2CityStatePostal"));
														sbS3.Append(GetCountry(readerLabels.ConvertNullToString("PersonAlt2Country")).TrimSpacesOrDBNull());
													}
													if (bIncludeCarrierRoute)
													{
														strCarrierRoute = readerLabels.ConvertNullToString("PersonAlt2CarrierRoute");
														if (strCarrierRoute.Length > 0)
															strCarrierRoute = strCarrierRouteWork + strCarrierRoute;
													}
												}
											}

											// Reached for household labels, or for person labels
											// when neither personal alternate is active.
											if (!bUseAltPostalCode)
											{
												intStep = 146;
												// Try household Alt1/Alt2 address
												if (readerLabels.ConvertNullToBool("HouseAlt1IsActive"))
												{
													bUseAltPostalCode = true;
													sbS1.Append(readerLabels.ConvertNullToString("HouseAlt1Address1"));		// AddressLine1
													strPostalCode = readerLabels.ConvertNullToString("HouseAlt1PostalCode");
													strAlt1Barcode = readerLabels.ConvertNullToString("HouseAlt1Barcode");
													if (readerLabels.ConvertNullToString("HouseAlt1Address2And3").Length > 0)
													{
														sbS2.Append(readerLabels.ConvertNullToString("HouseAlt1Address2And3"));		// AddressLines 2,3
														sbS3.Append(readerLabels.ConvertNullToString("HouseAlt1CityStatePostal"));	// CityStateZip
														sbS.Append(GetCountry(readerLabels.ConvertNullToString("HouseAlt1Country")).TrimSpacesOrDBNull());
													}
													else
													{
														sbS2.Append(readerLabels.ConvertNullToString("HouseAlt1CityStatePostal"));	// CityStateZip
														sbS3.Append(GetCountry(readerLabels.ConvertNullToString("HouseAlt1Country")).TrimSpacesOrDBNull());
													}
													if (bIncludeCarrierRoute)
													{
														strCarrierRoute = readerLabels.ConvertNullToString("HouseAlt1CarrierRoute");
														if (strCarrierRoute.Length > 0)
															strCarrierRoute = strCarrierRouteWork + strCarrierRoute;
													}
												}
												else if (readerLabels.ConvertNullToBool("HouseAlt2IsActive"))
												{
													intStep = 148;
													bUseAltPostalCode = true;
													sbS1.Append(readerLabels.ConvertNullToString("HouseAlt2Address1"));
													strPostalCode = readerLabels.ConvertNullToString("HouseAlt2PostalCode");
													strAlt1Barcode = readerLabels.ConvertNullToString("HouseAlt2Barcode");
													if (readerLabels.ConvertNullToString("HouseAlt2Address2And3").Length > 0)
													{
														sbS2.Append(readerLabels.ConvertNullToString("HouseAlt2Address2And3"));
														sbS3.Append(readerLabels.ConvertNullToString("HouseAlt2CityStatePostal"));
														sbS.Append(GetCountry(readerLabels.ConvertNullToString("HouseAlt2Country")).TrimSpacesOrDBNull());
													}
													else
													{
														sbS2.Append(readerLabels.ConvertNullToString("HouseAlt2CityStatePostal"));
														sbS3.Append(GetCountry(readerLabels.ConvertNullToString("HouseAlt2Country")).TrimSpacesOrDBNull());
													}
													if (bIncludeCarrierRoute)
													{
														strCarrierRoute = readerLabels.ConvertNullToString("HouseAlt2CarrierRoute");
														if (strCarrierRoute.Length > 0)
															strCarrierRoute = strCarrierRouteWork + strCarrierRoute;
													}
												}
											}
										}

										intStep = 150;

										// Used when alternates are turned off or none is active;
										// only this branch sets strMailingBarcode.
										if (!bUseAltPostalCode)
										{
											sbS1.Append(readerLabels.ConvertNullToString("MailingAddress1"));		// AddressLine1
											strPostalCode = readerLabels.ConvertNullToString("MailingPostalCode");
											strMailingBarcode = readerLabels.ConvertNullToString("MailingBarcode");
											if (readerLabels.ConvertNullToString("MailingAddress2And3").Length > 0)
											{
												sbS2.Append(readerLabels.ConvertNullToString("MailingAddress2And3"));	// AddressLines 2,3
												sbS3.Append(readerLabels.ConvertNullToString("MailingCityStatePostal"));	// CityStateZip
												sbS.Append(GetCountry(readerLabels.ConvertNullToString("MailingCountry")).TrimSpacesOrDBNull());
											}
											else
											{
												sbS2.Append(readerLabels.ConvertNullToString("MailingCityStatePostal"));	// CityStateZip
												sbS3.Append(GetCountry(readerLabels.ConvertNullToString("MailingCountry")).TrimSpacesOrDBNull());
											}
											if (bIncludeCarrierRoute)
											{
												strCarrierRoute = readerLabels.ConvertNullToString("MailingCarrierRoute");
												if (strCarrierRoute.Length > 0)
													strCarrierRoute = strCarrierRouteWork + strCarrierRoute;
											}
										}

										intStep = 160;

										// Applied to all five text buffers before the
										// partial-address check, so that check, the inserted row
										// and the later combine step all see the converted text.
										if (bBulkMailFormat)
										{
											SS_Labels.ConvertToBulkMailFormat(ref sb);
											SS_Labels.ConvertToBulkMailFormat(ref sbS1);
											SS_Labels.ConvertToBulkMailFormat(ref sbS2);
											SS_Labels.ConvertToBulkMailFormat(ref sbS3);
											SS_Labels.ConvertToBulkMailFormat(ref sbS);
										}

										intStep = 165;
										// A label is dropped only when the option is on and
										// Address1 is empty or equals mucUNKNOWN; a dropped row
										// writes nothing, including no repeat copies.
										if (!((chkExcludePartialAddresses.Checked) && (sbS1.Length == 0 || sbS1.ToString() == mucUNKNOWN)))
										{
											// Build the insert command here -- only do this if the label should be printed
											cmdInsertRDB.Parameters["@HouseID"].Value = (int)readerLabels["HouseID"];
											cmdInsertRDB.Parameters["@PersonID"].Value = (int)readerLabels["PersonID"];
											cmdInsertRDB.Parameters["@LabelLine1"].Value = sb.ToString().TrimSpacesOrDBNull();
											cmdInsertRDB.Parameters["@LabelLine2"].Value = sbS1.ToString().TrimSpacesOrDBNull();
											cmdInsertRDB.Parameters["@LabelLine3"].Value = sbS2.ToString().TrimSpacesOrDBNull();
											cmdInsertRDB.Parameters["@LabelLine4"].Value = sbS3.ToString().TrimSpacesOrDBNull();
											if (!(bSuppressBarcodes))
											{
												// The barcode root comes from the alternate address
												// when one was used, otherwise from the mailing
												// address. A result of ERROR stops the whole run
												// with a message and returns false; rows already
												// written stay in the table.
												sbBarcodeString.Append(SS_IntelligentMailBarcode.BuildIMbBarcodeString(bUseAltPostalCode ? strAlt1Barcode : strMailingBarcode));
												if (sbBarcodeString.ToString() == "ERROR")
												{
													SS_Messaging.DisplayMsg("An error occurred while generating barcodes.  Label printing cannot continue.", "An error occurred...");
													return false;
												}
												cmdInsertRDB.Parameters["@LabelLine5"].Value = sbBarcodeString.ToString().TrimSpacesOrDBNull();
											}
											else
											{
												cmdInsertRDB.Parameters["@LabelLine5"].Value = DBNull.Value;
											}
											cmdInsertRDB.Parameters["@LabelLine6"].Value = sbS.ToString().TrimSpacesOrDBNull();
											cmdInsertRDB.Parameters["@CarrierRoute"].Value = strCarrierRoute.TrimSpacesOrDBNull();

											intStep = 170;
											// The three postal strings go by ref so the call can
											// fill Zip5 and Plus4 from the postal code; the values
											// it leaves behind feed both the inserted row and the
											// sort keys below.
											GetPostalZip5Plus4(ref strPostalCode, ref strZip5, ref strPlus4);
											cmdInsertRDB.Parameters["@PostalCode"].Value = strPostalCode.TrimSpacesOrDBNull();
											cmdInsertRDB.Parameters["@Zip5"].Value = strZip5.TrimSpacesOrDBNull();
											cmdInsertRDB.Parameters["@Plus4"].Value = strPlus4.TrimSpacesOrDBNull();

											intStep = 180;
											// Set the sorting fields for the label
											sbS1.Clear();
											sbS2.Clear();
											sbS3.Clear();

											// Any sort code not listed leaves all three keys
											// empty. For Zip+4 the carrier route sits between Zip5
											// and Plus4, so labels group by five-digit code, then
											// route, then the four-digit add-on.
											switch (intSortBy)
											{
												case 1:	// Addressee line
													sbS1.Append(sb.ToString());			// Addressee line
													break;
												case 2:	// Household name
													sbS1.Append(readerLabels.ConvertNullToString("HouseholdName"));		// Household name
													if (bIsHouseholdLabels)
														sbS2.Append(sb.ToString());
													else
													{
														sbS2.Append(readerLabels.ConvertNullToString("LastName") + " - " + readerLabels.ConvertNullToString("NameSuffix"));	// Last, Suffix for 2nd
														sbS3.Append(readerLabels.ConvertNullToString("FirstName") + " - " + readerLabels.ConvertNullToString("MiddleName"));	// First, Middle for 3rd
													}
													break;
												case 10:	// Zip code
													sbS1.Append(strPostalCode);
													if (bIsHouseholdLabels)
														sbS2.Append(readerLabels.ConvertNullToString("HouseholdName"));	// Household Name
													else
													{
														sbS2.Append(readerLabels.ConvertNullToString("LastName") + " - " + readerLabels.ConvertNullToString("NameSuffix"));	// Last, Suffix for 2nd
														sbS3.Append(readerLabels.ConvertNullToString("FirstName") + " - " + readerLabels.ConvertNullToString("MiddleName"));	// First, Middle for 3rd
													}
													break;
												case 11:	// Zip+4
													sbS1.Append(strZip5);
													sbS2.Append(strCarrierRoute);
													sbS3.Append(strPlus4);
													break;
												case 12:	// Carrier route
													sbS1.Append(strCarrierRoute);
													sbS2.Append(strPostalCode);
													break;
											}
											cmdInsertRDB.Parameters["@SortingField1"].Value = sbS1.ToString().TrimSpacesOrDBNull();
											cmdInsertRDB.Parameters["@SortingField2"].Value = sbS2.ToString().TrimSpacesOrDBNull();
											cmdInsertRDB.Parameters["@SortingField3"].Value = sbS3.ToString().TrimSpacesOrDBNull();

											// Insert label n times
											cmdInsertRDB.ExecuteNonQuery();

											intStep = 190;
											// Repeats reuse the parameters already set. With a
											// repeat count of 3 the row is written once above and
											// twice here, and intNumRecords grows by 3 in all; a
											// count of 1 adds nothing.
											if (bRepeatLabels)
											{
												// Write the label {intNumLabelsToRepeat} times total (the one above is 1)
												for (int i = 0; i < (intNumLabelsToRepeat - 1); i++)
												{
													intNumRecords++;
													cmdInsertRDB.ExecuteNonQuery();
												}
											}
										}
									}
								}

								// For household labels, loop through any Secondary residence set of records
								if (bIsHouseholdLabels && bIncludeLabelForPersonalAltAddr)
								{
									intStep = 200;
									sb.Clear();
									sb.Append("SELECT (IIF(PreferredName IS NULL, FirstName, PreferredName) & ' ' & LastName) AS Addressee, p.* ");
									sb.Append("FROM LabelsSourcePerson_vw AS p ");
									sb.Append("WHERE (p.PersonAlt1IsActive = True OR p.PersonAlt2IsActive = True) ");
									sb.Append("AND p.HouseID IN (SELECT HouseID FROM MailingLabelsReport IN " + SS_DB.QuoteIt(Cls_Project.ReportDbLocation) + ");");

									OleDbCommand cmdSecondaryResidences = new OleDbCommand(sb.ToString(), cnnHDB);
									// This pass uses the person's Alt1 address, else Alt2, whether
									// or not the alternate-address option is on, and it does not
									// check the cancel flag or move the progress bar.
									using (OleDbDataReader readerLabels2 = cmdSecondaryResidences.ExecuteReader(CommandBehavior.Default))
									{
										while (readerLabels2.Read())
										{
											intNumRecords++;

											sbS1.Clear();
											sbS2.Clear();
											sbS3.Clear();

											sb.Clear();
											sbS.Clear();
											sbBarcodeString.Clear();

											strMailingBarcode = string.Empty;
											strAlt1Barcode = string.Empty;		// serial number root

											strCarrierRoute = string.Empty;

											strPostalCode = string.Empty;
											strZip5 = string.Empty;
											strPlus4 = string.Empty;

											bUseAltPostalCode = false;

											// Do label line 1
											sb.Append(readerLabels2.ConvertNullToString("Addressee"));

											// Try Alt1/Alt2 address
											if (readerLabels2.ConvertNullToBool("PersonAlt1IsActive"))
											{
												bUseAltPostalCode = true;
												sbS1.Append(readerLabels2.ConvertNullToString("PersonAlt1Address1"));
												strPostalCode = readerLabels2.ConvertNullToString("PersonAlt1PostalCode");
												strAlt1Barcode = readerLabels2.ConvertNullToString("PersonAlt1Barcode");
												if (readerLabels2.ConvertNullToString("PersonAlt1Address2And3").Length > 0)
												{
													sbS2.Append(readerLabels2.ConvertNullToString("PersonAlt1Address2And3"));
													sbS3.Append(readerLabels2.ConvertNullToString("PersonAlt1CityStatePostal"));
													sbS.Append(GetCountry(readerLabels2.ConvertNullToString("PersonAlt1Country")).TrimSpacesOrDBNull());
												}
												else
												{
													sbS2.Append(readerLabels2.ConvertNullToString("PersonAlt1CityStatePostal"));
													sbS3.Append(GetCountry(readerLabels2.ConvertNullToString("PersonAlt1Country")).TrimSpacesOrDBNull());
												}
												if (bIncludeCarrierRoute)
												{
													strCarrierRoute = readerLabels2.ConvertNullToString("PersonAlt1CarrierRoute");
													if (strCarrierRoute.Length > 0)
														strCarrierRoute = strCarrierRouteWork + strCarrierRoute;
												}
											}
											else if (readerLabels2.ConvertNullToBool("PersonAlt2IsActive"))
											{
												bUseAltPostalCode = true;
												sbS1.Append(readerLabels2.ConvertNullToString("PersonAlt2Address1"));
												strPostalCode = readerLabels2.ConvertNullToString("PersonAlt2PostalCode");
												strAlt1Barcode = readerLabels2.ConvertNullToString("PersonAlt2Barcode");
												if (readerLabels2.ConvertNullToString("PersonAlt2Address2And3").Length > 0)
												{
													sbS2.Append(readerLabels2.ConvertNullToString("PersonAlt2Address2And3"));
													sbS3.Append(readerLabels2.ConvertNullToString("PersonAlt2CityStatePostal"));
													sbS.Append(GetCountry(readerLabels2.ConvertNullToString("PersonAlt2Country")).TrimSpacesOrDBNull());
												}
												else
												{
													sbS2.Append(readerLabels2.ConvertNullToString("PersonAlt2CityStatePostal"));
													sbS3.Append(GetCountry(readerLabels2.ConvertNullToString("PersonAlt2Country")).TrimSpacesOrDBNull());
												}
												if (bIncludeCarrierRoute)
												{
													strCarrierRoute = readerLabels2.ConvertNullToString("PersonAlt2CarrierRoute");
													if (strCarrierRoute.Length > 0)
														strCarrierRoute = strCarrierRouteWork + strCarrierRoute;
												}
											}

											// A row with neither alternate active writes nothing.
											if (bUseAltPostalCode)
											{
												if (bBulkMailFormat)
												{
													SS_Labels.ConvertToBulkMailFormat(ref sb);
													SS_Labels.ConvertToBulkMailFormat(ref sbS1);
													SS_Labels.ConvertToBulkMailFormat(ref sbS2);
													SS_Labels.ConvertToBulkMailFormat(ref sbS3);
													SS_Labels.ConvertToBulkMailFormat(ref sbS);
												}
												intStep = 220;
												if (!((chkExcludePartialAddresses.Checked) && (sbS1.Length == 0 || sbS1.ToString() == mucUNKNOWN)))
												{
													// Build the insert command here -- only do this if the label should be printed
													cmdInsertRDB.Parameters["@HouseID"].Value = (int)readerLabels2["HouseID"];
													cmdInsertRDB.Parameters["@PersonID"].Value = (int)readerLabels2["PersonID"];
													cmdInsertRDB.Parameters["@LabelLine1"].Value = sb.ToString().TrimSpacesOrDBNull();
													cmdInsertRDB.Parameters["@LabelLine2"].Value = sbS1.ToString().TrimSpacesOrDBNull();
													cmdInsertRDB.Parameters["@LabelLine3"].Value = sbS2.ToString().TrimSpacesOrDBNull();
													cmdInsertRDB.Parameters["@LabelLine4"].Value = sbS3.ToString().TrimSpacesOrDBNull();
													if (!(bSuppressBarcodes))
													{
														// Always the alternate's barcode root, since this
														// pass never falls back to the mailing address.
														sbBarcodeString.Append(SS_IntelligentMailBarcode.BuildIMbBarcodeString(strAlt1Barcode));
														if (sbBarcodeString.ToString() == "ERROR")
														{
															SS_Messaging.DisplayMsg("An error occurred while generating barcodes.  Label printing cannot continue.", "An error occurred...");
															return false;
														}
														cmdInsertRDB.Parameters["@LabelLine5"].Value = sbBarcodeString.ToString().TrimSpacesOrDBNull();
													}
													else
													{
														cmdInsertRDB.Parameters["@LabelLine5"].Value = DBNull.Value;
													}
													cmdInsertRDB.Parameters["@LabelLine6"].Value = sbS.ToString().TrimSpacesOrDBNull();
													cmdInsertRDB.Parameters["@CarrierRoute"].Value = strCarrierRoute.TrimSpacesOrDBNull();

													GetPostalZip5Plus4(ref strPostalCode, ref strZip5, ref strPlus4);
													intStep = 230;
													cmdInsertRDB.Parameters["@PostalCode"].Value = strPostalCode.TrimSpacesOrDBNull();
													cmdInsertRDB.Parameters["@Zip5"].Value = strZip5.TrimSpacesOrDBNull();
													cmdInsertRDB.Parameters["@Plus4"].Value = strPlus4.TrimSpacesOrDBNull();

													// Set the sorting fields for the label
													sbS1.Clear();
													sbS2.Clear();
													sbS3.Clear();

													// Same sort codes as the main pass, except code 10
													// always uses the last-name and first-name keys here
													// because every row describes a person.
													switch (intSortBy)
													{
														case 1:	// Addressee line
															sbS1.Append(sb.ToString());			// Addressee line
															break;
														case 2:	// Household name
															sbS1.Append(readerLabels2.ConvertNullToString("HouseholdName"));		// Household name
															if (bIsHouseholdLabels)
																sbS2.Append(sb.ToString());
															else
															{
																sbS2.Append(readerLabels2.ConvertNullToString("LastName") + " - " + readerLabels2.ConvertNullToString("NameSuffix"));	// Last, Suffix for 2nd
																sbS3.Append(readerLabels2.ConvertNullToString("FirstName") + " - " + readerLabels2.ConvertNullToString("MiddleName"));	// First, Middle for 3rd
															}
															break;
														case 10:	// Zip code
															sbS1.Append(strPostalCode);                      // Primary sort by zip code
															sbS2.Append(readerLabels2.ConvertNullToString("LastName") + " - " + readerLabels2.ConvertNullToString("NameSuffix"));                                                // Last, Suffix for 2nd
															sbS3.Append(readerLabels2.ConvertNullToString("FirstName") + " - " + readerLabels2.ConvertNullToString("MiddleName"));                                                // First, Middle for 3rd
															break;
														case 11:	// Zip+4
															sbS1.Append(strZip5);
															sbS2.Append(strCarrierRoute);
															sbS3.Append(strPlus4);
															break;
														case 12:	// Carrier route
															sbS1.Append(strCarrierRoute);
															sbS2.Append(strPostalCode);
															break;
													}
													intStep = 240;
													cmdInsertRDB.Parameters["@SortingField1"].Value = sbS1.ToString().TrimSpacesOrDBNull();
													cmdInsertRDB.Parameters["@SortingField2"].Value = sbS2.ToString().TrimSpacesOrDBNull();
													cmdInsertRDB.Parameters["@SortingField3"].Value = sbS3.ToString().TrimSpacesOrDBNull();

													// Insert label n times
													cmdInsertRDB.ExecuteNonQuery();

													intStep = 250;
													if (bRepeatLabels)
													{
														// Write the label {intNumLabelsToRepeat} times total (the one above is 1)
														for (int i = 0; i < (intNumLabelsToRepeat - 1); i++)
														{
															intNumRecords++;
															cmdInsertRDB.ExecuteNonQuery();
														}
													}
												}
											}
										}
									}
								}

								// Without a cancel the bar is set to full. With one the flag is
								// reset so the next run is not cancelled at once, and false is
								// returned with the partly filled table left in place.
								if (!(mbCancelProgressBar))
								{
									ctlSSProgressBar1.ProgressBarValue = intNumLabelToPrint;
									// Serial numbers are saved only for a mailing-label run; other
									// output choices leave them unsaved.
									if (rdoWhat_MailingLabels.Checked)
									{
										// Save the latest serial number
										SS_IntelligentMailBarcode.SaveSerialNumbers(cnnHDB);
									}
								}
								else
								{
									mbCancelProgressBar = false;
									return false;
								}

								// Concatenate any duplicates if needed
								switch (intAddressee)
								{
									case 10:	// Member names...
									case 11:
									case 12:
									case 14:
									case 17:
									case 20:
									case 21:
									case 22:
										if (chkCombineLabelsToSameHHAndAddress.Checked)
										{
											// A separate connection to the report database runs
											// the combine queries while cnnRDB stays open.
											using (OleDbConnection cnnR = new OleDbConnection(Cls_Project.ReportDbConnString))
											{
												List<SS_KeyValuePair> pairs = new List<SS_KeyValuePair>();
												List<int> personIDs = new List<int>();
												int intHouseIDLast = 0;
												int intHouseID = 0;
												int intPersonID = 0;
												string strCommonLabelLine2 = string.Empty;
												int intSpaceLoc = 0;
												StringBuilder sbLabel = new StringBuilder();
												string strWork = string.Empty;
#pragma warning disable JSE0001
												OleDbCommand cmdRw;
#pragma warning restore JSE0001
												OleDbDataReader readerCombine;

												cnnR.Open();

												// Find all names for the same address (any exceeding 254 need to be truncated to create a clean name)
												sb.Clear();
												sb.Append("SELECT HouseID, PersonID, LabelLine1 FROM MailingLabelsReport AS r1 ");
												sb.Append("WHERE r1.HouseID IN (SELECT HouseID FROM MailingLabelsReport GROUP BY HouseID, LabelLine2, LabelLine3, LabelLine4, LabelLine5 HAVING COUNT(PersonID) > 1) ");
												sb.Append("ORDER BY HouseID, LabelLine1;");
												cmdRw = new OleDbCommand(sb.ToString(), cnnR);
												using (readerCombine = cmdRw.ExecuteReader(CommandBehavior.Default))
												{
													if (readerCombine.HasRows)
													{
														while (readerCombine.Read())
														{
															intHouseID = readerCombine.ConvertToInt32("HouseID");
															// When HouseID changes, the previous house's merged
															// text is saved under its kept PersonID and the
															// first row of the new house starts a fresh label.
															if (intHouseID != intHouseIDLast)
															{
																if (intHouseIDLast > 0)
																	pairs.Add(new SS_KeyValuePair(intPersonID, sbLabel.ToString()));

																intPersonID = readerCombine.ConvertToInt32("PersonID");
																sbLabel.Clear();
																// Both suffix forms are stripped, the longer " OR
																// CURRENT RESIDENT" first, and the match ignores
																// case so bulk-mail text is handled too.
																if (chkAppendOrCurrentResident.Checked)
																{
																	// Remove " OR Resident" (which may have been appended to the addressee earlier)
																	strWork = Regex.Replace(readerCombine.ConvertNullToString("LabelLine1"), " OR CURRENT RESIDENT", string.Empty, RegexOptions.IgnoreCase);
																	sbLabel.Append(Regex.Replace(strWork, " OR RESIDENT", string.Empty, RegexOptions.IgnoreCase));
																}
																else
																	sbLabel.Append(readerCombine.ConvertNullToString("LabelLine1"));
																// strCommonLabelLine2 becomes the last word with its
																// leading space, e.g. " Smith" from "John Smith".
																intSpaceLoc = sbLabel.ToString().LastIndexOf(" ");
																strCommonLabelLine2 = sbLabel.ToString().Substring(intSpaceLoc, sbLabel.Length - intSpaceLoc);
																intHouseIDLast = intHouseID;
															}
															else
															{
																// Repeat copies of a person already on this label add no name
																if (readerCombine.ConvertToInt32("PersonID") == intPersonID || personIDs.Contains(readerCombine.ConvertToInt32("PersonID")))
																	continue;
																strWork = string.Empty;
																if (chkAppendOrCurrentResident.Checked)
																{
																	// Remove " OR Resident" (which may have been appended to the addressee earlier)
																	strWork = Regex.Replace(readerCombine.ConvertNullToString("LabelLine1"), " OR CURRENT RESIDENT", string.Empty, RegexOptions.IgnoreCase);
																	strWork = Regex.Replace(strWork, " OR RESIDENT", string.Empty, RegexOptions.IgnoreCase);
																}
																else
																	strWork = readerCombine.ConvertNullToString("LabelLine1");
																// For style 21 later names drop their "Parents of "
																// prefix, so "Parents of Ann Smith" and "Parents of
																// Bob Smith" become "Parents of Ann, Bob Smith".
																if (intAddressee == 21)
																	strWork = Regex.Replace(strWork, "PARENTS OF ", string.Empty, RegexOptions.IgnoreCase);
																// Example: "John Smith" then "Mary Smith" share "
																// Smith" and become "John, Mary Smith"; "Pat Jones"
																// then gives "John, Mary Smith, Pat Jones". sbLabel
																// then ends in " Jones", so a later "Sue Smith" is
																// appended in full.
																if ((strWork.EndsWith(strCommonLabelLine2) && (sbLabel.ToString().EndsWith(strCommonLabelLine2))))
																{
																	// This value ends with the same string as the one in the string builder--concatenate without trailing address string
																	strWork = sbLabel.ToString().Remove(sbLabel.Length - strCommonLabelLine2.Length) + ", " + strWork;
																	sbLabel.Clear();
																	sbLabel.Append(strWork);
																}
																else
																	sbLabel.Append(", " + strWork);

																// Record the ID of the person dud
																personIDs.Add(readerCombine.ConvertToInt32("PersonID"));
															}
														}
														// Add the results of the final loop
														pairs.Add(new SS_KeyValuePair(intPersonID, sbLabel.ToString()));
													}
												}

												// Delete the people who are no longer needed
												if (personIDs.Count > 0)
												{
													// The summary count is lowered by each row the
													// delete removes. The delete is by PersonID, so
													// every row for that person is removed, including
													// repeat copies and any secondary-residence row.
													cmdRw.CommandText = "DELETE * FROM MailingLabelsReport WHERE PersonID = @PersonID;";
													for (int i = 0; i < personIDs.Count; i++)
													{
														cmdRw.Parameters.Clear();
														cmdRw.Parameters.AddWithValue("@PersonID", personIDs[i]);
														intNumRecords -= cmdRw.ExecuteNonQuery();
													}
												}

												// Update the addressee names for the combo labels
												if (pairs.Count > 0)
												{
													// Updating by PersonID rewrites every row of the
													// kept person, repeat copies included, with the
													// merged addressee.
													cmdRw.CommandText = "UPDATE MailingLabelsReport SET LabelLine1 = @LabelLine1 WHERE PersonID = @PersonID;";
													for (int i = 0; i < pairs.Count; i++)
													{
														sbLabel.Clear();
														sbLabel.Append(pairs[i].Value);
														// The suffix removed while merging is added back
														// once, upper case in bulk mail format; if the text
														// then passes 255 characters it is cut back to
														// exactly 255.
														if (chkAppendOrCurrentResident.Checked)
														{
															// Append " OR Resident" to the new word
															sbLabel.Append(chkBulkMailFormat.Checked ? " OR RESIDENT" : " or Resident");
															if (sbLabel.Length > 255)
																sbLabel.Remove(254, sbLabel.Length - 255);
														}

														cmdRw.Parameters.Clear();
														cmdRw.Parameters.AddWithValue("@LabelLine1", sbLabel.ToString().TrimSpacesOrDBNull());
														cmdRw.Parameters.AddWithValue("@PersonID", pairs[i].Key);
														cmdRw.ExecuteNonQuery();
													}
												}
											}
										}
										break;
								}

								// Added after combining, so "Label count" reflects rows merged
								// away. It counts address labels and their repeats, not the blank
								// skip rows.
								if (chkIncludeLabelCountAndDate.Checked)
								{
									// Build the insert command here -- only do this if the label should be printed
									cmdInsertRDB.Parameters["@HouseID"].Value = 0;
									cmdInsertRDB.Parameters["@PersonID"].Value = 0;
									cmdInsertRDB.Parameters["@LabelLine1"].Value = "Label count: " + intNumRecords;
									cmdInsertRDB.Parameters["@LabelLine2"].Value = "Layout: " + lblLayoutName.Text;
									cmdInsertRDB.Parameters["@LabelLine3"].Value = "What: " + (lblReportWhoDisplayText.Text.Length > 0 ? lblReportWhoDisplayText.Text : cboReportWho.Text);
									cmdInsertRDB.Parameters["@LabelLine4"].Value = "When: " + System.DateTime.Now.ToShortDateString() + ", " + System.DateTime.Now.ToShortTimeString();
									cmdInsertRDB.Parameters["@LabelLine5"].Value = DBNull.Value;
									cmdInsertRDB.Parameters["@LabelLine6"].Value = "By: " + SS_UserInfo.Cls_UserDetail.UserID;
									cmdInsertRDB.Parameters["@CarrierRoute"].Value = DBNull.Value;
									cmdInsertRDB.Parameters["@PostalCode"].Value = DBNull.Value;
									cmdInsertRDB.Parameters["@Zip5"].Value = DBNull.Value;
									cmdInsertRDB.Parameters["@Plus4"].Value = DBNull.Value;
									// The "zzzzzzzzzz" keys let the summary row sort after
									// ordinary label keys, so it prints at the end.
									cmdInsertRDB.Parameters["@SortingField1"].Value = "zzzzzzzzzz1";
									cmdInsertRDB.Parameters["@SortingField2"].Value = "zzzzzzzzzz2";
									cmdInsertRDB.Parameters["@SortingField3"].Value = "zzzzzzzzzz3";
									cmdInsertRDB.ExecuteNonQuery();
								}
							}
							else
							{
								// No records found...
								SS_Messaging.DisplayNoDataFoundMsg();
								// No rows from the main query: a message is shown and false
								// returned; the work table has already been emptied.
								return false;
							}
						}
					}
				}
				// Reached after the whole run, including the summary row, has been written.
				return true;
			}
			catch (Exception ex)
			{
				// Any exception ends the run through the shared error handler with the last
				// intStep, and the method returns false; the using blocks still close both
				// connections.
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intStep, string.Empty);
				return false;
			}
#pragma warning restore IDE0059
		}
	}
}
