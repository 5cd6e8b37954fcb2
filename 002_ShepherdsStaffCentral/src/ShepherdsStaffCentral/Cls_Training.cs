/*
 * Holds one training record for a person, with the class name and an optional completion date. It
 * is stored through the same SS_Data DB_DoSQL helpers and key arrays as Cls_Skill, using
 * TrainingID as the key column. Exists tells whether the person already has a row for a given
 * class name.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    public class Cls_Training : IDisposable
    {
        public int TrainingID { get; set; }
        public int PersonID { get; set; }
        public string TrainingClass { get; set; }
        public DateTime? DateCompleted { get; set; }
        public int NoteID { get; set; }
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }
        public string Category { get; set; }

		public void InitializeClassMembers()
		{
			string[] strClassProperties = SS_Data.GetClassProperties(this);
			SS_Data.FillClassWithNullTypes(ref strClassProperties, this);
		}

        /// <summary>
        /// Only PersonID and TrainingClass are compared, so two rows for the same class with
        /// different DateCompleted values still count as a match. TOP 1 limits the read to one row,
        /// since only HasRows is checked.
        /// </summary>
        public bool Exists(OleDbConnection cnn, string strTrainingName, int intPersonID, OleDbTransaction trx = null)
        {
            string strSQL = "SELECT TOP 1 TrainingID FROM " + SS_DB.T_Training +
                " WHERE [PersonID] = " + intPersonID +
                " AND [TrainingClass] = @TrainingClass";

            OleDbCommand cmd = new OleDbCommand(strSQL, cnn, trx);
            cmd.Parameters.AddWithValue("@TrainingClass", strTrainingName);
            using (OleDbDataReader drPersons = cmd.ExecuteReader())
            {
                if (drPersons.HasRows)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// bReturnPrimaryKey is passed straight to DB_DoSQL_INSERT and its int result is returned
        /// unchanged; no property of this object is set from it here.
        /// </summary>
        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_Training, new string[] { "TrainingID" }, trx, bReturnPrimaryKey);
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_Training, new string[] { "TrainingID" }, new string[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers();
            // Set after InitializeClassMembers so the record id is on the object when
            // DB_DoSQL_READ runs; id 7 is passed as key names {"TrainingID"} and values {"7"}.
            this.TrainingID = intRecordID;
            return SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_Training, new string[] { "TrainingID" }, new string[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_Training, new string[] { "TrainingID" }, new string[] { intRecordID.ToString() }, trx);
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
