/*
 * Shows a small dialog naming one certificate record and, on Print, copies that record into a work
 * table of the report database and previews the certificate report over it. The list ID chooses
 * the register class that reads the record from the main database. The class's public properties
 * become both the work table's columns and the single inserted row. Only a successful write opens
 * the preview, which gets the list and record IDs as integer parameters.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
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
            // Enum.GetName gives null for a value the enum doesn't define, so the raw number is
            // shown instead: CR_Baptism shows as "Baptism", an undefined 99 as "99".
            string strList = Enum.GetName(typeof(SS_Reporting.geGrids_Membership), (int)shtListID) ?? shtListID.ToString();
            var btnPrint = new CtlSSButton { Text = "Print", Bounds = new Rectangle(172, 72, 85, 28) };
            var btnClose = new CtlSSButton { Text = "Close", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(265, 72, 85, 28) };
            Controls.AddRange(new Control[] { new Label { Text = "Certificate of record " + intRecordID.ToString() + " (" + strList.Replace("CR_", string.Empty) + ")", Bounds = new Rectangle(10, 12, 340, 50) }, btnPrint, btnClose });
            CancelButton = btnClose;
            btnPrint.Click += btnPrint_Click;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // When no row was written, the dialog stays open and no preview is shown.
            if (!FillWorkTable()) return;
            using (var objRptSettings = new SS_Reporting.Cls_CrystalReportViewerSettings())
            {
                objRptSettings.InitializeClassMembers();
                objRptSettings.ReportDBLocation = Cls_Project.ReportDbLocation;
                objRptSettings.ReportDefaultTitle = "Certificate";
                objRptSettings.ReportFileName = "M-ChRegCertificate.rpt";
                objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("CertificateListID", typeof(int), mshtListID.ToString()));
                objRptSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("RecordID", typeof(int), mintRecordID.ToString()));
                // The preview sizes itself to nine tenths of this screen's working area, so it
                // opens on the monitor that holds this dialog; the variable exists because the
                // preview's constructor takes the screen by ref.
                Screen scr = Screen.FromControl(this);
                using (var frmRptPre = new frmReportPreview(objRptSettings, ref scr))
                {
                    // Shown modally and disposed by the using block once closed, which also
                    // releases its report document and data set.
                    frmRptPre.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// The report's work table, Rpt_ChRegCertificate: one row of the record the certificate is for, its person
        /// and each field of the list's register class, as the register's print fills its table.
        /// </summary>
        private bool FillWorkTable()
        {
            // Every case of the switch below either assigns this or returns, so it is definitely
            // assigned after the connection closes.
            object clsRecord;
            using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
            {
                cnn.Open();
                // The short list ID is cast straight to the membership grid enum; any value
                // outside the nine register lists reaches the default and writes nothing.
                switch ((SS_Reporting.geGrids_Membership)mshtListID)
                {
                    case SS_Reporting.geGrids_Membership.CR_Baptism: { var cls = new Cls_CR_Baptism(); cls.DB_Read(cnn, mintRecordID); clsRecord = cls; break; }
                    case SS_Reporting.geGrids_Membership.CR_ChurchDef1: { var cls = new Cls_CR_ChurchDef1(); cls.DB_Read(cnn, mintRecordID); clsRecord = cls; break; }
                    case SS_Reporting.geGrids_Membership.CR_ChurchDef2: { var cls = new Cls_CR_ChurchDef2(); cls.DB_Read(cnn, mintRecordID); clsRecord = cls; break; }
                    case SS_Reporting.geGrids_Membership.CR_ChurchDef3: { var cls = new Cls_CR_ChurchDef3(); cls.DB_Read(cnn, mintRecordID); clsRecord = cls; break; }
                    case SS_Reporting.geGrids_Membership.CR_HistoricalEvents: { var cls = new Cls_CR_HistoricalEvent(); cls.DB_Read(cnn, mintRecordID); clsRecord = cls; break; }
                    case SS_Reporting.geGrids_Membership.CR_Funeral: { var cls = new Cls_CR_Funeral(); cls.DB_Read(cnn, mintRecordID); clsRecord = cls; break; }
                    case SS_Reporting.geGrids_Membership.CR_Officers: { var cls = new Cls_CR_Officer(); cls.DB_Read(cnn, mintRecordID); clsRecord = cls; break; }
                    case SS_Reporting.geGrids_Membership.CR_MinistersClergy: { var cls = new Cls_CR_MinisterClergy(); cls.DB_Read(cnn, mintRecordID); clsRecord = cls; break; }
                    case SS_Reporting.geGrids_Membership.CR_Wedding: { var cls = new Cls_CR_Wedding(); cls.DB_Read(cnn, mintRecordID); clsRecord = cls; break; }
                    default: return false;
                }
            }
            var tbl = new SS_DB.Cls_DatabaseTableDefinition("Rpt_ChRegCertificate", Cls_Project.ReportDbLocation);
            foreach (PropertyInfo pif in clsRecord.GetType().GetProperties())
            {
                var fld = new SS_DB.Cls_DatabaseFieldDefinition();
                // A nullable property such as int? becomes a column of its underlying type int;
                // GetUnderlyingType gives null for other types, which keep their own type. Every
                // column is given length 255.
                fld.InitializeClassMembers(pif.Name, Nullable.GetUnderlyingType(pif.PropertyType) ?? pif.PropertyType, 255);
                tbl.AddFieldDefinition(ref fld);
            }
            // If the work table can't be created, nothing is inserted and the caller shows no
            // preview.
            if (!SS_Reporting.CreateWorkTableFromTableDef(tbl)) return false;
            // This field list is shared by the INSERT statement and its parameters, so the two
            // match column for column.
            string[] arrFields = SS_Data.GetClassProperties(clsRecord);
            var sbSQL = new StringBuilder();
            SS_Data.DB_Build_DoSQL_INSERT(ref sbSQL, tbl.TableName, ref arrFields);
            using (OleDbConnection cnn = new OleDbConnection(SS_Data.BuildAccessMDBConnectionString(Cls_Project.ReportDbLocation)))
            using (OleDbCommand cmd = new OleDbCommand(sbSQL.ToString(), cnn))
            {
                cnn.Open();
                // The && short-circuits: the insert runs only when every parameter could be built,
                // and success means exactly one row was written.
                return SS_Data.DB_CreateCommandParameters(cmd, ref arrFields, clsRecord) && cmd.ExecuteNonQuery() == 1;
            }
        }
    }
}
