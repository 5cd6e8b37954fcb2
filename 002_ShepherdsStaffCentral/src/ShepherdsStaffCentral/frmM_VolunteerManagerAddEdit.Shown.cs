/*
 * Handler for the form's Shown event; it currently performs no action when the form first appears.
 */
#region

using System;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;

#endregion

namespace ShepherdsStaffCentral
{
    public partial class frmM_VolunteerManagerAddEdit
    {
        private void frmM_VolunteerManagerAddEdit_Shown(object sender, EventArgs e)
        {
        
        }
    }
}
