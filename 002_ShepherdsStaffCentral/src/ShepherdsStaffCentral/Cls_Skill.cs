/*
 * Holds one skill row for a person and moves it to and from the skill table through the SS_Data
 * DB_DoSQL helpers. These helpers name SkillID as the key column and pass the record id as a
 * string in a matching array. Exists runs its own query to tell whether a person already has a
 * skill of a given name.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    public class Cls_Skill : IDisposable
    {
        public int SkillID { get; set; }
        public int PersonID { get; set; }
        public string Skill { get; set; }
        public int NoteID { get; set; }
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }
        public string Category { get; set; }

		public void InitializeClassMembers()
		{
			string[] strClassProperties = SS_Data.GetClassProperties(this);
			SS_Data.FillClassWithNullTypes(ref strClassProperties, this);
		}

        public bool Exists(OleDbConnection cnn, string strSkillName, int intPersonID, OleDbTransaction trx = null)
        {
            // PersonID is joined into the SQL text as an int, while the skill name goes in as a
            // parameter that OleDb binds by position.
            string strSQL = "SELECT TOP 1 SkillID FROM " + SS_DB.T_Skill +
                " WHERE [PersonID] = " + intPersonID +
                " AND [Skill] = @Skill";

            OleDbCommand cmd = new OleDbCommand(strSQL, cnn, trx);
            cmd.Parameters.AddWithValue("@Skill", strSkillName);
            // Returns true when at least one row matches, so duplicates still give true and no
            // match gives false; the using block closes the reader on either return.
            using (OleDbDataReader drPersons = cmd.ExecuteReader())
            {
                if (drPersons.HasRows)
                    return true;
                else
                    return false;
            }
        }

        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_Skill, new string[] { "SkillID" }, trx, bReturnPrimaryKey);
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_Skill, new string[] { "SkillID" }, new string[] { intRecordID.ToString() }, trx);
        }
        
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers();
            // SkillID is assigned after InitializeClassMembers, so it holds the requested id when
            // DB_DoSQL_READ runs; id 42 gives key arrays {"SkillID"} and {"42"}.
            this.SkillID = intRecordID;
            return SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_Skill, new string[] { "SkillID" }, new string[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_Skill, new string[] { "SkillID" }, new string[] { intRecordID.ToString() }, trx);
        }


        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
