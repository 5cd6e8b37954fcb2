/*
 * Holds one row of the SS_DB.T_Addresses table, including up to three phone numbers, each with a
 * privacy flag and a description. It passes itself to the SS_Data helpers for insert, update, read
 * and delete, keyed on AddressID. Each call uses the caller's open connection and optional
 * transaction.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
	public class Cls_Addresses : IDisposable
	{
		public int AddressID { get; set; }
		public int SourceHouseID { get; set; }
		public int SourcePersonID { get; set; }
		public string Line1 { get; set; }
		public string Line2 { get; set; }
		public string Line3 { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string PostalCode { get; set; }
		public string DeliveryPoint { get; set; }
		public string Country { get; set; }
		public string CarrierRoute { get; set; }
		public string NameOfCounty { get; set; }
		public DateTime? BeginDate { get; set; }
		public DateTime? EndDate { get; set; }
		public bool IsRecurring { get; set; }
		public string AddressDescription { get; set; }
		public string MapPage { get; set; }
		public string MapColumn { get; set; }
		public string MapRow { get; set; }
		public string Phone1 { get; set; }
		public bool Phone1IsPrivate { get; set; }
		public string Phone1Description { get; set; }
		public string Phone2 { get; set; }
		public bool Phone2IsPrivate { get; set; }
		public string Phone2Description { get; set; }
		public string Phone3 { get; set; }
		public bool Phone3IsPrivate { get; set; }
		public string Phone3Description { get; set; }
		public int NoteID { get; set; }
		public DateTime? CreationDateTime { get; set; }
		public DateTime? RevisionDateTime { get; set; }

		public void InitializeClassMembers()
		{
			string[] arrClassMembers = SS_Data.GetClassProperties(this);
			SS_Data.FillClassWithNullTypes(ref arrClassMembers, this);
		}

		/// <summary>
		/// Unlike the other inserts in these classes, this one passes the column names Line1 and
		/// Line2 as extra trailing arguments to DB_DoSQL_INSERT, and that helper decides what to do
		/// with them. The int result comes straight from the helper, with bReturnPrimaryKey passed
		/// on unchanged.
		/// </summary>
		public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_Addresses, new string[] { "AddressID" }, trx, bReturnPrimaryKey, "Line1", "Line2"));
		}
		public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_Addresses, new string[] { "AddressID" }, new string[] { intRecordID.ToString() }, trx));
		}
		/// <summary>
		/// Initializes the members before assigning AddressID, so the id passed in is the object's
		/// key when the row is read into it.
		/// </summary>
		public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			InitializeClassMembers();
			AddressID = intRecordID;
			return (SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_Addresses, new string[] { "AddressID" }, new string[] { intRecordID.ToString() }, trx));
		}
		public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_Addresses, new string[] { "AddressID" }, new string[] { intRecordID.ToString() }, trx));
		}

		/// <summary>
		/// The class owns no resources to release; Dispose(bool) is empty and is where a derived
		/// class would add cleanup.
		/// </summary>
		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		protected virtual void Dispose(bool disposing) { }
	}
}
