/*
 * Drives frmTaskManager against a fresh StaffDatabase. Two tests call the public
 * InsertUpdateTaskInstance directly, passing a template loaded by Cls_TaskTemplate.DB_Read, and
 * check how TaskInstance rows are created or rewritten for each date. The third test shows the
 * form and ticks the Completed box in the to-do grid, then unticks it in the completed grid, by
 * invoking the private click handlers while a WinForms timer answers the dialogs that open. Every
 * result is read back through StaffDatabase.Run on a separate connection.
 */
extern alias ssc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
                // Template 7 starts today, takes 3 days and has WhenToRepeat 0. Its steps are
                // copied into the generated instance, which the Step2 assertion checks.
                db.Run("INSERT INTO TaskTemplate (TemplateID, TaskName, DateStart, DaysToComplete, WhenToRepeat, IsInactive, Step1, Step2) VALUES (7, 'Visit new members', ?, 3, 0, 0, 'Phone to set a date', 'Bring the welcome packet')", DateTime.Today);
                DateTime dteNext = DateTime.Today.AddDays(14);
                // The form is never shown here; only its generating method is used, with a
                // connection this test opens.
                using (var frm = new frmTaskManager())
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    Cls_TaskTemplate ct = new Cls_TaskTemplate();
                    ct.DB_Read(cnn, 7);
                    // The pair holds the template ID with the template and DateTime's year-1 date,
                    // which is the shape InsertUpdateTaskInstance takes.
                    var item = new KeyValuePair<int, KeyValuePair<Cls_TaskTemplate, DateTime>>(7, new KeyValuePair<Cls_TaskTemplate, DateTime>(ct, new DateTime(1, 1, 1)));
                    frm.InsertUpdateTaskInstance(cnn, item, dteNext, new Cls_TaskInstance());
                    // A repeat for the same date, and then a date before today, must add no rows:
                    // after three calls the count is still 1.
                    frm.InsertUpdateTaskInstance(cnn, item, dteNext, new Cls_TaskInstance());
                    frm.InsertUpdateTaskInstance(cnn, item, DateTime.Today.AddDays(-1), new Cls_TaskInstance());
                }
                Assert.Equal(1, Convert.ToInt32(db.Run("SELECT COUNT(*) FROM TaskInstance")));
                Assert.Equal("Bring the welcome packet", db.Run("SELECT Step2 FROM TaskInstance WHERE TemplateID = 7"));
                // DateDue is the generation date plus DaysToComplete: today+14 plus 3 days gives
                // today+17.
                Assert.Equal(dteNext.AddDays(3), Convert.ToDateTime(db.Run("SELECT DateDue FROM TaskInstance WHERE TemplateID = 7")));
            }
        }

        // Generating again over a date that already has the template's instance rewrites that instance,
        // not the instance whose InstanceID equals the TemplateID.
        [Fact]
        public void GeneratingATaskAgain_RewritesItsOwnInstance_NotAnother()
        {
            using (var db = new StaffDatabase())
            {
                db.Run("INSERT INTO TaskTemplate (TemplateID, TaskName, DateStart, DaysToComplete, WhenToRepeat, IsInactive) VALUES (7, 'Visit new members', ?, 3, 0, 0)", DateTime.Today);
                // This instance belongs to template 2 but has InstanceID 7, equal to the
                // template's ID. After both calls it must still read 'Order palms'.
                db.Run("INSERT INTO TaskInstance (InstanceID, TemplateID, TaskName, DateStart) VALUES (7, 2, 'Order palms', ?)", DateTime.Today);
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
                }
                Assert.Equal("Order palms", db.Run("SELECT TaskName FROM TaskInstance WHERE InstanceID = 7"));
                // Exactly one instance carries TemplateID 7, so the second call found and rewrote
                // the row the first call made.
                Assert.Equal(1, Convert.ToInt32(db.Run("SELECT COUNT(*) FROM TaskInstance WHERE TemplateID = 7")));
            }
        }

        // Tasks To Do: ticking Completed opens the completion dialog once; after its OK the task shows under Completed
        // Tasks and the other stays to do; unticking Re-open? there (Yes) brings it back to the to-do grid.
        [Fact]
        public void CompletingAndReopeningATask_LeaveBothGridsShowingTheTasks()
        {
            // The timer, ticking every 100 ms while this test pumps messages, is what answers the
            // dialogs the handlers open.
            using (var db = new StaffDatabase())
            using (var frm = new frmTaskManager())
            using (var tmr = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // Two open tasks, dated today and tomorrow. Row 0 of the to-do grid is the one
                // ticked, and the assertions expect that row to be 'Call new visitors'.
                db.Run("INSERT INTO TaskInstance (InstanceID, TaskName, DateStart, IsCompleted) VALUES (1, 'Call new visitors', ?, 0), (2, 'Order bulletins', ?, 0)", DateTime.Today, DateTime.Today.AddDays(1));
                int intDialogs = 0;
                // Each tick handles visible forms whose Tag is still null and that have an OK or
                // Yes button. It marks them with Tag so each is answered once, counts
                // frmTaskCompleteInstance, and clicks through BeginInvoke so the click runs after
                // the tick.
                tmr.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Tag == null).ToList())
                    {
                        // Buttons are found only in top-level controls and their direct children.
                        // '&' is stripped from the text so that mnemonic captions such as '&OK'
                        // match.
                        Button btn = f.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "OK" || b.Text.Replace("&", "") == "Yes");
                        // The task manager is skipped even if it has an OK or Yes button, so only
                        // dialogs are answered.
                        if (btn == null || f is frmTaskManager) continue;
                        f.Tag = 1;
                        if (f is frmTaskCompleteInstance) intDialogs++;
                        f.BeginInvoke(new Action(btn.PerformClick));
                    }
                };
                frm.Show();
                tmr.Start();
                foreach (string strGrid in new[] { "grdTasksToDo", "grdTasksCompleted" })
                {
                    var tab = Field<TabControl>(frm, "tabControlMain");
                    // Tab 1 holds the to-do grid and tab 2 the completed grid. DoEvents lets the
                    // tab switch take effect before the grid is used.
                    tab.SelectedIndex = strGrid == "grdTasksToDo" ? 1 : 2;
                    Application.DoEvents();
                    DataGridView grd = Field<DataGridView>(frm, strGrid);
                    // The check column is named differently in each grid. It is set true to
                    // complete a task and false to reopen one.
                    string strColumn = strGrid == "grdTasksToDo" ? "Completed" : "IsCompleted";
                    grd.CurrentCell = grd.Rows[0].Cells[strColumn];
                    grd.BeginEdit(false);
                    grd.CurrentCell.Value = strGrid == "grdTasksToDo";
                    // The private CellContentClick handler is invoked by reflection with the
                    // current cell's column and row 0, as a click on that cell would.
                    frm.GetType().GetMethod(strGrid + "_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { grd, new DataGridViewCellEventArgs(grd.CurrentCell.ColumnIndex, 0) });
                    // Five 50 ms sleeps with DoEvents, about 250 ms in all, give the timer ticks
                    // to answer the dialogs and the form time to refill both grids.
                    for (int i = 0; i < 5; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
                    if (strGrid == "grdTasksToDo")
                    {
                        // Exactly one completion dialog opened for the single tick.
                        Assert.Equal(1, intDialogs);
                        Assert.Equal(new[] { "Order bulletins" }, Field<DataGridView>(frm, "grdTasksToDo").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Task"].Value));
                        Assert.Equal(new[] { "Call new visitors" }, Field<DataGridView>(frm, "grdTasksCompleted").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Task"].Value));
                    }
                }
                // After reopening, both tasks are back in the to-do grid, the completed grid is
                // empty, and no row keeps IsCompleted set.
                Assert.Equal(2, Field<DataGridView>(frm, "grdTasksToDo").Rows.Count);
                Assert.Equal(0, Field<DataGridView>(frm, "grdTasksCompleted").Rows.Count);
                Assert.Equal(0, Convert.ToInt32(db.Run("SELECT COUNT(*) FROM TaskInstance WHERE IsCompleted <> 0")));
                frm.Close();
            }
        }

        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null, and
        /// GetValue then throws a NullReferenceException.
        /// </summary>
        private static T Field<T>(object obj, string strName) =>
            (T)obj.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
    }
}
