/*
 * Builds report work tables in the report database and feeds grids, tab pages and settings panels
 * on the membership form. Each CreateReportWorkTable_ method lays out a
 * Cls_DatabaseTableDefinition one field at a time, passes it to
 * SS_Reporting.CreateWorkTableFromTableDef, and returns it so the caller can fill the table; on
 * any exception it logs through SS_ErrorHandling.ProcessError and returns null.
 * CopyColumnsFromGrid reuses the same work-table path to turn grid rows into comma-separated
 * clipboard text. DimTheForm and the EnableSetting_ methods toggle the look and enabled state of
 * controls while other work is under way.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_Project;


namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : Form
    {

        /// <summary>
        /// Defines and creates the church directory work table: 18 fixed household fields, then
        /// four per-person fields repeated for slots 1 to 25, for 118 fields in all. Returns null
        /// if any step throws, so callers must check the result before using it.
        /// </summary>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_ChurchDirectory(string strTableName)
        {
            try
            {
                // The table lives in the report database, not the main one, so the work table
                // never touches live membership data.
                Cls_DatabaseTableDefinition clsTableDef = new Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);
                // One field-definition object is reused for every column. Each AddFieldDefinition
                // call stores the field set up so far, and the InitializeClassMembers call after
                // it reloads the object with the next field's name, type and size.
                Cls_DatabaseFieldDefinition clsFieldDef = new Cls_DatabaseFieldDefinition { FieldName = "HouseID", DataType = typeof(int) };

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PersonID", typeof(int), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("HouseholdName", typeof(string), 100);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("HHGrouping", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("MinistryGroup", typeof(string), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PersonAssigned", typeof(string), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("HomePhone", typeof(string), 100);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("MailingAddressLine", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("MailingCityStatePostalCountry", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("AlternateAddressLine", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("AlternateCityStatePostalCountry", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("AlternateBeginEndDates", typeof(string), 30);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("AlternatePhone", typeof(string), 100);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("HomeEmailAddress", typeof(string), 100);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("HasMarriedHeadOfHH", typeof(bool), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("HasMarriedSpouse", typeof(bool), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("IsMarried", typeof(bool), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PhotoFilenameAndPath", typeof(string), 255);

                // The loop adds fields in person order, so the columns run PersonName1,
                // BirthInfo1, CellPhone1, PersonalEmailAddress1, PersonName2 and so on up to
                // PersonalEmailAddress25. Changing the bound of 25 changes how many people one
                // household row can hold.
                for (int i = 1; i <= 25; i++)
                {
                    clsTableDef.AddFieldDefinition(ref clsFieldDef);
                    clsFieldDef.InitializeClassMembers("PersonName" + i, typeof(string), 100);

                    clsTableDef.AddFieldDefinition(ref clsFieldDef);
                    clsFieldDef.InitializeClassMembers("BirthInfo" + i, typeof(string), 20);

                    clsTableDef.AddFieldDefinition(ref clsFieldDef);
                    clsFieldDef.InitializeClassMembers("CellPhone" + i, typeof(string), 25);

                    clsTableDef.AddFieldDefinition(ref clsFieldDef);
                    clsFieldDef.InitializeClassMembers("PersonalEmailAddress" + i, typeof(string), 100);
                }

                // The last field loaded inside the loop, PersonalEmailAddress25, is only stored by
                // this final call. Without it the table would lose its last column.
                clsTableDef.AddFieldDefinition(ref clsFieldDef);

                // Creates the physical table from the completed definition. This has to come after
                // every field is added.
                SS_Reporting.CreateWorkTableFromTableDef(clsTableDef);
                return clsTableDef;
            }
            catch (Exception ex)
            {
                // The error is reported under this form's class name and the current method name.
                // Callers see only the null return.
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                               MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return null;
            }
        }
        
        /// <summary>
        /// Defines and creates the phone-book header work table, one row of 34 fields. It holds
        /// identity, grouping and household-position data, primary, mailing and two household and
        /// two personal alternate addresses, each with city line and begin/end dates. It ends with
        /// four 5000-size contact text fields. Returns null on failure.
        /// </summary>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_ChurchPhBookHeader(string strTableName)
        {
            try
            {
                Cls_DatabaseTableDefinition clsTableDef = new Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);
                Cls_DatabaseFieldDefinition clsFieldDef = new Cls_DatabaseFieldDefinition { FieldName = "HouseID", DataType = typeof(int) };

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                // Here HouseholdName has size 50, while the church directory table gives the same
                // field name size 100.
                clsFieldDef.InitializeClassMembers("HouseholdName", typeof(string), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("GroupByValue", typeof(string), 100);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("GroupByDisplayValue", typeof(string), 100);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PersonID", typeof(int), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PersonName", typeof(string), 150);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                // HouseholdPosition is a byte column, so any value written to it must fit 0 to
                // 255.
                clsFieldDef.InitializeClassMembers("HouseholdPosition", typeof(byte), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("BirthDate", typeof(string), 15);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PersonAge", typeof(int), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("WeddingDate", typeof(DateTime), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PrimaryMinistryGroup", typeof(string), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PrimaryPersonAssigned", typeof(string), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("MembershipInfo", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PrimaryContactMethod", typeof(string), 20);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PrimaryAddress", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PrimaryCityStatePostalCountry", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("MailingAddress", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("MailingCityStatePostalCountry", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("HHAlt1Address", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("HHAlt1CityStatePostalCountry", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("HHAlt1BeginEndDates", typeof(string), 30);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("HHAlt2Address", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("HHAlt2CityStatePostalCountry", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("HHAlt2BeginEndDates", typeof(string), 30);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PAlt1Address", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PAlt1CityStatePostalCountry", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PAlt1BeginEndDates", typeof(string), 30);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PAlt2Address", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PAlt2CityStatePostalCountry", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PAlt2BeginEndDates", typeof(string), 30);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                // The four contact summary fields use size 5000, well above the 255 used for
                // address fields elsewhere.
                clsFieldDef.InitializeClassMembers("ContactPhoneNumbers", typeof(string), 5000);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("ContactEmailAddresses", typeof(string), 5000);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("HomeContactInfo", typeof(string), 5000);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PersonContactInfo", typeof(string), 5000);

                // Stores PersonContactInfo, the last field loaded above. Every table built here
                // relies on this trailing call.
                clsTableDef.AddFieldDefinition(ref clsFieldDef);

                SS_Reporting.CreateWorkTableFromTableDef(clsTableDef);
                return clsTableDef;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                               MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return null;
            }
        }
        
        /// <summary>
        /// Defines and creates the phone-book detail work table, with six fields: HouseID,
        /// PersonID, a byte SortOrder, a contact type, the contact text and a private flag. Its
        /// HouseID and PersonID match the header table's key fields. Returns null on failure.
        /// </summary>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_ChurchPhBookDetail(string strTableName)
        {
            try
            {
                Cls_DatabaseTableDefinition clsTableDef = new Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);
                Cls_DatabaseFieldDefinition clsFieldDef = new Cls_DatabaseFieldDefinition { FieldName = "HouseID", DataType = typeof(int) };

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PersonID", typeof(int), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("SortOrder", typeof(byte), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("ContactInfoType", typeof(string), 20);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("ContactInfo", typeof(string), 255);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("ContactInfoIsPrivate", typeof(bool), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);

                SS_Reporting.CreateWorkTableFromTableDef(clsTableDef);
                return clsTableDef;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                               MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return null;
            }
        }

        /// <summary>
        /// Defines and creates the membership export work table. Which optional columns it gets
        /// depends on the items checked in lboReportInclude. Returns null on failure.
        /// </summary>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_ExportMembershipData(string strTableName)
        {
            try
            {
                bool incHomeAddress = false;
                bool incPhone1 = false;
                bool incPhone2 = false;
                bool incEmail = false;
                bool incBirthday = false;
                bool incWeddingDate = false;

                // Only keys 10, 20, 21, 25, 30 and 31 set a flag. Any other checked key is
                // ignored, and a key checked twice just sets the same flag again.
                foreach (SS_KeyValuePair kvp in lboReportInclude.CheckedItems)
                {
                    switch (kvp.Key)
                    {
                        case 10:
                            incHomeAddress = true;
                            break;
                        case 20:
                            incPhone1 = true;
                            break;
                        case 21:
                            incPhone2 = true;
                            break;
                        case 25:
                            incEmail = true;
                            break;
                        case 30:
                            incBirthday = true;
                            break;
                        case 31:
                            incWeddingDate = true;
                            break;

                    }
                }

                // Eight fields are always present: PlaceholderID, HouseID, PersonID, HouseholdName
                // and the four name parts.
                Cls_DatabaseTableDefinition clsTableDef = new Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);
                Cls_DatabaseFieldDefinition clsFieldDef = new Cls_DatabaseFieldDefinition { FieldName = "PlaceholderID", DataType = typeof(int) };

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("HouseID", typeof(int), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("PersonID", typeof(int), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("HouseholdName", typeof(string), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("FirstOrPreferredName", typeof(string), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("MiddleName", typeof(string), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("LastName", typeof(string), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("NameSuffix", typeof(string), 50);

                // Optional columns are added in a fixed order: birthday, wedding date, phone 1,
                // phone 2, email, then the five home address fields. The order in which items were
                // checked does not matter. For example, checking keys 30 and 10 gives 8 + 1 + 5 =
                // 14 fields, with BirthMonthDay after NameSuffix and PrimaryAddress1 to
                // PrimaryCountry at the end.
                if (incBirthday)
                {
                    clsTableDef.AddFieldDefinition(ref clsFieldDef);
                    clsFieldDef.InitializeClassMembers("BirthMonthDay", typeof(string), 50);
                }

                if (incWeddingDate)
                {
                    clsTableDef.AddFieldDefinition(ref clsFieldDef);
                    clsFieldDef.InitializeClassMembers("WeddingDate", typeof(DateTime), 50);
                }

                if (incPhone1)
                {
                    clsTableDef.AddFieldDefinition(ref clsFieldDef);
                    clsFieldDef.InitializeClassMembers("HomePhone1", typeof(string), 50);
                }

                if (incPhone2)
                {
                    clsTableDef.AddFieldDefinition(ref clsFieldDef);
                    clsFieldDef.InitializeClassMembers("CellPhone", typeof(string), 50);
                }

                if (incEmail)
                {
                    clsTableDef.AddFieldDefinition(ref clsFieldDef);
                    clsFieldDef.InitializeClassMembers("HomeEmail", typeof(string), 100);
                }


                // Key 10 adds five address columns at once, so with every option checked the table
                // has 8 + 5 + 5 = 18 fields.
                if (incHomeAddress)
                {
                    clsTableDef.AddFieldDefinition(ref clsFieldDef);
                    clsFieldDef.InitializeClassMembers("PrimaryAddress1", typeof(string), 50);

                    clsTableDef.AddFieldDefinition(ref clsFieldDef);
                    clsFieldDef.InitializeClassMembers("PrimaryAddress2", typeof(string), 50);

                    clsTableDef.AddFieldDefinition(ref clsFieldDef);
                    clsFieldDef.InitializeClassMembers("PrimaryCity", typeof(string), 25);

                    clsTableDef.AddFieldDefinition(ref clsFieldDef);
                    clsFieldDef.InitializeClassMembers("PrimaryState", typeof(string), 5);

                    clsTableDef.AddFieldDefinition(ref clsFieldDef);
                    clsFieldDef.InitializeClassMembers("PrimaryCountry", typeof(string), 30);
                }

                // Stores whichever field was loaded last. That is NameSuffix when nothing is
                // checked, or PrimaryCountry when the home address is included.
                clsTableDef.AddFieldDefinition(ref clsFieldDef);

                SS_Reporting.CreateWorkTableFromTableDef(clsTableDef);
                return clsTableDef;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                               MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return null;
            }
        }

        /// <summary>
        /// Defines and creates a two-column string work table, ASTName and ASTType, both size 50.
        /// Returns null on failure.
        /// </summary>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_ListsSurvey(string strTableName)
        {
            try
            {
                Cls_DatabaseTableDefinition clsTableDef = new Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);
                // The first field sets TextSize in the object initializer, where the other methods
                // pass the size as InitializeClassMembers' third argument.
                Cls_DatabaseFieldDefinition clsFieldDef = new Cls_DatabaseFieldDefinition { FieldName = "ASTName", DataType = typeof(string), TextSize = 50 };

                clsTableDef.AddFieldDefinition(ref clsFieldDef);
                clsFieldDef.InitializeClassMembers("ASTType", typeof(string), 50);

                clsTableDef.AddFieldDefinition(ref clsFieldDef);

                SS_Reporting.CreateWorkTableFromTableDef(clsTableDef);
                return clsTableDef;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                               MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return null;
            }
        }

        /// <summary>
        /// Copies two or three named columns from a grid to the clipboard as comma-separated lines.
        /// It does this by writing the grid into a temporary work table and reading it back with an
        /// ORDER BY. Returns false when the grid is empty, when the user declines the large-copy
        /// prompt, or when an exception occurs.
        /// </summary>
        private bool CopyColumnsFromGrid(ref CtlSSDataGrid grd, string strCol1, string strCol2, string strCol3, string strOrderBy)
        {
            try
            {
                // These early returns sit inside the try, so the finally block still runs and
                // re-enables the grid and form even though they were never disabled.
                if (grd.DataGridViewControl.Rows.Count == 0)
                {
                    SS_Messaging.DisplayInfoMsg("There is no data in the grid.", "Nothing to copy...");
                    return false;
                }
                        
                if (grd.DataGridViewControl.Rows.Count > 5000)
                {
                    // Above 5000 rows the user must confirm. Button2 is the default button, so
                    // pressing Enter without choosing does not start the copy.
                    if (!SS_Messaging.DisplaySanityCheckMsg("You are about to copy over 5000 rows of information.  Continue?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                        return false;

                }

                // The grid and form are locked before the long operation. DoEvents lets the form
                // repaint in its locked state before work begins.
                grd.Enabled = false;
                Form_PreventUserInput();
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;

                StringBuilder strData = new StringBuilder();
                // The table definition comes from the grid's own columns. The using block disposes
                // it once the copy ends.
                using (Cls_DatabaseTableDefinition clsTableDef = grd.CreateDatabaseTableDefinition(Cls_Project.ReportDbLocation))
                {
                    SS_Reporting.CreateWorkTableFromTableDef(clsTableDef, true);
                    // The query, clipboard write and completion message happen only when the grid
                    // was written into the work table.
                    if (FillReportWorkTableFromGrid(ref grd, clsTableDef))
                    {
                        // The wait cursor is set again here after the fill, before the database
                        // read starts.
                        Cursor.Current = Cursors.WaitCursor;
                        using (OleDbConnection objDB = new OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            objDB.Open();
                            // Column names and the ORDER BY text go into the SQL as given, so they
                            // must be valid column expressions in the work table. strCol3 must not
                            // be null, because its Length is read; an empty strCol3 drops the
                            // third column. For example, "LastName", "FirstName", "" and
                            // "LastName" give "SELECT LastName, FirstName FROM <table> ORDER BY
                            // LastName;".
                            using (OleDbCommand objDBCommand = new OleDbCommand("SELECT " + strCol1 + ", " + strCol2 + (strCol3.Length > 0 ? ", " + strCol3 : string.Empty) +
                                                                                " FROM " + clsTableDef.TableName + " ORDER BY " + strOrderBy + ";", objDB))
                            {

                                using (OleDbDataReader objDataReader = objDBCommand.ExecuteReader())
                                {
                                    while (objDataReader.Read())
                                    {
                                        // Each record becomes one line, for example "Smith, John"
                                        // followed by a newline. Each value is read through
                                        // ConvertNullToString, and the third value is appended
                                        // only when strCol3 is non-empty.
                                        strData.Append(objDataReader.ConvertNullToString(strCol1) + ", " + objDataReader.ConvertNullToString(strCol2) + 
                                                       (strCol3.Length > 0 ? ", " + objDataReader.ConvertNullToString(strCol3) : string.Empty) + Environment.NewLine);
                                    }
                                }
                            }

                            // The work table is emptied on the still-open connection once reading
                            // is done.
                            SS_Reporting.ClearWorkTable(objDB, clsTableDef.TableName);
                        }

                        // The clipboard is cleared and replaced only when at least one line was
                        // built. The completion message is shown either way.
                        if (strData.Length > 0)
                        {
                            Clipboard.Clear();
                            Clipboard.SetText(strData.ToString());
                        }

                        SS_Messaging.DisplayInfoMsg("Finished!  You may now paste the data into another program.  (Choose Edit/Paste, or use CTRL+V on your keyboard.)", "Copy complete!");
                    }
                }

                // Reached whether or not the fill succeeded, so the method returns true in both
                // cases as long as nothing threw.
                ResetProgressBar();
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                               MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                // Runs on every exit path, including the early returns and exceptions, so the
                // cursor, grid and form input are always restored.
                Cursor.Current = Cursors.Default;
                grd.Enabled = true;
                Form_AllowUserInput();
            }
        }

        /// <summary>
        /// Greys out or restores the form while other work runs. It first dims the grid or grids on
        /// the visible sub-tab of the selected main tab. Then it dims each direct child control of
        /// the form, the highlighted labels and the favourites lists.
        /// </summary>
        private void DimTheForm(bool bDimIt)
        {
            try
            {
                // The focused control is saved before dimming, so focus can be given back when the
                // form is restored.
                Control ctlActiveControl = ActiveControl;

                // Layout is suspended so the many colour and state changes are applied together at
                // ResumeLayout.
                this.SuspendLayout();
                // Only main tabs 0 to 2 are handled. For any other main or sub-tab index, no grid
                // is dimmed and the method goes straight on to the rest of the form.
                switch (tabSS_Membership.SelectedIndex)
                {
                    //
                    // People Info
                    //
                    case 0:
                        switch (tabPeople.SelectedIndex)
                        {
                            case 0:
                                grdPeople.DimControl(bDimIt);
                                break;
                            case 1:
                                grdHouseholds.DimControl(bDimIt);
                                break;
                            case 2:
                                grdNonHouseholds.DimControl(bDimIt);
                                break;
                            case 3:
                                grdLists.DimControl(bDimIt);
                                break;
                            case 4:
                                grdAnniversaries.DimControl(bDimIt);
                                break;
                            case 5:
                                // The volunteer sub-tab shows two grids, so both are dimmed.
                                grdVolunteerPositions.DimControl(bDimIt);
                                grdVolunteerQualifiedPeople.DimControl(bDimIt);
                                break;
                            case 6:
                                grdParents.DimControl(bDimIt);
                                break;
                        }

                        break;

                    //
                    // Ministry
                    //
                    case 1:
                        switch (tabMinistry.SelectedIndex)
                        {
                            case 0:
                                grdTouchpointsPlanned.DimControl(bDimIt);
                                break;
                            case 1:
                                grdTouchpointsCompleted.DimControl(bDimIt);
                                break;
                            case 2:
                                // The inactivity and follow-up sub-tabs also dim each control in
                                // their top panel, not just the grid.
                                foreach (Control ctl in pnlInactivityTop.Controls)
                                {
                                    SS_UI.DimControl(ctl, bDimIt);
                                }
                                grdInactivity.DimControl(bDimIt);
                                break;
                            case 3:
                                foreach (Control ctl in pnlFollowUpTop.Controls)
                                {
                                    SS_UI.DimControl(ctl, bDimIt);
                                }
                                grdFollowUp.DimControl(bDimIt);
                                break;
                            case 4:
                                grdDeaths.DimControl(bDimIt);
                                break;
                        }

                        break;

                    //
                    // Church Register
                    //
                    case 2:
                        switch (tabChurchRegister.SelectedIndex)
                        {
                            case 0:
                                grdCR_Weddings.DimControl(bDimIt);
                                break;
                            case 1:
                                grdCR_Funerals.DimControl(bDimIt);
                                break;
                            case 2:
                                grdCR_Baptisms.DimControl(bDimIt);
                                break;
                            case 3:
                                grdCR_ChurchDefined1.DimControl(bDimIt);
                                break;
                            case 4:
                                grdCR_ChurchDefined2.DimControl(bDimIt);
                                break;
                            case 5:
                                grdCR_ChurchDefined3.DimControl(bDimIt);
                                break;
                            case 6:
                                grdCR_MinistersClergy.DimControl(bDimIt);
                                break;
                            case 7:
                                grdCR_Officers.DimControl(bDimIt);
                                break;
                            case 8:
                                grdCR_HistoricalEvents.DimControl(bDimIt);
                                break;
                        }

                        break;
                }

                //
                // Dim remainder of the form
                //
                foreach (Control ctl in Controls)
                {
                    // Controls holds only the form's direct children, so nested controls are
                    // reached only through SS_UI.DimControl or the explicit calls above.
                    SS_UI.DimControl(ctl, bDimIt);
                }

                // These labels use SeaGreen when active and DimGray when dimmed. DimControl is not
                // used for them, so their colour is set here.
                lblParentsChildrenWhoDisplayText.ForeColor = bDimIt ? Color.DimGray : Color.SeaGreen;
                lblInactivityWhoDisplayText.ForeColor = bDimIt ? Color.DimGray : Color.SeaGreen;
                lblFollowUpWhoDisplayText.ForeColor = bDimIt ? Color.DimGray : Color.SeaGreen;
                lblReportWhoDisplayText.ForeColor = bDimIt ? Color.DimGray : Color.SeaGreen;
                
                btnAddActionToFavorites.Enabled = !bDimIt;
                
                lboMyActions.DimControl(bDimIt);
                lboMyViews.DimControl(bDimIt);
                lboMyReports.DimControl(bDimIt);

                BackColor = bDimIt ? Color.WhiteSmoke : Color.White;

                this.ResumeLayout();
                // Focus is restored only when undimming. While dimmed, focus stays wherever the
                // dimming left it.
                if(!bDimIt)
                    ActiveControl = ctlActiveControl;
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown. The caller cannot tell whether dimming
                // finished.
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                               MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Enables or disables the data-entry settings checkboxes and their save button. The
        /// button's background goes WhiteSmoke when it is disabled.
        /// </summary>
        private void EnableSetting_DataEntry(bool bValue)
        {
            chkDataEntry_RequireMembershipCode.Enabled = bValue;
            chkDataEntry_RequireReceivedByAndDate.Enabled = bValue;
            btnSaveSettings_DataEntry.Enabled = bValue;
            btnSaveSettings_DataEntry.BackColor = bValue ? Color.White : Color.WhiteSmoke;
        }

        /// <summary>
        /// Enables or disables every default-value setting control and its save button. The field
        /// list and the button get a WhiteSmoke background when disabled so they look inactive.
        /// </summary>
        private void EnableSetting_Defaults(bool bValue)
        {
            lblDefaultCity.Enabled = bValue;
            txtDefaultCity.Enabled = bValue;
            lblDefaultState.Enabled = bValue;
            txtDefaultState.Enabled = bValue;
            lblDefaultCity.Enabled = bValue;
            txtDefaultCity.Enabled = bValue;
            lblDefaultPostalCode.Enabled = bValue;
            txtDefaultPostalCode.Enabled = bValue;
            lblDefaultCountry.Enabled = bValue;
            txtDefaultCountry.Enabled = bValue;
            lblDefaultCounty.Enabled = bValue;
            txtDefaultCountyCode.Enabled = bValue;
            lblSchoolGradeCutoff.Enabled = bValue;
            cboSchoolGradeCutoffMonth.Enabled = bValue;
            cboSchoolGradeCutoffDay.Enabled = bValue;
            lblDefaultNewsletterMethod.Enabled = bValue;
            cboDefaultNewsletterMethod.Enabled = bValue;
            chkDefault_IncludeInUnite.Enabled = bValue;
            lblShowPersonFieldCaption.Enabled = bValue;
            lstShowPersonFields.Enabled = bValue;
            lstShowPersonFields.BackColor = bValue ? Color.White : Color.WhiteSmoke;
            btnSetting_SaveDefaults.Enabled = bValue;
            btnSetting_SaveDefaults.BackColor = bValue ? Color.White : Color.WhiteSmoke;
        }

        /// <summary>
        /// Enables or disables the field-renaming controls and their save button, with the button
        /// background switching between White and WhiteSmoke.
        /// </summary>
        private void EnableSetting_FieldNames(bool bValue)
        {
            lblSetting_FieldName.Enabled = bValue;
            cboSetting_FieldNames.Enabled = bValue;
            lblSetting_NewFieldName.Enabled = bValue;
            txtSetting_NewFieldName.Enabled = bValue;
            lblSetting_FieldNamePermanentName.Enabled = bValue;
            btnSetting_SaveFieldNames.Enabled = bValue;
            btnSetting_SaveFieldNames.BackColor = bValue ? Color.White : Color.WhiteSmoke;
        }
    }
}
