/*
 * Talks to the Vanco payment web service in XML. VancoGetSessionID and VancoGetFundHistory each
 * build a request with an Auth block (request type, a new GUID, the local time, version 2) and a
 * RequestVars block. Both go through VancoSendRequest, which picks the host, posts the XML and
 * turns any Errors element into a readable message. A caller logs in first to get the session ID
 * that VancoGetFundHistory sends, then passes the returned history XML to
 * VancoLoadOfferingsFromXML. That method flattens each Fund under each Transaction into one
 * VancoOffering in a VancoOfferingCollection. Failures come back as text rather than exceptions:
 * the request methods return a string starting "ERROR: " and the loader returns null.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Collections;
using System.Net;
using System.Text;
using System.Security.Cryptography.X509Certificates;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Keeps no state between calls; the choice of test or live host is passed to each request
    /// method.
    /// </summary>
    public class SS_Vanco
    {
        /// <summary>
        /// Logs in and returns the SessionID text from the reply. On a service error it returns
        /// "ERROR: " plus the message built by VancoSendRequest. A reply with no SessionID element
        /// makes SelectSingleNode return null; the resulting exception is caught and reported the
        /// same way. Callers should therefore test for that prefix before using the value.
        /// </summary>
        public string VancoGetSessionID(string strUserID, string strPassword, out string strErrorMsg, bool bIsTest)
        {
            //at login: 
            //get SessionID

            try
            {
                string strOutput = "";
                string strVancoResponse;
                string strTime;
                string strRequestID;

                // Local clock time in 24-hour form; 2:05 PM becomes 14:05:00 in the HH:mm:ss part.
                strTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                strRequestID = "";
                Guid uTemp = new Guid();
                uTemp = Guid.NewGuid();
                // Format D gives 32 hex digits in hyphenated groups, 36 characters in all, and a
                // fresh value is drawn for each request.
                strRequestID = uTemp.ToString("D");

                strOutput = "<VancoWS>";

                strOutput = strOutput + "<Auth>";
                strOutput = strOutput + "<RequestType>Login</RequestType>";
                strOutput = strOutput + "<RequestID>" + strRequestID + "</RequestID>";
                strOutput = strOutput + "<RequestTime>" + strTime + "</RequestTime>";
                strOutput = strOutput + "<Version>2</Version>";
                strOutput = strOutput + "</Auth>";

                strOutput = strOutput + "<Request>";
                strOutput = strOutput + "<RequestVars>";
                // Escape replaces the five XML special characters, so a password containing < or &
                // stays inside its element instead of changing the markup.
                strOutput = strOutput + "<UserID>" + System.Security.SecurityElement.Escape(strUserID) + "</UserID>";
                strOutput = strOutput + "<Password>" + System.Security.SecurityElement.Escape(strPassword) + "</Password>";
                strOutput = strOutput + "</RequestVars></Request></VancoWS>";

                if (VancoSendRequest(strOutput, out strVancoResponse, out strErrorMsg, bIsTest) == true)
                {
                    XmlDocument xDoc = new XmlDocument();
                    xDoc.LoadXml(strVancoResponse);

                    // The // path finds SessionID at any depth in the reply and takes the first
                    // match.
                    return xDoc.SelectSingleNode("//SessionID").InnerText;
                }
                else
                {
                    return "ERROR: " + strErrorMsg;
                }

            }
            catch (Exception excError)
            {
                strErrorMsg = excError.Message;
                return "ERROR: " + excError.Message;
            }
        }


        /// <summary>
        /// Requests the fund history for one client between two dates, using a session ID from
        /// VancoGetSessionID. It returns the raw reply XML unchanged for VancoLoadOfferingsFromXML
        /// to parse; failures come back as "ERROR: " plus the message.
        /// </summary>
        public string VancoGetFundHistory(string strClientID, string strSessionID, string strFromDate, string strToDate, out string strErrorMsg, bool bIsTest)
        {
            try
            {
                string strOutput = "";
                string strVancoResponse;
                string strTime;
                string strRequestID;

                strTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                strRequestID = "";
                Guid uTemp = new Guid();
                uTemp = Guid.NewGuid();
                strRequestID = uTemp.ToString("D");

                strOutput = "<VancoWS>";

                strOutput += "<Auth>";
                strOutput += "<RequestType>EFTTransactionFundHistory</RequestType>";
                strOutput += "<RequestID>" + strRequestID + "</RequestID>";
                strOutput += "<RequestTime>" + strTime + "</RequestTime>";
                // The session ID and both dates are inserted as given, with no escaping, so they
                // must contain no XML special characters; only the client ID is escaped.
                strOutput += "<SessionID>" + strSessionID + "</SessionID>";
                strOutput += "<Version>2</Version>";
                strOutput += "</Auth>";

                strOutput += "<Request>";
                strOutput += "<RequestVars>";
                strOutput = strOutput + "<ClientID>" + System.Security.SecurityElement.Escape(strClientID) + "</ClientID>";
                strOutput = strOutput + "<FromDate>" + strFromDate + "</FromDate>";
                strOutput = strOutput + "<ToDate>" + strToDate + "</ToDate>";
                strOutput += "</RequestVars></Request></VancoWS>";

                if (VancoSendRequest(strOutput, out strVancoResponse, out strErrorMsg, bIsTest) == true)
                {
                    return strVancoResponse;
                }
                else
                {
                    return "ERROR: " + strErrorMsg;
                }

            }
            catch (Exception excError)
            {
                strErrorMsg = excError.Message;
                return "ERROR: " + excError.Message;
            }
        }



        /// <summary>
        /// Posts strXml and returns whether it succeeded, with the full reply in strFullResponse
        /// and any error text in strErrorMsg. It returns false when the reply has a
        /// VancoWS/Response/Errors element, even one with no Error child, in which case strErrorMsg
        /// stays empty. It also returns false when anything throws. In that case strFullResponse
        /// holds this method's name, a colon and the message instead of a reply.
        /// </summary>
        private bool VancoSendRequest(string strXml, out string strFullResponse, out string strErrorMsg, bool bIsTest)
        {
            try
            {
                string strURL = "";
                // bIsTest chooses the test host over the live one; a site the INI names under VancoURL=
                // (such as this machine's stand-in) takes the place of both.
                string strINIError = string.Empty;
                string strSiteURL = SS_System.ReadINIKeyAndValue("VancoURL=", ref strINIError).Trim();
                // The INI site must end in a slash, because the script path is appended to it with
                // no separator.
                if (strSiteURL.Length > 0)
                {
                    strURL = strSiteURL + "cgi-bin/ws2.vps?xml=";
                }
                else if (bIsTest)
                {
                    strURL = "https://uat.vancopayments.com/cgi-bin/ws2.vps?xml=";
                }
                else
                {
                    strURL = "https://myvanco.vancopayments.com/cgi-bin/ws2.vps?xml=";
                }

                //Force client to use TLS 1.2
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // The TLS setting just above is process-wide, so it applies to every later
                // connection made in this process, not only to this request.
                WebClient wc = new WebClient();
                wc.Encoding = Encoding.ASCII;

                // ASCII encoding turns each non-ASCII character into ?, so accented text reaches
                // the service that way; the reply is decoded with the same encoding.
                Byte[] PostData = Encoding.ASCII.GetBytes(strXml);
                Byte[] responseBytes = wc.UploadData(strURL, "POST", PostData);

                strFullResponse = Encoding.ASCII.GetString(responseBytes);

                bool bResult = true;
                strErrorMsg = "";
                XmlDocument xDoc = new XmlDocument();
                // A reply that is not well-formed XML throws here, and the catch then returns
                // false with the parser's message.
                xDoc.LoadXml(strFullResponse);

                string tempCode = "";

                // Resolved from the document node, this relative path matches the same element as
                // the absolute path below; it only tests whether errors are present.
                XmlNode test = xDoc.SelectSingleNode("VancoWS/Response/Errors");

                if (test != null)
                {
                    bResult = false;
                    XmlNodeList errlist = xDoc.SelectNodes("/VancoWS/Response/Errors/Error");
                    if (errlist.Count > 0)
                    {
                        foreach (XmlNode node in errlist)
                        {
                            if (node.SelectSingleNode("ErrorCode") != null)
                            {
                                // tempCode isn't reset for each node, so an Error element without
                                // ErrorCode is judged by the previous element's code.
                                tempCode = node["ErrorCode"].InnerText;
                            }

                            if (node.SelectSingleNode("ErrorDescription") != null)
                            {
                                // Codes 381 and 378 get fixed wording, and any other code becomes
                                // "Error <code>: <description>". 381 assigns instead of appending,
                                // so it replaces earlier text. Errors 378 then 381 leave only the
                                // 381 line, while 381 then 378 leave both lines.
                                if( tempCode == "381")
                                {
                                    strErrorMsg = "You've entered an invalid client ID. (Error 381)" + "\n";
                                }else if( tempCode == "378")
                                {
                                    strErrorMsg = strErrorMsg + "Your password or user ID are incorrect.  (Error 378)" + "\n";
                                }
                                else
                                { 
                                    // An Error element with a description but no ErrorCode makes
                                    // this indexer return null. The NullReferenceException that
                                    // follows is caught below, giving a false return with the
                                    // exception text.
                                    strErrorMsg = strErrorMsg + "Error " + node["ErrorCode"].InnerText;
                                    strErrorMsg = strErrorMsg + ": " + node["ErrorDescription"].InnerText + "\n";
                                }
                            }
                        }
                    }
                }

                return bResult;
            }
            catch (Exception excError)
            {
                strErrorMsg = excError.Message;
                strFullResponse = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + strErrorMsg;

                return false;
            }
        }




        /// <summary>
        /// Parses a fund history reply into offerings, one per Fund element, each carrying a copy
        /// of its Transaction's fields. Example: two transactions holding three funds and one fund
        /// give four offerings, and a transaction with no Fund gives none. A reply with no
        /// transaction yields an empty collection and an empty strErrorMsg. Null comes back only
        /// when parsing fails, with strErrorMsg set to "Trace &lt;marker&gt;: &lt;message&gt;".
        /// </summary>
        public SS_Vanco.VancoOfferingCollection VancoLoadOfferingsFromXML(string strXML, out string strErrorMsg)
        {
            int intTraceLocation = 100;

            try
            {
                SS_Vanco.VancoOfferingCollection colOfferings = new SS_Vanco.VancoOfferingCollection();

                XmlDocument xdoc = new System.Xml.XmlDocument();
                xdoc.LoadXml(strXML);

                intTraceLocation = 101;

                // Presence is tested at the exact absolute path. Once one matches, the list below
                // takes Transactions/Transaction elements at any depth.
                if (xdoc.SelectSingleNode("/VancoWS/Response/Transactions/Transaction") != null)
                {
                    XmlNodeList nlTrans = xdoc.SelectNodes("//Transactions/Transaction");

                    //this CAN be zero, in which case there is no error, so we really need to check
                    //this first if ever this is null and we still proceed, BAD things happen.
                    int intCount = nlTrans.Count;

                    // These hold the current transaction's values and are overwritten for each
                    // transaction before its funds are read.
                    string strTransRef = "";
                    string strCustID = "";
                    string strCustRef = "";
                    string strAuth = "";
                    string strCCStatus = "";
                    string strCredit = "";
                    string strReturnCode = "";
                    string strPaymentRef = "";

                    string strDepositDate = "";
                    string strProcessDate = "";
                    string strSettlementDate = "";


                    foreach (XmlNode xNode in nlTrans)
                    {
                        intTraceLocation = 105;

                        // Required elements: if TransactionRef, CustomerID, CustomerRef, Credit,
                        // PaymentMethodRef or any of the three dates is missing, the indexer
                        // returns null. The NullReferenceException then ends the whole load,
                        // reporting the trace marker in effect at that point.
                        strTransRef = xNode["TransactionRef"].InnerText;
                        strCustID = xNode["CustomerID"].InnerText;
                        strCustRef = xNode["CustomerRef"].InnerText;

                        intTraceLocation = 110;

                        // Optional elements, here CCAuthDesc, CCStatus and ReturnCode, become
                        // empty strings when absent instead of failing the load.
                        if (xNode.SelectSingleNode("CCAuthDesc") != null)
                        {
                            strAuth = xNode["CCAuthDesc"].InnerText;
                        }
                        else
                        {
                            strAuth = "";
                        }

                        intTraceLocation = 111;

                        if (xNode.SelectSingleNode("CCStatus") == null)
                        {
                            strCCStatus = "";
                        }
                        else
                        {
                            strCCStatus = xNode["CCStatus"].InnerText;
                        }
                        strCredit = xNode["Credit"].InnerText;

                        intTraceLocation = 115;

                        if (xNode.SelectSingleNode("ReturnCode") == null)
                        {
                            strReturnCode = "";
                        }
                        else
                        {
                            strReturnCode = xNode["ReturnCode"].InnerText;
                        }

                        intTraceLocation = 120;


                        strPaymentRef = xNode["PaymentMethodRef"].InnerText;
                        strDepositDate = xNode["DepositDate"].InnerText;
                        strProcessDate = xNode["ProcessDate"].InnerText;
                        strSettlementDate = xNode["SettlementDate"].InnerText;


                        // Funds//Fund takes Fund elements at any depth below the transaction's
                        // Funds child, in document order.
                        XmlNodeList nlFunds = xNode.SelectNodes("Funds//Fund");
                        foreach (XmlNode xFund in nlFunds)
                        {
                            intTraceLocation = 130;

                            SS_Vanco.VancoOffering clsOffering = new VancoOffering();

                            //Store the current offering node in the collection object

                            
                            clsOffering.TransactionRef = strTransRef;
                            clsOffering.CustomerID = strCustID;
                            clsOffering.CustomerRef = strCustRef;
                            clsOffering.CCAuthDesc = strAuth;
                            clsOffering.CCStatus = strCCStatus;
                            clsOffering.Credit = strCredit;
                            clsOffering.ReturnCode = strReturnCode;
                            clsOffering.PaymentMethodRef = strPaymentRef;
                            clsOffering.DepositDate = strDepositDate;
                            clsOffering.ProcessDate = strProcessDate;
                            clsOffering.SettlementDate = strSettlementDate;

                            

                            //Now add to offering object all the fund stuff
                            intTraceLocation = 135;

                            // FundID, FundName and FundAmount are required in the same way;
                            // FundTransactionFee and FundNote default to empty. Every value,
                            // amounts included, stays as the text the service sent.
                            clsOffering.FundID = xFund["FundID"].InnerText;
                            clsOffering.FundName = xFund["FundName"].InnerText;
                            clsOffering.FundAmount = xFund["FundAmount"].InnerText;

                            intTraceLocation = 139;

                            if(xFund.SelectSingleNode("FundTransactionFee") == null)
                            {
                                clsOffering.FundTransactionFee = "";
                            }else
                            { 
                                clsOffering.FundTransactionFee = xFund["FundTransactionFee"].InnerText;
                            }

                            intTraceLocation = 140;

                            if (xFund.SelectSingleNode("FundNote") == null)
                            {
                                clsOffering.FundNote = "";
                            }
                            else
                            {
                                clsOffering.FundNote = xFund["FundNote"].InnerText;
                            }

                            colOfferings.Add(clsOffering);
                        }
                    }
                }

                strErrorMsg = "";
                return colOfferings;
            }
            catch (Exception excError)
            {
                strErrorMsg = "Trace " + intTraceLocation.ToString() + ": " + excError.Message;
                return null;
            }
        }


        /// <summary>
        /// A per-fund record whose properties are plain text, each starting as an empty string, so
        /// a value that was never set reads as empty rather than null.
        /// </summary>
        public class VancoOffering : IVancoOffering
        {
            private string mstrTransactionRef = "";
            private string mstrCustomerID = "";
            private string mstrCustomerRef = "";
            private string mstrCCAuthDesc = "";
            private string mstrCCStatus = "";
            private string mstrCredit = "";
            private string mstrReturnCode = "";
            private string mstrPaymentMethodRef = "";

            private string mstrAccountType = "";
            private string mstrDepositDate = "";
            private string mstrProcessDate = "";
            private string mstrSettlementDate = "";

            private string mstrFundID = "";
            private string mstrFundName = "";
            private string mstrFundAmount = "";
            private string mstrFundNote = "";
            private string mstrFundTransactionFee = "";

            public string TransactionRef
            {
                get
                {
                    return mstrTransactionRef;
                }
                set
                {
                    mstrTransactionRef = value;
                }
            }

            public string CustomerID
            {
                get
                {
                    return mstrCustomerID;
                }
                set
                {
                    mstrCustomerID = value;
                }
            }

            public string CustomerRef
            {
                get
                {
                    return mstrCustomerRef;
                }
                set
                {
                    mstrCustomerRef = value;
                }
            }

            public string CCAuthDesc
            {
                get
                {
                    return mstrCCAuthDesc;
                }
                set
                {
                    mstrCCAuthDesc = value;
                }
            }

            public string CCStatus
            {
                get
                {
                    return mstrCCStatus;
                }
                set
                {
                    mstrCCStatus = value;
                }
            }

            public string Credit
            {
                get
                {
                    return mstrCredit;
                }
                set
                {
                    mstrCredit = value;
                }
            }

            public string PaymentMethodRef
            {
                get
                {
                    return mstrPaymentMethodRef;
                }
                set
                {
                    mstrPaymentMethodRef = value;
                }
            }

            public string ReturnCode
            {
                get
                {
                    return mstrReturnCode;
                }
                set
                {
                    mstrReturnCode = value;
                }
            }

            public string AccountType
            {
                get
                {
                    return mstrAccountType;
                }
                set
                {
                    mstrAccountType = value;
                }
            }

            public string DepositDate
            {
                get
                {
                    return mstrDepositDate;
                }
                set
                {
                    mstrDepositDate = value;
                }
            }

            public string ProcessDate
            {
                get
                {
                    return mstrProcessDate;
                }
                set
                {
                    mstrProcessDate = value;
                }
            }

            public string SettlementDate
            {
                get
                {
                    return mstrSettlementDate;
                }
                set
                {
                    mstrSettlementDate = value;
                }
            }


            public string FundID
            {
                get
                {
                    return mstrFundID;
                }
                set
                {
                    mstrFundID = value;
                }
            }

            public string FundName
            {
                get
                {
                    return mstrFundName;
                }
                set
                {
                    mstrFundName = value;
                }
            }

            public string FundAmount
            {
                get
                {
                    return mstrFundAmount;
                }
                set
                {
                    mstrFundAmount = value;
                }
            }

            public string FundNote
            {
                get
                {
                    return mstrFundNote;
                }
                set
                {
                    mstrFundNote = value;
                }
            }

            public string FundTransactionFee
            {
                get
                {
                    return mstrFundTransactionFee;
                }
                set
                {
                    mstrFundTransactionFee = value;
                }
            }

        }






        /// <summary>
        /// Wraps an ArrayList of VancoOffering and offers two ways to walk it. Code holding an
        /// IEnumerable reference gets a fresh ArrayList enumerator on each call. MoveNext, Current
        /// and Reset share the collection's own cursor instead, so only one walk at a time can use
        /// them, and Reset is needed before a second walk.
        /// </summary>
        public class VancoOfferingCollection : IEnumerable, IEnumerator, IVancoOfferingCollection
        {
            ArrayList mcolOfferings = new ArrayList();
            /// <summary>
            /// Starts before the first item. MoveNext increments it even past the end, so with two
            /// items the calls return true, true, false and leave the cursor at 2.
            /// </summary>
            int mintPosition = -1;
            IEnumerator IEnumerable.GetEnumerator()
            {
                return (IEnumerator)mcolOfferings.GetEnumerator();
            }

            /// <summary>
            /// Appends in call order, so the loader's offerings keep the order of transactions and
            /// funds in the reply.
            /// </summary>
            public void Add(VancoOffering obj)
            {
                mcolOfferings.Add(obj);
            }

            public void Clear()
            {
                mcolOfferings.Clear();
            }

            /// <summary>
            /// Count is a method here, not a property, so callers write Count().
            /// </summary>
            public int Count()
            {
                return mcolOfferings.Count;
            }

            public bool MoveNext()
            {
                mintPosition++;
                if (mintPosition < mcolOfferings.Count)
                {
                    return true;
                }

                return false;
            }

            public void Reset()
            {
                mintPosition = -1;
            }

            /// <summary>
            /// Indexes the list with the cursor, so reading it before the first MoveNext (position
            /// -1) or after the last item throws ArgumentOutOfRangeException.
            /// </summary>
            public object Current
            {
                get
                {
                    return (object)(mcolOfferings[mintPosition]);
                }
            }

            /// <summary>
            /// Zero-based with no range check of its own: a position outside 0 to Count()-1 makes
            /// the ArrayList throw ArgumentOutOfRangeException.
            /// </summary>
            public VancoOffering Item(int intPos)
            {
                return (VancoOffering)(mcolOfferings[intPos]);
            }

            /// <summary>
            /// Hands back the backing list itself rather than an IEnumerator, so adding to or
            /// clearing the result changes this collection.
            /// </summary>
            public ArrayList GetEnumerator() //This returns the entire list
            {
                return mcolOfferings;
            }
        }

        /// <summary>
        /// Pairs a service error code with its message, both kept as text and both starting empty.
        /// </summary>
        public class VancoError : IVancoError
        {
            private string mstrErrCode = "";
            private string mstrErrMsg = "";

            public string ErrorCode
            {
                get
                {
                    return mstrErrCode;
                }
                set
                {
                    mstrErrCode = value;
                }
            }

            public string ErrorMessage
            {
                get
                {
                    return mstrErrMsg;
                }
                set
                {
                    mstrErrMsg = value;
                }
            }
        }

        /// <summary>
        /// Same structure and cursor rules as VancoOfferingCollection, holding VancoError items
        /// instead.
        /// </summary>
        public class VancoErrorCollection : IEnumerable, IEnumerator, IVancoErrorCollection
        {
            ArrayList mcolErrors = new ArrayList();
            int mintPosition = -1;
            IEnumerator IEnumerable.GetEnumerator()
            {
                return (IEnumerator)mcolErrors.GetEnumerator();
            }

            public void Add(VancoError obj)
            {
                mcolErrors.Add(obj);
            }

            public void Clear()
            {
                mcolErrors.Clear();
            }

            public int Count()
            {
                return mcolErrors.Count;
            }

            public bool MoveNext()
            {
                mintPosition++;
                if (mintPosition < mcolErrors.Count)
                {
                    return true;
                }

                return false;
            }

            public void Reset()
            {
                mintPosition = -1;
            }

            public object Current
            {
                get
                {
                    return (object)(mcolErrors[mintPosition]);
                }
            }

            public VancoError Item(int intPos)
            {
                return (VancoError)(mcolErrors[intPos]);
            }

            public ArrayList GetEnumerator() //This returns the entire list
            {
                return mcolErrors;
            }
        }
    }
}
