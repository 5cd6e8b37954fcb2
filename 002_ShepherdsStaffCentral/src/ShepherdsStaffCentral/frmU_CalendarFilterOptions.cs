using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The filter options of frmU_CalendarMAAG: what the month shows (scheduler events with their
    /// end time and room, birthdays, anniversaries, non-members, visitors, to-do tasks with their
    /// responsibility). It opens with the calendar's current choices; OK hands back the boxes'
    /// states, Cancel leaves them as they were.
    /// </summary>
    public class frmU_CalendarFilterOptions : Form
    {
        private readonly CheckBox[] mchkOptions = new CheckBox[9];
        private static readonly string[] mstrCaptions = { "Scheduler events", "Show the end time", "Show the room name", "Birthdays", "Anniversaries", "Include non-members", "Include visitors", "To-do list tasks", "Show the responsibility" };

        public bool IncludeSchedulerEvents { get { return mchkOptions[0].Checked; } }
        public bool IncludeEndTime { get { return mchkOptions[1].Checked; } }
        public bool IncludeRoomName { get { return mchkOptions[2].Checked; } }
        public bool IncludeBirthdays { get { return mchkOptions[3].Checked; } }
        public bool IncludeAnniversaries { get { return mchkOptions[4].Checked; } }
        public bool IncludeNonMembers { get { return mchkOptions[5].Checked; } }
        public bool IncludeVisitors { get { return mchkOptions[6].Checked; } }
        public bool IncludeToDoListTasks { get { return mchkOptions[7].Checked; } }
        public bool IncludeResponsibility { get { return mchkOptions[8].Checked; } }

        public frmU_CalendarFilterOptions(bool bSchedulerEvents, bool bEndTime, bool bRoomName, bool bBirthdays, bool bAnniversaries, bool bNonMembers, bool bVisitors, bool bToDoListTasks, bool bResponsibility)
        {
            Text = "Calendar filter options";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            bool[] bValues = { bSchedulerEvents, bEndTime, bRoomName, bBirthdays, bAnniversaries, bNonMembers, bVisitors, bToDoListTasks, bResponsibility };
            for (int i = 0; i < mchkOptions.Length; i++)
            {
                // The end time and room name belong to the scheduler events, the responsibility to the tasks.
                int intIndent = i == 1 || i == 2 || i == 8 ? 32 : 12;
                mchkOptions[i] = new CheckBox { Text = mstrCaptions[i], Checked = bValues[i], AutoSize = true, Location = new Point(intIndent, 12 + i * 26) };
                Controls.Add(mchkOptions[i]);
            }
            int intTop = 20 + mchkOptions.Length * 26;
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(70, intTop) };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(155, intTop) };
            Controls.AddRange(new Control[] { btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(245, intTop + 36);
        }
    }
}
