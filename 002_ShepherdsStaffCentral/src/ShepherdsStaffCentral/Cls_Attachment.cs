/*
 * Carries one attachment record for the SS_DB.T_Attachment table and forwards its insert, update,
 * read and delete work to the SS_Data DB_Perform helpers. Those helpers take the key column name
 * and the id as separate arguments rather than as string arrays.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
	public class Cls_Attachment : IDisposable
	{
		public int RecordID { get; set; }
		public string TableName { get; set; }
		public string ModuleID { get; set; }
		public Int16 DisplayOrder { get; set; }
		public string FileDescription { get; set; }
		public string FileName { get; set; }

		public void InitializeClassMembers()
		{
			string[] arrClassMembers = SS_Data.GetClassProperties(this);
			SS_Data.FillClassWithNullTypes(ref arrClassMembers, this);
		}

		/// <summary>
		/// Insert takes no key column. It returns a Boolean and passes true as its last argument,
		/// where DB_Update passes false.
		/// </summary>
		public Boolean DB_Insert(OleDbConnection cnn, OleDbTransaction trx = null)
		{
			return SS_Data.DB_PerformSQL_INSERT(cnn, this, SS_DB.T_Attachment, trx, true);
		}
		public Boolean DB_Update(OleDbConnection cnn, Int32 intRecordID, OleDbTransaction trx = null)
		{
			return SS_Data.DB_PerformSQL_UPDATE(cnn, this, SS_DB.T_Attachment, "AttachmentID", intRecordID, trx, false);
		}
		/// <summary>
		/// No property on this class receives the record id before the read. The id travels only as
		/// an argument, next to the column name AttachmentID.
		/// </summary>
		public Boolean DB_Read(OleDbConnection cnn, Int32 intRecordID, OleDbTransaction trx = null)
		{
			InitializeClassMembers();
			return SS_Data.DB_PerformSQL_READ(cnn, this, SS_DB.T_Attachment, "AttachmentID", intRecordID, trx);
		}
		public Boolean DB_Delete(OleDbConnection cnn, Int32 intRecordID, OleDbTransaction trx = null)
		{
			return SS_Data.DB_PerformSQL_DELETE(cnn, this, SS_DB.T_Attachment, "AttachmentID", intRecordID, trx);
		}

		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		protected virtual void Dispose(bool disposing) { }
	}
}
