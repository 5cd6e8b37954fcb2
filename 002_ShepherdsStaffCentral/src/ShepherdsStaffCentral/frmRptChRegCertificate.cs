using System;
using System.Drawing;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Prints the church register certificate of one record of a certificate list (as the Membership
    /// screen's print command opens it: the list's grid ID and the current row's record ID).
    /// </summary>
    public class frmRptChRegCertificate : Form
    {
        private readonly short mshtListID;
        private readonly int mintRecordID;

        public frmRptChRegCertificate(short shtListID, int intRecordID)
        {
            mshtListID = shtListID;
            mintRecordID = intRecordID;
            Text = "Print certificate";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 110);
            string strList = Enum.GetName(typeof(SS_Reporting.geGrids_Membership), (int)shtListID) ?? shtListID.ToString();
            var btnPrint = new CtlSSButton { Text = "Print", Bounds = new Rectangle(172, 72, 85, 28) };
            var btnClose = new CtlSSButton { Text = "Close", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(265, 72, 85, 28) };
            Controls.AddRange(new Control[] { new Label { Text = "Certificate of record " + intRecordID.ToString() + " (" + strList.Replace("CR_", string.Empty) + ")", Bounds = new Rectangle(10, 12, 340, 50) }, btnPrint, btnClose });
            CancelButton = btnClose;
            btnPrint.Click += btnPrint_Click;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            using (var objRptSettings = new SS_Reporting.Cls_CrystalReportViewerSettings())
            {
                objRptSettings.InitializeClassMembers();
                objRptSettings.ReportDBLocation = Cls_Project.ReportDbLocation;
                objRptSettings.ReportDefaultTitle = "Certificate";
                objRptSettings.ReportFileName = "M-ChRegCertificate.rpt";
                objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("CertificateListID", typeof(int), mshtListID.ToString()));
                objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("RecordID", typeof(int), mintRecordID.ToString()));
                Screen scr = Screen.FromControl(this);
                using (var frmRptPre = new frmReportPreview(objRptSettings, ref scr))
                {
                    frmRptPre.ShowDialog(this);
                }
            }
        }
    }
}
