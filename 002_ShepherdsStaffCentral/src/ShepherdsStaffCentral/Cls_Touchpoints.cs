/*
 * Records one contact with a person or household in SS_DB.T_Touchpoints: planned and completed
 * times, method, category, summary, location and mileage. Insert, update, read and delete go
 * through the SS_Data DB_DoSQL helpers with TouchpointID as the key column. Each runs on the
 * caller's connection and optional transaction.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
	public class Cls_Touchpoints : IDisposable
	{
		public int TouchpointID { get; set; }
		public int PersonID { get; set; }
		public int HouseID { get; set; }
		public DateTime? PlannedDateTime { get; set; }
		public DateTime? CompletedDateTime { get; set; }
		public string TouchpointMethod { get; set; }
		public string TouchpointCategory { get; set; }
		public string TouchpointBy { get; set; }
		public string TouchpointSummary { get; set; }
		public string TouchpointLocation { get; set; }
		public double Mileage { get; set; }
		public int NoteID { get; set; }
		public DateTime? CreationDateTime { get; set; }
		public DateTime? RevisionDateTime { get; set; }

		public void InitializeClassMembers()
		{
			string[] arrClassMembers = SS_Data.GetClassProperties(this);
			SS_Data.FillClassWithNullTypes(ref arrClassMembers, this);
		}

		/// <summary>
		/// Unlike the scheduler classes, this insert fetches no key first. TouchpointID is named in
		/// the key array, and the int result is whatever DB_DoSQL_INSERT returns for the given
		/// bReturnPrimaryKey.
		/// </summary>
		public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_Touchpoints, new string[] { "TouchpointID" }, trx, bReturnPrimaryKey));
		}
		public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_Touchpoints, new string[] { "TouchpointID" }, new string[] { intRecordID.ToString() }, trx));
		}
		/// <summary>
		/// TouchpointID is set after InitializeClassMembers, so the requested id stays on the
		/// object.
		/// </summary>
		public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			InitializeClassMembers();
			TouchpointID = intRecordID;
			return (SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_Touchpoints, new string[] { "TouchpointID" }, new string[] { intRecordID.ToString() }, trx));
		}
		public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_Touchpoints, new string[] { "TouchpointID" }, new string[] { intRecordID.ToString() }, trx));
		}

		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		protected virtual void Dispose(bool disposing) { }
	}
}
