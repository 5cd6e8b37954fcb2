extern alias ssc;
using System;
using System.Collections.Generic;
using ssc::System.Data.OleDb;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    public class TaskManagerTests
    {
        [Fact]
        public void GeneratingATask_MakesAnInstanceFromItsTemplate_OnceADate()
        {
            using (var db = new StaffDatabase())
            {
                db.Run("INSERT INTO TaskTemplate (TemplateID, TaskName, DateStart, DaysToComplete, WhenToRepeat, IsInactive, Step1, Step2) VALUES (7, 'Visit new members', ?, 3, 0, 0, 'Phone to set a date', 'Bring the welcome packet')", DateTime.Today);
                DateTime dteNext = DateTime.Today.AddDays(14);
                using (var frm = new frmTaskManager())
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    Cls_TaskTemplate ct = new Cls_TaskTemplate();
                    ct.DB_Read(cnn, 7);
                    var item = new KeyValuePair<int, KeyValuePair<Cls_TaskTemplate, DateTime>>(7, new KeyValuePair<Cls_TaskTemplate, DateTime>(ct, new DateTime(1, 1, 1)));
                    frm.InsertUpdateTaskInstance(cnn, item, dteNext, new Cls_TaskInstance());
                    frm.InsertUpdateTaskInstance(cnn, item, dteNext, new Cls_TaskInstance());
                    frm.InsertUpdateTaskInstance(cnn, item, DateTime.Today.AddDays(-1), new Cls_TaskInstance());
                }
                Assert.Equal(1, Convert.ToInt32(db.Run("SELECT COUNT(*) FROM TaskInstance")));
                Assert.Equal("Bring the welcome packet", db.Run("SELECT Step2 FROM TaskInstance WHERE TemplateID = 7"));
                Assert.Equal(dteNext.AddDays(3), Convert.ToDateTime(db.Run("SELECT DateDue FROM TaskInstance WHERE TemplateID = 7")));
            }
        }
    }
}
