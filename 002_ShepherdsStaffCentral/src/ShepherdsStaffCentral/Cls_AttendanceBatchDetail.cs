/*
 * Represents one person's line in an attendance batch, with five boolean type flags and check-out
 * data, stored in SS_DB.T_AttendanceBatchDetail. GetBatchDetailID looks up the AttendanceID for a
 * batch and person pair. A caller can then pass that id to DB_Read, DB_Update or DB_Delete, which,
 * like DB_Insert, delegate to the SS_Data DB_Perform helpers.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
	public class Cls_AttendanceBatchDetail : IDisposable
	{
		public int BatchID { get; set; }
		public int PersonID { get; set; }
		public bool Type1 { get; set; }
		public bool Type2 { get; set; }
		public bool Type3 { get; set; }
		public bool Type4 { get; set; }
		public bool Type5 { get; set; }
		public int NoteID { get; set; }
		public DateTime? CreationDateTime { get; set; }
		public DateTime? RevisionDateTime { get; set; }
		public string Visitor { get; set; }
		public bool IsCheckedOut { get; set; }
		public DateTime? CheckOutDateTime { get; set; }

		public void InitializeClassMembers()
		{
			string[] arrClassMembers = SS_Data.GetClassProperties(this);
			SS_Data.FillClassWithNullTypes(ref arrClassMembers, this);
		}
		/// <summary>
		/// Returns 0 when no row has this batch and person, so a caller can take 0 to mean the
		/// person is not yet in the batch.
		/// </summary>
		public int GetBatchDetailID(OleDbConnection cnn, int intBatchID, int intPersonID, OleDbTransaction trx = null)
		{
			int AttendanceID = 0;
			OleDbCommand cmd = new OleDbCommand("", cnn, trx);
			// Figure out if the batch has that person attached to it already. It may not.
			cmd.CommandText = "SELECT AttendanceID FROM " + SS_DB.T_AttendanceBatchDetail
				+ " WHERE BatchID = @BatchID AND PersonID = @PersonID";
			// OleDb binds parameters by position, not by name. These two must stay in the same
			// order as @BatchID and @PersonID appear in the SQL, or BatchID would be compared with
			// the person id.
			cmd.Parameters.AddWithValue("@BatchID", intBatchID);
			cmd.Parameters.AddWithValue("@PersonID", intPersonID);
			// SingleRow lets the loop read at most one row, so if several rows match, only the
			// first AttendanceID returned is kept.
			using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow))
			{
				while (dr.Read())
				{
					AttendanceID = (int)dr["AttendanceID"];
				}
			}
			return (AttendanceID);
		}
		public bool DB_Insert(OleDbConnection cnn, OleDbTransaction trx = null)
		{
			// No need to return the record PrimaryKey ID on this one
			return SS_Data.DB_PerformSQL_INSERT(cnn, this, SS_DB.T_AttendanceBatchDetail, trx, false);
		}
		public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return SS_Data.DB_PerformSQL_UPDATE(cnn, this, SS_DB.T_AttendanceBatchDetail, "AttendanceID", intRecordID, trx, false);
		}
		public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			InitializeClassMembers();
			return SS_Data.DB_PerformSQL_READ(cnn, this, SS_DB.T_AttendanceBatchDetail, "AttendanceID", intRecordID, trx);
		}
		public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return SS_Data.DB_PerformSQL_DELETE(cnn, this, SS_DB.T_AttendanceBatchDetail, "AttendanceID", intRecordID, trx);
		}

		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		protected virtual void Dispose(bool disposing) { }
	}
}
