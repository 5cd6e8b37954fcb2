/*
 * Prepares and carries out the person sync with the Unite web API. CheckUniteAccount vets the
 * project's token and subdomain. GetURL4UniteConnection builds the people endpoint from an INI
 * entry, or else from the subdomain, plus the database GUID. UniteGetPeople and UnitePutPeople
 * then send GET and PUT requests with the token in the Authorization header and return failures as
 * text. PersonRecordClassFromUnite, built with its byte constructor, holds one pipe-separated
 * descriptor per field, and SetUpDictionaries uses it to map Unite field names to those
 * descriptors and back. The class keeps no instance state: each call reads the project settings in
 * SS_Project.Cls_Project afresh.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;

namespace ShepherdsStaffCentral
{
    public class SS_UniteSync
    {
        /// <summary>INI key of the site that GetURL4UniteConnection is pointed at instead of the subdomain's.</summary>
        private const string mucINIKey_UniteURL = "UniteURL=";

        /// <summary>
        /// Checks the project's token and subdomain in a fixed order and stops at the first fault,
        /// showing one message box for it and returning false; it returns true only when all three
        /// checks pass. The token is trimmed before each length test, so surrounding spaces don't
        /// count: a 31-character token followed by a space passes the first check and fails the
        /// second.
        /// </summary>
        public bool CheckUniteAccount()
        {
            var bResult = false;

            if (SS_Project.Cls_Project.UniteToken.Trim().Length == 0)
            {
                System.Windows.MessageBox.Show("Your account token is missing.  Please contact software support for assistance.", "Invalid token...");
            }
            else if (SS_Project.Cls_Project.UniteToken.Trim().Length != 32)
            {
                System.Windows.MessageBox.Show("Your account token is the incorrect length.  It must be 32 characters long.  Please contact software support for assistance.", "Invalid token ...");
            }
            else if (SS_Project.Cls_Project.UniteSubdomain == null || SS_Project.Cls_Project.UniteSubdomain.Trim().Length == 0)
            {
                System.Windows.MessageBox.Show("Your subdomain is missing.  Please contact software support for assistance.", "Invalid subdomain ...");
            }
            else
            {
                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// Fills two lookups that are inverses of each other. dctUnite maps a Unite field name to
        /// its descriptor string, and dctSS maps that descriptor back to the name. After one call,
        /// dctUnite holds firstName → FirstName|string|People|PersonID. Dictionary.Add throws
        /// ArgumentException on a key already present, for example when the same dictionaries are
        /// passed twice. The catch hands that to ProcessError and the method returns normally,
        /// keeping whatever was added before the throw.
        /// </summary>
        public void SetUpDictionaries(Dictionary<string, string> dctUnite, Dictionary<string, string> dctSS)
        {
            try
            {
                //Create the class that contains the fields to compare with
                PersonRecordClassFromUnite uniteFieldNames = new PersonRecordClassFromUnite((byte)0);

                dctUnite.Add("firstName", uniteFieldNames.firstName);
                dctSS.Add(uniteFieldNames.firstName, "firstName");
            }
            catch (Exception excError)
            {
                // Fixed text passed to ProcessError in its line-number argument, alongside the
                // class and method names that reflection finds at run time.
                string strLineNum = "617";
                SS_ErrorHandling.ProcessError(null, excError, strLineNum, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        #region class = PersonRecordClassFromUnite

        /// <summary>
        /// Carries the same field names as PersonRecordClassFromUnite, except that isMember and
        /// isVisible are bool here instead of string. It has no constructor or methods, so every
        /// string field starts null and both flags start false.
        /// </summary>
        public class PersonRecordClassFromUniteForList
        {
            public String databaseId;
            public String personId;
            public String householdId;
            public String householdName;
            public String title;
            public String firstName;
            public String middleName;
            public String lastName;
            public String suffix;
            public String preferredName;
            public String maidenName;
            public String sex;
            public String sequence;
            public bool isMember;
            public bool isVisible;
            public String householdEmail;
            public String personalEmail;
            public String workEmail;
            public String cellPhone;
            public String workPhone;
            public String homePhone;
            public String primaryHouseAddressLine1;
            public String primaryHouseAddressLine2;
            public String primaryHouseCity;
            public String primaryHouseState;
            public String primaryHousePostalCode;
            public String primaryHouseCountry;
            public String altHouseAddressLine1;
            public String altHouseAddressLine2;
            public String altHouseCity;
            public String altHouseState;
            public String altHousePostalCode;
            public String altHouseCountry;
            public String altHouseBeginDate;
            public String altHouseEndDate;
            public String altPersonAddressLine1;
            public String altPersonAddressLine2;
            public String altPersonCity;
            public String altPersonState;
            public String altPersonPostalCode;
            public String altPersonCountry;
            public String altPersonBeginDate;
            public String altPersonEndDate;
            public String createdAt;
            public String updatedAt;
            public String destroyedAt;
        }

        /// <summary>
        /// Serves both as a plain record, through the parameterless constructor with every field
        /// null, and as a field map, through the byte constructor, where each field holds a
        /// descriptor of four pipe-separated parts.
        /// </summary>
        public class PersonRecordClassFromUnite
        {
            public String databaseId;
            public String personId;
            public String householdId;
            public String householdName;
            public String title;
            public String firstName;
            public String middleName;
            public String lastName;
            public String suffix;
            public String preferredName;
            public String maidenName;
            public String sex;
            public String sequence;
            public String isMember;
            public String isVisible;
            public String householdEmail;
            public String personalEmail;
            public String workEmail;
            public String cellPhone;
            public String workPhone;
            public String homePhone;
            public String primaryHouseAddressLine1;
            public String primaryHouseAddressLine2;
            public String primaryHouseCity;
            public String primaryHouseState;
            public String primaryHousePostalCode;
            public String primaryHouseCountry;
            public String altHouseAddressLine1;
            public String altHouseAddressLine2;
            public String altHouseCity;
            public String altHouseState;
            public String altHousePostalCode;
            public String altHouseCountry;
            public String altHouseBeginDate;
            public String altHouseEndDate;
            public String altPersonAddressLine1;
            public String altPersonAddressLine2;
            public String altPersonCity;
            public String altPersonState;
            public String altPersonPostalCode;
            public String altPersonCountry;
            public String altPersonBeginDate;
            public String altPersonEndDate;
            public String createdAt;
            public String updatedAt;
            public String destroyedAt;

            public PersonRecordClassFromUnite()
            {
            }

            /// <summary>
            /// The byte argument is never read; it only selects this overload. Every field except
            /// createdAt, updatedAt and destroyedAt gets a descriptor. Those three stay null, so
            /// GetFieldName must not be called on them.
            /// </summary>
            public PersonRecordClassFromUnite(byte b)
            {
                //Data structure should be Unite Field Name, DataType, and ShepherdsStaffCentral source, all delimited by "|"
                //               or this   -->   databaseId|String|version|

                //--->Personal Info<---

                databaseId = "DatabaseID|string|Version|";
                personId = "PersonID|int32|People|PersonID";
                householdId = "HouseID|int32|People|PersonID";
                householdName = "HouseholdName|string|Households|HouseID";
                title = "Title|string|People|PersonID";
                firstName = "FirstName|string|People|PersonID";
                middleName = "MiddleName|string|People|PersonID";
                lastName = "LastName|string|People|PersonID";
                suffix = "NameSuffix|string|People|PersonID";
                preferredName = "PreferredName|string|People|PersonID";
                maidenName = "PriorSurname|string|People|PersonID";
                sex = "Sex|string|People|PersonID";
                sequence = "HouseholdPosition|int32|People|PersonID";
                isMember = "IsMember|bool|People|PersonID";
                isVisible = "ShowInUnite|bool|People|PersonID";

                //--->Contact Info<---

                householdEmail = "EmailAddress|string|Households|HouseID";
                personalEmail = "PersonalEmailAddress|string|People|PersonID";
                workEmail = "WorkEmailAddress|string|People|PersonID";
                cellPhone = "CellPhone|string|People|PersonID";
                workPhone = "WorkPhone|string|People|PersonID";
                homePhone = "Phone1|string|Addresses|AddressID";
                //--->Primary Address<---

                primaryHouseAddressLine1 = "Line1|string|Addresses|AddressID";
                primaryHouseAddressLine2 = "Line2|string|Addresses|AddressID";
                primaryHouseCity = "City|string|Addresses|AddressID";
                primaryHouseState = "State|string|Addresses|AddressID";
                primaryHousePostalCode = "PostalCode|string|Addresses|AddressID";
                primaryHouseCountry = "Country|string|Addresses|AddressID";

                altHouseAddressLine1 = "AH_Line1|string|Addresses|AddressID";
                altHouseAddressLine2 = "AH_Line2|string|Addresses|AddressID";
                altHouseCity = "AH_City|string|Addresses|AddressID";
                altHouseState = "AH_State|string|Addresses|AddressID";
                altHousePostalCode = "AH_PostalCode|string|Addresses|AddressID";
                altHouseCountry = "AH_Country|string|Addresses|AddressID";
                altHouseBeginDate = "AH_BeginDate|Date|Addresses|AddressID";
                altHouseEndDate = "AH_EndDate|Date|Addresses|AddressID";

                altPersonAddressLine1 = "AP_Line1|string|Addresses|AddressID";
                altPersonAddressLine2 = "AP_Line2|string|Addresses|AddressID";
                altPersonCity = "AP_City|string|Addresses|AddressID";
                altPersonState = "AP_State|string|Addresses|AddressID";
                altPersonPostalCode = "AP_PostalCode|string|Addresses|AddressID";
                altPersonCountry = "AP_Country|string|Addresses|AddressID";
                altPersonBeginDate = "AP_BeginDate|Date|Addresses|AddressID";
                altPersonEndDate = "AP_EndDate|Date|Addresses|AddressID";

                //--->Record Info<---

                createdAt = null;
                updatedAt = null;
                destroyedAt = null;
            }

            /// <summary>
            /// Returns the text before the first pipe, which is the first part of a descriptor. For
            /// "AH_City|string|Addresses|AddressID" that is AH_City. A string with no pipe comes
            /// back whole, and a null value throws NullReferenceException.
            /// </summary>
            public string GetFieldName(string value)
            {
                var holdingString = value.Split('|');

                return holdingString[0];
            }
        }

        #endregion





        /// <summary>
        /// Builds the people endpoint and appends /updated when bolNeed2GetDataFromUniteURL is
        /// true. Example: with no UniteURL entry, subdomain " abc " and DatabaseGuid G, the base is
        /// the https address for abc, trimmed, on the fixed host. The result then ends in
        /// ss-api/v1/db/G/people, or in ss-api/v1/db/G/people/updated when the flag is set.
        /// </summary>
        public string GetURL4UniteConnection( bool bolNeed2GetDataFromUniteURL = false )
        {
            // The INI can name the site instead (UniteURL=, ending in "/"); else the subdomain's.
            string strINIError = string.Empty;
            string strResult = SS_System.ReadINIKeyAndValue(mucINIKey_UniteURL, ref strINIError).Trim();
            // With no INI value, a null UniteSubdomain throws here; the method has no try, so the
            // exception reaches the caller.
            if (strResult.Length == 0) { strResult = @"https://" + SS_Project.Cls_Project.UniteSubdomain.Trim() + ".360members.com/"; }

            strResult += "ss-api/v1/db/" + SS_Project.Cls_Project.DatabaseGuid + "/people";

            if (bolNeed2GetDataFromUniteURL)
            {
                strResult += "/updated";
            }

            return strResult;
        }

        /// <summary>
        /// Sends a GET, the default method of HttpWebRequest, to strUniteURL. It returns the
        /// response body, MISSING CREDENTIALS, or a trace marker and message such as "100 :
        /// &lt;message&gt;", so callers must tell these apart by content. strReturnCode is set only
        /// when a success status arrives, because GetResponse throws WebException for error
        /// statuses.
        /// </summary>
        public String UniteGetPeople(String strUniteURL, String strUniteToken, int intPersonID, ref String strReturnCode)
        {
            int intTraceLocation = 100; //a marker for the line of code where we are if an error occurs

            try
            {
                // A null token throws NullReferenceException at Trim, which the catch turns into
                // "100 : ..."; a blank token returns without any network call.
                strUniteToken = strUniteToken.Trim() ?? "";
                if (strUniteToken == "")
                {
                    return "MISSING CREDENTIALS";
                }

                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(strUniteURL);

                // The server receives the header value "Token token=" followed by the trimmed
                // token.
                webRequest.Headers["Authorization"] = "Token token=" + strUniteToken;

                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();


                strReturnCode = webResponse.StatusCode.ToString(); // OK

                StreamReader SR = new StreamReader(webResponse.GetResponseStream());

                // Past this marker the response has already arrived, so an error text starting
                // with 130 points at reading the body rather than at connecting.
                intTraceLocation = 130;

                string strCat = "";
                string strLine = SR.ReadLine();
                // ReadLine strips line breaks, so a multi-line body comes back joined into a
                // single line.
                while (strLine != null)
                {
                    strCat = strCat + strLine;
                    strLine = SR.ReadLine();
                }

                SR.Close();
                webResponse.Close();

                return strCat;
            }
            catch (Exception excError)
            {
                // An error status comes as a WebException that holds the response; it is closed.
                (excError as WebException)?.Response?.Close();
                return intTraceLocation.ToString() + " : " + excError.Message;
            }
        }

        /// <summary>
        /// Sends strData as a JSON PUT. On success it sets strReturnCode to the status name and
        /// returns that name with the last trace marker, e.g. "OK (Trace=115)". An error status
        /// comes back as the status, " -- " and the server's reply. A failure with no reply comes
        /// back as the WebExceptionStatus name and message. Any other exception produces a text
        /// naming the trace marker reached, and strReturnCode keeps its incoming value in that
        /// case.
        /// </summary>
        public String UnitePutPeople(String strUniteURL, String strUniteToken, String strData, ref String strReturnCode)
        {
            int intTraceLocation = 100; //a marker for the line of code where we are if an error occurs

            // Created before the try, so a malformed URL throws out of this method instead of
            // being returned as text.
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(strUniteURL);


            try
            {

                // Same token rules as UniteGetPeople: a blank token returns before any request
                // stream is opened.
                strUniteToken = strUniteToken.Trim() ?? "";
                if (strUniteToken == "")
                {
                    return "MISSING CREDENTIALS";
                }
                intTraceLocation = 105;

                webRequest.Headers["Authorization"] = "Token token=" + strUniteToken;

                webRequest.Method = "PUT";
                webRequest.ContentType = "application/json; charset=utf-8";
                // The body is written as UTF-8 without a byte order mark, so the length is the
                // UTF-8 byte count. The declared length must match the bytes written exactly.
                webRequest.ContentLength = new UTF8Encoding(false).GetByteCount(strData);

                intTraceLocation = 110;

                // ContentLength has to be set before this call, because it can't be changed once
                // the request stream is obtained. Disposing the writer closes the stream and
                // completes the body.
                using (StreamWriter streamWriter = new StreamWriter(webRequest.GetRequestStream(), new UTF8Encoding(false)))
                {
                    streamWriter.Write(strData);
                }

                intTraceLocation = 115;

                // Only the status is kept from a success reply; disposing the response releases
                // the connection without reading the body.
                using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
                {
                    strReturnCode = webResponse.StatusCode.ToString(); // OK
                }

                return strReturnCode + " (Trace=" + intTraceLocation.ToString() + ")";
            }
            catch (WebException excWeb)
            {
                // A missing response means no HTTP reply came back at all, as with a failed name
                // lookup or a timeout, so the WebExceptionStatus name is the useful part.
                if (excWeb.Response == null)
                {
                    strReturnCode = excWeb.Status.ToString() + " -- " + excWeb.Message;
                    return strReturnCode;
                }

                // An error status still carries a response. The using blocks dispose it and its
                // stream after its body has been appended to the status name.
                using (WebResponse webResponse = excWeb.Response)
                {
                    HttpWebResponse response = (HttpWebResponse)webResponse;
                    strReturnCode = response.StatusCode.ToString();

                    using (Stream data = webResponse.GetResponseStream())
                    {

                        String strOutput = new StreamReader(data).ReadToEnd();

                        strReturnCode = strReturnCode + " -- " + strOutput;
                    }
                }

                return strReturnCode;
            }
            catch (Exception excError)
            {
                // The trace marker shows how far the request got; the trailing number is the count
                // of entries in the exception's Data dictionary.
                return "An error occurred after line " + intTraceLocation.ToString() + ": " + excError.Message + ", " + excError.Data.Count.ToString(); ;
            }
        }
    }
}
