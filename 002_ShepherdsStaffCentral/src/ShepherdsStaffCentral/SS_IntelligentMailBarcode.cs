using System;
using System.Data.OleDb;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Static holder for the Intelligent Mail barcode settings and serial-number state. All state
    /// is static, so one label run at a time shares a single settings record and counter.
    /// </summary>
    public static class SS_IntelligentMailBarcode
    {
        //constants
        private const string muc9Places = "000000000";
        private const string muc6Places = "000000";

        //the USPS4CB encoder function and its parameters
        [DllImport("usps4cb.dll", CharSet = CharSet.Ansi,
        CallingConvention = CallingConvention.StdCall,
        EntryPoint = "USPS4CB")]
        public static extern int USPS4CB([MarshalAs(UnmanagedType.LPStr)]string TrackString,
            [MarshalAs(UnmanagedType.LPStr)]string RouteString,
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder buf);

        // INTELLIGENT MAIL BARCODE SETTINGS
        public static Cls_LabelsIMbSettings IMbSettings = new Cls_LabelsIMbSettings();
        /// <summary>
        /// One row of the LabelsIMBSettings table, read and written by property name through
        /// SS_Data. The property names must match the column names for the generic insert, update,
        /// read and delete to map them.
        /// </summary>
        public class Cls_LabelsIMbSettings : System.IDisposable
        {
            //Constants
            private const string mucTableName = "LabelsIMBSettings";
            private const string mucPrimaryKeyFieldName = "RecordID";

            //public methods
            public int RecordID { get; set; }
            public string RecordName { get; set; }
            public string RecordDescription { get; set; }
            public string BarcodeID { get; set; }
            public string ServiceTypeID { get; set; }
            public bool IsUserDefinedServiceType { get; set; }
            public string MailerID { get; set; }
            public bool AutoMaintainSerialNumbers { get; set; }
            public bool IncrementSerialNumberBetweenRuns { get; set; }
            public bool IncrementSerialNumberOnLabels { get; set; }
            public int LastSerialNumberPrinted { get; set; }
            public int NextSerialNumberToPrint { get; set; }
            public DateTime? LastPrintingDate { get; set; }
            public string LastPrintingUserID { get; set; }
            public DateTime? CreationDateTime { get; set; }
            public string CreatedByUserID { get; set; }
            public DateTime? RevisionDateTime { get; set; }
            public string RevisedByUserID { get; set; }

            /// <summary>
            /// Resets every property to its null-type default before a read, so a field missing
            /// from the row does not keep a value from an earlier read.
            /// </summary>
            public void InitializeClassMembers()
            {
                //class members
                string[] arrProps;
                arrProps = SS_Data.GetClassProperties(this);
                SS_Data.FillClassWithNullTypes(ref arrProps, this);
            }

            //database methods
            public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
            {
                return SS_Data.DB_DoSQL_INSERT(cnn, this, mucTableName, new string[] { mucPrimaryKeyFieldName }, trx, bReturnPrimaryKey);
            }
            public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
            {
                return SS_Data.DB_DoSQL_UPDATE(cnn, this, mucTableName, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx);
            }
            /// <summary>
            /// Resets the members first, so RecordName is only non-null after a row was actually
            /// found and filled. The rest of the class uses a non-null RecordName to mean "settings
            /// loaded".
            /// </summary>
            public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
            {
                // this initializes the class members first, then if reads from DB
                this.InitializeClassMembers();
                return SS_Data.DB_DoSQL_READ(cnn, this, mucTableName, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx);
            }
            public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
            {
                return SS_Data.DB_DoSQL_DELETE(cnn, this, mucTableName, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx);
            }

            // Dispose
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
            protected virtual void Dispose(bool disposing)
            {
                //nothing to dispose
            }
        }

        // PRIVATE CLASS FIELDS
        private static int FirstSerialNumberInRun { get; set; }
        /// <summary>
        /// Set by SetFirstSerialNumberToPrint so the first label of a run uses
        /// NextSerialNumberToPrint as it stands; every later label advances it first.
        /// </summary>
        private static bool mbIsFirstLabelRun = false;
        
        // PUBLIC METHODS
        public static string BuildIMbBarcodeString(string strZipCode)
        {
            try
            {
                string strTrackingNbr = string.Empty;
                string strZip = string.Empty;
                string strReturn = string.Empty;

                //the number of mailings was minor, it was decided it wasn't worth the added complexity of opening another db connection and updating the next serial. This will 
                //not work for bulk mailings (more than just tens of labels), in which case the cnn object would need to be passed and the IMbSettings should be read from the db once
                //and updated here also
                if (!mbIsFirstLabelRun && IMbSettings.IncrementSerialNumberOnLabels)
                {
                    // update next serial number to print
                    IMbSettings.LastSerialNumberPrinted = IMbSettings.NextSerialNumberToPrint;
                    IMbSettings.NextSerialNumberToPrint += 1;
                }
                // Cleared on every call, so only the first call after SetFirstSerialNumberToPrint
                // skips the increment.
                mbIsFirstLabelRun = false;

                // concatenate all values into tracking string
                strTrackingNbr = IMbSettings.BarcodeID + IMbSettings.ServiceTypeID +
                                            IMbSettings.MailerID + GetNextSerialNumberToPrintAsText();
                strZip = VerifyIMbZipCode(strZipCode);
                if (strZip.Length == 0)
                {
                    strReturn = string.Empty;
                }
                else
                {
                    strReturn = EncodeZipToIMB_USPS4CB(strTrackingNbr, strZip);
                    if(strReturn == "ERROR")
                    {
                        return strReturn;
                    }
                }
                // add removing of trailing blank space for Crystal only
                if (strReturn.Length == 66)
                {
                    strReturn = strReturn.Substring(0, 65);
                }
                else if (strReturn.Length != 65)
                {
                    strReturn = string.Empty;
                }
                return strReturn;
            }
            catch (Exception ex)
            {
                string strErr = ex.Message;
                return "ERROR";
            }
        }
        /// <summary>
        /// Writes the serial counters and last-printing user back to the settings row with RecordID
        /// 1. It returns false when the settings were never loaded or the update throws.
        /// </summary>
        public static bool SaveSerialNumbers(OleDbConnection cnn)
        {
            try
            {
                if (IMbSettings.RecordName != null)
                {

                    // In manual mode the stored counter only moves on when
                    // IncrementSerialNumberBetweenRuns is set; otherwise the next run starts again
                    // from the same number.
                    if (!IMbSettings.AutoMaintainSerialNumbers)
                    {
                        // if increment is checked, update next serial to point to serial in the run
                        if (IMbSettings.IncrementSerialNumberBetweenRuns == true)
                        {
                            IMbSettings.LastSerialNumberPrinted = IMbSettings.NextSerialNumberToPrint;
                            IMbSettings.NextSerialNumberToPrint = IMbSettings.NextSerialNumberToPrint + 1;
                        }
                        // otherwise, the serial number is still just the starting number, and we don't need to update it here
                    }
                    else
                    {
                        //We will automatically make the user set to the last number printed and then increment to the next
                        IMbSettings.LastSerialNumberPrinted = IMbSettings.NextSerialNumberToPrint;
                        IMbSettings.NextSerialNumberToPrint += 1;
                    }
                    // update history fields
                    IMbSettings.LastPrintingDate = DateTime.Now;
                    IMbSettings.LastPrintingUserID = SS_UserInfo.Cls_UserDetail.UserID;

                    // OLE DB binds parameters by position, not by name, so the three AddWithValue
                    // calls must stay in the same order as the placeholders in this statement.
                    var sbSQL = new StringBuilder("UPDATE LabelsIMBSettings " +
                                                  "SET LastSerialNumberPrinted = @LastSerialNumberPrinted, " +
                                                  "NextSerialNumberToPrint = @NextSerialNumberToPrint, " +
                                                  "LastPrintingDate = NOW(), " +
                                                  "LastPrintingUserID = @UserID " +
                                                  "WHERE RecordID = 1;");

                    // add parameters to cmd
                    var cmd = new OleDbCommand(sbSQL.ToString(), cnn);
                    cmd.Parameters.AddWithValue("@LastSerialNumberPrinted", IMbSettings.LastSerialNumberPrinted);
                    cmd.Parameters.AddWithValue("@NextSerialNumberToPrint", IMbSettings.NextSerialNumberToPrint);
                    cmd.Parameters.AddWithValue("@LastPrintingUserID", SS_UserInfo.Cls_UserDetail.UserID.TrimSpacesOrDBNull());
                    cmd.ExecuteNonQuery();

                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        /// <summary>
        /// Formats FirstSerialNumberInRun with the same padding rules as
        /// GetNextSerialNumberToPrintAsText. It returns an empty string when the settings are not
        /// loaded or the mailer ID is neither 6 nor 9 characters long.
        /// </summary>
        private static string GetFirstSerialNumberToPrintAsText()
        {
            if (IMbSettings.RecordName != null)
            {
                FirstSerialNumberInRun = VerifySerialNumberSize(IMbSettings.MailerID.Length,
                                               FirstSerialNumberInRun);
                // this is if the MailerID is only 6-digits, there will be 9 more digits in the serial number
                if (IMbSettings.MailerID.Length == 6)
                {
                    return FirstSerialNumberInRun.ToString(muc9Places);
                }
                if (IMbSettings.MailerID.Length == 9)
                {    // if MailerID is 9-digits, then there will be 6 more digits in the serial number
                    return FirstSerialNumberInRun.ToString(muc6Places);
                }
                return string.Empty;
            }
            return string.Empty;
        }
        /// <summary>
        /// Applies the rollover limit, stores the result back into NextSerialNumberToPrint, and
        /// then pads it. For example, with a 9-digit mailer ID, 42 becomes "000042". A mailer ID of
        /// any other length gives an empty serial.
        /// </summary>
        private static string GetNextSerialNumberToPrintAsText()
        {
            if (IMbSettings.RecordName != null)
            {
                IMbSettings.NextSerialNumberToPrint = VerifySerialNumberSize(IMbSettings.MailerID.Length,
                                               IMbSettings.NextSerialNumberToPrint);
                // this is if the MailerID is only 6-digits, there will be 9 more digits in the serial number
                if (IMbSettings.MailerID.Length == 6)
                {
                    return IMbSettings.NextSerialNumberToPrint.ToString(muc9Places);
                }
                if (IMbSettings.MailerID.Length == 9)
                {    // if MailerID is 9-digits, then there will be 6 more digits in the serial number
                    return IMbSettings.NextSerialNumberToPrint.ToString(muc6Places);
                }
                return string.Empty;
            }
            return string.Empty;
        }
        private static int GetLastSerialNumberPrinted()
        {
            if (IMbSettings.RecordName != null)
            {
                return IMbSettings.LastSerialNumberPrinted;
            }
            return 0;
        }
        /// <summary>
        /// Reads settings row 1 only once. Later calls keep the in-memory values, including any
        /// serial already advanced during this session.
        /// </summary>
        public static void LoadIMbSettings(OleDbConnection cnn)
        {
            try
            {
                if (IMbSettings.RecordName == null)
                {
                    IMbSettings.DB_Read(cnn, 1);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        // PRIVATE METHODS
        private static string EncodeZipToIMB_USPS4CB(string strTracking, string strRouting)
        {
            try
            {
                var sbIMBReturnString = new StringBuilder(65);
                USPS4CB(strTracking, strRouting, sbIMBReturnString);
                return sbIMBReturnString.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return "ERROR";
            }
        }
        /// <summary>
        /// Sets up the serial counters for a new run and marks the next barcode as the first of
        /// that run. It opens its own connection when the settings are not yet loaded.
        /// </summary>
        private static void SetFirstSerialNumberToPrint()
        {
            try
            {
                if (IMbSettings.RecordName == null)
                {
                    using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        IMbSettings.DB_Read(cnn, 1);
                    }
                }
                // In auto mode the run always starts one past the last saved serial, whatever
                // value NextSerialNumberToPrint holds. For example, a last saved value of 99
                // starts the run at 100.
                if (IMbSettings.AutoMaintainSerialNumbers)
                {
                    // automatically sets first printed to next to print regardless of incrementing
                    FirstSerialNumberInRun = IMbSettings.LastSerialNumberPrinted + 1;

                    // Make sure the serial number does not exceed the 6 or 9 digit limit allowed
                    FirstSerialNumberInRun = VerifySerialNumberSize(IMbSettings.MailerID.Length, FirstSerialNumberInRun);

                    IMbSettings.NextSerialNumberToPrint = FirstSerialNumberInRun;
                }
                else
                {
                    // value is based on what's in the next to print box
                    IMbSettings.NextSerialNumberToPrint = VerifySerialNumberSize(IMbSettings.MailerID.Length, IMbSettings.NextSerialNumberToPrint);
                    FirstSerialNumberInRun = IMbSettings.NextSerialNumberToPrint;
                }
                mbIsFirstLabelRun = true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Strips hyphens and spaces and accepts only digit strings of 5, 9 or 11 characters, such
        /// as "12345-6789" becoming "123456789". Anything else, including null input, gives an
        /// empty string, which means no barcode.
        /// </summary>
        private static string VerifyIMbZipCode(string strZip)
        {
            try
            {
                // remove internal hyphen for barcode and run through USPS verify
                string strProcessing = strZip.Replace("-", "").Replace(" ", "");
                if (strProcessing.IsNumeric())
                {
                    switch (strProcessing.Length)
                    {
                        case 5:
                        case 9:
                        case 11:  // valid lengths for outputted barcode
                            break;
                        default: // bad length - invalid zip
                            return string.Empty;
                    }
                    return strProcessing;
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return string.Empty;
            }
        }
        /// <summary>
        /// Wraps the serial back to 1 once it exceeds its digit field: 9 digits for a 6-digit
        /// mailer ID and 6 digits for a 9-digit one. For example, 1000000 with a 9-digit mailer ID
        /// becomes 1. For other mailer ID lengths the value is returned unchanged.
        /// </summary>
        private static int VerifySerialNumberSize(int intMailerIDLen, int intSerialNumber)
        {
            int intSNVerified = intSerialNumber;
            if (intMailerIDLen == 6)
            {                // if MailerID is only 6-digits, then part of it is stored in the serial number field
                if (intSNVerified > 999999999)
                {
                    intSNVerified = 1;
                }
            }
            else
            {
                if (intMailerIDLen == 9)
                {            // if MailerID is 9-digits, then serial number field is 6 digits, roll over
                    if (intSNVerified > 999999)
                    {
                        intSNVerified = 1;
                    }
                }
            }
            return intSNVerified;
        }
        // INTELLIGENT MAIL END
    }
}
