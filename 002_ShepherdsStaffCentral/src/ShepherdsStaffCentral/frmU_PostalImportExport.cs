/*
 * Exports rows of the Addresses table to a text file, either as comma-separated values or as
 * fixed-width records, and provides an import button that picks a file and reads its lines. An
 * export click asks GetSQL_Command for the SELECT and count queries, asks GetFileNameAndLocation
 * for a target path and, for CSV, the header line, then hands all of these to ExportData2File.
 * ExportData2File opens an OleDb connection, reads the rows, skips those whose country is not a
 * USA spelling, and writes each kept row with the quoted CSV loop or with GetLineForFixedLength.
 * The file-type radio buttons are read again at each of these steps, so the dialog title, header
 * and row layout all follow the same choice. The gold header label serves as a drag handle for
 * moving the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using System.IO;
using System.Data.SqlClient;

namespace ShepherdsStaffCentral
{
    public class frmU_PostalImportExport : System.Windows.Forms.Form
    {
        /// <summary>
        /// True only between a MouseDown and a MouseUp on the header label. MouseMove ignores the
        /// pointer while it is false.
        /// </summary>
        private bool mbMouseIsDown;
        /// <summary>
        /// Press point in the header label's own coordinates, not in screen coordinates.
        /// </summary>
        private Point mptLastLocation;

        private CtlSSButton btnCancel;
        public System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.GroupBox gbxWho;
        private System.Windows.Forms.RadioButton rdoSubgroup;
        private System.Windows.Forms.RadioButton rdoAllPeople;
        private System.Windows.Forms.GroupBox gbxTextFileType;
        private System.Windows.Forms.RadioButton rdoFixedLen;
        private System.Windows.Forms.RadioButton rdoCSV_FileType;
        private System.Windows.Forms.GroupBox gbxOptions;
        private System.Windows.Forms.CheckBox chkUseCheckDigit;
        private CtlSSButton ctlSSbtnImport;
        private CtlSSButton ctlSSbtnExport;
        private ProgressBar progressBar1;


        /// <summary>
        /// After the constructor runs, this reads "Country, RevisionDateTime, AddressID, Line1,
        /// Line2, City, State, PostalCode, DeliveryPoint, CarrierRoute", which is the column list
        /// of the export SELECT.
        /// </summary>
        private string mstrSQL_FieldsListing = "Country, RevisionDateTime";
        /// <summary>
        /// The order of this array is the CSV column order. Line1 and Line2 come out under the
        /// header names Address1 and Address2.
        /// </summary>
        private string[] mstrAddressFields2Process4CSV = { "AddressID", "Line1", "Line2", "City", "State", "PostalCode", "DeliveryPoint", "CarrierRoute" };
        private string[] mstrAddressFields2Process4Fixed = { "Line2", "Line1", "City", "State", "PostalCode", "DeliveryPoint", "CarrierRoute", "RevisionDateTime", "AddressID", "Country" };

        /// <summary>
        /// Pipe-delimited list of accepted country spellings. Each entry must be upper case and sit
        /// between pipes, because the lookup wraps the country in pipes.
        /// </summary>
        const string USA_COUNTRY_CODE_LISTING = "|USA|U.S.A|UNITED STATES|US|U.S.|UNITED STATES OF AMERICA|";
        const string ADDRESS_TABLE_NAME = "Addresses";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmU_PostalImportExport()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The SELECT list becomes Country, RevisionDateTime followed by the CSV fields. Every
            // column read by the CSV and fixed-width writers must appear here.
            foreach (string s in mstrAddressFields2Process4CSV)
            {
                mstrSQL_FieldsListing += ", " + s;
            }
            
        }

        /// <summary>
        /// The designer turns ControlBox, MinimizeBox and MaximizeBox off, so this button is the
        /// form's close control.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #region Title Bar Mouse Events Code

        /// <summary>
        /// Pressing on the header starts a drag that MouseMove follows until MouseUp ends it.
        /// </summary>
        private void lblHeader_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Remember the starting position of the form...
            mbMouseIsDown = true;
            mptLastLocation = e.Location;
        }

        private void lblHeader_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mbMouseIsDown = false;
        }

        private void lblHeader_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (mbMouseIsDown)
            {  // ...to determine how far it moves.
                // e is relative to the header label, which does not move within the form. Adding
                // the mouse offset from the press point moves the form by exactly how far the
                // pointer moved.
                this.Location = new Point((this.Location.X - mptLastLocation.X) + e.X, (this.Location.Y - mptLastLocation.Y) + e.Y);
                // Repaints at once so the form keeps up with the pointer during the drag.
                this.Update();
            }
        }

        #endregion

        private void ctlSSbtnImport_Click(object sender, EventArgs e)
        {
            string strHeaderLine = "";
            // Any code other than "Save File Dialog" gives an Open dialog. The file-type radio
            // still sets its title and default file name.
            string strFileName = GetFileNameAndLocation(ref strHeaderLine, "Open File Dialog");
            if (strFileName.Trim().Length == 0)
            {
                return;
            }
            StreamReader sr = new StreamReader(strFileName);
            string strSQL_Count = "SELECT COUNT(AddressID)FROM Addresses";

            using (OleDbConnection cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
            {
                cnn.Open();
                int intTotalRecordCount = GetRecordCount(cnn, strSQL_Count);
                // Reading stops at the end of the file or at the first blank line.
                string aline = sr.ReadLine();
                do
                {
                    aline = sr.ReadLine();
                } while (aline != null && aline != "");
                sr.Close();

                cnn.Close();
            }
        }

        /// <summary>
        /// The check digit applies only to fixed length. Choosing CSV disables the box and clears
        /// it, which matches its disabled start with CSV as the default.
        /// </summary>
        private void rdoTextFileTypeSelection(object sender, EventArgs e)
        {
            // Both file-type radio buttons share this Click handler. Choosing Fixed Length enables
            // the box but leaves it unchecked.
            if ((RadioButton)sender == rdoCSV_FileType)
            {
                chkUseCheckDigit.Enabled = false;
                chkUseCheckDigit.Checked = false;
            }
            else
            {
                chkUseCheckDigit.Enabled = true;
            }
        }

        /// <summary>
        /// Click fires after Checked has toggled, so the warning shows only when the box is being
        /// checked.
        /// </summary>
        private void chkUseCheckDigit_Click(object sender, EventArgs e)
        {
            if (chkUseCheckDigit.Checked)
            {
                MessageBox.Show("Only check this option if instructed to do so by Software Support.", "Check Digit");
            }
        }

        private void ctlSSbtnExport_Click(object sender, EventArgs e)
        {
            string strSQL_Count = "";
            // SQL_Count is filled through the ref parameter only when "All people" is checked.
            // Otherwise it stays "".
            string strSQL = GetSQL_Command(ref strSQL_Count);

            // GetSQL_Command returns an empty string unless "All people" is checked, so in that
            // case nothing is exported.
            if (strSQL.Trim().Length > 10)
            {
                string strHeaderLine = "";
                // The default strCode gives a Save dialog. For CSV it also fills strHeaderLine,
                // which is passed on to the writer.
                string strFileName = GetFileNameAndLocation(ref strHeaderLine);
                // A cancelled or failed dialog returns "", so no file is created.
                if (strFileName.Trim().Length > 0)
                {
                    ExportData2File(strSQL, strFileName, strSQL_Count, strHeaderLine);
                }
            }
        }

        /// <summary>
        /// Reads the rows of SQL, writes the kept ones to strFileName and reports the counts.
        /// SQL_Count only sizes the progress bar, and strHeaderLine is written only for CSV.
        /// </summary>
        private void ExportData2File(string SQL, string strFileName, string SQL_Count, string strHeaderLine)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                {
                    cnn.Open();

                    bool bHasData = false;

                    // GetData reports through bHasData whether any rows came back. If none did, no
                    // file is written and no summary is shown.
                    using (OleDbDataReader rdr = SS_Email.GetData(SQL, cnn, ref bHasData))
                    {
                        if (bHasData)
                        {
                            // The count covers the whole table, excluded addresses included. Every
                            // row read also advances the bar, so the two stay in step.
                            int intTotalRecordCount = GetRecordCount(cnn, SQL_Count);

                            progressBar1.Visible = true;

                            int intProgressBarCurrentValue = 0;
                            int intCntAddresses = 0;
                            int intCntExcludedAddresses = 0;
                            progressBar1.Minimum = intProgressBarCurrentValue;
                            progressBar1.Value = intProgressBarCurrentValue;
                            progressBar1.Maximum = intTotalRecordCount;

                            // Passing false overwrites any file already at this path instead of
                            // appending to it.
                            StreamWriter fileOut = new StreamWriter(strFileName, false);

                            // Only the CSV file gets a header row. The fixed-length file holds
                            // data rows only.
                            if (rdoCSV_FileType.Checked)
                            {
                                //HEADER
                                fileOut.WriteLine(strHeaderLine);//"AddressID","Address1","Address2","City","State","Zip+4","DPCode","CarrierRte"
                            }

                            while (rdr.Read())
                            {
                                // The value is set before the increment, so it runs from 0 to one
                                // less than the total.
                                progressBar1.Value = intProgressBarCurrentValue++;
                                progressBar1.Refresh();
                                // A NULL country reads as DBNull, whose ToString is "", so it is
                                // treated as USA. Upper-casing lets "usa" match "|USA|".
                                string strCountry = rdr["Country"].ToString().ToUpper().Trim();
                                // A blank country counts as USA. The pipes around the name make
                                // only whole entries match, so "US" matches "|US|" but "U" matches
                                // nothing.
                                if (strCountry == null || strCountry == "" || USA_COUNTRY_CODE_LISTING.Contains("|" + strCountry + "|"))
                                {
                                    intCntAddresses++;
                                    string strLineOut = "";

                                    // AddressID must stay first in the CSV field array, because it
                                    // starts a fresh line and each later field is appended after
                                    // it.
                                    foreach (string s in mstrAddressFields2Process4CSV)
                                    {
                                        if (rdoCSV_FileType.Checked)
                                        {
                                            if (s == "AddressID")
                                            {
                                                // AddressID is written bare and untrimmed, while
                                                // later fields are quoted and joined with ", ". A
                                                // row therefore looks like 7, "12 Main St", "",
                                                // "Springfield", "IL", "62701", "", "". This differs
                                                // from the header, whose names are joined with ","
                                                // only.
                                                strLineOut = rdr["AddressID"].ToString();
                                            }
                                            else
                                            {
                                                
                                                // Each remaining field is trimmed, quoted and
                                                // appended in array order, which must match the
                                                // header columns built in GetFileNameAndLocation.
                                                strLineOut += ", \"" + rdr[s].ToString().Trim() + "\"";
                                            }
                                        }
                                        else
                                        {
                                            // Rebuilds strLineOut from scratch for this row.
                                            GetLineForFixedLength(ref strLineOut, rdr);
                                            // The fixed-width builder writes the whole row in one
                                            // call, so the loop stops after its first pass.
                                            break;//one time through will produce the string
                                        }
                                    }
                                    // Writes exactly one line for each kept row, in either format.
                                    fileOut.WriteLine(strLineOut);
                                }
                                else
                                {
                                    intCntExcludedAddresses++;
                                }
                            }
                            // Closing the writer flushes the buffered lines to disk.
                            fileOut.Close();


                            // The summary appears only after a file has been written, that is,
                            // only when the reader returned rows.
                            string strMsg = "The Postal Code Export was written to the following file:" + "\n\n" + strFileName + "\n\n";
                            // Scanned is exported plus excluded, which is every row the reader
                            // returned.
                            strMsg += "Total scanned addresses: " + (intCntAddresses + intCntExcludedAddresses).ToString() + "\n";
                            strMsg += "Total exported addresses: " + intCntAddresses.ToString() + "\n\n";
                            strMsg += "Note: The export excludes non-USA addresses (" + intCntExcludedAddresses.ToString() + ").";
                            MessageBox.Show(strMsg);
                        }
                    }


                    cnn.Close();
                }
            }
            catch (Exception err)
            {
                // The numbers 900 to 903 in these messages tell which method raised the error.
                string strErrInfo = " (902)";
                MessageBox.Show(err.Message + strErrInfo);
            }
        }

        /// <summary>
        /// Builds one fixed-width row: Line2 40, Line1 40, City 25, State 3, PostalCode 5,
        /// CarrierRoute 5 and DeliveryPoint 2 characters, which is 120 in all. Then come ten spaces
        /// and "|", the revision time, ":" and the AddressID. That is 162 characters when every
        /// value fits.
        /// </summary>
        private void GetLineForFixedLength(ref string strLineOut, OleDbDataReader rdr)
        {
            // Ten spaces and a pipe separate the 120-character address block from the revision
            // time and ID.
            string strEndDelimiter = "          |";
            // AddressID is zero-filled to ten digits, so 42 becomes "0000000042".
            string strAddressID = rdr["AddressID"].ToString().Trim().PadLeft(10, (char)48);//48 = '0'
            string strPC = rdr["PostalCode"].ToString().Trim();
            // An empty RevisionDateTime makes Convert.ToDateTime throw. That ends the whole export
            // through the (902) handler.
            DateTime dt = Convert.ToDateTime(rdr["RevisionDateTime"].ToString());
            // This format gives 20 characters, and the layout above assumes that width.
            string strRevisDateTime = dt.ToString("MM/dd/yy HH:mm:ss tt");

            // Only the first five characters of the postal code are kept, so "12345-6789" becomes
            // "12345".
            if (strPC.Length > 5)
            {
                strPC = strPC.Substring(0, 5);
            }

            // PadRight only pads and never cuts, so a value longer than its width widens its
            // column and shifts every later column.
            strLineOut = rdr["Line2"].ToString().PadRight(40, ' ');
            strLineOut += rdr["Line1"].ToString().PadRight(40, ' ');
            strLineOut += rdr["City"].ToString().PadRight(25, ' ');
            strLineOut += rdr["State"].ToString().PadRight(3, ' ');
            strLineOut += strPC.PadRight(5, ' ');
            strLineOut += rdr["CarrierRoute"].ToString().PadRight(5, ' ');
            strLineOut += rdr["DeliveryPoint"].ToString().PadRight(2, ' ');
            strLineOut += strEndDelimiter;
            strLineOut += strRevisDateTime + ":";
            strLineOut += strAddressID;
        }

        /// <summary>
        /// Runs one scalar query on the caller's connection, which must already be open and is left
        /// open.
        /// </summary>
        private int GetRecordCount(OleDbConnection cnn, string SQL_Count)
        {
            int intResult = 0;
            try
            {
                using (OleDbCommand cmd = new OleDbCommand(SQL_Count, cnn))
                {
                    // Returns -1 after showing the error, so callers must not read this as a row
                    // count.
                    intResult = (int)cmd.ExecuteScalar();

                }
            }
            catch (Exception err)
            {
                intResult = -1;
                string strErrInfo = " (903)";
                MessageBox.Show(err.Message + strErrInfo);
            }
            return intResult;
        }

        /// <summary>
        /// Any strCode other than "Save File Dialog" shows an Open dialog. The header line is set
        /// only for CSV, and the caller's value is left as it was for fixed length.
        /// </summary>
        private string GetFileNameAndLocation(ref string strHeaderLine, string strCode = "Save File Dialog")
        {
            // Stays "" unless the user confirms a dialog. Callers test for an empty result.
            string strResult = "";
            try
            {
                string strFilter = "";
                string strTitle = "";
                string strInitFileName = "";
                if (rdoCSV_FileType.Checked)
                {
                    strFilter = "Text File|*.txt|All Files|*.*";
                    strTitle = "Create a CSV file for exporting data";
                    strInitFileName = "POSTAL-CSV.TXT";
                    // These names are in the same order as the CSV field array, so each header
                    // column lines up with the value written under it.
                    strHeaderLine = "\"AddressID\",\"Address1\",\"Address2\",\"City\",\"State\",\"Zip+4\",\"DPCode\",\"CarrierRte\"";
                }
                else
                {
                    strFilter = "Text File|*.txt|All Files|*.*";
                    strTitle = "Create a fixed length text file";
                    strInitFileName = "POSTAL-FIXED.TXT";
                }

                // The comparison is exact and case-sensitive, so "save file dialog" would open an
                // Open dialog.
                if (strCode == "Save File Dialog")
                {
                    using (SaveFileDialog saveFileDialog1 = new SaveFileDialog()
                    {
                        Filter = strFilter,
                        Title = strTitle,
                        FileName = strInitFileName
                    })
                    {
                        // A Cancel leaves strResult as "".
                        if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            strResult = saveFileDialog1.FileName;
                        }
                    }
                }
                else
                {
                    using (OpenFileDialog openFileDialog1 = new OpenFileDialog()
                    {
                        Filter = strFilter,
                        Title = strTitle,
                        FileName = strInitFileName
                    })
                    {
                        if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            strResult = openFileDialog1.FileName;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                string strErrInfo = " (901)";
                MessageBox.Show(err.Message + strErrInfo);
                // Clears the path so that the caller treats an error the same as a cancel.
                strResult = "";
            }
            return strResult;
        }

        /// <summary>
        /// Builds, for example, "SELECT Country, RevisionDateTime, AddressID, ... FROM Addresses
        /// ORDER BY AddressID". ORDER BY makes the rows come out in ID order. The count query has
        /// no WHERE clause, so it counts every address.
        /// </summary>
        private string GetSQL_Command(ref string SQL_Count)
        {
            string SQL = "";
            try
            {
                if (rdoAllPeople.Checked)
                {
                    SQL = "SELECT " + mstrSQL_FieldsListing + " FROM Addresses ORDER BY AddressID";
                    SQL_Count = "SELECT COUNT(AddressID)FROM Addresses";
                }
            }
            catch (Exception err)
            {
                string strErrInfo = " (900)";
                MessageBox.Show(err.Message + strErrInfo);
            }
            return SQL;
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is true only when called through Dispose(). Components are
            // released only then, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeader = new System.Windows.Forms.Label();
            this.gbxWho = new System.Windows.Forms.GroupBox();
            this.rdoAllPeople = new System.Windows.Forms.RadioButton();
            this.rdoSubgroup = new System.Windows.Forms.RadioButton();
            this.gbxTextFileType = new System.Windows.Forms.GroupBox();
            this.rdoCSV_FileType = new System.Windows.Forms.RadioButton();
            this.rdoFixedLen = new System.Windows.Forms.RadioButton();
            this.gbxOptions = new System.Windows.Forms.GroupBox();
            this.chkUseCheckDigit = new System.Windows.Forms.CheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.ctlSSbtnExport = new ShepherdsStaffCentral.CtlSSButton();
            this.ctlSSbtnImport = new ShepherdsStaffCentral.CtlSSButton();
            this.btnCancel = new ShepherdsStaffCentral.CtlSSButton();
            this.gbxWho.SuspendLayout();
            this.gbxTextFileType.SuspendLayout();
            this.gbxOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.Gold;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(738, 26);
            this.lblHeader.TabIndex = 35;
            this.lblHeader.Text = "Postal Import/Export";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseDown);
            this.lblHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseMove);
            this.lblHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseUp);
            // 
            // gbxWho
            // 
            this.gbxWho.Controls.Add(this.rdoSubgroup);
            this.gbxWho.Controls.Add(this.rdoAllPeople);
            this.gbxWho.Location = new System.Drawing.Point(30, 49);
            this.gbxWho.Name = "gbxWho";
            this.gbxWho.Size = new System.Drawing.Size(429, 79);
            this.gbxWho.TabIndex = 36;
            this.gbxWho.TabStop = false;
            this.gbxWho.Text = "Who";
            // 
            // rdoAllPeople
            // 
            this.rdoAllPeople.AutoSize = true;
            this.rdoAllPeople.Checked = true;
            this.rdoAllPeople.Location = new System.Drawing.Point(7, 20);
            this.rdoAllPeople.Name = "rdoAllPeople";
            this.rdoAllPeople.Size = new System.Drawing.Size(80, 18);
            this.rdoAllPeople.TabIndex = 0;
            this.rdoAllPeople.TabStop = true;
            this.rdoAllPeople.Text = "&All people";
            this.rdoAllPeople.UseVisualStyleBackColor = true;
            // 
            // rdoSubgroup
            // 
            this.rdoSubgroup.AutoSize = true;
            this.rdoSubgroup.Location = new System.Drawing.Point(7, 45);
            this.rdoSubgroup.Name = "rdoSubgroup";
            this.rdoSubgroup.Size = new System.Drawing.Size(79, 18);
            this.rdoSubgroup.TabIndex = 1;
            this.rdoSubgroup.Text = "Su&bgroup";
            this.rdoSubgroup.UseVisualStyleBackColor = true;
            // 
            // gbxTextFileType
            // 
            this.gbxTextFileType.Controls.Add(this.rdoFixedLen);
            this.gbxTextFileType.Controls.Add(this.rdoCSV_FileType);
            this.gbxTextFileType.Location = new System.Drawing.Point(30, 135);
            this.gbxTextFileType.Name = "gbxTextFileType";
            this.gbxTextFileType.Size = new System.Drawing.Size(429, 63);
            this.gbxTextFileType.TabIndex = 37;
            this.gbxTextFileType.TabStop = false;
            this.gbxTextFileType.Text = "Text File Type";
            // 
            // rdoCSV_FileType
            // 
            this.rdoCSV_FileType.AutoSize = true;
            this.rdoCSV_FileType.Checked = true;
            this.rdoCSV_FileType.Location = new System.Drawing.Point(7, 20);
            this.rdoCSV_FileType.Name = "rdoCSV_FileType";
            this.rdoCSV_FileType.Size = new System.Drawing.Size(158, 18);
            this.rdoCSV_FileType.TabIndex = 0;
            this.rdoCSV_FileType.TabStop = true;
            this.rdoCSV_FileType.Text = "Comma-delimited (CSV)";
            this.rdoCSV_FileType.UseVisualStyleBackColor = true;
            this.rdoCSV_FileType.Click += new System.EventHandler(this.rdoTextFileTypeSelection);
            // 
            // rdoFixedLen
            // 
            this.rdoFixedLen.AutoSize = true;
            this.rdoFixedLen.Location = new System.Drawing.Point(220, 20);
            this.rdoFixedLen.Name = "rdoFixedLen";
            this.rdoFixedLen.Size = new System.Drawing.Size(96, 18);
            this.rdoFixedLen.TabIndex = 1;
            this.rdoFixedLen.Text = "&Fixed Length";
            this.rdoFixedLen.UseVisualStyleBackColor = true;
            this.rdoFixedLen.Click += new System.EventHandler(this.rdoTextFileTypeSelection);
            // 
            // gbxOptions
            // 
            this.gbxOptions.Controls.Add(this.chkUseCheckDigit);
            this.gbxOptions.Location = new System.Drawing.Point(30, 205);
            this.gbxOptions.Name = "gbxOptions";
            this.gbxOptions.Size = new System.Drawing.Size(429, 63);
            this.gbxOptions.TabIndex = 38;
            this.gbxOptions.TabStop = false;
            this.gbxOptions.Text = "Options";
            // 
            // chkUseCheckDigit
            // 
            this.chkUseCheckDigit.AutoSize = true;
            this.chkUseCheckDigit.Enabled = false;
            this.chkUseCheckDigit.Location = new System.Drawing.Point(7, 29);
            this.chkUseCheckDigit.Name = "chkUseCheckDigit";
            this.chkUseCheckDigit.Size = new System.Drawing.Size(112, 18);
            this.chkUseCheckDigit.TabIndex = 0;
            this.chkUseCheckDigit.Text = "&Use Check Digit";
            this.chkUseCheckDigit.UseVisualStyleBackColor = true;
            this.chkUseCheckDigit.Click += new System.EventHandler(this.chkUseCheckDigit_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 290);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(738, 23);
            this.progressBar1.TabIndex = 41;
            this.progressBar1.Visible = false;
            // 
            // ctlSSbtnExport
            // 
            this.ctlSSbtnExport.AlternateImage = null;
            this.ctlSSbtnExport.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.ctlSSbtnExport.DisplayFocusCues = false;
            this.ctlSSbtnExport.Location = new System.Drawing.Point(465, 93);
            this.ctlSSbtnExport.Name = "ctlSSbtnExport";
            this.ctlSSbtnExport.OriginalImage = null;
            this.ctlSSbtnExport.Size = new System.Drawing.Size(121, 38);
            this.ctlSSbtnExport.TabIndex = 40;
            this.ctlSSbtnExport.Text = "&Export...";
            this.ctlSSbtnExport.UseVisualStyleBackColor = true;
            this.ctlSSbtnExport.Click += new System.EventHandler(this.ctlSSbtnExport_Click);
            // 
            // ctlSSbtnImport
            // 
            this.ctlSSbtnImport.AlternateImage = null;
            this.ctlSSbtnImport.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.ctlSSbtnImport.DisplayFocusCues = false;
            this.ctlSSbtnImport.Location = new System.Drawing.Point(466, 49);
            this.ctlSSbtnImport.Name = "ctlSSbtnImport";
            this.ctlSSbtnImport.OriginalImage = null;
            this.ctlSSbtnImport.Size = new System.Drawing.Size(121, 38);
            this.ctlSSbtnImport.TabIndex = 39;
            this.ctlSSbtnImport.Text = "&Import...";
            this.ctlSSbtnImport.UseVisualStyleBackColor = true;
            this.ctlSSbtnImport.Click += new System.EventHandler(this.ctlSSbtnImport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AlternateImage = null;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Gold;
            this.btnCancel.DefaultBorderColor = System.Drawing.Color.White;
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gold;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline);
            this.btnCancel.ForeColor = System.Drawing.Color.DarkRed;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(643, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(95, 26);
            this.btnCancel.TabIndex = 34;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmU_PostalImportExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(738, 313);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.ctlSSbtnExport);
            this.Controls.Add(this.ctlSSbtnImport);
            this.Controls.Add(this.gbxOptions);
            this.Controls.Add(this.gbxTextFileType);
            this.Controls.Add(this.gbxWho);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmU_PostalImportExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.gbxWho.ResumeLayout(false);
            this.gbxWho.PerformLayout();
            this.gbxTextFileType.ResumeLayout(false);
            this.gbxTextFileType.PerformLayout();
            this.gbxOptions.ResumeLayout(false);
            this.gbxOptions.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
