/*
 * Carries one task instance and stores it in the task instance table through the DB_PerformSQL
 * helpers in SS_Data. The instance has dates, three responsibility slots, completion details and
 * fifty step texts. Unlike Cls_Skill and Cls_Training, it has no key property: update, read and
 * delete name InstanceID as the key column and take the id as an int. Insert returns only a bool,
 * with no key given back. The whole object is handed to the helpers with just the table name and
 * no column list, so which properties are written is decided inside SS_Data.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    public class Cls_TaskInstance : IDisposable
    {
        /// <summary>
        /// Shares its name with the key column that Cls_TaskTemplate passes to its update, read and
        /// delete calls.
        /// </summary>
        public int TemplateID { get; set; }
        public int ActionID { get; set; }
        public int RecordID { get; set; }
        public string RecordIDType { get; set; }
        public string TaskName { get; set; }
        public string TaskDescription { get; set; }
        public string TaskCategory { get; set; }
        public DateTime? DateStart { get; set; }
        public DateTime? DateDue { get; set; }
        public string Responsibility1 { get; set; }
        public string Responsibility2 { get; set; }
        public string Responsibility3 { get; set; }
        /// <summary>
        /// IsCompleted is a plain bool, so it reads false until set, while the nullable dates
        /// beside it can stay empty. Completing a task and marking it completed are kept as two
        /// separate date and name pairs.
        /// </summary>
        public bool IsCompleted { get; set; }
        public DateTime? DateCompleted { get; set; }
        public string CompletedBy { get; set; }
        public DateTime? DateMarkedCompleted { get; set; }
        public string MarkedCompletedBy { get; set; }
        public string Comments { get; set; }
        /// <summary>
        /// Step1 through Step50 are fifty separate string properties with no collection to index,
        /// so code that handles the steps has to address each by its own name.
        /// </summary>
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
        public bool IsPrivate { get; set; }
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }

        public void InitializeClassMembers()
        {
            string[] strClassProperties = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref strClassProperties, this);
        }

        public bool DB_Insert(OleDbConnection cnn, OleDbTransaction trx = null)
        {
            return SS_Data.DB_PerformSQL_INSERT(cnn, this, SS_DB.T_TaskInstance, trx);
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_PerformSQL_UPDATE(cnn, this, SS_DB.T_TaskInstance, "InstanceID", intRecordID, trx);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // No key property is set before the read; the id reaches the helper only as the
            // intRecordID argument along with the InstanceID column name.
            InitializeClassMembers();
            return SS_Data.DB_PerformSQL_READ(cnn, this, SS_DB.T_TaskInstance, "InstanceID", intRecordID, trx);
        }

        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_PerformSQL_DELETE(cnn, this, SS_DB.T_TaskInstance, "InstanceID", intRecordID, trx);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Dispose(bool) is empty, so disposing changes nothing on the object; it lets instances be
        /// used in a using block.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
