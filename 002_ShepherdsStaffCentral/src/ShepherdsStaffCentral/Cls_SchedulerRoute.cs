/*
 * Holds the scheduler's route records: the route itself with up to two vehicles, notes and a map
 * held as a byte array; the riders and workers attached to a route; and per-date route summaries
 * with rider counts and user-defined fields. All four classes follow one pattern. Each keeps a
 * private table name and key column name. Each DB_Insert takes the next key from
 * SS_Data.DB_GetNextPrimaryKey and writes it into the key property before calling DB_DoSQL_INSERT.
 * Update, read and delete are keyed on that column, with the record id turned into a string.
 * Riders, workers and summaries refer to a route through RouteID.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
	public class Cls_SchedulerRoute : IDisposable
	{
		/// <summary>
		/// The table name and key column are fixed when the instance is created and are shared by
		/// all four DB_ methods.
		/// </summary>
		private string mstrTableName = SS_DB.T_SchedulerRoute;
		private string mstrPrimaryKeyField = "RouteID";

		public int RouteID { get; set; }
		public string RouteName { get; set; }
		public string RouteType { get; set; }
		public string RouteLocation { get; set; }
		public int RouteVehicleID1 { get; set; }
		public int RouteVehicleID2 { get; set; }
		public string RouteVehicleComment1 { get; set; }
		public string RouteVehicleComment2 { get; set; }
		public string RouteNotes { get; set; }
		/// <summary>
		/// Kept as raw bytes; the SS_Data helpers decide how they are written to and read from the
		/// column.
		/// </summary>
		public byte[] RouteMap { get; set; }
		public string RouteMapURL { get; set; }

		public void InitializeClassMembers()
		{
			string[] arrClassMembers = SS_Data.GetClassProperties(this);
			SS_Data.FillClassWithNullTypes(ref arrClassMembers, this);
		}

		/// <summary>
		/// The key is assigned before the insert, so the object holds its new RouteID whatever
		/// bReturnPrimaryKey says. With a transaction, the key lookup and the insert both run under
		/// it.
		/// </summary>
		public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
		{
			RouteID = SS_Data.DB_GetNextPrimaryKey(cnn, mstrTableName, mstrPrimaryKeyField, trx);
			return (SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, new string[] { "", "" }, trx, bReturnPrimaryKey));
		}
		public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new string[] { mstrPrimaryKeyField }, new string[] { intRecordID.ToString() }, trx));
		}
		/// <summary>
		/// InitializeClassMembers runs before RouteID is set, so initialization cannot overwrite
		/// the requested id, and the key on the object matches the value passed to DB_DoSQL_READ.
		/// </summary>
		public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			InitializeClassMembers();
			RouteID = intRecordID;
			return (SS_Data.DB_DoSQL_READ(cnn, this, mstrTableName, new string[] { mstrPrimaryKeyField }, new string[] { intRecordID.ToString() }, trx));
		}
		public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_DELETE(cnn, this, mstrTableName, new string[] { mstrPrimaryKeyField }, new string[] { intRecordID.ToString() }, trx));
		}

		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		protected virtual void Dispose(bool disposing) { }

	}

	public class Cls_SchedulerRouteRiderXRef : IDisposable
	{
		private string mstrTableName = SS_DB.T_SchedulerRouteRiderXRef;
		private string mstrPrimaryKeyField = "XRefID";

		public int XRefID { get; set; }
		public int RouteID { get; set; }
		public int ContactID { get; set; }
		/// <summary>
		/// Order and time come in numbered pairs. The times are strings rather than DateTime
		/// values, so their format is whatever the caller stores.
		/// </summary>
		public short RouteOrder1 { get; set; }
		public short RouteOrder2 { get; set; }
		public string RouteTime1 { get; set; }
		public string RouteTime2 { get; set; }
		public string Comments { get; set; }

		public void InitializeClassMembers()
		{
			string[] arrClassMembers = SS_Data.GetClassProperties(this);
			SS_Data.FillClassWithNullTypes(ref arrClassMembers, this);
		}

		/// <summary>
		/// The key lookup names the table through the SS_DB constant directly. That is the same
		/// table mstrTableName holds, so a change to the table reference must be made in both
		/// places.
		/// </summary>
		public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
		{
			XRefID = SS_Data.DB_GetNextPrimaryKey(cnn, SS_DB.T_SchedulerRouteRiderXRef, "XRefID", trx);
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

		/// <summary>
		/// Dispose releases nothing. The virtual Dispose(bool) lets a derived class add cleanup,
		/// and SuppressFinalize is called after it.
		/// </summary>
		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		protected virtual void Dispose(bool disposing) { }
	}

	public class Cls_SchedulerRouteSummary : IDisposable
	{
		private string mstrTableName = SS_DB.T_SchedulerRouteSummary;
		private string mstrPrimaryKeyField = "SummaryID";

		public int SummaryID { get; set; }
		public int RouteID { get; set; }
		/// <summary>
		/// SummaryDate is nullable, unlike the short totals below, which default to 0 when never
		/// set.
		/// </summary>
		public DateTime? SummaryDate { get; set; }
		public string SummaryType { get; set; }
		/// <summary>
		/// The totals are short, so each holds at most 32767, and an int count needs an explicit
		/// cast to be assigned.
		/// </summary>
		public short RouteRiderTotal { get; set; }
		public short ActualRiderTotal { get; set; }
		public short VisitorTotal { get; set; }
		public short SummaryTotal { get; set; }
		public short UserTotal1 { get; set; }
		public short UserTotal2 { get; set; }
		public short UserTotal3 { get; set; }
		public string UserCombo1 { get; set; }
		public string UserCombo2 { get; set; }
		public string UserText1 { get; set; }
		public string UserText2 { get; set; }
		public bool UserCheckbox1 { get; set; }
		public bool UserCheckbox2 { get; set; }
		public string SummaryNotes { get; set; }

		public void InitializeClassMembers()
		{
			string[] arrClassMembers = SS_Data.GetClassProperties(this);
			SS_Data.FillClassWithNullTypes(ref arrClassMembers, this);
		}

		/// <summary>
		/// Follows the same insert sequence as the route: SummaryID comes from DB_GetNextPrimaryKey
		/// on this table before DB_DoSQL_INSERT runs.
		/// </summary>
		public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
		{
			SummaryID = SS_Data.DB_GetNextPrimaryKey(cnn, mstrTableName, mstrPrimaryKeyField, trx);
			return(SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, new string[] {"", "" }, trx, bReturnPrimaryKey));
		}
		public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new string[] { mstrPrimaryKeyField }, new string[] { intRecordID.ToString() }, trx));
		}
		public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			InitializeClassMembers();
			SummaryID = intRecordID;
			return (SS_Data.DB_DoSQL_READ(cnn, this, mstrTableName, new string[] { mstrPrimaryKeyField }, new string[] { intRecordID.ToString() }, trx));
		}
		public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_DELETE(cnn, this, mstrTableName, new string[] { mstrPrimaryKeyField }, new string[] { intRecordID.ToString() }, trx));
		}

		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		protected virtual void Dispose(bool disposing) { }
	}

	public class Cls_SchedulerRouteWorkerXRef : IDisposable
	{
		private string mstrTableName = SS_DB.T_SchedulerRouteWorkerXRef;
		private string mstrPrimaryKeyField = "XRefID";

		public int XRefID { get; set; }
		public int RouteID { get; set; }
		public int ContactID { get; set; }
		public string WorkerCategory { get; set; }
		public string Comments { get; set; }

		public void InitializeClassMembers()
		{
			string[] arrClassMembers = SS_Data.GetClassProperties(this);
			SS_Data.FillClassWithNullTypes(ref arrClassMembers, this);
		}

		public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
		{
			// As in the rider cross-reference, the key lookup names the table through SS_DB and
			// the key column as a literal. These match mstrTableName and mstrPrimaryKeyField.
			XRefID = SS_Data.DB_GetNextPrimaryKey(cnn, SS_DB.T_SchedulerRouteWorkerXRef, "XRefID", trx);
			return (SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, new string[] { "", "" }, trx, bReturnPrimaryKey));
		}
		public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
		{
			return (SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new string[] { mstrPrimaryKeyField }, new string[] { intRecordID.ToString() }, trx));
		}
		/// <summary>
		/// XRefID is assigned after initialization, so the object reports the id it was asked to
		/// read.
		/// </summary>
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
}
