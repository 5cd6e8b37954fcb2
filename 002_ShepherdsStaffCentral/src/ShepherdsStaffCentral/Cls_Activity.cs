/*
 * Maps one row of the SS_DB.T_Activity table onto properties and hands reading and writing to the
 * SS_Data helpers. Those helpers take this object and the column named ActivityID as the key.
 * Every method takes an open OleDbConnection and an optional transaction, so a caller can group
 * several calls into one unit of work. Exists is the only method in this class that builds its own
 * SQL.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
	public class Cls_Activity : IDisposable
	{
		public int ActivityID { get; set; }
		public int PersonID { get; set; }
		public string Activity { get; set; }
		public string Participation { get; set; }
		public string Office { get; set; }
		public DateTime? BeginDate { get; set; }
		public DateTime? EndDate { get; set; }
		public int NoteID { get; set; }
		public DateTime? CreationDateTime { get; set; }
		public DateTime? RevisionDateTime { get; set; }

		public void InitializeClassMembers()
		{
			string[] arrClassMembers = SS_Data.GetClassProperties(this);
			SS_Data.FillClassWithNullTypes(ref arrClassMembers, this);
		}
		/// <summary>
		/// Returns true when at least one row matches both the person and the exact activity text,
		/// and TOP 1 keeps the result to a single row. The person id goes into the SQL as the int's
		/// decimal text. The activity name goes through a parameter.
		/// </summary>
		public bool Exists(OleDbConnection cnn, string strActivityName, int intPersonID, OleDbTransaction trx = null)
		{
			string strSQL = "SELECT TOP 1 ActivityID FROM " + SS_DB.T_Activity + " WHERE [PersonID] = " + intPersonID.ToString() + " AND [Activity] = @Activity";
			OleDbCommand dcmd = new OleDbCommand(strSQL, cnn, trx);

			dcmd.Parameters.AddWithValue("@Activity", strActivityName);
			using (OleDbDataReader drd = dcmd.ExecuteReader())
			{
				if (drd.HasRows)
				{
					return true;
				}
				else return false;
			}
		}

		public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_Activity, new string[] { "ActivityID" }, trx, bReturnPrimaryKey));
		}
		public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_Activity, new string[] { "ActivityID" }, new string[] { intRecordID.ToString() }, trx));
		}
		/// <summary>
		/// Runs InitializeClassMembers first and only then sets ActivityID. This order keeps the
		/// requested id on the object as its key when SS_Data fills the rest from the row with that
		/// id.
		/// </summary>
		public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			InitializeClassMembers();
			ActivityID = intRecordID;
			return (SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_Activity, new string[] { "ActivityID" }, new string[] { intRecordID.ToString() }, trx));
		}
		public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_Activity, new string[] { "ActivityID" }, new string[] { intRecordID.ToString() }, trx));
		}

		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		protected virtual void Dispose(bool disposing) { }
	}
}
