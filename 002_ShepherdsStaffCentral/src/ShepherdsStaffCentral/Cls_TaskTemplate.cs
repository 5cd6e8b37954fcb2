/*
 * Describes a reusable task: its name, category, description, start date and days allowed. It also
 * holds three responsibility slots, repeat settings, an inactive flag with a reactivation date,
 * and fifty step texts. It is saved and loaded through the same DB_PerformSQL helpers as
 * Cls_TaskInstance, keyed by the TemplateID column. The id is passed as an int because the class
 * has no key property of its own. Many fields share names with Cls_TaskInstance, whose TemplateID
 * property has the same name as this table's key column.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    public class Cls_TaskTemplate : IDisposable
    {
        public string TaskName { get; set; }
        public string TaskCategory { get; set; }
        public string TaskDescription { get; set; }
        public DateTime? DateStart { get; set; }
        /// <summary>
        /// DaysToComplete, WhenToRepeat and RepeatPeriod are Int16, so they hold only -32768 to
        /// 32767, and a larger int must be cast down to be assigned.
        /// </summary>
        public Int16 DaysToComplete { get; set; }
        public string Responsibility1 { get; set; }
        public string Responsibility2 { get; set; }
        public string Responsibility3 { get; set; }
        public Int16 WhenToRepeat { get; set; }
        public Int16 RepeatPeriod { get; set; }
        /// <summary>
        /// Nullable, so a template can have no stop date; IsInactive below is a plain bool and
        /// starts false.
        /// </summary>
        public DateTime? DateToStopRepeating { get; set; }
        public bool IsInactive { get; set; }
        public DateTime? DateToReactivate { get; set; }
        public int ActionID { get; set; }
        public string Step1 { get; set; }
        public string Step2 { get; set; }
        public string Step3 { get; set; }
        public string Step4 { get; set; }
        public string Step5 { get; set; }
        public string Step6 { get; set; }
        public string Step7 { get; set; }
        public string Step8 { get; set; }
        public string Step9 { get; set; }
        public string Step10 { get; set; }
        public string Step11 { get; set; }
        public string Step12 { get; set; }
        public string Step13 { get; set; }
        public string Step14 { get; set; }
        public string Step15 { get; set; }
        public string Step16 { get; set; }
        public string Step17 { get; set; }
        public string Step18 { get; set; }
        public string Step19 { get; set; }
        public string Step20 { get; set; }
        public string Step21 { get; set; }
        public string Step22 { get; set; }
        public string Step23 { get; set; }
        public string Step24 { get; set; }
        public string Step25 { get; set; }
        public string Step26 { get; set; }
        public string Step27 { get; set; }
        public string Step28 { get; set; }
        public string Step29 { get; set; }
        public string Step30 { get; set; }
        public string Step31 { get; set; }
        public string Step32 { get; set; }
        public string Step33 { get; set; }
        public string Step34 { get; set; }
        public string Step35 { get; set; }
        public string Step36 { get; set; }
        public string Step37 { get; set; }
        public string Step38 { get; set; }
        public string Step39 { get; set; }
        public string Step40 { get; set; }
        public string Step41 { get; set; }
        public string Step42 { get; set; }
        public string Step43 { get; set; }
        public string Step44 { get; set; }
        public string Step45 { get; set; }
        public string Step46 { get; set; }
        public string Step47 { get; set; }
        public string Step48 { get; set; }
        public string Step49 { get; set; }
        public string Step50 { get; set; }
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }

		/// <summary>
		/// Gets the property names with GetClassProperties and passes that array by ref to
		/// FillClassWithNullTypes, which may therefore replace the array variable itself.
		/// </summary>
		public void InitializeClassMembers()
		{
			string[] strClassProperties = SS_Data.GetClassProperties(this);
			SS_Data.FillClassWithNullTypes(ref strClassProperties, this);
		}

		/// <summary>
		/// Returns a bool only, so the caller gets no new TemplateID back from this call.
		/// </summary>
		public bool DB_Insert(OleDbConnection cnn, OleDbTransaction trx = null)
        {
            return SS_Data.DB_PerformSQL_INSERT(cnn, this, SS_DB.T_TaskTemplate, trx);
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_PerformSQL_UPDATE(cnn, this, SS_DB.T_TaskTemplate, "TemplateID", intRecordID, trx);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // InitializeClassMembers runs first so whatever FillClassWithNullTypes sets is already
            // in place when DB_PerformSQL_READ receives the object and the TemplateID value.
            InitializeClassMembers();
            return SS_Data.DB_PerformSQL_READ(cnn, this, SS_DB.T_TaskTemplate, "TemplateID", intRecordID, trx);
        }

        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_PerformSQL_DELETE(cnn, this, SS_DB.T_TaskTemplate, "TemplateID", intRecordID, trx);
        }


        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Dispose(bool) has an empty body, so calling Dispose has no effect beyond suppressing
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
