/*
 * Builds the definitions of two report work tables at ReportDbLocation: one with a name the caller
 * passes in, and one for the issues list. Each method adds its columns to a table definition, asks
 * SS_Reporting to create the work table from it, and returns the definition. If an exception
 * occurs, it goes to SS_ErrorHandling and the method returns null, so callers must check for null.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Project.Cls_Project;

namespace ShepherdsStaffCentral
{
    public partial class frmR_DenominationUM : Form
    {
        /// <summary>
        /// CreateReportWorkTable - Creates the Work Table that will contain the report info
        /// </summary>
        private Cls_DatabaseTableDefinition CreateReportWorkTable(string strTableName)
        {
            try
            {
                Cls_DatabaseTableDefinition objTable = new Cls_DatabaseTableDefinition(strTableName, ReportDbLocation);
                Cls_DatabaseFieldDefinition objFld;

                // The first column is set with an initializer that gives only a name and type.
                // Each later column reuses the same field object, re-initialized with its name,
                // type and size before it is added.
                objFld = new Cls_DatabaseFieldDefinition { FieldName = "RowID", DataType = typeof(short) };
                objTable.AddFieldDefinition(ref objFld);

                objFld.InitializeClassMembers("RowSection", typeof(string), 255);
                objTable.AddFieldDefinition(ref objFld);

                objFld.InitializeClassMembers("RowDataSourceID", typeof(int), 50);
                objTable.AddFieldDefinition(ref objFld);

                objFld.InitializeClassMembers("RowLeadingText", typeof(string), 255);
                objTable.AddFieldDefinition(ref objFld);

                objFld.InitializeClassMembers("RowData1", typeof(string), 255);
                objTable.AddFieldDefinition(ref objFld);

                objFld.InitializeClassMembers("RowData2", typeof(string), 255);
                objTable.AddFieldDefinition(ref objFld);

                objFld.InitializeClassMembers("RowText", typeof(string), 255);
                objTable.AddFieldDefinition(ref objFld);

                objFld.InitializeClassMembers("IsCurrencyValue", typeof(bool), 50);
                objTable.AddFieldDefinition(ref objFld);

                // The create call comes after every column is added, so new columns belong above
                // this line.
                SS_Reporting.CreateWorkTableFromTableDef(objTable, false, false);
                return objTable;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                // A null result means the build failed and ProcessError has already handled the
                // exception.
                return null;
            }
        }


        /// <summary>
        /// Create Issues Table - This table contains people that have issues
        /// </summary>
        private Cls_DatabaseTableDefinition CreateUssuesWorkTable()
        {
            try
            {
                // Unlike the report table, the name comes from mucIssuesTable rather than a
                // parameter, so every call targets the same table.
                Cls_DatabaseTableDefinition objTable = new Cls_DatabaseTableDefinition(mucIssuesTable, ReportDbLocation);
                Cls_DatabaseFieldDefinition objFld;

                objFld = new Cls_DatabaseFieldDefinition { FieldName = "QuestionID", DataType = typeof(string) };
                objTable.AddFieldDefinition(ref objFld);

                objFld.InitializeClassMembers("PersonName", typeof(string), 255);
                objTable.AddFieldDefinition(ref objFld);

                objFld.InitializeClassMembers("Issue", typeof(string), 255);
                objTable.AddFieldDefinition(ref objFld);

                SS_Reporting.CreateWorkTableFromTableDef(objTable, false, false);
                return objTable;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                // As with the report table, a failure yields null after the error is processed.
                return null;
            }
        }


    }
}
