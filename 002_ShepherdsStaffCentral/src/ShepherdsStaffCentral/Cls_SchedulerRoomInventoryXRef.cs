/*
 * Defines two record classes: one links a room to an inventory item with a quantity, and one holds
 * gifts in kind tied to a contributor and a pledge. Both keep their table name and key column name
 * in private fields and pass them to SS_Data for update, read and delete. On insert, each first
 * asks SS_Data.DB_GetNextPrimaryKey for the next key value and stores it on the object. Only then
 * does it call DB_DoSQL_INSERT, so the generated key is in the object when the row is written.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
	public class Cls_SchedulerRoomInventoryXRef : IDisposable
	{
		/// <summary>
		/// Set per instance from the SS_DB constant. Every DB_ method of this class reads the table
		/// name from here, except the key lookup in DB_Insert.
		/// </summary>
		private string mstrTableName = SS_DB.T_SchedulerRoomInventoryXRef;
		private string mstrPrimaryKeyField = "XRefID";

		public int XRefID { get; set; }
		public int RoomID { get; set; }
		public int InventoryID { get; set; }
		public int QtyThisRoom { get; set; }

		public void InitializeClassMembers()
		{
			string[] arrClassMembers = SS_Data.GetClassProperties(this);
			SS_Data.FillClassWithNullTypes(ref arrClassMembers, this);
		}

		/// <summary>
		/// When trx is given, the key is fetched inside the same transaction as the insert. The key
		/// array holds two empty strings here, rather than the key column name used by the other
		/// methods.
		/// </summary>
		public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
		{
			XRefID = SS_Data.DB_GetNextPrimaryKey(cnn, SS_DB.T_SchedulerRoomInventoryXRef, "XRefID", trx);
			return (SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, new string[] { "", "" }, trx, bReturnPrimaryKey));
		}
		public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new string[] { mstrPrimaryKeyField }, new string[] { intRecordID.ToString() }, trx));
		}
		public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			InitializeClassMembers();
			XRefID = intRecordID;
			return (SS_Data.DB_DoSQL_READ(cnn, this, mstrTableName, new string[] { mstrPrimaryKeyField }, new string[] { intRecordID.ToString() }, trx));
		}
		public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_DELETE(cnn, this, mstrTableName, new string[] { mstrPrimaryKeyField }, new string[] { intRecordID.ToString() }, trx));
		}

		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		protected virtual void Dispose(bool disposing) { }
	}

	public class Cls_GiftsInKind : IDisposable
	{
		private string mstrTableName = SS_DB.T_ContribGiftInKind;
		private string mstrPrimaryKeyField = "GIK_ID";

		public int GIK_ID { get; set; }
		public int ContributorID { get; set; }
		public DateTime? GIK_Date { get; set; }
		public string GIK_Description { get; set; }
		public int PledgeID { get; set; }
		public double PledgeValue { get; set; }
		public int NoteID { get; set; }
		public DateTime? CreationDateTime { get; set; }
		public DateTime? RevisionDateTime { get; set; }

		public void InitializeClassMembers()
		{
			string[] arrClassMembers = SS_Data.GetClassProperties(this);
			SS_Data.FillClassWithNullTypes(ref arrClassMembers, this);
		}

		/// <summary>
		/// Follows the same sequence as the room inventory insert: GIK_ID is assigned from
		/// DB_GetNextPrimaryKey before the row is inserted.
		/// </summary>
		public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
		{
			GIK_ID = SS_Data.DB_GetNextPrimaryKey(cnn, mstrTableName, mstrPrimaryKeyField, trx);
			return (SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, new string[] { "", "" }, trx, bReturnPrimaryKey));
		}
		public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new string[] { mstrPrimaryKeyField }, new string[] { intRecordID.ToString() }, trx));
		}
		/// <summary>
		/// GIK_ID is set after InitializeClassMembers, so initialization cannot replace the
		/// requested id.
		/// </summary>
		public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			InitializeClassMembers();
			GIK_ID = intRecordID;
			return (SS_Data.DB_DoSQL_READ(cnn, this, mstrTableName, new string[] { mstrPrimaryKeyField }, new string[] { intRecordID.ToString() }, trx));
		}
		public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_DELETE(cnn, this, mstrTableName, new string[] { mstrPrimaryKeyField }, new string[] { intRecordID.ToString() }, trx));
		}

		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		protected virtual void Dispose(bool disposing) { }
	}
}
