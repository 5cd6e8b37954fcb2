/*
 * Stores a form's window state, position, size, grid layouts and free-form setting strings in
 * SS_DB.T_FormPositionAndSettings, one row per module, form and user. Rows are found by the three
 * values ModuleID, FormID and UserID rather than by one ID. Because of that, Exists, DB_Update,
 * DB_Read and DB_Delete each build their own SQL with that three-part WHERE clause, and only
 * DB_Insert uses the shared insert helper. Exists lets a caller choose between DB_Update and
 * DB_Insert. Errors in update, read and delete are passed to SS_ErrorHandling and turn into a
 * false result.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;

namespace ShepherdsStaffCentral
{
    // NOTE: CLASS REQUIRES PROPERTIES THAT EXACTLY MATCH TABLE FIELD NAMES
    public class Cls_FormPositionAndSettings : IDisposable
    {
        /// <summary>
        /// The ModuleID under which the person/household editor keeps its panel order
        /// (LargeSetting1, LargeSetting2) and its position and size (Setting20 to Setting23).
        /// </summary>
        public enum eSizeDimension : byte { Stored_In_Setting_21 = 100 }

        // CLASS PROPERTIES
        public byte ModuleID { get; set; }
        public string UserID { get; set; }
        public string FormID { get; set; }
        public byte FormWindowState { get; set; }
        public int FormTop { get; set; }
        public int FormLeft { get; set; }
        public int FormHeight { get; set; }
        public int FormWidth { get; set; }
        public bool ShowFavoritesBar { get; set; }
        /// <summary>
        /// DataGrid1 to DataGrid20, LargeSetting1 to LargeSetting5 and Setting1 to Setting25 are
        /// plain string slots with no typing here; what each one holds depends on the code that
        /// reads and writes it.
        /// </summary>
        public string DataGrid1 { get; set; }
        public string DataGrid2 { get; set; }
        public string DataGrid3 { get; set; }
        public string DataGrid4 { get; set; }
        public string DataGrid5 { get; set; }
        public string DataGrid6 { get; set; }
        public string DataGrid7 { get; set; }
        public string DataGrid8 { get; set; }
        public string DataGrid9 { get; set; }
        public string DataGrid10 { get; set; }
        public string DataGrid11 { get; set; }
        public string DataGrid12 { get; set; }
        public string DataGrid13 { get; set; }
        public string DataGrid14 { get; set; }
        public string DataGrid15 { get; set; }
        public string DataGrid16 { get; set; }
        public string DataGrid17 { get; set; }
        public string DataGrid18 { get; set; }
        public string DataGrid19 { get; set; }
        public string DataGrid20 { get; set; }
        public string LargeSetting1 { get; set; }
        public string LargeSetting2 { get; set; }
        public string LargeSetting3 { get; set; }
        public string LargeSetting4 { get; set; }
        public string LargeSetting5 { get; set; }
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
        public string Setting21 { get; set; }
        public string Setting22 { get; set; }
        public string Setting23 { get; set; }
        public string Setting24 { get; set; }
        public string Setting25 { get; set; }

        /// <summary>
        /// DB_Update does not write the RevisionDateTime property's value; it stamps the column
        /// with the database's NOW() instead.
        /// </summary>
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }

        // INITIALIZE CLASS MEMBERS
        public void InitializeClassMembers()
        {
            // CREATE SAVED COPY OF CLASS DATA
            string[] strSavedRecord = SS_Data.GetClassProperties(this);

            // LOAD DEFAULT VALUES AND EMPTY STRINGS
            SS_Data.FillClassWithNullTypes(ref strSavedRecord, this);
        }

        /// <summary>
        /// Returns true when at least one row matches all three keys. Unlike the other data methods
        /// here, it has no try/catch, so a failed query throws to the caller. It takes ModuleID as
        /// a byte, while DB_Read and DB_Delete take an int for the same key.
        /// </summary>
        public bool Exists(OleDbConnection cnn, byte bytModuleID, string strFormID, string strUserID, OleDbTransaction trx = null)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + SS_DB.T_FormPositionAndSettings + " WHERE [ModuleID] = @ModuleID AND [FormID] = @FormID AND [UserID] = @UserID", cnn, trx);
            cmd.Parameters.AddWithValue("@ModuleID", bytModuleID);
            cmd.Parameters.AddWithValue("@FormID", strFormID);
            cmd.Parameters.AddWithValue("@UserID", strUserID);

            using (OleDbDataReader reader = cmd.ExecuteReader())
            {
                return reader.HasRows;
            }
        }

        // DB INSERT
        public bool DB_Insert(OleDbConnection cnn, OleDbTransaction trx = null)
        {
            return SS_Data.DB_PerformSQL_INSERT(cnn, this, SS_DB.T_FormPositionAndSettings, trx);
        }

        // DB UPDATE
        public bool DB_Update(OleDbConnection cnn, byte bytModuleID, string strRecordID, string strUserID, OleDbTransaction trx = null)
        {
            try
            {
                // Builds the UPDATE from property names. Every name returned by GetClassProperties
                // becomes one SET item, so any key properties among them are also written from
                // this object. Example: for the names ModuleID, FormID and RevisionDateTime, the
                // text becomes UPDATE table SET [ModuleID] = @ModuleID, [FormID] = @FormID,
                // RevisionDateTime = NOW() followed by the WHERE clause.
                StringBuilder sqlString = new StringBuilder();
                string[] strFieldArray = SS_Data.GetClassProperties(this);

                OleDbCommand cmd = new OleDbCommand("", cnn, trx);
                cmd.Parameters.Clear();

                sqlString.Clear();
                sqlString.Append("UPDATE " + SS_DB.T_FormPositionAndSettings + " SET ");
                for (int i = 0; i < strFieldArray.Length; i++)
                {
                    // CREATE SQL STRING FROM PROPERTIES
                    if (strFieldArray[i] != "RevisionDateTime")
                    {
                        sqlString.Append("[" + strFieldArray[i] + "] = @" + strFieldArray[i]);
                    }
                    else
                    {
                        // RevisionDateTime takes the database clock and has no placeholder.
                        sqlString.Append("RevisionDateTime = NOW()");
                    }
                    // Items are separated by a comma and the last one ends with a space, so the
                    // WHERE clause can be appended straight after it.
                    if (i < strFieldArray.Length - 1)
                    {
                        sqlString.Append(", ");
                    }
                    else
                    {
                        sqlString.Append(" ");
                    }
                }

                // The keys go in as literals, not parameters. ModuleID is written as bare digits,
                // and in the strings single quotes are doubled and null becomes an empty string;
                // for example, a FormID of Kid's Form becomes 'Kid''s Form'. This keeps the only
                // placeholders in the command to those in the SET list.
                sqlString.Append("WHERE [ModuleID] = " + bytModuleID.ToString() + " AND [FormID] = '" + (strRecordID ?? "").Replace("'", "''") + "' AND [UserID] = '" + (strUserID ?? "").Replace("'", "''") + "';");

                cmd.CommandText = sqlString.ToString();
                // Parameters are made after the text is set, from the same strFieldArray. They
                // must come out in the array's order to line up with the positional placeholders.
                SS_Data.DB_CreateCommandParameters(cmd, ref strFieldArray, this);
                // The affected-row count is ignored, so an update that matches no row still
                // returns true.
                cmd.ExecuteNonQuery();

                // RETURN SUCCESS
                return true;
            }
            catch (Exception ex)
            {
                // ERROR HANDLER
                SS_ErrorHandling.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");

                // RETURN ERROR
                return false;
            }
        }

        /// <summary>
        /// Loads the row for the three keys into this object. InitializeClassMembers runs first, so
        /// when no row matches, the method still returns true and the properties keep the values it
        /// set; only an exception gives false.
        /// </summary>
        public bool DB_Read(OleDbConnection cnn, int intModuleID, string strRecordID, string strUserID, OleDbTransaction trx = null)
        {
            // INITIALIZE CLASS MEMBERS
            InitializeClassMembers();

            try
            {
                // GET FORM POSITION
                string[] strFieldArray = SS_Data.GetClassProperties(this);

                OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + SS_DB.T_FormPositionAndSettings + " WHERE [ModuleID] = @ModuleID AND [FormID] = @FormID AND [UserID] = @UserID", cnn, trx);
                cmd.Parameters.AddWithValue("@ModuleID", intModuleID);
                cmd.Parameters.AddWithValue("@FormID", strRecordID);
                cmd.Parameters.AddWithValue("@UserID", strUserID);

                // SingleRow asks for only the first row, and the reader is handed to
                // DB_FillClassFromDataReader together with the property names in strFieldArray.
                using (OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                {
                    while (reader.Read())
                    {
                        SS_Data.DB_FillClassFromDataReader(reader, ref strFieldArray, this);
                    }
                }

                // RETURN SUCCESS
                return true;
            }
            catch (Exception ex)
            {
                // ERROR HANDLER
                SS_ErrorHandling.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");

                // RETURN ERROR
                return false;
            }
        }

        /// <summary>
        /// DELETE * is Access SQL syntax. The method returns true whenever the command runs,
        /// whether or not a row matched.
        /// </summary>
        public bool DB_Delete(OleDbConnection cnn, int intModuleID, string strRecordID, string strUserID, OleDbTransaction trx = null)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand("DELETE * FROM " + SS_DB.T_FormPositionAndSettings + " WHERE [ModuleID] = @ModuleID AND [FormID] = @FormID AND [UserID] = @UserID", cnn, trx);
                cmd.Parameters.AddWithValue("@ModuleID", intModuleID);
                cmd.Parameters.AddWithValue("@FormID", strRecordID);
                cmd.Parameters.AddWithValue("@UserID", strUserID);

                cmd.ExecuteNonQuery();

                // RETURN SUCCESS
                return true;
            }
            catch (Exception ex)
            {
                // ERROR HANDLER
                SS_ErrorHandling.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");

                // RETURN ERROR
                return false;
            }
        }

        // DISPOSE
        #region IDisposable Support
        public void Dispose()
        {
            // Dispose(bool) is empty because nothing is held; Dispose lets the class be used in a
            // using block.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion
    }
}
