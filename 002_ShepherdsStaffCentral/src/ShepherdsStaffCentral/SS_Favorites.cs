/*
 * Stores three kinds of per-user records (actions, views and reports) as rows of the UserActions,
 * UserViews and UserReports tables, and fills combo boxes with the fixed action choices of three
 * modules. Each record class holds its table name, its key column and an array of non-key column
 * names. DB_Read copies the key from a reader row and hands the array and the object to SS_Data to
 * fill the rest, and the writes pass the same array to SS_Data to build SQL and parameters.
 * Cls_UserAction and Cls_UserReport decide between insert and update by probing the key first,
 * while Cls_UserView leaves that choice to the caller. The caller supplies every connection, and
 * nothing here opens or closes one.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Container only: the record classes and enums are nested types, and the combo loaders are
    /// static, so nothing here needs an SS_Favorites instance.
    /// </summary>
    class SS_Favorites
    {
        public enum geFavoriteType
        {
            Unspecified = 0,
            Actions = 1,
            Views = 2,
            Reports = 3
        }
        public enum geFavoriteSortBy
        {
            Custom = 0,
            Alpha = 1,
            Date = 2
        }

        /// <summary>
        /// One UserActions row. The key is kept apart from mstrFieldNames, so reads set it directly
        /// and writes use it only in WHERE clauses.
        /// </summary>
        [Serializable()]
        public class Cls_UserAction : IDisposable
        {
            /// <summary>
            /// A public field, not a property, so the reflection loop in InitializeClassMembers
            /// never sees it and cannot reset it.
            /// </summary>
            public string Version = "1.0";

            private string mstrTableName = "UserActions";
            private string mstrPrimaryKeyFieldName = "UserActionID";
            /// <summary>
            /// Every name here matches a property of this class, and the key column is left out.
            /// Adding a column means adding both the name and a property of the same name, because
            /// the same array drives reading, SQL building and parameter creation.
            /// </summary>
            private string[] mstrFieldNames = new string[] { 
                "UserID",
                "ModuleID",
                "ActionID",
                "ActionName",
                "DisplayOrder"
            };

            /// <summary>
            /// Set only by DB_Read. DB_InsertOrUpdate and DB_Delete read it to choose the row, and
            /// an insert leaves it unchanged.
            /// </summary>
            public int UserActionID { get; set; }
            public string UserID { get; set; }
            public byte ModuleID { get; set; }
            public short ActionID { get; set; }
            public string ActionName { get; set; }
            public int DisplayOrder { get; set; }

            /// <summary>
            /// Walks the public properties and resets only those whose TypeDescriptor descriptor
            /// reports CanResetValue. Any property without reset metadata keeps its current value,
            /// so this is not a blanket clear to defaults.
            /// </summary>
            public void InitializeClassMembers()
            {
                foreach (System.Reflection.PropertyInfo myPropertyInfo in this.GetType().GetProperties())
                {
                    // The descriptor collection is rebuilt on each pass of the loop and looked up
                    // by the property's name.
                    System.ComponentModel.PropertyDescriptor myProp = TypeDescriptor.GetProperties(this)[myPropertyInfo.Name];
                    if (myProp.CanResetValue(this))
                    {
                        myProp.ResetValue(this);
                    }
                }
            }

            /// <summary>
            /// Expects the reader to be on a row that has the key column and every column in
            /// mstrFieldNames. The result is whatever DB_FillClassFromDataReader returns, and false
            /// if any exception is thrown.
            /// </summary>
            public bool DB_Read(in OleDbDataReader rdr)
            {
                try
                {
                    // The unboxing cast only succeeds when the column holds an int. A DBNull or
                    // any other numeric type throws, which lands in the catch and returns false.
                    this.UserActionID = (int)rdr[mstrPrimaryKeyFieldName];
                    return SS_Data.DB_FillClassFromDataReader(rdr, ref mstrFieldNames, this);
                }
                catch (Exception Ex)
                {
                    // The exception goes to the shared error handler together with the class and
                    // method name. Callers see only false.
                    SS_ErrorHandling.ProcessError(Ex, string.Empty,
                                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                    MethodBase.GetCurrentMethod().Name);
                    return false;
                }
            }

            /// <summary>
            /// Writes this object as an update when a row with UserActionID already exists, and as
            /// an insert otherwise. For example, with UserActionID 42 the probe is "SELECT 1 FROM
            /// UserActions WHERE UserActionID = 42;". A row sends it down the UPDATE branch, and no
            /// row sends it down the INSERT branch.
            /// </summary>
            public bool DB_InsertOrUpdate(in OleDbConnection cnn)
            {
                try
                {
                    // A blank ActionName returns false before any SQL runs, the same result a
                    // database failure gives, so callers cannot tell the two apart.
                    if (ActionName.IsBlankEmptyOrWhiteSpace())
                    {
                        return false;
                    }
                    using (OleDbCommand myCmd = new OleDbCommand())
                    {
                        myCmd.Connection = cnn;
                        StringBuilder myCmdBuilder = new StringBuilder();

                        // does this one exist?
                        myCmdBuilder.Append("SELECT 1 FROM " + mstrTableName + " WHERE " + mstrPrimaryKeyFieldName + " = " + UserActionID.ToString() + ";");
                        myCmd.CommandText = myCmdBuilder.ToString();
                        // The builder is reused for the write statement, so the probe text must be
                        // cleared or it would prefix the UPDATE or INSERT.
                        myCmdBuilder.Clear();
                        bool bRecExists = false;
                        // The reader's using block ends before the same command object is reused
                        // for the write, so the probe's reader is closed by then.
                        using (OleDbDataReader myRdr0 = myCmd.ExecuteReader(CommandBehavior.SingleRow))
                        {
                            bRecExists = myRdr0.HasRows;
                        }

                        if (bRecExists)
                        {
                            // The key value goes to the UPDATE builder to target the row. It is
                            // not among the fields written.
                            SS_Data.DB_BuildSQL_UPDATE(ref myCmdBuilder, mstrTableName, mstrPrimaryKeyFieldName, UserActionID, ref mstrFieldNames);
                        }
                        else
                        {
                            SS_Data.DB_Build_DoSQL_INSERT(ref myCmdBuilder, mstrTableName, ref mstrFieldNames);
                        }
                        // Parameters are added to the same command after the probe has run. The
                        // probe used none, so only the write's parameters exist when
                        // ExecuteNonQuery runs.
                        SS_Data.DB_CreateCommandParameters(myCmd, ref mstrFieldNames, this);
                        myCmd.CommandText = myCmdBuilder.ToString();
                        myCmd.ExecuteNonQuery();
                    }
                    // Returns true whenever ExecuteNonQuery does not throw, whatever the affected
                    // row count.
                    return true;
                }
                catch (Exception Ex)
                {
                    SS_ErrorHandling.ProcessError(Ex, string.Empty,
                                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                    MethodBase.GetCurrentMethod().Name);
                    return false;
                }
            }

            /// <summary>
            /// Deletes by UserActionID; for example, 5 gives "DELETE FROM UserActions WHERE
            /// UserActionID = 5;". A key with no row affects zero rows and still returns true.
            /// </summary>
            public bool DB_Delete(in OleDbConnection cnn)
            {
                try
                {
                    using (OleDbCommand myCmd = new OleDbCommand())
                    {
                        myCmd.Connection = cnn;
                        myCmd.CommandText = "DELETE FROM " + mstrTableName + " WHERE " + mstrPrimaryKeyFieldName + " = " + UserActionID.ToString() + ";";
                        myCmd.ExecuteNonQuery();
                    }
                    return true;
                }
                catch (Exception Ex)
                {
                    SS_ErrorHandling.ProcessError(Ex, string.Empty,
                                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                    MethodBase.GetCurrentMethod().Name);
                    return false;
                }
            }

            #region Constructors, Destructors
            /// <summary>
            /// Calls Dispose(true) and suppresses finalization. The class holds no resources, so
            /// nothing is released.
            /// </summary>
            public new void Dispose() {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            /// <summary>
            /// The disposing branch is empty, and a subclass may override this to release its own
            /// resources.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
                if (disposing)
                {
                }
            }
            #endregion
        }

        /// <summary>
        /// One UserViews row. Unlike the other two record classes, writes go through SS_Data's
        /// insert and update helpers, and the caller chooses which one to call.
        /// </summary>
        [Serializable()]
        public class Cls_UserView : IDisposable
        {
            public string Version = "1.0";

            private string mstrTableName = "UserViews";
            private string mstrPrimaryKeyFieldName = "UserViewID";
            /// <summary>
            /// Each name matches a property below, and UserViewID is left out. The order and
            /// contents must stay in step with the properties for reads and writes to line up.
            /// </summary>
            private string[] mstrFieldNames = new string[] { 
                "UserID",
                "ModuleID",
                "DataGridID",
                "ViewName",
                "DisplayOrder",
                "ColumnSettings",
                "Search1Text",
                "SearchOperatorID",
                "Search2Text",
                "Filter1",
                "Filter2",
                "LimitIsEnabled",
                "SortOrder",
                "Setting1",
                "Setting2",
                "Setting3",
                "Setting4",
                "Setting5",
                "Setting6",
                "Setting7",
                "ReportSetting1",
                "ReportSetting2"
            };

            public int UserViewID { get; set; }
            public string UserID { get; set; }
            public byte ModuleID { get; set; }
            public short DataGridID { get; set; }
            public string ViewName { get; set; }
            public int DisplayOrder { get; set; }
            public string ColumnSettings { get; set; }
            public string Search1Text { get; set; }
            public byte SearchOperatorID { get; set; }
            public string Search2Text { get; set; }
            public string Filter1 { get; set; }
            public string Filter2 { get; set; }
            public bool LimitIsEnabled { get; set; }
            public string SortOrder { get; set; }
            public string Setting1 { get; set; }
            public string Setting2 { get; set; }
            public string Setting3 { get; set; }
            public string Setting4 { get; set; }
            public string Setting5 { get; set; }
            public string Setting6 { get; set; }
            public string Setting7 { get; set; }
            public string ReportSetting1 { get; set; }
            public string ReportSetting2 { get; set; }

            public void InitializeClassMembers()
            {
                foreach (System.Reflection.PropertyInfo myPropertyInfo in this.GetType().GetProperties())
                {
                    System.ComponentModel.PropertyDescriptor myProp = TypeDescriptor.GetProperties(this)[myPropertyInfo.Name];
                    if (myProp.CanResetValue(this))
                    {
                        myProp.ResetValue(this);
                    }
                }
            }

            /// <summary>
            /// Same contract as Cls_UserAction.DB_Read: the int key is cast directly, and the other
            /// columns are filled by SS_Data from mstrFieldNames.
            /// </summary>
            public bool DB_Read(in OleDbDataReader rdr)
            {
                try
                {
                    this.UserViewID = (int)rdr[mstrPrimaryKeyFieldName];
                    return SS_Data.DB_FillClassFromDataReader(rdr, ref mstrFieldNames, this);
                }
                catch (Exception Ex)
                {
                    SS_ErrorHandling.ProcessError(Ex, string.Empty,
                                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                    MethodBase.GetCurrentMethod().Name);
                    return false;
                }
            }

            /// <summary>
            /// No try block here, so exceptions from SS_Data reach the caller unhandled. The key
            /// column is passed as a one-item array, and bReturnPrimaryKey and the optional
            /// transaction are forwarded as given.
            /// </summary>
            public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
            {
                return SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, new string[] { mstrPrimaryKeyFieldName },
                                                trx, bReturnPrimaryKey);
            }

            /// <summary>
            /// The row is chosen by intRecordID, not by UserViewID; for example, 7 is sent as new
            /// string[] { "7" }. An object read from one row can therefore be written to another.
            /// </summary>
            public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
            {
                return SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new string[] { mstrPrimaryKeyFieldName },
                                            new string[] { intRecordID.ToString() }, trx);
            }

            public bool DB_Delete(in OleDbConnection cnn)
            {
                try
                {
                    using (OleDbCommand myCmd = new OleDbCommand())
                    {
                        myCmd.Connection = cnn;
                        // Table and key names are written inline here, matching mstrTableName and
                        // mstrPrimaryKeyFieldName.
                        myCmd.CommandText = "DELETE FROM UserViews WHERE UserViewID = " + UserViewID.ToString() + ";";
                        myCmd.ExecuteNonQuery();
                    }
                    return true;
                }
                catch (Exception Ex)
                {
                    SS_ErrorHandling.ProcessError(Ex, string.Empty,
                                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                    MethodBase.GetCurrentMethod().Name);
                    return false;
                }
            }

            #region Constructors, Destructors
            public new void Dispose() {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            protected virtual void Dispose(bool disposing)
            {
                if (disposing)
                {
                }
            }
            #endregion
        }

        /// <summary>
        /// One UserReports row, handled like Cls_UserAction: probe the key, then update or insert,
        /// with a blank-name guard.
        /// </summary>
        [Serializable()]
        public class Cls_UserReport : IDisposable
        {
            public string Version = "1.0";

            private string mstrTableName = "UserReports";
            private string mstrPrimaryKeyFieldName = "UserReportID";
            /// <summary>
            /// Non-key columns in the order used for reading, SQL building and parameters.
            /// CreationDateTime and RevisionDateTime are not listed, so these methods never read or
            /// write them.
            /// </summary>
            private string[] mstrFieldNames = new string[] { 
                "UserID",
                "ModuleID",
                "ReportID",
                "ReportName",
                "DisplayOrder",
                "ReportType",
                "ReportFormat",
                "ReportSortBy",
                "ReportWho",
                "WhoID",
                "WhoListType",
                "WhoListName",
                "WhoListCategory",
                "Filter1Selection",
                "Filter1Value",
                "Filter2Selection",
                "Filter2Value",
                "DateFrom1",
                "DateTo1",
                "DateFrom2",
                "DateTo2",
                "NumberFrom1",
                "NumberTo1",
                "NumberFrom2",
                "NumberTo2",
                "SearchOptions",
                "SearchCategory",
                "IncludeOptions",
                "Setting1",
                "Setting2",
                "Setting3",
                "Setting4",
                "Setting5",
                "Setting6",
                "Setting7",
                "Setting8",
                "Setting9",
                "Setting10",
                "Setting11",
                "Setting12",
                "Setting13",
                "Setting14",
                "Setting15",
                "Setting16",
                "Setting17",
                "Setting18",
                "Setting19",
                "Setting20",
                "UseReportNameAsTitle",
                "FontName",
                "FontScale"
            };

            public int UserReportID { get; set; }
            /// <summary>
            /// The string properties initialised to string.Empty start non-null, unlike Setting1 to
            /// Setting20, which start null.
            /// </summary>
            public string UserID { get; set; } = string.Empty;
            public byte ModuleID { get; set; }
            public short ReportID { get; set; }
            public string ReportName { get; set; } = string.Empty;
            public int DisplayOrder { get; set; }
            public short ReportType { get; set; }
            public short ReportFormat { get; set; }
            public short ReportSortBy { get; set; }
            public short ReportWho { get; set; }
            public int WhoID { get; set; }
            public byte WhoListType { get; set; }
            public string WhoListName { get; set; } = string.Empty;
            public string WhoListCategory { get; set; } = string.Empty;
            public short Filter1Selection { get; set; }
            public double Filter1Value { get; set; }
            public short Filter2Selection { get; set; }
            public double Filter2Value { get; set; }
            /// <summary>
            /// Nullable dates can hold no value, unlike the numeric filter and range fields, which
            /// start at zero.
            /// </summary>
            public DateTime? DateFrom1 { get; set; }
            public DateTime? DateTo1 { get; set; }
            public DateTime? DateFrom2 { get; set; }
            public DateTime? DateTo2 { get; set; }
            public double NumberFrom1 { get; set; }
            public double NumberTo1 { get; set; }
            public double NumberFrom2 { get; set; }
            public double NumberTo2 { get; set; }
            public string SearchOptions { get; set; } = string.Empty;
            public byte SearchCategory { get; set; }
            public string IncludeOptions { get; set; } = string.Empty;
            public string Setting1 { get; set; }
            public string Setting2 { get; set; }
            public string Setting3 { get; set; }
            public string Setting4 { get; set; }
            public string Setting5 { get; set; }
            public string Setting6 { get; set; }
            public string Setting7 { get; set; }
            public string Setting8 { get; set; }
            public string Setting9 { get; set; }
            public string Setting10 { get; set; }
            public string Setting11 { get; set; }
            public string Setting12 { get; set; }
            public string Setting13 { get; set; }
            public string Setting14 { get; set; }
            public string Setting15 { get; set; }
            public string Setting16 { get; set; }
            public string Setting17 { get; set; }
            public string Setting18 { get; set; }
            public string Setting19 { get; set; }
            public string Setting20 { get; set; }
            public bool UseReportNameAsTitle { get; set; }
            /// <summary>
            /// A new report starts with the font name taken from
            /// SS_Project.Cls_Project.DefaultReportFontName, not null.
            /// </summary>
            public string FontName { get; set; } = SS_Project.Cls_Project.DefaultReportFontName;
            public double FontScale { get; set; }
            /// <summary>
            /// Both timestamps are get-only with no initializer and are not in mstrFieldNames, so
            /// code here never sets them.
            /// </summary>
            public DateTime? CreationDateTime { get;  }
            public DateTime? RevisionDateTime { get; }

            public void InitializeClassMembers()
            {
                foreach (System.Reflection.PropertyInfo myPropertyInfo in this.GetType().GetProperties())
                {
                    System.ComponentModel.PropertyDescriptor myProp = TypeDescriptor.GetProperties(this)[myPropertyInfo.Name];
                    if (myProp.CanResetValue(this))
                    {
                        myProp.ResetValue(this);
                    }
                }
            }

            public bool DB_Read(in OleDbDataReader rdr)
            {
                try
                {
                    this.UserReportID = (int)rdr[mstrPrimaryKeyFieldName];
                    return SS_Data.DB_FillClassFromDataReader(rdr, ref mstrFieldNames, this);
                }
                catch (Exception Ex)
                {
                    SS_ErrorHandling.ProcessError(Ex, string.Empty,
                                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                    MethodBase.GetCurrentMethod().Name);
                    return false;
                }
            }

            /// <summary>
            /// Same flow as Cls_UserAction.DB_InsertOrUpdate, keyed on UserReportID and guarded on
            /// ReportName.
            /// </summary>
            public bool DB_InsertOrUpdate(in OleDbConnection cnn)
            {
                try
                {
                    // ReportName starts as string.Empty, so a new object has to be given a name
                    // before this passes the guard and writes anything.
                    if (ReportName.IsBlankEmptyOrWhiteSpace())
                    {
                        return false;
                    }
                    using (OleDbCommand myCmd = new OleDbCommand())
                    {
                        myCmd.Connection = cnn;
                        StringBuilder myCmdBuilder = new StringBuilder();

                        // does this one exist?
                        myCmdBuilder.Append("SELECT 1 FROM " + mstrTableName + " WHERE " + mstrPrimaryKeyFieldName + " = " + UserReportID.ToString() + ";");
                        myCmd.CommandText = myCmdBuilder.ToString();
                        myCmdBuilder.Clear();
                        bool bRecExists = false;
                        // The probe reader is closed at the end of this block, before the command
                        // is reused for the write.
                        using (OleDbDataReader myRdr0 = myCmd.ExecuteReader(CommandBehavior.SingleRow))
                        {
                            bRecExists = myRdr0.HasRows;
                        }

                        if (bRecExists)
                        {
                            SS_Data.DB_BuildSQL_UPDATE(ref myCmdBuilder, mstrTableName, mstrPrimaryKeyFieldName, UserReportID, ref mstrFieldNames);
                        }
                        else
                        {
                            SS_Data.DB_Build_DoSQL_INSERT(ref myCmdBuilder, mstrTableName, ref mstrFieldNames);
                        }
                        SS_Data.DB_CreateCommandParameters(myCmd, ref mstrFieldNames, this);
                        myCmd.CommandText = myCmdBuilder.ToString();
                        // After an insert, UserReportID keeps its prior value. Nothing here reads
                        // back a generated key.
                        myCmd.ExecuteNonQuery();
                    }
                    return true;
                }
                catch (Exception Ex)
                {
                    SS_ErrorHandling.ProcessError(Ex, string.Empty,
                                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                    MethodBase.GetCurrentMethod().Name);
                    return false;
                }
            }

            /// <summary>
            /// A key with no matching row still returns true, because the affected row count is
            /// ignored.
            /// </summary>
            public bool DB_Delete(in OleDbConnection cnn)
            {
                try
                {
                    using (OleDbCommand myCmd = new OleDbCommand())
                    {
                        myCmd.Connection = cnn;
                        myCmd.CommandText = "DELETE FROM " + mstrTableName + " WHERE " + mstrPrimaryKeyFieldName + " = " + UserReportID.ToString() + ";";
                        myCmd.ExecuteNonQuery();
                    }
                    return true;
                }
                catch (Exception Ex)
                {
                    SS_ErrorHandling.ProcessError(Ex, string.Empty,
                                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                    MethodBase.GetCurrentMethod().Name);
                    return false;
                }
            }

            #region Constructors, Destructors
            public new void Dispose() {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            protected virtual void Dispose(bool disposing)
            {
                if (disposing)
                {
                }
            }
            #endregion
        }

        #region Custom Enums
        /// <summary>
        /// Each value becomes an integer combo key in LoadActions_Membership, so renumbering a
        /// member changes the key callers get back.
        /// </summary>
        public enum geActions_Membership
        {
            AddPerson = 100,
            AddHousehold = 101,
            Birthdays = 110,
            Weddings = 111,
            MovePerson = 150
        }

        /// <summary>
        /// Values are grouped by hundreds and tens rather than numbered in sequence, and the combo
        /// lists CombineAtt (151) before FixAttMistakes (150).
        /// </summary>
        public enum geActions_Attendance
        {
            AddBatch = 100,
            AddAttForOnePerson = 101,
            AddEventSummaryForADate = 102,
            ExplorePatternsByEvent = 110,
            ExplorePatternsByType = 111,
            FixAttMistakes = 150,
            CombineAtt = 151
        }

        /// <summary>
        /// Cast to int to become the keys of LoadActions_Scheduler's items.
        /// </summary>
        public enum geActions_Scheduler
        {
            AddAnEvent = 100,
            AddContact = 105,
            AddInventory = 110,
            AddMaintenanceRecord = 112,
            PrintCalendar = 120
        }
        #endregion
        #region Favorites
        /// <summary>
        /// Refills the combo with the attendance actions in a fixed order and no selection. It
        /// returns true if every step succeeds, and false after error reporting if any throws.
        /// </summary>
        public static bool LoadActions_Attendance(ref ComboBox cbo)
        {
            try
            {
                // Clearing first means a repeat call replaces the list instead of appending
                // duplicates.
                cbo.Items.Clear();
                // Turning sorting off keeps the order the items are added in, not alphabetical
                // order.
                cbo.Sorted = false;
                // The value and display members are set before items are added, so each
                // SS_KeyValuePair shows its text and yields its int key.
                cbo.ValueMember = SS_Data.SS_KeyFieldName;
                cbo.DisplayMember = SS_Data.SS_ValueFieldName;
                cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)geActions_Attendance.AddBatch, "Add an attendance batch"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)geActions_Attendance.AddAttForOnePerson, "Add attendance for one person"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)geActions_Attendance.AddEventSummaryForADate, "Add a headcount for an event"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)geActions_Attendance.ExplorePatternsByEvent, "Explore patterns for an event"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)geActions_Attendance.ExplorePatternsByType, "Explore patterns for a type"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)geActions_Attendance.CombineAtt, "Combine attendance for two people"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)geActions_Attendance.FixAttMistakes, "Fix attendance mistakes"));
                // An index of -1 leaves nothing selected, so the user must pick an action.
                cbo.SelectedIndex = -1;
                return true;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(Ex, string.Empty,
                                                MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        /// <summary>
        /// Same steps as LoadActions_Attendance. Here AddHousehold (101) is listed above AddPerson
        /// (100).
        /// </summary>
        public static bool LoadActions_Membership(ref ComboBox cbo)
        {
            try
            {
                cbo.Items.Clear();
                cbo.Sorted = false;
                cbo.ValueMember = SS_Data.SS_KeyFieldName;
                cbo.DisplayMember = SS_Data.SS_ValueFieldName;
                cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)geActions_Membership.AddHousehold, "Add a household"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)geActions_Membership.AddPerson, "Add a person"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)geActions_Membership.Birthdays, "Get a list of birthdays"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)geActions_Membership.Weddings, "Get a list of wedding anniversaries"));

                cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)geActions_Membership.MovePerson, "Move someone to a different household"));
                cbo.SelectedIndex = -1;
                return true;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(Ex, string.Empty,
                                                MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        /// <summary>
        /// Same steps as LoadActions_Attendance, listing the scheduler actions in their numeric
        /// order from 100 to 120.
        /// </summary>
        public static bool LoadActions_Scheduler(ref ComboBox cbo)
        {
            try
            {
                cbo.Items.Clear();
                cbo.Sorted = false;
                cbo.ValueMember = SS_Data.SS_KeyFieldName;
                cbo.DisplayMember = SS_Data.SS_ValueFieldName;
                cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)geActions_Scheduler.AddAnEvent, "Add an event"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)geActions_Scheduler.AddContact, "Add a contact"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)geActions_Scheduler.AddInventory, "Add an inventory item"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)geActions_Scheduler.AddMaintenanceRecord, "Add a maintenance record"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)geActions_Scheduler.PrintCalendar, "Print a calendar of events"));
                cbo.SelectedIndex = -1;
                return true;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(Ex, string.Empty,
                                                MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        #endregion
    }
}
