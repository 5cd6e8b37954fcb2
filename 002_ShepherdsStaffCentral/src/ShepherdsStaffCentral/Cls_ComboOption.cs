/*
 * Stores one combo-box option row of SS_DB.T_ComboOption, identified by the pair HelpContextID and
 * DisplayText rather than one key, and writes its own SQL instead of using the SS_Data helpers.
 * Insert stamps both timestamps with NOW() in the database, update refreshes only
 * RevisionDateTime, read copies the matching row into the members, and delete removes rows
 * matching the pair. HelpContextID is concatenated into the SQL as an integer while display text
 * always goes in as a parameter.
 */
namespace ShepherdsStaffCentral
{
    using System;
    using System.Data.OleDb;

    public class Cls_ComboOption : IDisposable
    {
        public int HelpContextID { get; set; }
        public string DisplayText { get; set; }
        public string CodeText { get; set; }
        public double CodeNumber { get; set; }
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }

        public void InitializeClassMembers()
        {
            string[] columns = SS_Data.GetClassProperties(this);

            SS_Data.FillClassWithNullTypes(ref columns, this);
        }

        public void DB_Insert(OleDbConnection cnn, OleDbTransaction trx = null)
        {
            // CreationDateTime and RevisionDateTime come from NOW() in the SQL, so any values held
            // in those two properties are not sent on insert.
            string sql = @"INSERT INTO " + SS_DB.T_ComboOption + " " +
                          "([HelpContextID], [DisplayText], [CodeText], [CodeNumber], [CreationDateTime], [RevisionDateTime]) " +
                          "VALUES (@HelpContextID, @DisplayText, @CodeText, @CodeNumber, NOW(), NOW())";

            var cmd = new OleDbCommand(sql, cnn, trx);
            // OleDb binds parameters by position, not by name, so the AddWithValue calls must stay
            // in the same order as the placeholders in the SQL text.
            cmd.Parameters.AddWithValue("@HelpContextID", HelpContextID);
            cmd.Parameters.AddWithValue("@DisplayText", DisplayText);
            cmd.Parameters.AddWithValue("@CodeText", CodeText);
            cmd.Parameters.AddWithValue("@CodeNumber", CodeNumber);

            cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// strDisplayText is the old text that finds the row, while the properties hold the new
        /// values, so the pair can be renamed: with DisplayText set to "Deacon" and strDisplayText
        /// "Elder", the row with that HelpContextID and "Elder" becomes "Deacon".
        /// </summary>
        public void DB_Update(OleDbConnection cnn, int intHelpContextID, string strDisplayText, OleDbTransaction trx = null)
        {
            string sql = @"UPDATE " + SS_DB.T_ComboOption + " SET " +
                          "HelpContextID = @HelpContextID, DisplayText = @DisplayText, CodeText = @CodeText, CodeNumber = @CodeNumber, " +
                          "RevisionDateTime = NOW()" +
                          " WHERE HelpContextID = " + intHelpContextID.ToString() +
                          " AND DisplayText = @OldDisplayText";

            var cmd = new OleDbCommand(sql, cnn, trx);
            cmd.Parameters.AddWithValue("@HelpContextID", HelpContextID);
            cmd.Parameters.AddWithValue("@DisplayText", DisplayText);
            cmd.Parameters.AddWithValue("@CodeText", CodeText);
            cmd.Parameters.AddWithValue("@CodeNumber", CodeNumber);
            // This parameter is added last because its placeholder is last in the WHERE clause; a
            // null old text is sent as an empty string.
            cmd.Parameters.AddWithValue("@OldDisplayText", strDisplayText ?? "");

            cmd.ExecuteNonQuery();
        }
        public bool DB_Read(OleDbConnection cnn, int intHelpContextID, string strDisplayText, OleDbTransaction trx = null)
        {
            InitializeClassMembers();

            bool bRecords = false;

            string sql = @"SELECT * FROM " + SS_DB.T_ComboOption +
                " WHERE HelpContextID = " + intHelpContextID.ToString() +
                " AND DisplayText = @DisplayText";

            var cmd = new OleDbCommand(sql, cnn, trx);
            cmd.Parameters.AddWithValue("@DisplayText", strDisplayText ?? "");

            using (var rdr = cmd.ExecuteReader())
            {
                // HasRows is read before the loop, so the result says whether any row matched; if
                // several rows match, the members end up holding the last one.
                bRecords = rdr.HasRows;

                while (rdr.Read())
                {
                    // The two key members come from the arguments, not from the reader.
                    this.HelpContextID = intHelpContextID;
                    this.DisplayText = strDisplayText;
                    this.CodeText = rdr.ConvertNullToString("CodeText");
                    this.CodeNumber = rdr.ConvertToDouble("CodeNumber");

                    this.CreationDateTime = rdr.ConvertToNullableDateTime("CreationDateTime");
                    this.RevisionDateTime = rdr.ConvertToNullableDateTime("RevisionDateTime");
                }
            }

            return bRecords;
        }
        public void DB_Delete(OleDbConnection cnn, int intHelpContextID, string strDisplayText, OleDbTransaction trx = null)
        {
            string sql = @"DELETE * FROM " + SS_DB.T_ComboOption +
                     " WHERE HelpContextID = " + intHelpContextID.ToString() +
                     " AND DisplayText = @DisplayText";

            var cmd = new OleDbCommand(sql, cnn, trx);
            cmd.Parameters.AddWithValue("@DisplayText", strDisplayText ?? "");

            cmd.ExecuteNonQuery();
        }

        #region "Dispose Methods"
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion
    }
}
