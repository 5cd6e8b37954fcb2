/*
 * Runs a two-way exchange of person records between the local database and a remote people
 * service, from a form with a Synchronize tab and a Settings tab. A sync click receives first:
 * each remote person is matched to a local row by RetrieveSS_Records4Dictionary.
 * CompareValuesBetweenUniteAndSSThenRunUpdateSQl then checks each field and turns every difference
 * into a pending UPDATE, held in the static dctChangesFromUnite360 and shown as a ticked list row.
 * Sending then builds JSON batches from local rows flagged for push. Accepting runs the ticked
 * updates, logs each one, and re-sends every person with a rejected change so the remote copy is
 * overwritten.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Web.Script.Serialization;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Globalization;
using System.Reflection;

namespace ShepherdsStaffCentral
{
    public partial class frmU_UniteSync : System.Windows.Forms.Form
    {
        /// <summary>
        /// Base query that every caller extends with its own WHERE clause, which must start with a
        /// space. It joins each person to the household and to five address rows: the household
        /// primary address, the person's first and second alternates, and the household's first and
        /// second alternates. The LEFT JOINs are nested one pair per parenthesis. The AP_ and AH_
        /// aliases name the first alternates, and the compare method strips those three-character
        /// prefixes to get back the real Addresses column. The second alternates keep bare column
        /// names except for their two id aliases.
        /// </summary>
        private const string strGetAllDataFromSS_Query = "SELECT p.FirstName, p.LastName, p.MiddleName, p.Title, p.PreferredName, p.PersonID, " +
                                                "h.HouseID, h.HouseholdName, p.NameSuffix, p.PriorSurname, p.Sex, p.HouseholdPosition, p.IsMember, " +
                                                "p.ShowInUnite, h.EmailAddress, p.PersonalEmailAddress, p.WorkEmailAddress, p.CellPhone, p.WorkPhone, " +
                                                "a.Phone1, " +
                                                "a.Line1 AS Line1, a.Line2 AS Line2, a.City AS City, a.State AS State, a.PostalCode AS PostalCode, a.Country AS Country, " +
                                                "a.AddressID AS AddressID, " +
                                                "aP1.Line1 AS AP_Line1, aP1.Line2 AS AP_Line2, aP1.City AS AP_City, aP1.State AS AP_State, aP1.PostalCode AS AP_PostalCode, " +
                                                "aP1.Country AS AP_Country, aP1.BeginDate AS AP_BeginDate, aP1.EndDate AS AP_EndDate,p.AlternateAddress1ID AS AP_AddressID, " +
                                                "aP2.Line1, aP2.Line2, aP2.City, aP2.State, aP2.PostalCode, aP2.Country, aP2.BeginDate, aP2.EndDate,p.AlternateAddress2ID AS AP2AddressID, " +
                                                "aH1.Line1 AS AH_Line1, aH1.Line2 AS AH_Line2, aH1.City AS AH_City, aH1.State AS AH_State, aH1.PostalCode AS AH_PostalCode, " +
                                                "aH1.Country AS AH_Country, aH1.BeginDate AS AH_BeginDate, aH1.EndDate AS AH_EndDate,h.AlternateAddress1ID AS AH_AddressID, " +
                                                "aH2.Line1, aH2.Line2, aH2.City, aH2.State, aH2.PostalCode, aH2.Country, aH2.BeginDate, aH2.EndDate,h.AlternateAddress2ID AS AH2AddressID " +
                                                "FROM((((((People p LEFT JOIN Households h ON p.HouseID = h.HouseID) " +
                                                "LEFT JOIN Addresses a ON h.PrimaryAddressID = a.AddressID) LEFT JOIN Addresses aP1 ON p.AlternateAddress1ID = aP1.AddressID) " +
                                                "LEFT JOIN Addresses aH1 ON h.AlternateAddress1ID = aH1.AddressID) " +
                                                "LEFT JOIN Addresses aP2 ON p.AlternateAddress2ID = aP2.AddressID) LEFT JOIN Addresses aH2 ON h.AlternateAddress2ID = aH2.AddressID) ";

        /// <summary>
        /// Source of keys for dctChangesFromUnite360. The compare method adds one before each
        /// insert, so starting from -1 the first change gets key 0, then 1, 2 and so on. Nothing
        /// shown resets it, and being static it outlives the form, so after the dictionary is
        /// cleared new keys keep counting up: keys stay unique but do not restart at 0.
        /// </summary>
        static int intDictionaryPointer = -1;
        /// <summary>
        /// Pending changes found by the last receive, keyed by intDictionaryPointer. It is static
        /// because the static compare method fills it; the constructor and each receive clear it.
        /// Each list row stores its entry's key in the hidden last column, which is how
        /// btnAcceptChanges_Click finds the entry again after the user ticks or unticks rows.
        /// </summary>
        static Dictionary<int, ChangesFromUnite360> dctChangesFromUnite360 = new Dictionary<int, ChangesFromUnite360>();
        /// <summary>
        /// Drag state for moving the borderless form by its header label: set on mouse down,
        /// cleared on mouse up, and read on every mouse move.
        /// </summary>
        private bool mbMouseIsDown = false;
        /// <summary>
        /// Point where the mouse went down, in header-label coordinates; each move offsets the form
        /// by the distance from this point.
        /// </summary>
        private Point mptLastLocation;
        
        /// <summary>
        /// Raised by the compare method when a person alternate address field differs but the local
        /// alternate address id is 0, so there is no local row to update. The receive loop clears
        /// it before each remote person and checks it after all fields are compared to decide
        /// whether to show the alternate-address warning.
        /// </summary>
        private static bool bolAltPerAddressNoExistInSSButInUnite = false;
        /// <summary>
        /// Household counterpart of the flag above, raised for AH_ fields whose local household
        /// alternate address id is 0.
        /// </summary>
        private static bool bolAltHH_AddressNoExistInSSButInUnite = false;
        /// <summary>
        /// Count of rows placed in the change list by the last receive. It restarts at 0 with each
        /// receive and rises only for entries that carry SQL, so a receive whose only differences
        /// lack a local address still ends with the no-changes message.
        /// </summary>
        private static int intHowManyFieldsAreDifferent = 0;
        /// <summary>
        /// Display name of the person currently being compared, built in the receive loop and
        /// copied into each change entry for that person.
        /// </summary>
        private string strNameValue = "";
        /// <summary>
        /// Running count shown while send batches are built. It is raised only when each person
        /// gets a batch of their own, so in all-in-one-file mode it stays 0 for the summary text.
        /// </summary>
        private static int intHowManyPeopleSent2Unite360= 0;

        /// <summary>
        /// Ids of people whose proposed changes were left unticked. btnAcceptChanges_Click adds
        /// each id at most once and then calls SendDataToUnite for each, pushing the local values
        /// back to the remote side.
        /// </summary>
        private List<int> lstPIDs2ResetUniteBack = new List<int>();

        public class ChangesFromUnite360
        {
            public string SQL;
            public string sOldValue;
            public string sNewValue;
            public string sFieldName;
            public string sNameOfPerson;
            /// <summary>
            /// Starts true for entries with SQL and false for those without. btnAcceptChanges_Click
            /// overwrites it from each row's check box before anything is applied.
            /// </summary>
            public bool bAcceptValue;
            public string sTable;
            /// <summary>
            /// The person the change was found on, even for household or address fields; used for
            /// the audit row and for choosing whom to re-send when the change is rejected.
            /// </summary>
            public int iPersonID;
            public int iHouseholdID;
            public int iAddressID;
        }

        /// <summary>
        /// Builds the form, prepares the change list and loads the saved token and subdomain from
        /// the General table into the shared project settings and the Settings tab. A failure is
        /// passed to the error handler with code 616 and the form still opens, with whatever was
        /// filled in before the failure.
        /// </summary>
        public frmU_UniteSync()
        {
            InitializeComponent();
            try
            {

                // dctChangesFromUnite360 is static, so without this it would still hold entries
                // from an earlier opening of this form.
                dctChangesFromUnite360.Clear();
                lstPIDs2ResetUniteBack.Clear();

                // Seven columns in a fixed order that the rest of the form relies on: check box,
                // name, field, old value, new value, person id and dictionary key. The last two
                // have width 0 and are hidden, yet the accept handler reads the dictionary key
                // back from column index 6, so no column may be inserted before it.
                lvwChangeListing.Columns.Add("Accept Changes", 100, HorizontalAlignment.Center);
                lvwChangeListing.Columns[0].Name = "Accept";
                lvwChangeListing.Columns.Add("Name", 180, HorizontalAlignment.Center);
                lvwChangeListing.Columns[0].Name = "Name";
                lvwChangeListing.Columns.Add("What", 180, HorizontalAlignment.Center);
                lvwChangeListing.Columns[0].Name = "FieldName";
                lvwChangeListing.Columns.Add("From this", 300, HorizontalAlignment.Center);
                lvwChangeListing.Columns[0].Name = "OldValue";
                lvwChangeListing.Columns.Add("To this", 300, HorizontalAlignment.Center);
                lvwChangeListing.Columns[0].Name = "";
                lvwChangeListing.Columns.Add("PID", 0, HorizontalAlignment.Center);
                lvwChangeListing.Columns[0].Name = "PID";
                lvwChangeListing.Columns.Add("DctKey", 0, HorizontalAlignment.Center);
                lvwChangeListing.Columns[0].Name = "DictionaryKey";

                lvwChangeListing.View = View.Details;
                lvwChangeListing.GridLines = true;

                // Only the first row of General is read. If the table is empty, the shared
                // settings keep their earlier values and both text boxes stay blank.
                string tstSQLQuery = "SELECT UniteToken, UniteSubdomain FROM [General]";
                using (OleDbConnection connection = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                {
                    connection.Open();
                    using (OleDbCommand command = new OleDbCommand(tstSQLQuery, connection))
                    {
                        using (OleDbDataReader reader = command.ExecuteReader())
                        {
                            if (reader.HasRows == true)
                            {
                                reader.Read();

                                // The send and receive calls take the token from these shared
                                // values, not from the text boxes; in its Cancel role the Close
                                // button also restores the boxes from them.
                                SS_Project.Cls_Project.UniteToken = reader["UniteToken"].ToString();
                                SS_Project.Cls_Project.UniteSubdomain = reader["UniteSubdomain"].ToString();
                                txtUniteSubdomain.Text = SS_Project.Cls_Project.UniteSubdomain;
                                txtUniteToken.Text = SS_Project.Cls_Project.UniteToken;
                            }
                        }
                    }
                    connection.Close();
                }

                // Shown read-only; the same value goes out as databaseId in every outgoing person
                // record.
                txtDatabaseID.Text = SS_Project.Cls_Project.DatabaseGuid;
            }
            catch (Exception ex)
            {
                string strLocationCode = "616";
                SS_ErrorHandling.ProcessError(this, ex, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// Runs a receive, a send, or both, always receiving first. Nothing runs unless
        /// CheckUniteAccount returns true, and in that case the shown code ends without a message.
        /// The field maps are built once here and shared by both steps, so the two directions agree
        /// on which local column matches which remote property.
        /// </summary>
        private void btnSync_Click(object sender, EventArgs e)
        {
            // The labels are cleared and repainted at once because the work that follows runs on
            // the UI thread, so the form would not repaint on its own until it ends.
            lblStatus4UniteTransfer.Text = "...";
            lblStatus4UniteTransfer.Refresh();
            lblStatusOnReceivingDataFromUnite360.Text = "";

            // At least one direction must be ticked; the message names the two check boxes by
            // their current captions.
            if (chkReceiveFromUnite.Checked == false && chkSend2Unite.Checked == false)
            {
                MessageBox.Show("Please select " + chkReceiveFromUnite.Text + " and / or " + chkSend2Unite.Text + ".");
                return;
            }
            
            try
            {
                
                SS_UniteSync ssuCls = new SS_UniteSync();
                
                bool bolURLSetUp = ssuCls.CheckUniteAccount();
                
                Dictionary<string, string> dctUniteFields2SS_Fields = new Dictionary <string, string>();
                Dictionary<string, string> dctSS_Fields2UniteFields = new Dictionary<string, string>();
                Dictionary<string, string> dctSS_FieldInfo = new Dictionary<string, string>();
                // Receive loads one entry per matched person into this dictionary. Send loads its
                // own records into a separate dictionary, so the people loaded by Receive are not
                // sent along with them.
                Dictionary<int, Dictionary<string, string>> dctRecordsFromSS = new Dictionary<int, Dictionary<string, string>>();
                CreateDictionaryEntries(dctUniteFields2SS_Fields, dctSS_Fields2UniteFields, dctSS_FieldInfo);

                if (bolURLSetUp == true)
                {
                    if (chkReceiveFromUnite.Checked == true)
                    {
                        // A new receive replaces the previous list outright; unaccepted changes
                        // from an earlier receive are dropped, not merged.
                        lvwChangeListing.Items.Clear();
                        dctChangesFromUnite360.Clear();

                        ReceiveDataFromUnite(ssuCls, dctUniteFields2SS_Fields, dctSS_Fields2UniteFields, dctSS_FieldInfo, dctRecordsFromSS);
                    }

                    if (chkSend2Unite.Checked == true)
                    {
                        // Leaving the person id at its default of -1 makes SendDataToUnite choose
                        // its rows from the Settings check box instead of a single person.
                        SendDataToUnite(ssuCls, dctUniteFields2SS_Fields, dctSS_Fields2UniteFields, new Dictionary<int, Dictionary<string, string>>());
                    }

                    // The final label keeps whatever summaries the two steps wrote and puts the
                    // finished marker in front, so a receive with no changes followed by a send
                    // shows the send count, then the no-changes note, after it.
                    lblStatusOnReceivingDataFromUnite360.Text = "Finished!  " + lblStatusOnReceivingDataFromUnite360.Text;
                    lblStatusOnReceivingDataFromUnite360.Refresh();
                }
            }
            catch (Exception ex)
            {
                string strLocationCode = "615";
                SS_ErrorHandling.ProcessError(this, ex, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// Reads local rows, turns each into the record shape the remote service expects, and PUTs
        /// them as JSON. With intPersonID2UpdateInUnite set it sends only that person; otherwise
        /// the Settings tab decides. After each batch the remote side accepts, the push flag is
        /// cleared and the push time stamped for the people in it. Every entry left in
        /// dctRecordsFromSS after the read is sent, including any the caller had already put there.
        /// </summary>
        private void SendDataToUnite(SS_UniteSync ssuCls, Dictionary<string, string> dctUniteFields2SS_Fields, Dictionary<string, string> dctSS_Fields2UniteFields, Dictionary<int, Dictionary<string, string>> dctRecordsFromSS, int intPersonID2UpdateInUnite = -1)
        {
            try
            {
                // Found-rows flag filled by RetrieveSS_Records4Dictionary. It ends true only when
                // the query reported rows and no row cleared it on a repeated person or a failed
                // column read; when it is false nothing is sent and no flags are changed.
                bool bolAddedPragmaLine = false;

                lblStatus4UniteTransfer.Text = "Sending...";
                lblStatus4UniteTransfer.Refresh();
                
                
                // Three selections, each limited to people with HouseholdPosition above 0: one
                // person by id when called from the accept handler; by default only rows flagged
                // SSUnitePushRequired; or flagged rows together with every ShowInUnite row when
                // the send-everyone box is ticked. The id branch is tested first, so the Settings
                // box has no effect on single-person re-sends.
                string strWhereClause = "";
                if (intPersonID2UpdateInUnite != -1)
                {
                    strWhereClause = " WHERE PersonID = " + intPersonID2UpdateInUnite.ToString() + " AND p.HouseholdPosition > 0";
                }
                else if (chkSendAllSS2Unite.Checked == false)
                {
                    strWhereClause = " WHERE SSUnitePushRequired AND p.HouseholdPosition > 0";
                }
                else if (chkSendAllSS2Unite.Checked == true)
                {
                    strWhereClause = " WHERE (ShowInUnite OR SSUnitePushRequired) AND p.HouseholdPosition > 0";
                }
                Dictionary<int, Dictionary<string, int>> dctEachPersonAddressListing = new Dictionary<int, Dictionary<string, int>>();

                RetrieveSS_Records4Dictionary(dctSS_Fields2UniteFields, dctRecordsFromSS, ref bolAddedPragmaLine, strWhereClause, dctEachPersonAddressListing);

                if (bolAddedPragmaLine == true)
                {
                    intHowManyPeopleSent2Unite360 = 0;
                    // This check box is hidden on the Settings tab and the designer leaves it
                    // unticked, so from this form each person normally goes out in a batch of one.
                    bool bolSendAllInOneShot = chkSendAllInOneShot.Checked;
                    // Batches to PUT, keyed 0, 1, 2 and so on. In per-person mode each value is a
                    // one-item list; in one-file mode the loop adds nothing and a single list
                    // holding everyone is added afterwards under key 0.
                    Dictionary<int, List<SS_UniteSync.PersonRecordClassFromUniteForList>> dctSendRecords= new Dictionary<int, List<SS_UniteSync.PersonRecordClassFromUniteForList>>();
                    int intSendRecordPointer = 0;
                    try
                    {
                        List<SS_UniteSync.PersonRecordClassFromUniteForList> lstAllPeopleSent2Unite = new List<SS_UniteSync.PersonRecordClassFromUniteForList>();
                        // Each row is mapped into the outgoing record by looking up the local
                        // column name for every remote property. A property missing from the field
                        // map throws KeyNotFoundException, which the catch below logs as 602; the
                        // batches built up to that point are still sent.
                        foreach (KeyValuePair<int, Dictionary<string, string>> item in dctRecordsFromSS)
                        {
                            SS_UniteSync.PersonRecordClassFromUniteForList person = new SS_UniteSync.PersonRecordClassFromUniteForList();
                            person.databaseId = SS_Project.Cls_Project.DatabaseGuid;
                            person.personId = item.Value[dctUniteFields2SS_Fields["personId"]];
                            person.householdId = item.Value[dctUniteFields2SS_Fields["householdId"]];
                            person.householdName = item.Value[dctUniteFields2SS_Fields["householdName"]];
                            person.title = item.Value[dctUniteFields2SS_Fields["title"]]; 
                            person.firstName = item.Value[dctUniteFields2SS_Fields["firstName"]];
                            person.middleName = item.Value[dctUniteFields2SS_Fields["middleName"]];
                            // Line breaks in a middle name become spaces and the result is
                            // trimmed, so "A\r\nB" goes out as "A  B" with two spaces. A value
                            // holding only a carriage return, without a line feed, is left as it
                            // is.
                            if (person.middleName.Contains("\n") == true)
                            {
                                person.middleName = person.middleName.Replace('\n', ' ');
                                person.middleName = person.middleName.Replace('\r', ' ');
                                person.middleName = person.middleName.Trim();
                            }
                            person.lastName = item.Value[dctUniteFields2SS_Fields["lastName"]];
                            person.suffix = item.Value[dctUniteFields2SS_Fields["suffix"]];
                            person.preferredName = item.Value[dctUniteFields2SS_Fields["preferredName"]];
                            person.maidenName = item.Value[dctUniteFields2SS_Fields["maidenName"]];
                            // Only "M" after upper-casing maps to Male, so "m" does too; "F", an
                            // empty value or any other text goes out as Female.
                            person.sex = item.Value[dctUniteFields2SS_Fields["sex"]].ToUpper() == "M" ? "Male" : "Female"; 
                            person.sequence = item.Value[dctUniteFields2SS_Fields["sequence"]];
                            // Convert.ToBoolean takes "True" or "False" text in any case. An empty
                            // string, which is what a null column reads as, throws, ending batch
                            // building at the catch below.
                            person.isMember = Convert.ToBoolean(item.Value[dctUniteFields2SS_Fields["isMember"]]);
                            person.isVisible = Convert.ToBoolean(item.Value[dctUniteFields2SS_Fields["isVisible"]]);
                            person.householdEmail = item.Value[dctUniteFields2SS_Fields["householdEmail"]];
                            person.personalEmail = item.Value[dctUniteFields2SS_Fields["personalEmail"]];
                            person.workEmail = item.Value[dctUniteFields2SS_Fields["workEmail"]];
                            person.cellPhone = item.Value[dctUniteFields2SS_Fields["cellPhone"]];
                            person.workPhone = item.Value[dctUniteFields2SS_Fields["workPhone"]];
                            person.homePhone = item.Value[dctUniteFields2SS_Fields["homePhone"]];
                            person.primaryHouseAddressLine1 = item.Value[dctUniteFields2SS_Fields["primaryHouseAddressLine1"]];
                            person.primaryHouseAddressLine2 = item.Value[dctUniteFields2SS_Fields["primaryHouseAddressLine2"]];
                            person.primaryHouseCity = item.Value[dctUniteFields2SS_Fields["primaryHouseCity"]];
                            person.primaryHouseState = item.Value[dctUniteFields2SS_Fields["primaryHouseState"]];
                            person.primaryHousePostalCode = item.Value[dctUniteFields2SS_Fields["primaryHousePostalCode"]];
                            person.primaryHouseCountry = item.Value[dctUniteFields2SS_Fields["primaryHouseCountry"]];
                            person.altHouseAddressLine1 = item.Value[dctUniteFields2SS_Fields["altHouseAddressLine1"]];
                            person.altHouseAddressLine2 = item.Value[dctUniteFields2SS_Fields["altHouseAddressLine2"]];
                            person.altHouseCity = item.Value[dctUniteFields2SS_Fields["altHouseCity"]];
                            person.altHouseState = item.Value[dctUniteFields2SS_Fields["altHouseState"]];
                            person.altHousePostalCode = item.Value[dctUniteFields2SS_Fields["altHousePostalCode"]];
                            person.altHouseCountry = item.Value[dctUniteFields2SS_Fields["altHouseCountry"]];
                            // Dates go out as the calendar day followed by a fixed midnight UTC
                            // suffix, so any time part is dropped. An empty or unparseable local
                            // value makes Convert.ToDateTime throw, and the field is then sent as
                            // an empty string.
                            try
                            {
                                DateTime dtWork = Convert.ToDateTime(item.Value[dctUniteFields2SS_Fields["altHouseBeginDate"]]);
                                person.altHouseBeginDate = string.Format("{0:yyyy-MM-dd}T00:00:00Z", dtWork);
                            }
                            catch (Exception)
                            {
                                person.altHouseBeginDate = "";
                            }
                            try
                            {
                                DateTime dtWork = Convert.ToDateTime(item.Value[dctUniteFields2SS_Fields["altHouseEndDate"]]);
                                person.altHouseEndDate = string.Format("{0:yyyy-MM-dd}T00:00:00Z", dtWork);
                            }
                            catch (Exception)
                            {
                                person.altHouseEndDate = "";
                            }
                            person.altPersonAddressLine1 = item.Value[dctUniteFields2SS_Fields["altPersonAddressLine1"]];
                            person.altPersonAddressLine2 = item.Value[dctUniteFields2SS_Fields["altPersonAddressLine2"]];
                            person.altPersonCity = item.Value[dctUniteFields2SS_Fields["altPersonCity"]];
                            person.altPersonState = item.Value[dctUniteFields2SS_Fields["altPersonState"]];
                            person.altPersonPostalCode = item.Value[dctUniteFields2SS_Fields["altPersonPostalCode"]];
                            person.altPersonCountry = item.Value[dctUniteFields2SS_Fields["altPersonCountry"]];
                            // The person's alternate-address dates get the same day-only
                            // formatting and the same empty-string fallback.
                            try
                            {
                                DateTime dtWork = Convert.ToDateTime(item.Value[dctUniteFields2SS_Fields["altPersonBeginDate"]]);
                                person.altPersonBeginDate = string.Format("{0:yyyy-MM-dd}T00:00:00Z", dtWork);
                            }
                            catch (Exception)
                            {
                                person.altPersonBeginDate = "";
                            }
                            try
                            {
                                DateTime dtWork = Convert.ToDateTime(item.Value[dctUniteFields2SS_Fields["altPersonEndDate"]]);
                                person.altPersonEndDate = string.Format("{0:yyyy-MM-dd}T00:00:00Z", dtWork);
                            }
                            catch (Exception)
                            {
                                person.altPersonEndDate = "";
                            }
                            // Every record is collected here too; this list becomes the only batch
                            // when everything is sent in one file.
                            lstAllPeopleSent2Unite.Add(person);

                            // Per-person mode: one batch per record, with the progress label
                            // repainted after each so the count visibly climbs while the loop
                            // runs.
                            if (bolSendAllInOneShot == false)
                            {
                                List<SS_UniteSync.PersonRecordClassFromUniteForList> lstPerson = new List<SS_UniteSync.PersonRecordClassFromUniteForList>();
                                lstPerson.Add(person);
                                dctSendRecords.Add(intSendRecordPointer, lstPerson);
                                intSendRecordPointer++;
                                intHowManyPeopleSent2Unite360++;
                                lblStatusOnReceivingDataFromUnite360.Text = "Sending: On record " + intHowManyPeopleSent2Unite360.ToString();
                                lblStatusOnReceivingDataFromUnite360.Refresh();
                            }
                        }  //End of foreach loop

                        // Summary in front of any text already on the label: 0, exactly 1 and more
                        // than 1 get different wording. The count is of batches built, not of
                        // batches the remote side accepted.
                        if (intHowManyPeopleSent2Unite360 == 0)
                        {
                            lblStatusOnReceivingDataFromUnite360.Text = "No one sent to Unite360.  " + lblStatusOnReceivingDataFromUnite360.Text;
                        }
                        else if(intHowManyPeopleSent2Unite360 == 1)
                        {
                            lblStatusOnReceivingDataFromUnite360.Text = "One person sent to Unite360.  " + lblStatusOnReceivingDataFromUnite360.Text;
                        }
                        else
                        {
                            lblStatusOnReceivingDataFromUnite360.Text = intHowManyPeopleSent2Unite360.ToString() + " people sent to Unite360.  " + lblStatusOnReceivingDataFromUnite360.Text;
                        }
                        lblStatusOnReceivingDataFromUnite360.Refresh();


                        // In one-file mode intSendRecordPointer is still 0 here, so the whole list
                        // becomes the only batch, under key 0.
                        if (bolSendAllInOneShot == true)
                        {
                            dctSendRecords.Add(intSendRecordPointer, lstAllPeopleSent2Unite);
                        }
                        
                    }
                    catch (Exception x2)
                    {
                        string strLocationCode = "602";
                        SS_ErrorHandling.ProcessError(this, x2, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                    }

                    // Called with false here and with true in ReceiveDataFromUnite, so each
                    // direction gets its own URL from the helper.
                    string strConnectionString = ssuCls.GetURL4UniteConnection(false);
                    // Each batch is wrapped as {"people":[...]}. ReceiveDataFromUnite strips the
                    // same ten-character prefix from the incoming text before parsing.
                    string strJSONMessage = "{\"people\":";

                    foreach (KeyValuePair<int, List<SS_UniteSync.PersonRecordClassFromUniteForList>> person in dctSendRecords)
                    {
                        List<SS_UniteSync.PersonRecordClassFromUniteForList> lstPerson = person.Value;
                        JavaScriptSerializer messageAsJSON = new JavaScriptSerializer();
                        string strJSON = messageAsJSON.Serialize(lstPerson);

                        strJSON = strJSONMessage + strJSON + "}";
                        string strMessage = string.Empty;
                        strMessage = ssuCls.UnitePutPeople(strConnectionString, SS_Project.Cls_Project.UniteToken, strJSON, ref strMessage);

                        // Any reply that does not start with OK, in any case, counts as a failure.
                        // The reply is cut to 300 characters for the dialog, and the person named
                        // is the first in the batch, which in one-file mode is just the first
                        // record read. Yes stops the loop, so later batches are neither sent nor
                        // have their flags cleared; No moves on to the next batch.
                        if (strMessage.ToUpper().StartsWith("OK") == false)
                        {
                            if (strMessage.Trim().Length > 300)
                            {
                                strMessage = strMessage.Substring(0, 300);
                            }
                            DialogResult dialogResult = MessageBox.Show("Problem with sending the data for " + lstPerson[0].firstName + " " + lstPerson[0].lastName + "\nError Code from Unite360: " + strMessage + "\n\nDo you wish to abort this process?", "Error message", MessageBoxButtons.YesNo);
                            if (dialogResult == DialogResult.Yes)
                            {
                                break;
                            }
                        }
                        else
                        {
                            // On success two updates run on one command object, both limited by
                            // the same clause, so the push flag is cleared and LastSSUnitePush
                            // stamped for the same people. A failure here is logged as 614 and the
                            // loop goes on to the next batch.
                            try
                            {
                                using (OleDbConnection sqlConnection = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                                {
                                    sqlConnection.Open();
                                    string sqlWhereClause = " WHERE 71 = -312";
                                    // The clause depends on the mode: in one-file mode with the
                                    // send-everyone box ticked, every member whose
                                    // HouseholdPosition is not 5; in one-file mode otherwise,
                                    // every flagged person; in per-person mode, the one person in
                                    // the batch.
                                    if ((bolSendAllInOneShot == true) && (chkSendAllSS2Unite.Checked == true))
                                    {
                                        sqlWhereClause = " WHERE IsMember AND HouseholdPosition<> 5";
                                    }
                                    else if (bolSendAllInOneShot == true)
                                    {
                                        sqlWhereClause = " WHERE SSUnitePushRequired";
                                    }
                                    else
                                    {
                                        // In per-person mode the batch holds exactly one record,
                                        // so its personId picks the row to update.
                                        sqlWhereClause = " WHERE PersonID = " + lstPerson[0].personId;
                                    }
                                    string sqlSQLStatement = "UPDATE People SET SSUnitePushRequired = false " + sqlWhereClause;
                                    using (OleDbCommand records2Update = new OleDbCommand(sqlSQLStatement, sqlConnection))
                                    {
                                        records2Update.ExecuteNonQuery();

                                        // The push time is the current local time, written as a
                                        // literal between # marks in the format DateTime.ToString
                                        // gives for the current culture.
                                        DateTime dtPushed = DateTime.Now;
                                        sqlSQLStatement = "UPDATE People SET LastSSUnitePush = #" + dtPushed.ToString() + "# " + sqlWhereClause;
                                        records2Update.CommandText = sqlSQLStatement;
                                        records2Update.ExecuteNonQuery();
                                    }
                                    sqlConnection.Close(); //Close connection to Shepherd's Staff Database
                                }  //End Using
                            }
                            catch (Exception x3)
                            {
                                string strLocationCode = "614";
                                SS_ErrorHandling.ProcessError(this, x3, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                            }
                        }

                        //For Debugging only
                        System.DateTime dtDebug = DateTime.Now;
                        // Debug copy of each batch's JSON, written only when the
                        // UniteDebuggingFiles folder exists, which txtKeyValue_TextChanged
                        // creates. The name holds the time to the minute plus the batch key, so
                        // batches within one minute still get separate files. It is written after
                        // a success and after a No answer to the failure dialog alike.
                        string pathName = String.Format("Send2Unite_{0:MMddyyyyHHmm}", dtDebug) + "_" + person.Key.ToString() + ".txt";
                        string strPath = SS_Email.CombineOrSplitApartPaths(SS_System.SysLocationUserLocalSSAppData, "UniteDebuggingFiles");
                        if (Directory.Exists(strPath) == true)
                        {
                            pathName = SS_Email.CombineOrSplitApartPaths(strPath, pathName);
                            StreamWriter sw = new StreamWriter(pathName);
                            sw.WriteLine(strJSON);
                            sw.Close();
                        }
                        //End of for debugging
                    }
                }
                else
                {
                    // Reached when the read found no rows or cleared its flag; nothing is sent and
                    // no push flags change.
                    lblStatusOnReceivingDataFromUnite360.Text = "No records sent to Unite360.  " + lblStatusOnReceivingDataFromUnite360.Text;
                    lblStatusOnReceivingDataFromUnite360.Refresh();
                }
            }
            catch (Exception ex)
            {
                string strLocationCode = "613";
                SS_ErrorHandling.ProcessError(this, ex, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// Fetches all people from the remote service, finds each one locally and records every
        /// field that differs as a pending change, then fills the list view. No local data is
        /// changed here; updates run only when the user accepts them. Remote people with no local
        /// match having HouseholdPosition above 0 are skipped without a message.
        /// </summary>
        private void ReceiveDataFromUnite(SS_UniteSync ssuCls, Dictionary<string, string> dctUniteFields2SS_Fields, Dictionary<string, string> dctSS_Fields2UniteFields, Dictionary<string,string> dctSS_FieldInfo, Dictionary<int, Dictionary<string, string>> dctRecordsFromSS)
        {
            try
            {
                string strConnectionString = ssuCls.GetURL4UniteConnection(true);
                string strMessage = string.Empty;

                lblStatus4UniteTransfer.Text = "Receiving...";
                lblStatus4UniteTransfer.Refresh();

                // The third argument is passed as 0, and the helper reports its outcome through
                // strMessage; only an OK outcome, checked below, lets the reply be parsed.
                string strReceivedJSON = ssuCls.UniteGetPeople(strConnectionString, SS_Project.Cls_Project.UniteToken, 0, ref strMessage);
                // Reset before parsing so the closing no-changes check reflects only this receive.
                intHowManyFieldsAreDifferent = 0;

                try
                {
                    // When the debug folder exists the raw reply is saved and a dialog shows its
                    // path; parsing waits until the user closes that dialog.
                    if (strReceivedJSON.Trim().Length > 0)
                    {
                        System.DateTime dtDebug = DateTime.Now;
                        string pathName = String.Format("FromUnite_{0:MMddyyyyHHmm}", dtDebug) + ".txt";
                        string strPath = SS_Email.CombineOrSplitApartPaths(SS_System.SysLocationUserLocalSSAppData, "UniteDebuggingFiles");
                        if (Directory.Exists(strPath) == true)
                        {
                            pathName = SS_Email.CombineOrSplitApartPaths(strPath, pathName);
                            StreamWriter sw = new StreamWriter(pathName);
                            sw.WriteLine(strReceivedJSON);
                            sw.Close();
                            MessageBox.Show("Json file created in the directory " + pathName);
                        }
                    }
                    else
                    {
                        lblStatusOnReceivingDataFromUnite360.Text = "No records received from Unite360";
                        lblStatusOnReceivingDataFromUnite360.Refresh();
                    }
                }
                catch (Exception x)
                {
                    string strLocationCode = "612";
                    SS_ErrorHandling.ProcessError(this, x, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                }

                // After the prefix is added the check below needs the helper's message to read OK
                // in any case: "ok" becomes "RECEIVE: OK" and passes, "OK 200" does not, and a
                // message with a leading space fails too because only the whole string is trimmed.
                strMessage = "Receive: " + strMessage;
                // More than 10 characters are required because the reply must hold something
                // beyond the ten-character {"people": prefix removed next.
                if (strReceivedJSON.Trim().Length > 10 && strMessage.Trim().ToUpper() == "RECEIVE: OK")
                {
                    JavaScriptSerializer recordsReceived = new JavaScriptSerializer();

                    if (strReceivedJSON.Trim().Length > 10)
                    {
                        // Strips the envelope to leave only the array: from {"people":[...]}
                        // Substring(10) leaves [...]}, and the next step drops the last character,
                        // the closing brace.
                        string strMainSegmentOfJSON = strReceivedJSON.Substring(10);
                        int intTempLength = strMainSegmentOfJSON.Trim().Length;
                        strMainSegmentOfJSON = strMainSegmentOfJSON.Substring(0, intTempLength - 1);
                        
                        // JavaScriptSerializer maps JSON names onto PersonRecordClassFromUnite
                        // properties. Text that is not a valid array throws to the outer catch
                        // (611), so nothing is listed and the label reports no changes.
                        var lstPersonRecordClassFromUnite = recordsReceived.Deserialize<List<SS_UniteSync.PersonRecordClassFromUnite>>(strMainSegmentOfJSON);

                        // Counts people with a remote-only alternate address, to control how often
                        // the warning dialog appears; see the logic at the end of the loop.
                        int intRecordCount = 0;


                        foreach (var person in lstPersonRecordClassFromUnite)
                        {
                            // Both alternate-address flags start clear for each remote person so a
                            // warning raised for one person is not carried to the next.
                            bolAltHH_AddressNoExistInSSButInUnite = false;
                            bolAltPerAddressNoExistInSSButInUnite = false;

                            // Convert.ToInt32 throws on a non-numeric id. This line is outside the
                            // per-person try block, so the throw reaches the outer catch and the
                            // remaining people are not compared.
                            int intPersonID = Convert.ToInt32(person.personId);
                            int intHouseID = Convert.ToInt32(person.householdId);
                            // The match is on the remote personId only; the remote householdId is
                            // not checked against the local HouseID and is used as is for
                            // household-field updates.
                            string strWhereClause = " WHERE p.PersonID = " + intPersonID.ToString() + " AND HouseholdPosition > 0";


                            bool bolRecordsFound = false;
                            Dictionary<int, Dictionary<string, int>> dctEachPersonAddressListing = new Dictionary<int, Dictionary<string, int>>();
                            // dctRecordsFromSS is shared across the loop, so if one personId
                            // arrives twice the second read finds it already loaded, clears
                            // bolRecordsFound, and the repeat is skipped.
                            RetrieveSS_Records4Dictionary(dctSS_Fields2UniteFields, dctRecordsFromSS, ref bolRecordsFound, strWhereClause, dctEachPersonAddressListing);

                            if (bolRecordsFound == true)
                            {
                                int intAddressID = -1;
                                int intFieldPointer = 0;
                                try
                                {
                                    // dctEachPersonAddressListing is created anew for each person,
                                    // so it holds only this person's ids. AddressID is the
                                    // household's primary address; AH_AddressID and AP_AddressID
                                    // are the household and person alternates chosen by the read,
                                    // 0 when there is none.
                                    Dictionary<string, int> dctTemp = dctEachPersonAddressListing[intPersonID];
                                    intAddressID = dctTemp["AddressID"];
                                    var intAH_AddressID = dctTemp["AH_AddressID"];
                                    var intAP_AddressID = dctTemp["AP_AddressID"];

                                    // intFieldPointer marks the last step reached and goes into
                                    // the error log, so a logged value of 250 points to the
                                    // personal email comparison.
                                    intFieldPointer = 110;

                                    string strTempField = "";
                                    // Display name: "Last, First (Preferred) Middle", or "Last,
                                    // First  Middle" with two spaces when the preferred name is
                                    // blank.
                                    string strPreferred = dctRecordsFromSS[intPersonID]["PreferredName"].Trim().Length > 0 ? "(" + dctRecordsFromSS[intPersonID]["PreferredName"] + ") " : " ";
                                    intFieldPointer = 120;
                                    strNameValue = dctRecordsFromSS[intPersonID]["LastName"] + ", " + dctRecordsFromSS[intPersonID]["FirstName"] + " " + strPreferred + dctRecordsFromSS[intPersonID]["MiddleName"];
                                    intFieldPointer = 130;
                                    //Check the Household Name for differences
                                    strTempField = dctUniteFields2SS_Fields["householdName"];  //This would be householdName
                                    // Household fields use the remote householdId as the row id,
                                    // so the UPDATE targets that household whatever the person's
                                    // local HouseID is.
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intHouseID, strTempField, person.householdName, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 140;
                                    //Check the Household Email Address for Differences
                                    strTempField = dctUniteFields2SS_Fields["householdEmail"];  //This would be householdEmail
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intHouseID, strTempField, person.householdEmail, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 150;
                                    //Check Title
                                    strTempField = dctUniteFields2SS_Fields["title"]; //This would be: title
                                    // Person fields use intPersonID as the row id in the People
                                    // table the field info names.
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intPersonID, strTempField, person.title, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 160;
                                    //Check First Name
                                    strTempField = dctUniteFields2SS_Fields["firstName"]; //This would be firstName 
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intPersonID, strTempField, person.firstName, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 170;
                                    //Check Middle Name
                                    strTempField = dctUniteFields2SS_Fields["middleName"];  //This would be middleName
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intPersonID, strTempField, person.middleName, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 180;
                                    //Check Last Name
                                    strTempField = dctUniteFields2SS_Fields["lastName"];  //This would be lastName
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intPersonID, strTempField, person.lastName, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 190;
                                    //Check Surname Suffix
                                    strTempField = dctUniteFields2SS_Fields["suffix"];  //This would be: suffix
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intPersonID, strTempField, person.suffix, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 200;
                                    //Check Preferred Name
                                    strTempField = dctUniteFields2SS_Fields["preferredName"];  //This would be: preferredName
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intPersonID, strTempField, person.preferredName, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 210;
                                    //Check Maiden Name
                                    strTempField = dctUniteFields2SS_Fields["maidenName"];
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intPersonID, strTempField, person.maidenName, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 220;
                                    //Check Sex
                                    strTempField = dctUniteFields2SS_Fields["sex"];  //This would be: sex
                                    // The compare method keeps only the first letter of the
                                    // incoming sex, so "Male" against a local "M" is no change.
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intPersonID, strTempField, person.sex, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 230;
                                    //Check Is Member
                                    strTempField = dctUniteFields2SS_Fields["isMember"];  //This would be: isMember
                                    // Values are compared as trimmed text with no case folding, so
                                    // the remote and local spellings of this flag must match
                                    // exactly to count as unchanged.
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intPersonID, strTempField, person.isMember, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 240;
                                    //Check Is Visible
                                    strTempField = dctUniteFields2SS_Fields["isVisible"];  //This would be: isVisible
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intPersonID, strTempField, person.isVisible, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 250;
                                    //Check Person's Email
                                    strTempField = dctUniteFields2SS_Fields["personalEmail"];  //This would be personalEmail 
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intPersonID, strTempField, person.personalEmail, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 260;
                                    //Check Work Email
                                    strTempField = dctUniteFields2SS_Fields["workEmail"];  //This would be: workEmail
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intPersonID, strTempField, person.workEmail, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 270;
                                    //Check Cell Phone
                                    strTempField = dctUniteFields2SS_Fields["cellPhone"];  //This would be: cellPhone
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intPersonID, strTempField, person.cellPhone, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 280;
                                    //Check Work Phone
                                    strTempField = dctUniteFields2SS_Fields["workPhone"];  //This would be: workPhone
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intPersonID, strTempField, person.workPhone, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 290;
                                    //Check Home Phone
                                    strTempField = dctUniteFields2SS_Fields["homePhone"];  //This would be: homePhone
                                    // Home phone comes from Phone1 on the primary Addresses row,
                                    // so it is keyed by AddressID rather than by person.
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAddressID, strTempField, person.homePhone, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 300;
                                    //Check Home Phone
                                    strTempField = dctUniteFields2SS_Fields["homePhone"];  //This would be: homePhone
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAddressID, strTempField, person.homePhone, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);
                                    intFieldPointer = 310;
                                    //Check Line 1
                                    strTempField = dctUniteFields2SS_Fields["primaryHouseAddressLine1"];  //This would be: primaryHouseAddressLine1
                                    // Primary address fields are keyed by the household's primary
                                    // AddressID.
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAddressID, strTempField, person.primaryHouseAddressLine1, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 320;
                                    //Check Line 2
                                    strTempField = dctUniteFields2SS_Fields["primaryHouseAddressLine2"];  //This would be: primaryHouseAddressLine2
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAddressID, strTempField, person.primaryHouseAddressLine2, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 330;
                                    //Check City
                                    strTempField = dctUniteFields2SS_Fields["primaryHouseCity"];  //This would be: primaryHouseCity
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAddressID, strTempField, person.primaryHouseCity, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 340;
                                    //Check State
                                    strTempField = dctUniteFields2SS_Fields["primaryHouseState"];  //This would be: primaryHouseState
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAddressID, strTempField, person.primaryHouseState, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 350;
                                    //Check Postal Code
                                    strTempField = dctUniteFields2SS_Fields["primaryHousePostalCode"];  //This would be: primaryHousePostalCode
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAddressID, strTempField, person.primaryHousePostalCode, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 360;
                                    //Check Country
                                    strTempField = dctUniteFields2SS_Fields["primaryHouseCountry"];  //This would be: primaryHouseCountry
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAddressID, strTempField, person.primaryHouseCountry, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 370;
                                    //Check Line 1
                                    strTempField = dctUniteFields2SS_Fields["altHouseAddressLine1"];  //This would be: altHouseAddressLine1
                                    // Household alternate fields target the alternate chosen by
                                    // the read; when that id is 0 the compare method builds no SQL
                                    // and raises bolAltHH_AddressNoExistInSSButInUnite instead.
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAH_AddressID, strTempField, person.altHouseAddressLine1, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 380;
                                    //Check Line 2
                                    strTempField = dctUniteFields2SS_Fields["altHouseAddressLine2"];  //This would be: altHouseAddressLine2
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAH_AddressID, strTempField, person.altHouseAddressLine2, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 390;
                                    //Check City
                                    strTempField = dctUniteFields2SS_Fields["altHouseCity"];  //This would be: altHouseCity
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAH_AddressID, strTempField, person.altHouseCity, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 400;
                                    //Check State
                                    strTempField = dctUniteFields2SS_Fields["altHouseState"];  //This would be: altHouseState
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAH_AddressID, strTempField, person.altHouseState, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 410;
                                    //Check Postal Code
                                    strTempField = dctUniteFields2SS_Fields["altHousePostalCode"];  //This would be: altHousePostalCode
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAH_AddressID, strTempField, person.altHousePostalCode, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 420;
                                    //Check Country
                                    strTempField = dctUniteFields2SS_Fields["altHouseCountry"];  //This would be: altHouseCountry
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAH_AddressID, strTempField, person.altHouseCountry, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    //This area for personal record address.
                                    intFieldPointer = 430;
                                    //Check Line 1
                                    strTempField = dctUniteFields2SS_Fields["altPersonAddressLine1"];  //This would be: altPersonAddressLine1
                                    // Person alternate fields target AP_AddressID the same way,
                                    // raising bolAltPerAddressNoExistInSSButInUnite when it is 0.
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAP_AddressID, strTempField, person.altPersonAddressLine1, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 440;
                                    //Check Line 2
                                    strTempField = dctUniteFields2SS_Fields["altPersonAddressLine2"];  //This would be: altPersonAddressLine2
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAP_AddressID, strTempField, person.altPersonAddressLine2, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 450;
                                    //Check City
                                    strTempField = dctUniteFields2SS_Fields["altPersonCity"];  //This would be: altPersonCity
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAP_AddressID, strTempField, person.altPersonCity, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 460;
                                    //Check State
                                    strTempField = dctUniteFields2SS_Fields["altPersonState"];  //This would be: altPersonState
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAP_AddressID, strTempField, person.altPersonState, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 470;
                                    //Check Postal Code
                                    strTempField = dctUniteFields2SS_Fields["altPersonPostalCode"];  //This would be: altPersonPostalCode
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAP_AddressID, strTempField, person.altPersonPostalCode, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 480;
                                    //Check Country
                                    strTempField = dctUniteFields2SS_Fields["altPersonCountry"];  //This would be: altPersonCountry
                                    CompareValuesBetweenUniteAndSSThenRunUpdateSQl(dctSS_FieldInfo, intAP_AddressID, strTempField, person.altPersonCountry, dctRecordsFromSS[intPersonID][strTempField], strNameValue, intPersonID);

                                    intFieldPointer = 490;
                                    // The dialog shows while intRecordCount is below 10. Yes
                                    // resets it to 1, so the next such person makes it 2 and the
                                    // dialog appears again; No sets it to 20, above the limit, so
                                    // no more warnings appear for the rest of this receive.
                                    if ((bolAltHH_AddressNoExistInSSButInUnite == true) || (bolAltPerAddressNoExistInSSButInUnite == true))
                                    {
                                        intRecordCount++;
                                        if (intRecordCount < 10)
                                        {
                                            var result1 = MessageBox.Show(strNameValue.Trim() + " has an alternate personal address that was entered through Church360 Unite instead of through Shepherd's Staff.  This address cannot be imported into Shepherd's Staff.  Do you wish to continue seeing messages about this type of issue?", "Alternate addresses found:",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                            if (result1 == DialogResult.No)
                                            {
                                                intRecordCount = 20;
                                            }
                                            else
                                            {
                                                intRecordCount = 1;
                                            }
                                        }
                                    }

                                }
                                catch (Exception x)
                                {
                                    // A failure for one person is logged with the step reached,
                                    // and the loop moves on to the next person.
                                    string strLocationCode = "600";
                                    SS_ErrorHandling.ProcessError(this, x, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, intFieldPointer.ToString() + " location");
                                }
                            }
                        }       //End of foreach
                    }   //End of 'if' for JSON
                }
                // Blanks the progress text now that comparing has ended.
                lblStatus4UniteTransfer.Text = "";
                lblStatus4UniteTransfer.Refresh();

                // When changes exist, the select button gets its uncheck caption to match the rows
                // about to be added ticked, and both buttons appear. Each listed row carries the
                // person id and dictionary key in its hidden columns for the accept handler.
                if (dctChangesFromUnite360.Count > 0)
                {
                    ctlSSButton1UncheckOrCheckAll.Text = BUTTON4UNCHECKING4ACCEPTING_RECORDS;
                    ctlSSButton1UncheckOrCheckAll.Visible = true;
                    btnAcceptChanges.Enabled = true;
                    btnAcceptChanges.Visible = true;
                    lvwChangeListing.Items.Clear();
                    foreach (KeyValuePair<int, frmU_UniteSync.ChangesFromUnite360> item in dctChangesFromUnite360)
                    {
                        frmU_UniteSync.ChangesFromUnite360 changesFromUnite360 = item.Value;
                        // Entries with null SQL, from alternate addresses missing locally, stay in
                        // the dictionary with bAcceptValue false but are never listed, so they
                        // cannot be accepted and do not trigger a re-send.
                        if ((changesFromUnite360.SQL != null) && (changesFromUnite360.SQL.Trim().Length > 0))
                        {
                            ListViewItem lvwChangeItems = new ListViewItem("", 0);
                            lvwChangeItems.Checked = true;
                            lvwChangeItems.SubItems.Add(changesFromUnite360.sNameOfPerson);
                            lvwChangeItems.SubItems.Add(changesFromUnite360.sFieldName);
                            lvwChangeItems.SubItems.Add(changesFromUnite360.sOldValue);
                            lvwChangeItems.SubItems.Add(changesFromUnite360.sNewValue);
                            lvwChangeItems.SubItems.Add(changesFromUnite360.iPersonID.ToString());
                            lvwChangeItems.SubItems.Add(item.Key.ToString());
                            lvwChangeListing.Items.AddRange(new ListViewItem[] { lvwChangeItems });
                            intHowManyFieldsAreDifferent++;
                        }
                    }       //End of 'foreach'
                }
                else
                {
                    btnAcceptChanges.Enabled = false;
                    btnAcceptChanges.Visible = false;
                    ctlSSButton1UncheckOrCheckAll.Visible = false;
                }
            }
            catch (Exception ex)
            {
                string strLocationCode = "611";
                SS_ErrorHandling.ProcessError(this, ex, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
            // Outside the try, so it also runs after a failure; 0 here means nothing was listed,
            // whether or not the remote side was reached.
            if (intHowManyFieldsAreDifferent == 0)
            {
                lblStatusOnReceivingDataFromUnite360.Text = "No changes received from Unite360.";
                lblStatusOnReceivingDataFromUnite360.Refresh();
            }

        }

        /// <summary>
        /// Builds three maps from one blank PersonRecordClassFromUnite: remote property to local
        /// column, local column to remote property, and local column to the field's info string.
        /// The info string, split on '|', later gives the compare method the field type at index 1,
        /// the table at index 2 and the key column at index 3. The maps must be empty on entry; a
        /// repeated key makes Add throw, the error is logged as 610, and the remaining entries are
        /// never added.
        /// </summary>
        private static void CreateDictionaryEntries(Dictionary<string,string> dctUniteFields2SS_Fields, Dictionary<string,string> dctSS_Fields2UniteFields, Dictionary<string,string> dctSS_FieldInfo)
        {
            try
            {
                SS_UniteSync.PersonRecordClassFromUnite blankTemp = new SS_UniteSync.PersonRecordClassFromUnite(1);  //This way, a full class is created with fields, but not populated.

                // dctSS_Fields2UniteFields doubles as the column list:
                // RetrieveSS_Records4Dictionary reads exactly its keys from each row, so every
                // local name produced here must be a column or alias the base query returns.
                dctUniteFields2SS_Fields.Add("personId", blankTemp.GetFieldName(blankTemp.personId));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.personId), "personId");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.personId), blankTemp.personId);

                dctUniteFields2SS_Fields.Add("householdId", blankTemp.GetFieldName(blankTemp.householdId));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.householdId), "householdId");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.householdId), blankTemp.householdId);

                dctUniteFields2SS_Fields.Add("householdName", blankTemp.GetFieldName(blankTemp.householdName));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.householdName), "householdName");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.householdName), blankTemp.householdName);

                dctUniteFields2SS_Fields.Add("title", blankTemp.GetFieldName(blankTemp.title));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.title), "title");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.title), blankTemp.title);

                dctUniteFields2SS_Fields.Add("firstName", blankTemp.GetFieldName(blankTemp.firstName));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.firstName), "firstName");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.firstName), blankTemp.firstName);

                dctUniteFields2SS_Fields.Add("middleName", blankTemp.GetFieldName(blankTemp.middleName));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.middleName), "middleName");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.middleName), blankTemp.middleName);

                dctUniteFields2SS_Fields.Add("lastName", blankTemp.GetFieldName(blankTemp.lastName));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.lastName), "lastName");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.lastName), blankTemp.lastName);

                dctUniteFields2SS_Fields.Add("suffix", blankTemp.GetFieldName(blankTemp.suffix));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.suffix), "suffix");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.suffix), blankTemp.suffix);

                dctUniteFields2SS_Fields.Add("preferredName", blankTemp.GetFieldName(blankTemp.preferredName));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.preferredName), "preferredName");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.preferredName), blankTemp.preferredName);

                dctUniteFields2SS_Fields.Add("maidenName", blankTemp.GetFieldName(blankTemp.maidenName));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.maidenName), "maidenName");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.maidenName), blankTemp.maidenName);

                dctUniteFields2SS_Fields.Add("sex", blankTemp.GetFieldName(blankTemp.sex));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.sex), "sex");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.sex), blankTemp.sex);

                // sequence, like the two ids and the alternate-address dates, is sent but never
                // compared during a receive.
                dctUniteFields2SS_Fields.Add("sequence", blankTemp.GetFieldName(blankTemp.sequence));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.sequence), "sequence");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.sequence), blankTemp.sequence);

                dctUniteFields2SS_Fields.Add("isMember", blankTemp.GetFieldName(blankTemp.isMember));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.isMember), "isMember");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.isMember), blankTemp.isMember);

                dctUniteFields2SS_Fields.Add("isVisible", blankTemp.GetFieldName(blankTemp.isVisible));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.isVisible), "isVisible");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.isVisible), blankTemp.isVisible);

                dctUniteFields2SS_Fields.Add("householdEmail", blankTemp.GetFieldName(blankTemp.householdEmail));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.householdEmail), "householdEmail");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.householdEmail), blankTemp.householdEmail);

                dctUniteFields2SS_Fields.Add("personalEmail", blankTemp.GetFieldName(blankTemp.personalEmail));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.personalEmail), "personalEmail");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.personalEmail), blankTemp.personalEmail);

                dctUniteFields2SS_Fields.Add("workEmail", blankTemp.GetFieldName(blankTemp.workEmail));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.workEmail), "workEmail");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.workEmail), blankTemp.workEmail);

                dctUniteFields2SS_Fields.Add("cellPhone", blankTemp.GetFieldName(blankTemp.cellPhone));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.cellPhone), "cellPhone");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.cellPhone), blankTemp.cellPhone);

                dctUniteFields2SS_Fields.Add("workPhone", blankTemp.GetFieldName(blankTemp.workPhone));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.workPhone), "workPhone");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.workPhone), blankTemp.workPhone);

                dctUniteFields2SS_Fields.Add("homePhone", blankTemp.GetFieldName(blankTemp.homePhone));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.homePhone), "homePhone");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.homePhone), blankTemp.homePhone);

                dctUniteFields2SS_Fields.Add("primaryHouseAddressLine1", blankTemp.GetFieldName(blankTemp.primaryHouseAddressLine1));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.primaryHouseAddressLine1), "primaryHouseAddressLine1");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.primaryHouseAddressLine1), blankTemp.primaryHouseAddressLine1);

                dctUniteFields2SS_Fields.Add("primaryHouseAddressLine2", blankTemp.GetFieldName(blankTemp.primaryHouseAddressLine2));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.primaryHouseAddressLine2), "primaryHouseAddressLine2");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.primaryHouseAddressLine2), blankTemp.primaryHouseAddressLine2);

                dctUniteFields2SS_Fields.Add("primaryHouseCity", blankTemp.GetFieldName(blankTemp.primaryHouseCity));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.primaryHouseCity), "primaryHouseCity");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.primaryHouseCity), blankTemp.primaryHouseCity);

                dctUniteFields2SS_Fields.Add("primaryHouseState", blankTemp.GetFieldName(blankTemp.primaryHouseState));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.primaryHouseState), "primaryHouseState");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.primaryHouseState), blankTemp.primaryHouseState);

                dctUniteFields2SS_Fields.Add("primaryHousePostalCode", blankTemp.GetFieldName(blankTemp.primaryHousePostalCode));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.primaryHousePostalCode), "primaryHousePostalCode");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.primaryHousePostalCode), blankTemp.primaryHousePostalCode);

                dctUniteFields2SS_Fields.Add("primaryHouseCountry", blankTemp.GetFieldName(blankTemp.primaryHouseCountry));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.primaryHouseCountry), "primaryHouseCountry");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.primaryHouseCountry), blankTemp.primaryHouseCountry);

                dctUniteFields2SS_Fields.Add("altHouseAddressLine1", blankTemp.GetFieldName(blankTemp.altHouseAddressLine1));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.altHouseAddressLine1), "altHouseAddressLine1");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.altHouseAddressLine1), blankTemp.altHouseAddressLine1);

                dctUniteFields2SS_Fields.Add("altHouseAddressLine2", blankTemp.GetFieldName(blankTemp.altHouseAddressLine2));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.altHouseAddressLine2), "altHouseAddressLine2");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.altHouseAddressLine2), blankTemp.altHouseAddressLine2);

                dctUniteFields2SS_Fields.Add("altHouseCity", blankTemp.GetFieldName(blankTemp.altHouseCity));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.altHouseCity), "altHouseCity");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.altHouseCity), blankTemp.altHouseCity);

                dctUniteFields2SS_Fields.Add("altHouseState", blankTemp.GetFieldName(blankTemp.altHouseState));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.altHouseState), "altHouseState");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.altHouseState), blankTemp.altHouseState);

                dctUniteFields2SS_Fields.Add("altHousePostalCode", blankTemp.GetFieldName(blankTemp.altHousePostalCode));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.altHousePostalCode), "altHousePostalCode");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.altHousePostalCode), blankTemp.altHousePostalCode);

                dctUniteFields2SS_Fields.Add("altHouseCountry", blankTemp.GetFieldName(blankTemp.altHouseCountry));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.altHouseCountry), "altHouseCountry");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.altHouseCountry), blankTemp.altHouseCountry);

                // Dates are read under the local column names given here and reformatted on the
                // way out.
                dctUniteFields2SS_Fields.Add("altHouseBeginDate", blankTemp.GetFieldName(blankTemp.altHouseBeginDate));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.altHouseBeginDate), "altHouseBeginDate");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.altHouseBeginDate), blankTemp.altHouseBeginDate);

                dctUniteFields2SS_Fields.Add("altHouseEndDate", blankTemp.GetFieldName(blankTemp.altHouseEndDate));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.altHouseEndDate), "altHouseEndDate");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.altHouseEndDate), blankTemp.altHouseEndDate);

                dctUniteFields2SS_Fields.Add("altPersonBeginDate", blankTemp.GetFieldName(blankTemp.altPersonBeginDate));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.altPersonBeginDate), "altPersonBeginDate");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.altPersonBeginDate), blankTemp.altPersonBeginDate);

                dctUniteFields2SS_Fields.Add("altPersonEndDate", blankTemp.GetFieldName(blankTemp.altPersonEndDate));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.altPersonEndDate), "altPersonEndDate");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.altPersonEndDate), blankTemp.altPersonEndDate);

                //This section of "Alt" are for person's alternate address
                dctUniteFields2SS_Fields.Add("altPersonAddressLine1", blankTemp.GetFieldName(blankTemp.altPersonAddressLine1));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.altPersonAddressLine1), "altPersonAddressLine1");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.altPersonAddressLine1), blankTemp.altPersonAddressLine1);

                dctUniteFields2SS_Fields.Add("altPersonAddressLine2", blankTemp.GetFieldName(blankTemp.altPersonAddressLine2));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.altPersonAddressLine2), "altPersonAddressLine2");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.altPersonAddressLine2), blankTemp.altPersonAddressLine2);

                dctUniteFields2SS_Fields.Add("altPersonCity", blankTemp.GetFieldName(blankTemp.altPersonCity));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.altPersonCity), "altPersonCity");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.altPersonCity), blankTemp.altPersonCity);

                dctUniteFields2SS_Fields.Add("altPersonState", blankTemp.GetFieldName(blankTemp.altPersonState));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.altPersonState), "altPersonState");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.altPersonState), blankTemp.altPersonState);

                dctUniteFields2SS_Fields.Add("altPersonPostalCode", blankTemp.GetFieldName(blankTemp.altPersonPostalCode));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.altPersonPostalCode), "altPersonPostalCode");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.altPersonPostalCode), blankTemp.altPersonPostalCode);

                dctUniteFields2SS_Fields.Add("altPersonCountry", blankTemp.GetFieldName(blankTemp.altPersonCountry));
                dctSS_Fields2UniteFields.Add(blankTemp.GetFieldName(blankTemp.altPersonCountry), "altPersonCountry");
                dctSS_FieldInfo.Add(blankTemp.GetFieldName(blankTemp.altPersonCountry), blankTemp.altPersonCountry);
            }
            catch (Exception ex)
            {
                string strLocationCode = "610";
                SS_ErrorHandling.ProcessError(null, ex, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// Normalises both values and, if they still differ, builds a ChangesFromUnite360 holding
        /// the UPDATE for the local row and adds it to dctChangesFromUnite360. intID is the row key
        /// for the table the field lives in (person, household or address id), while intPID is
        /// always the person, for display and audit. Nothing is written to the database here. Being
        /// static, the method reports missing alternate addresses through the two static flags.
        /// </summary>
        private static void CompareValuesBetweenUniteAndSSThenRunUpdateSQl(Dictionary<string, string> dctSS_FieldInfo , int intID, string strFieldNameTemp, string strNewValueTemp, string strOldValueTemp, string strNameValue, int intPID)
        {
            try
            {
                string strSQLTable = "";
                string strFieldName = strFieldNameTemp;
                // Null on either side counts as empty and both sides are trimmed, so " " against
                // null is no change.
                if (strNewValueTemp == null) { strNewValueTemp = ""; }
                string strNewValue = strNewValueTemp.Trim();
                if (strOldValueTemp == null) { strOldValueTemp = ""; }
                string strOldValue = strOldValueTemp.Trim();
                // For the sex field only the first letter of the incoming value is kept: "Female"
                // becomes "F".
                switch (strFieldName.Trim().ToUpper())
                {
                    case "SEX":
                        if (strNewValue.Length > 0)
                        {
                            strNewValue = strNewValue.Substring(0, 1);
                        }
                        break;
                }

                // Any field whose name contains PHONE, in any case, has dashes removed from both
                // values and then the new value set to the old one, so phones never register as
                // different and are never updated from the remote side.
                if (strFieldName.ToUpper().Contains("PHONE"))
                {
                    if (strOldValue.Contains("-"))
                    {
                        strOldValue = strOldValue.Replace("-", "");
                    }
                    if (strNewValue.Contains("-"))
                    {
                        strNewValue = strNewValue.Replace("-", "");
                    }

                    strNewValue = strOldValue;
                }

                // A field named exactly HouseholdPosition is likewise never reported as changed.
                if ((strFieldName == "HouseholdPosition"))
                {
                    strNewValue = strOldValue;
                }
                if (strNewValue != strOldValue)
                {
                    // The info string must have at least four '|' parts; fewer throw
                    // IndexOutOfRangeException, logged as 609 with no entry added. A field name
                    // absent from dctSS_FieldInfo throws KeyNotFoundException and ends the same
                    // way.
                    string[] strSS_Fields = dctSS_FieldInfo[strFieldName].Split('|');
                    strSQLTable = strSS_Fields[2];
                    string strFieldType = strSS_Fields[1];
                    string strSSFieldName = strSS_Fields[3];

                    string strFieldNameForSQLUpdate = strFieldName;
                    // Alias prefixes are removed to get the real column: AH_City becomes City,
                    // which together with the alternate address id as key updates that address
                    // row.
                    if ((strFieldNameForSQLUpdate.ToUpper().StartsWith("AH_")) || ((strFieldNameForSQLUpdate.ToUpper().StartsWith("AP_"))))
                    {
                        strFieldNameForSQLUpdate = strFieldNameForSQLUpdate.Substring(3);
                    }

                    intDictionaryPointer = intDictionaryPointer + 1;
                    bool bAcceptValue = true;
                    frmU_UniteSync.ChangesFromUnite360 changesFromUnite = new ChangesFromUnite360();

                    // An id of 0 means the read found no local row (a blank alternate id is parsed
                    // as 0), so no SQL is built, the entry starts rejected and the matching flag
                    // is raised for the warning dialog.
                    if (intID == 0)
                    {
                        changesFromUnite.SQL = null;
                        bAcceptValue = false;
                        if (strFieldName.ToUpper().StartsWith("AH_"))
                        {
                            bolAltHH_AddressNoExistInSSButInUnite = true;
                        }
                        else if (strFieldName.ToUpper().StartsWith("AP_"))
                        {
                            bolAltPerAddressNoExistInSSButInUnite = true;
                        }
                    }
                    else if ((strFieldType.ToUpper().Trim() != "STRING") && IsPlainLiteralValue(strNewValue))
                    {
                        // Non-string fields whose new value parses as a boolean or plain decimal
                        // go straight into the statement: "True" gives SET <column> = True and
                        // "-2.5" gives SET <column> = -2.5. Any other value, including text for a
                        // non-string field, takes the parameter branch below.
                        changesFromUnite.SQL = "UPDATE " + strSQLTable + " SET " + strFieldNameForSQLUpdate + " = " + strNewValue +
                                    " WHERE " + strSSFieldName + " = " + intID;
                    }
                    else 
                    {
                        // An empty new value is stored as a single space, and that space is also
                        // what the list shows and what the audit row records as the new value.
                        if (strNewValue.Length == 0)
                        {
                            strNewValue = " ";
                        }
                        // @strNewValue is a placeholder that btnAcceptChanges_Click finds by name
                        // and fills from sNewValue when the change is applied.
                        changesFromUnite.SQL = "UPDATE " + strSQLTable + " SET " + strFieldNameForSQLUpdate + " = @strNewValue " +
                                   " WHERE " + strSSFieldName + " = " + intID;
                    }

                    changesFromUnite.sTable = strSQLTable;
                    changesFromUnite.iPersonID = intPID;
                    changesFromUnite.iHouseholdID = 0;
                    changesFromUnite.iAddressID = 0;
                    changesFromUnite.sFieldName = strFieldName;
                    changesFromUnite.sNewValue = strNewValue;
                    changesFromUnite.sOldValue = strOldValue;
                    changesFromUnite.bAcceptValue = bAcceptValue;
                    changesFromUnite.sNameOfPerson = strNameValue;
                    // Add cannot meet an existing key because intDictionaryPointer was raised just
                    // above and never goes back.
                    dctChangesFromUnite360.Add(intDictionaryPointer, changesFromUnite);
                }
            }
            catch (Exception ex)
            {
                string strLocationCode = "609";
                SS_ErrorHandling.ProcessError(null, ex, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// True when the text is a boolean word or a plain invariant-culture number. bool.TryParse
        /// takes "true" or "false" in any case; the decimal parse allows a leading sign and one
        /// decimal point but no thousands separators, exponents or surrounding spaces. So "-12.5",
        /// "7" and "FALSE" pass, while "1,000", "1e3", " 5" and "" fail.
        /// </summary>
        private static bool IsPlainLiteralValue(string strValue)
        {
            bool bolValue;
            decimal decValue;
            return bool.TryParse(strValue, out bolValue) ||
                   decimal.TryParse(strValue, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decValue);
        }

        /// <summary>
        /// Runs the base query with strWhereClause and, for each row that reads cleanly, adds the
        /// row's values to dctRecordsFromSS and the person's address ids to
        /// dctEachPersonAddressListing, both keyed by PersonID. bolRecordsFound is cleared if any
        /// row fails a column read or repeats a person already present, and both callers test that
        /// flag rather than the return value. The return value is reset for each row, so it reports
        /// only on the last row read or on a connection failure.
        /// </summary>
        private bool RetrieveSS_Records4Dictionary(Dictionary<string, string> dctSS_Fields2UniteFields,
                Dictionary<int, Dictionary<string, string>> dctRecordsFromSS, ref bool bolRecordsFound, 
                string strWhereClause, Dictionary<int, Dictionary<string,int>> dctEachPersonAddressListing)
        {
            bool LinesOfCodeWentWell = true;
            try
            {
                using (OleDbConnection sqlConnection = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                {
                    sqlConnection.Open();
                    using (OleDbDataReader reader = SS_Email.GetData(strGetAllDataFromSS_Query + strWhereClause, sqlConnection, ref bolRecordsFound))
                    {
                        if (bolRecordsFound == true)
                        {
                            // Controls the bad-HouseID warning: it appears for each bad row until
                            // the user answers Yes, after which such rows are skipped silently for
                            // the rest of this call.
                            bool bolAnotherFirst = true;
                            while (reader.Read())
                            {
                                // These static flags belong to the compare step; clearing them
                                // here as well means a freshly read person starts with no
                                // alternate-address warning pending.
                                bolAltHH_AddressNoExistInSSButInUnite = false;
                                bolAltPerAddressNoExistInSSButInUnite = false;

                                Dictionary<string, int> addressILinkingDictionary = new Dictionary<string, int>();

                                var intPersonID = Convert.ToInt32(reader["PersonID"].ToString());
                                LinesOfCodeWentWell = true;
                                Dictionary<string, string> dctTempContent = new Dictionary<string, string>();
                                // Columns are read by the local names in the map keys. A name the
                                // query does not return makes the reader throw; that is logged as
                                // 601, marks the row failed and clears bolRecordsFound, yet the
                                // loop still tries the remaining columns.
                                foreach (var item in dctSS_Fields2UniteFields)
                                {
                                    try
                                    {
                                        // HouseID must parse as an integer; a person with no
                                        // household gets an empty value from the LEFT JOIN. A bad
                                        // value ends the column loop for this row and the row is
                                        // not stored.
                                        if (item.Key == "HouseID")
                                        {
                                            int intHouseID_Test = -1;
                                            bool bolIsThisAnInteger = int.TryParse(reader[item.Key].ToString(), out intHouseID_Test);
                                            if (bolIsThisAnInteger == true)
                                            {
                                                dctTempContent.Add(item.Key, intHouseID_Test.ToString());
                                            }
                                            else 
                                            {
                                                if (bolAnotherFirst == true)
                                                {
                                                    if (MessageBox.Show("There is an issue with the record for \n\n" +
                                                                        "First Name: " + reader["FirstName"].ToStringOrEmptyStringIfNull() + "\n" +
                                                                        "Last Name: " + reader["LastName"].ToStringOrEmptyStringIfNull() + "\n" +  
                                                                        "Address ID: " + reader["AddressID"].ToStringOrEmptyStringIfNull() + "\n" +
                                                                        "Person ID: " + reader["PersonID"].ToStringOrEmptyStringIfNull() + "\n" +
                                                                        "House ID: " + reader["HouseID"].ToStringOrEmptyStringIfNull() + "\n" +
                                                                        "This record will not be updated. (618C)\n\nDo you want to ignore similar errors?",
                                                                          "Information missing...",  MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                                    {
                                                        bolAnotherFirst = false;
                                                    }
                                                }
                                                LinesOfCodeWentWell = false;

                                                // Leaves only the loop over columns; the row loop
                                                // goes on to the next row.
                                                break;
                                            }
                                            
                                        }
                                        else
                                        {
                                            dctTempContent.Add(item.Key, reader[item.Key].ToString());
                                        }
                                    }

                                    catch (Exception ex)
                                    {
                                        string strLocationCode = "601";
                                        SS_ErrorHandling.ProcessError(this, ex, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                                        bolRecordsFound = false;
                                        LinesOfCodeWentWell = false;
                                    }
                                }

                                try
                                {
                                    DateTime dtTodayDate = DateTime.Now;
                                    string strAP_AddressID = "AP_AddressID";
                                    string strAH_AddressID = "AH_AddressID";
                                    // The first alternate is used unless a second alternate id is
                                    // present (not 0 and not blank) and now lies strictly between
                                    // its begin and end dates; then the second one wins. For a
                                    // second alternate that began last month and ends next month,
                                    // AP2AddressID supplies the id. A second alternate with an
                                    // empty date makes Convert.ToDateTime throw, which is logged
                                    // as 608 and drops the row.
                                    if (LinesOfCodeWentWell == true)
                                    {
                                        if ((reader["AP2AddressID"].ToString().Trim() != "0") && (reader["AP2AddressID"].ToString().Trim() != ""))
                                        {
                                            // The second alternates' dates have no aliases in the
                                            // base query, so they are read by table-qualified
                                            // names.
                                            DateTime dtStart = Convert.ToDateTime(reader["aP2.BeginDate"].ToString());
                                            DateTime dtEnd = Convert.ToDateTime(reader["aP2.EndDate"].ToString());
                                            if (dtStart < dtTodayDate && dtEnd > dtTodayDate)
                                            {
                                                strAP_AddressID = "AP2AddressID";
                                            }
                                        }

                                        if ((reader["AH2AddressID"].ToString().Trim() != "0") && (reader["AH2AddressID"].ToString().Trim() != ""))
                                        {
                                            DateTime dtStart = Convert.ToDateTime(reader["aH2.BeginDate"].ToString());
                                            DateTime dtEnd = Convert.ToDateTime(reader["aH2.EndDate"].ToString());
                                            if (dtStart < dtTodayDate && dtEnd > dtTodayDate)
                                            {
                                                strAH_AddressID = "AH2AddressID";
                                            }
                                        }

                                        // A primary AddressID that is not an integer, such as the
                                        // empty value of a household with no primary address,
                                        // brings a warning and the row is skipped. Such rows never
                                        // reach dctRecordsFromSS, so they are neither compared nor
                                        // sent.
                                        try
                                        {
                                            int intBlank = -1;
                                            bool bolUseTryParse = int.TryParse(reader["AddressID"].ToString(), out intBlank);
                                            if (bolUseTryParse == true)
                                            {
                                                addressILinkingDictionary.Add("AddressID", Convert.ToInt32(reader["AddressID"].ToString()));
                                            }
                                            else
                                            {
                                                LinesOfCodeWentWell = false;
                                                MessageBox.Show("There is an issue with the record for " + 
                                                                "\nFirst Name: " + reader["FirstName"].ToStringOrEmptyStringIfNull() +
                                                                "\nLast Name: " + reader["LastName"].ToStringOrEmptyStringIfNull() +
                                                                "\nAddress ID: " + reader["AddressID"].ToStringOrEmptyStringIfNull() +
                                                                "\nNot updating this record. (619B)");
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            string strLocationCode = "618";
                                            SS_ErrorHandling.ProcessError(this, ex, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                                            LinesOfCodeWentWell = false;
                                            bolRecordsFound = false;
                                            string strFirst = reader["FirstName"].ToString();
                                            string strLast = reader["LastName"].ToString();
                                            MessageBox.Show("The most likely possiblity of this error is that " + strFirst + " " + strLast + " does not have an address (618A).");
                                        }
                                    }

                                    if (LinesOfCodeWentWell == true)
                                    {
                                        var intPerID = Convert.ToInt32(reader["PersonID"].ToString());
                                        // A person already in the dictionary is not replaced; the
                                        // flag is cleared instead, which the receive loop reads as
                                        // not found and SendDataToUnite reads as nothing to send.
                                        if (dctRecordsFromSS.ContainsKey(intPerID) == false)
                                        {
                                            // A blank alternate id is read as 0, which marks that
                                            // there is no local alternate address.
                                            dctRecordsFromSS.Add(intPerID, dctTempContent);

                                            int intAltAddressID;
                                            int.TryParse(reader[strAP_AddressID].ToString(), out intAltAddressID);
                                            addressILinkingDictionary.Add("AP_AddressID", intAltAddressID);
                                            int.TryParse(reader[strAH_AddressID].ToString(), out intAltAddressID);
                                            addressILinkingDictionary.Add("AH_AddressID", intAltAddressID);
                                            // intPersonID and intPerID both come from the PersonID
                                            // column of this row, so this map and dctRecordsFromSS
                                            // share the same key.
                                            dctEachPersonAddressListing.Add(intPersonID, addressILinkingDictionary);
                                        }
                                        else
                                        {
                                            bolRecordsFound = false;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    string strLocationCode = "608";
                                    SS_ErrorHandling.ProcessError(this, ex, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                                    LinesOfCodeWentWell = false;
                                }
                            } 
                        }
                    }
                    sqlConnection.Close();
                }
            }
            catch (Exception ex)
            {
                string strLocationCode = "607";
                SS_ErrorHandling.ProcessError(this, ex, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                LinesOfCodeWentWell = false;
            }
            return LinesOfCodeWentWell;
        }

        /// <summary>
        /// The button doubles as Cancel while a setting is being edited. As Cancel it locks both
        /// setting boxes, restores their edit icons and puts back the values held in the shared
        /// project settings, dropping unsaved typing in either box; as Close it closes the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnClose.Text.ToUpper() == "CLOSE")
                {
                    this.Close();
                }
                else
                {
                    btnEditToken.Image = ShepherdsStaffCentral.Properties.Resources.Edit_16x;
                    btnEditUniteSubdomain.Image = ShepherdsStaffCentral.Properties.Resources.Edit_16x;
                    txtUniteSubdomain.Enabled = false;
                    txtUniteToken.Enabled = false;
                    txtUniteToken.Text = SS_Project.Cls_Project.UniteToken;
                    txtUniteSubdomain.Text = SS_Project.Cls_Project.UniteSubdomain;
                    btnClose.Text = "Close";
                }
            }
            catch (Exception ex)
            {
                string strLocationCode = "606";
                SS_ErrorHandling.ProcessError(this, ex, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// Edit/save toggle for the token box; the clicked button is passed along so its own icon
        /// can switch.
        /// </summary>
        private void btnEditToken_Click(object sender, EventArgs e)
        {
            TextBox txtBoxImageChange = txtUniteToken;
            Button btnSetImageChange = (System.Windows.Forms.Button)sender;
            ChangeImage4UpdatingSettings2Unite(txtBoxImageChange, btnSetImageChange, "TOKEN");
        }

        /// <summary>
        /// Two-click edit. The first click unlocks the box, shows the save icon and turns Close
        /// into Cancel; the second locks the box, copies its text into the shared project setting
        /// and writes it to the General table as a parameter. The option text picks the column; any
        /// other text shows an error and leaves strSQL empty so nothing is written.
        /// </summary>
        private void ChangeImage4UpdatingSettings2Unite(TextBox tBoxChosen, Button bChosen, string sUniteSettingWorkingOn)
        {
            if (tBoxChosen.Enabled == true)
            {
                btnClose.Text = "Close";
                tBoxChosen.Enabled = false;
                bChosen.Image = ShepherdsStaffCentral.Properties.Resources.Edit_16x;

                string strSQL = "UPDATE [General] SET ";
                if (sUniteSettingWorkingOn.ToUpper() == "TOKEN")
                {
                    strSQL = strSQL + "UniteToken = ";
                    SS_Project.Cls_Project.UniteToken = tBoxChosen.Text;
                }
                else if (sUniteSettingWorkingOn.ToUpper() == "SUBDOMAIN")
                {
                    strSQL = strSQL + "UniteSubdomain = ";
                    SS_Project.Cls_Project.UniteSubdomain = tBoxChosen.Text;
                }
                else
                {
                    strSQL = "";
                    MessageBox.Show("ERROR!  '" + sUniteSettingWorkingOn.ToUpper() + "' IS NOT A VALID OPTION!");
                }

                // "UPDATE [General] SET " alone is 21 characters, so this passes for either valid
                // option and fails only when strSQL was emptied for an unknown one. The statement
                // has no WHERE, so it sets the column on every General row.
                if (strSQL.Trim().Length > 10)
                {
                    
                    strSQL = strSQL + "@strNewValue";
                    SS_Email.RunExecuteNonQuery(strSQL, tBoxChosen.Text, null);
                }

            }
            else
            {
                btnClose.Text = "Cancel";
                tBoxChosen.Enabled = true;
                bChosen.Image = ShepherdsStaffCentral.Properties.Resources.Save_16x;
            }
        }

        /// <summary>
        /// Same toggle as the token button, for the subdomain box.
        /// </summary>
        private void btnEditUniteSubdomain_Click(object sender, EventArgs e)
        {
            TextBox txtBoxImageChange = txtUniteSubdomain;
            Button btnSetImageChange = (System.Windows.Forms.Button)sender;
            ChangeImage4UpdatingSettings2Unite(txtBoxImageChange, btnSetImageChange, "SUBDOMAIN");
        }
  
        /// <summary>
        /// Remembers the press point so moves can be measured from it.
        /// </summary>
        private void lblHeader_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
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
            {
                // Moves the form by the pointer's offset from where it went down: pressed at (10,
                // 5) and now at (15, 8), the form shifts 5 right and 3 down. e is relative to the
                // label, which moves with the form, so the press point keeps marking the same spot
                // under the pointer.
                this.Location = new Point(
                    (this.Location.X - mptLastLocation.X) + e.X, (this.Location.Y - mptLastLocation.Y) + e.Y);

                this.Update();
            }
        }

        /// <summary>
        /// Applies the ticked changes and handles the unticked ones. First each row's tick is
        /// copied into bAcceptValue through the key in hidden column 6; then every dictionary entry
        /// is walked with one open connection. Accepted entries run their UPDATE and, on success,
        /// get an audit row; rejected entries with SQL queue their person. Each queued person is
        /// then sent again from local data, so the remote copy reverts.
        /// </summary>
        private void btnAcceptChanges_Click(object sender, EventArgs e)
        {
            int intColumnPointer = 6;

            // The button stays disabled after this; only a later receive that finds changes
            // enables it again.
            btnAcceptChanges.Enabled = false;
            try
            {
                int intNumberOfChanges = 0;
                // Number of ticked rows, used as the total in the progress text.
                int intNumberOfChangeAccepted = 0;
                for (int i = 0; i < lvwChangeListing.Items.Count; i++)
                {
                    
                    int intKey = Convert.ToInt32(lvwChangeListing.Items[i].SubItems[intColumnPointer].Text);
                    if (lvwChangeListing.Items[i].Checked)
                    {
                        dctChangesFromUnite360[intKey].bAcceptValue = true;
                        intNumberOfChangeAccepted++;
                    }
                    else
                    {
                        dctChangesFromUnite360[intKey].bAcceptValue = false;
                    }
                }

                using (OleDbConnection sqlConnection = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                {
                    sqlConnection.Open();

                    foreach( KeyValuePair<int,ChangesFromUnite360> item in dctChangesFromUnite360)
                    {
                        if (item.Value.bAcceptValue == true)
                        {
                            intNumberOfChanges++;
                            lblStatus4UniteTransfer.Text = "On change number " + intNumberOfChanges.ToString() + " of " + intNumberOfChangeAccepted.ToString() + " change(s) (" + item.Value.sNameOfPerson + ")";
                            lblStatus4UniteTransfer.Refresh();


                            string strAcceptable = item.Value.SQL;
                            string strAmpersand = null;
                            // Only parameterised statements are given the value; statements with
                            // the value written in get null.
                            if ((strAcceptable != null) && (strAcceptable.Contains("@strNewValue") == true))
                            {
                                strAmpersand = item.Value.sNewValue;
                            }

                            // RunExecuteNonQuery runs the update by itself; the audit insert
                            // follows only when it reports true, so a failed update leaves no
                            // history row.
                            if (SS_Email.RunExecuteNonQuery(strAcceptable, strAmpersand, null) == true)
                            {
                                // Audit row for the history view: person, time, user, field and
                                // both values, all bound as parameters except the time, which is
                                // written between # marks in the current culture's format.
                                string strSQLQuery = "INSERT INTO SSUniteImportChanges (PersonID, DateOfChange, UserID, FieldName, OriginalData, NewData) " +
                                                      "VALUES(@PID, #" + DateTime.Now + "#, @UID, @FN, @OD, @ND) ";

                                using (OleDbCommand updateCommand = new OleDbCommand(strSQLQuery, sqlConnection))
                                {
                                    updateCommand.Parameters.AddRange(new OleDbParameter[]
                                    {
                                        new OleDbParameter("@PID", item.Value.iPersonID),
                                        new OleDbParameter("@UID", SS_UserInfo.Cls_UserDetail.UserID),
                                        new OleDbParameter("@FN", item.Value.sFieldName),
                                        new OleDbParameter("@OD", item.Value.sOldValue),
                                        new OleDbParameter("@ND", item.Value.sNewValue)
                                    });
                                    try
                                    {
                                        // An audit failure is logged as 605 and the loop carries
                                        // on; the update itself has already been made.
                                        updateCommand.ExecuteNonQuery();
                                    }
                                    catch (Exception x)
                                    {
                                        string strLocationCode = "605";
                                        SS_ErrorHandling.ProcessError(this, x, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                                    }
                                }
                            }
                        }
                        else 
                        {
                            // Entries with null SQL have no local row, so they are skipped here
                            // and only rejected changes that could have been applied cause a
                            // re-send.
                            if ((item.Value.SQL != null) && (item.Value.SQL.Trim().Length > 0))
                            {
                                if (lstPIDs2ResetUniteBack.Contains(item.Value.iPersonID) == false)
                                {
                                    lstPIDs2ResetUniteBack.Add(item.Value.iPersonID);
                                }
                            }
                        }
                    }

                    // The field maps are rebuilt from scratch for the re-send, and each queued
                    // person goes through SendDataToUnite with their id, which bypasses the
                    // Settings selection.
                    if (lstPIDs2ResetUniteBack.Count > 0)
                    {
                        SS_UniteSync ssuCls = new SS_UniteSync();
                        Dictionary<string, string> dctUniteFields2SS_Fields = new Dictionary<string, string>();
                        Dictionary<string, string> dctSS_Fields2UniteFields = new Dictionary<string, string>();
                        Dictionary<string, string> dctSS_FieldInfo = new Dictionary<string, string>();
                        Dictionary<int, Dictionary<string, string>> dctRecordsFromSS = new Dictionary<int, Dictionary<string, string>>();
                        CreateDictionaryEntries(dctUniteFields2SS_Fields, dctSS_Fields2UniteFields, dctSS_FieldInfo);

                        foreach (int pID in lstPIDs2ResetUniteBack)
                        {
                            SendDataToUnite(ssuCls, dctUniteFields2SS_Fields, dctSS_Fields2UniteFields, dctRecordsFromSS, pID);
                        }
                    }

                    sqlConnection.Close();
                }

                // The list is emptied, but dctChangesFromUnite360 keeps its entries until the next
                // receive or the next opening of this form.
                lvwChangeListing.Items.Clear();
                lblStatusOnReceivingDataFromUnite360.Text = "Finished accepting/rejecting records.";
                lblStatusOnReceivingDataFromUnite360.Refresh();

            }
            catch (Exception ex)
            {
                string strLocationCode = "604";
                SS_ErrorHandling.ProcessError(this, ex, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }


        }

        /// <summary>
        /// Opens the change history modally, so this form waits until it is closed.
        /// </summary>
        private void btnViewHistoryOfChanges_Click(object sender, EventArgs e)
        {
            frmU_UniteSync_HistoryOfChangesFromUnite frmHistoryView = new frmU_UniteSync_HistoryOfChangesFromUnite(-1);

            frmHistoryView.ShowDialog();
        }

        /// <summary>
        /// The click handler reads the button's state from its caption, so the button must only
        /// ever carry one of these two texts.
        /// </summary>
        private const string BUTTON4UNCHECKING4ACCEPTING_RECORDS = "Uncheck all";
        private const string BUTTON4CHECKING4ACCEPTING_RECORDS = "Check all";
        /// <summary>
        /// Ticks or unticks every row at once and flips the caption: "Uncheck all" unticks
        /// everything and becomes "Check all", and the reverse. ReceiveDataFromUnite puts the
        /// caption back to "Uncheck all" whenever it fills the list with ticked rows.
        /// </summary>
        private void ctlSSButton1UncheckOrCheckAll_Click(object sender, EventArgs e)
        {
            bool bolCheckOrUnchecked;
            if (ctlSSButton1UncheckOrCheckAll.Text == BUTTON4UNCHECKING4ACCEPTING_RECORDS)
            {
                bolCheckOrUnchecked = false;
                ctlSSButton1UncheckOrCheckAll.Text = BUTTON4CHECKING4ACCEPTING_RECORDS;
            }
            else
            {
                bolCheckOrUnchecked = true;
                ctlSSButton1UncheckOrCheckAll.Text = BUTTON4UNCHECKING4ACCEPTING_RECORDS;
            }

            for (int i= 0; i < lvwChangeListing.Items.Count; i++)
            {
                lvwChangeListing.Items[i].Checked = bolCheckOrUnchecked;
            }
        }

        /// <summary>
        /// Only a notice when the box becomes ticked; nothing is blocked and unticking shows
        /// nothing.
        /// </summary>
        private void chkSendAllSS2Unite_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSendAllSS2Unite.Checked == true)
            {
                MessageBox.Show("IMPORTANT!" +
                                "Sending for everyone may take some time." +
                                "Please be prepared to wait.","Please note...");
            }
        }

        /// <summary>
        /// Clicking a row flips its tick, so the whole row acts as the check box. With no selected
        /// row SelectedItems[0] throws and the exception is swallowed.
        /// </summary>
        private void lvwChangeListing_Click(object sender, EventArgs e)
        {
            try
            {
                lvwChangeListing.SelectedItems[0].Checked = !lvwChangeListing.SelectedItems[0].Checked;
            }
            catch (Exception x)
            {
                string sMessage = x.Message;
            }
        }

        /// <summary>
        /// Clicks on the warning text since the last reveal of the key box.
        /// </summary>
        int intClickCount = 0;
        /// <summary>
        /// Every third click on the warning text reveals the hidden key box and puts the cursor in
        /// it; the counter then restarts, so clicks 1 and 2 do nothing and click 3 shows the box.
        /// </summary>
        private void lblWarningText_Click(object sender, EventArgs e)
        {
            try
            {
                intClickCount = intClickCount + 1;
                if (intClickCount > 2)
                {
                    intClickCount = 0;
                    //Create Files for debugging.
                    txtKeyValue.Visible = true;
                    txtKeyValue.Select();
                    txtKeyValue.Focus();
                }
            }
            catch (Exception ex)
            {
                string strLocationCode = "603";
                SS_ErrorHandling.ProcessError(this, ex, strLocationCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// When the trimmed text equals the expected code, the debugging folder is created
        /// (CreateDirectory does nothing if it exists already) and the box is cleared and hidden
        /// again. The folder's existence is what turns on the JSON copies written by the send and
        /// receive paths. Clearing the text raises TextChanged once more, but an empty value does
        /// not match.
        /// </summary>
        private void txtKeyValue_TextChanged(object sender, EventArgs e)
        {
            if (txtKeyValue.Text.Trim() == "1869")
            {
                string strPath = SS_Email.CombineOrSplitApartPaths(SS_System.SysLocationUserLocalSSAppData, "UniteDebuggingFiles");
                System.IO.Directory.CreateDirectory(strPath);
                MessageBox.Show("Json files will be created in the folder: \n" + strPath + "\nRemember to delete folder after testing.");
                txtKeyValue.Text = "";
                txtKeyValue.Visible = false;
            }
        }
    }
}
