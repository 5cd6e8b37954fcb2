/*
 * Holds one Note row and maps it to SS_DB.T_Note through SS_Data's generic INSERT, UPDATE, READ
 * and DELETE helpers, with NoteID as the key column. DB_Read clears the properties through
 * InitializeClassMembers and sets NoteID before reading. Update, read and delete pick the row by
 * their intRecordID argument, not by the object's NoteID.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
	/// <summary>A row of the Note table: the free text that people, households, gifts and other records point to by NoteID.</summary>
	public class Cls_Note : IDisposable
	{
		public int NoteID { get; set; }
		public string Note { get; set; }
		public DateTime? CreationDateTime { get; set; }
		public DateTime? RevisionDateTime { get; set; }

		public void InitializeClassMembers()
		{
			string[] arrClassMembers = SS_Data.GetClassProperties(this);
			SS_Data.FillClassWithNullTypes(ref arrClassMembers, this);
		}

		public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_Note, new string[] { "NoteID" }, trx, bReturnPrimaryKey));
		}
		public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_Note, new string[] { "NoteID" }, new string[] { intRecordID.ToString() }, trx));
		}
		public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			InitializeClassMembers();
			NoteID = intRecordID;
			return (SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_Note, new string[] { "NoteID" }, new string[] { intRecordID.ToString() }, trx));
		}
		public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			// The row to delete is chosen by intRecordID, passed as text (7 becomes "7"), not by
			// the object's NoteID.
			return (SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_Note, new string[] { "NoteID" }, new string[] { intRecordID.ToString() }, trx));
		}

		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		protected virtual void Dispose(bool disposing) { }
	}
}
