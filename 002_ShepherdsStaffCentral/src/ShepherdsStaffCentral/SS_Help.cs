namespace ShepherdsStaffCentral
{
    using System;
    using System.Linq;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.Reflection;

    static class SS_Help
    {
        public static string gucWebGuideWebsite = "https://helpdesk.example/hc/en-us/";
        public static string gucSupportPhoneNumber = "1-800-555-0100";
        public static string gucSupportEmail = "support@vendor.example";
        public static string gucSalesPhoneNumber = "1-800-555-0199";

        /// <summary>
        /// These IDs represent Zendesk article IDs - they have to be entered on a per-form basis.  
        /// Sometimes, two menu items will point to the same article. 
        /// However, generally speaking, each menu item will have its own pointer to a specific article.
        /// </summary>
        #region >>> WEB HELP IDs <<<
        public static long WebHelpID_WhatsNew = 360007406614;

        public static long WebHelpID_M_ListMassUpdate = 219133888;
        public static long WebHelpID_M_MergeTwoPeople = 115015072268;
        public static long WebHelpID_M_PhotoEditorManager = 360034474994;
        public static long WebHelpID_M_ChurchDirSymbols = 360034475034;
        public static long WebHelpID_M_MoveUtility = 360034476434;
        public static long WebHelpID_M_PromoteStudents = 360036242633;
        public static long WebHelpID_M_IndividualsTab = 360034477094;
        public static long WebHelpID_M_HouseholdsTab = 360034994253;
        public static long WebHelpID_M_NonHouseholdsTab = 360034994313;
        public static long WebHelpID_M_Lists = 360034477334;
        public static long WebHelpID_M_Anniversaries = 360034477414;
        public static long WebHelpID_M_VolunteerSearch = 360034477454;
        public static long WebHelpID_M_Parents = 360034477554;
        public static long WebHelpID_M_TouchpointsPlanned = 360034994573;
        public static long WebHelpID_M_Touchpointscompleted = 360034477674;
        public static long WebHelpID_M_Inactivity = 360034994693;
        public static long WebHelpID_M_FollowUp = 360034994753;
        public static long WebHelpID_M_Deaths = 360034477834;
        public static long WebHelpID_M_CRWeddings = 360034994913;
        public static long WebHelpID_M_CRFunerals = 360034994953;
        public static long WebHelpID_M_CRBaptisms = 360034994993;
        public static long WebHelpID_M_CRChurchDefined1 = 360034478094;
        public static long WebHelpID_M_CRChurchDefined = 360034995093;
        public static long WebHelpID_M_CRChurchDefined3 = 360034478174;
        public static long WebHelpID_M_CRMinistersClergy = 360034478194;
        public static long WebHelpID_M_CROfficers = 360034478234;
        public static long WebHelpID_M_CRHistoricalEvents = 360034478294;
        public static long WebHelpID_M_HouseholdEdit = 360034995293;
        public static long WebHelpID_M_PersonEdit = 360036525614;
        public static long WebHelpID_M_PersonHouseholdAdd = 360034995333;
        public static long WebHelpID_M_TouchpointAddEdit = 360037405054;
        public static long WebHelpID_M_ASTAddEdit = 360005647693;
        public static long WebHelpID_M_ChurchSchoolGrade = 360034478514;
        public static long WebHelpID_M_CRBaptism_AddEdit = 360034526414;
        public static long WebHelpID_M_CRFuneral_AddEdit = 360035045113;
        public static long WebHelpID_M_CRHistoricalEvents_AddEdit = 360034526554;
        public static long WebHelpID_M_CRMinisterClergy_AddEdit = 360034526614;
        public static long WebHelpID_M_CROfficers_AddEdit = 360034526654;
        public static long WebHelpID_M_CRChurchDefined1_AddEdit = 360035045233;
        public static long WebHelpID_M_CRChurchDefined2_AddEdit = 360034526714;
        public static long WebHelpID_M_CRChurchDefined3_AddEdit = 360034526754;
        public static long WebHelpID_M_CRWedding_AddEdit = 360034526814;
        public static long WebHelpID_M_Deaths_AddEdit = 360037451874;
        public static long WebHelpID_M_Reports = 360005265634;
        public static long WebHelpID_M_ToolsTab = 360005297273;
        public static long WebHelpID_M_DataGrids = 360035348274;
        public static long WebHelpID_M_Archive = 360037704473;
        public static long WebHelpID_M_MassUpdate = 360037191214;
        public static long WebHelpID_M_Cleanup = 360042848993;

        public static long WebHelpID_A_Batches = 360007886174;
        public static long WebHelpID_A_BatchImportExport = 360007995293;
        public static long WebHelpID_A_Detail = 360007990833;
        public static long WebHelpID_A_ByPersonByEvent = 360007886194;
        public static long WebHelpID_A_ByPersonByType = 360007990893;
        public static long WebHelpID_A_ByPersonByWeek = 360007990913;
        public static long WebHelpID_A_ByPersonByYear = 360007886274;
        public static long WebHelpID_A_ByPersonByYear_View = 360007999354;
        public static long WebHelpID_A_ByYear = 360007990933;
        /// <summary>
        /// Several add/edit forms reuse their list screen's article ID on purpose, so matching
        /// values here are expected.
        /// </summary>
        public static long WebHelpID_A_ByYear_AddEdit = 360007990933;
        public static long WebHelpID_A_CleanUp = 360007996193;
        public static long WebHelpID_A_Events = 360007886394;
        public static long WebHelpID_A_Event_AddEdit = 360007886394;
        public static long WebHelpID_A_EventByDate = 360007991153;
        public static long WebHelpID_A_EventByYear = 360007886374;
        public static long WebHelpID_A_EventByYear_AddEdit = 360007886374;
        public static long WebHelpID_A_Enrollees = 360007886334;
        public static long WebHelpID_A_BatchEntryBasic = 360007995113;
        public static long WebHelpID_A_BatchEntryAdvanced = 360007890194;
        public static long WebHelpID_A_Reports = 360001583493;
        public static long WebHelpID_A_ToolsTab = 360001555654;
        public static long WebHelpID_A_CombineAttendance = 219811267;

        public static long WebHelpID_S_EventsTab = 360049501694;
        public static long WebHelpID_S_RoomsTab = 360049589074;
        public static long WebHelpID_S_ContactsTab = 360049589154;
        public static long WebHelpID_S_InventoryTab = 360050371713;
        public static long WebHelpID_S_VehiclesTab = 360050371793;
        public static long WebHelpID_S_KeysTab = 360050371873;
        public static long WebHelpID_S_MaintenanceTab = 360050372373;
        public static long WebHelpID_S_LoansTab = 360050372613;
        public static long WebHelpID_S_RoutesTab = 360050372713;
        public static long WebHelpID_S_Cleanup = 360050372813;
        public static long WebHelpID_S_CustomHolidays = 360050372853;
        public static long WebHelpID_S_EventAddEdit = 360048922154;
        public static long WebHelpID_S_EventRepeat = 360048921694;
        public static long WebHelpID_S_EventChange = 360049689593;
        public static long WebHelpID_S_RoomAddEdit = 360049689653;
        public static long WebHelpID_S_ContactAddEdit = 360049689693;
        public static long WebHelpID_S_InventoryAddEdit = 360048921834;
        public static long WebHelpID_S_KeyAddEdit = 360048921874;
        public static long WebHelpID_S_LoanAddEdit = 360049689773;
        public static long WebHelpID_S_RouteAddEdit = 360048921994;
        public static long WebHelpID_S_RouteSummaryAddEdit = 360049689833;
        public static long WebHelpID_S_Reports = 360008725134;
        public static long WebHelpID_S_ToolsTab = 360008725114;

        public static long WebHelpID_Dashboard = 360034991673;
        public static long WebHelpID_ReportWriter = 360037657034;
        public static long WebHelpID_MailingLabels = 360035746014;
        public static long WebHelpID_MailMerge = 360036242793;
        public static long WebHelpID_Subgroups_Grid = 360001555474;
        public static long WebHelpID_Subgroups_DynamicAddEdit = 219124368;
        public static long WebHelpID_Subgroups_StaticAddEdit = 219579247;
        public static long WebHelpID_Subgroups_CombinedAddEdit = 219124508;
        public static long WebHelpID_TaskManager = 360021829093;
        public static long WebHelpID_TaskToDoList = 360021829153;
        public static long WebHelpID_TaskPrint = 360021641714;

        public static long WebHelpID_U_VisitorQuickAdd = 360034474934;
        public static long WebHelpID_U_CalendarMAAG = 360020066634;
        public static long WebHelpID_U_Email = 360036242873;
        public static long WebHelpID_U_EmailRecipients = 360036242953;

        public static long WebHelpID_WebTools_Sync = 115002536388;
        #endregion

        /// <summary>
        /// Shared across both LaunchHelp overloads for the application's lifetime. These fields are
        /// static with no locking and assume UI-thread use.
        /// </summary>
        private static bool mbWasWebHelpPingTested = false;
        private static bool mbDidWebPingPass = false;

        /// <summary>
        /// Checks for the availability of the Help website to see whether to inform the user that they need to be connected to the internet in 
        /// order to get help at this moment.
        /// </summary>
        /// <returns>1 if on-line help should be launched, otherwise 0.</returns>
        public static byte IsHelpWebsiteAvailable(ref string strError)
        {
            // Bit flags, one per check: 1 network up, 2 help host resolved, 4 Google address
            // answered ping, 8 a public website answered ping.
            byte bWebStatus = 0;  // start off assuming no Internet connectivity

            string strTempUrl = "";

            byte zWebDataReturnValue = 0;


            // Look for NETWORK connectivity.
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                bWebStatus |= 0b0001;   //  BINARY 1 = NETWORK Available
            }


            // Look for the help website's name resolution
            try
            {
                // The result is discarded. Only whether the lookup throws matters, and any
                // exception leaves bit 2 clear.
                Dns.GetHostEntry("helpdesk.example");
                bWebStatus |= 0b0010;  //  BINARY 2 = help website name resolved
            }

            // Trying to intercept an error that is sent during app start-up
            catch (ArgumentNullException)
            {
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (System.Net.Sockets.SocketException)
            {
            }
            catch (Exception)
            {
            }


            // Any failure of the fixed-address ping leaves bit 4 clear and does not stop the
            // remaining checks.
            try
            {

                // Status text is compared rather than the IPStatus enum, because PingNetworkDevice
                // returns either the status name or an exception message.
                if (PingSpecifiedIPAddress("8.8.8.8").ToUpper() == "SUCCESS")
                {
                    bWebStatus |= 0b0100;  //  BINARY 4 = Ping to Google SUCCESS
                }
            }
            catch (Exception)
            {
            }


            // Look for internet connectivity via a randomly chosen website
            strTempUrl = GetNewURLToCheckOn("FirstTime");
            // A failed first ping gets one retry against a different host from the list. The bit
            // is set if either attempt succeeds.
            if (PingURL(strTempUrl).ToUpper() == "SUCCESS")
            {
                bWebStatus |= 0b1000;  //  BINARY 8 = Ping to website SUCCESS
            }
            else
            {
                // Try again, but with a different site - in case the original site isn't available for some unknown reason (e.g., the site IS down).
                strTempUrl = GetNewURLToCheckOn(strTempUrl);
                if (PingURL(strTempUrl).ToUpper() == "SUCCESS")
                {
                    bWebStatus |= 0b1000;  //  BINARY 8 = Ping to website SUCCESS
                }
            }


            // SHOWING THE STATUS CODING
            string strStatusValue = string.Format("{0:X}", bWebStatus);
            // The hex round-trip leaves the value unchanged, so iWebStatusValue always equals
            // bWebStatus, in the range 0 to 15.
            int iWebStatusValue = int.Parse(strStatusValue, System.Globalization.NumberStyles.HexNumber);
            int iDisplayValue = 0;  // used to control whether to launch help automatically, or whether to prompt user to ask if they want to try

            // 15 means all four checks passed: network 1, name resolution 2, Google ping 4 and
            // website ping 8.
            if (iWebStatusValue == 15)
            {
                // DID ALL
                iDisplayValue = 1;
            }
            // if the website ping succeeded, let the user use the on-line help
            else if (iWebStatusValue > 7)   
            {
                // DID ONE
                iDisplayValue = 1;
            }
            else if (iWebStatusValue == 0)
            {
                // CONFIRM USER WANTS TO TRY ONLINE HELP, in case they are on a network with internet censored
                iDisplayValue = UseOnLineHelpQuestion("Your network appears to be down.  Do you still wish to try the Shepherd's Staff Online Help?");
            }
            else
            {
                // CONFIRM USER WANTS TO TRY ONLINE HELP, in case they are on a network with internet censored, but they have Wi-Fi access to outside world
                iDisplayValue = UseOnLineHelpQuestion("Your Internet connectivity appears very questionable (code " + strStatusValue + ").  Do you still wish to try the Shepherd's Staff Online Help?");
            }

            // iDisplayValue is only ever 0 or 1 here, so the byte conversion cannot overflow.
            zWebDataReturnValue = Convert.ToByte(iDisplayValue);

            return zWebDataReturnValue;
        }

        /// <summary>
        /// Returns 1 only for Yes. Closing the dialog or answering No gives 0.
        /// </summary>
        static int UseOnLineHelpQuestion(string strMessageText)
        {
            int iResponseCode = 0;

            DialogResult drResult;

            // Modal, so the caller's help launch waits for the user's answer.
            drResult = MessageBox.Show(strMessageText,"Try Online Help?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (drResult == System.Windows.Forms.DialogResult.Yes)
            {
                iResponseCode = 1;
            }

            return iResponseCode;

        }


        /// <summary>
        /// Picks a random website to check on, other than the one that was just used.
        /// </summary>
        private static string GetNewURLToCheckOn(string strUsedURL)
        {
            string[] arrURLs = { "www.cnn.com", "www.publisher.example", "www.fox.com", "www.developer.example",  "www.product.example", "www.msnbc.com", "www.yahoo.com", "www.microsoft.com"
, "www.apple.com", "www.product.example", "www.google.com", "www.church.example", "www.publisher.example", "www.msn.com", "www.ibm.com", "www.mit.edu" };

            string strNewURL = "";

            // Random.Next's upper bound is exclusive, so the index stays within the array.
            int iIndex = new Random().Next(0, arrURLs.Count());
            strNewURL = arrURLs[iIndex];

            // If the same site came up again, take the next one in the list
            if (strNewURL == strUsedURL)
            {
                // Wraps to the first entry when the repeat was the last one. Because the list has
                // duplicate hosts, the next entry can still equal the one just used.
                strNewURL = iIndex == arrURLs.Count() - 1 ? arrURLs[0] : arrURLs[iIndex + 1];
            }

            return strNewURL;
        }


        #region PINGING
        /// <param name="strURL2Ping">Strings are not case sensitive.</param>
        static string PingURL(string strURL2Ping)
        {
            string strReturnStatus = "";

            try
            {
                // the IP address the other site we are pinging
                Ping mypinger = new Ping();

                // Ping.Send resolves a host name itself. A resolution failure throws, and its
                // message becomes the return value.
                PingReply pingStatus = mypinger.Send(strURL2Ping);
                strReturnStatus = pingStatus.Status.ToString();
            }
            catch (Exception err)
            {
                // On failure this returns the exception message instead of a status name, so
                // callers must treat anything other than "SUCCESS" as a failure.
                strReturnStatus = err.Message;  //e.g., "An exception occurred during a Ping operation." or "The host name or address is invalid."
            }

            return strReturnStatus;
        }


        static string PingSpecifiedIPAddress(string sIP2Ping)
        {
            string[] arrOctets = sIP2Ping.Split('.');
            int[] arrIPAddresses = new int[4];

            // build the file out into the per-octet arrray
            if (arrOctets.Count() == 4)
            {
                for (int i = 0; i < 4; i++)
                {
                    // Convert.ToInt16 throws on non-numeric text. Values above 255 fail later in
                    // Convert.ToByte, and the caller catches either failure.
                    arrIPAddresses[i] = Convert.ToInt16(arrOctets[i]);
                }
            }

            // Convert IPv4 address to HEX
            string strIPPart1 = arrIPAddresses[3].ToString("X");
            string strIPPart2 = arrIPAddresses[2].ToString("X");
            string strIPPart3 = arrIPAddresses[1].ToString("X");
            string strIPPart4 = arrIPAddresses[0].ToString("X");

            byte[] arrBytes = new byte[4];

            for (int j = 0; j < 4; j++)
            {
                arrBytes[j] = Convert.ToByte(arrIPAddresses[j]);
            }

            return PingNetworkDevice(new System.Net.IPAddress(arrBytes));
        }

        static private string PingNetworkDevice(IPAddress pingThis)
        {
            string strReturnStatus = "";

            // the IP address the other site we are pinging
            Ping mypinger = new Ping();

            try
            {
                // Default Ping timeout applies. The call blocks the UI thread while it waits,
                // which is why callers show the wait cursor.
                PingReply pingStatus = mypinger.Send(pingThis);
                strReturnStatus = pingStatus.Status.ToString();
            }
            catch (Exception err)
            {
                strReturnStatus = err.Message.ToString();
            }

            return strReturnStatus;
        }
        #endregion



        #region LAUNCH HELP
        /// <summary>
        /// Typically, this can only be run via a button click.
        /// </summary>
        /// <param name="lngWebID"></param>
        /// <param name="bIsWebSection"></param>
        /// <returns></returns>
        public static bool LaunchHelp(long lngWebID, bool bIsWebSection = false)
        {
            try
            {
                // Network checks and the prompt can take several seconds. The finally block always
                // restores the cursor, including on error.
                Cursor.Current = Cursors.WaitCursor;

                if (!mbWasWebHelpPingTested)
                {
                    string strTemp = string.Empty;
                    // Only a return of 1 counts as a pass, whether from automatic success or from
                    // the user answering Yes. On a 0 neither flag is set, so the checks and any
                    // prompt run again on the next help request.
                    if (SS_Help.IsHelpWebsiteAvailable(ref strTemp) == 0b0001)
                    {
                        mbDidWebPingPass = true;
                        // The tested flag is set only together with a pass, so a passing result is
                        // cached for the rest of the session and later calls skip the network
                        // checks.
                        mbWasWebHelpPingTested = true;
                    }
                }


                // IF WEB PING SUCCESSFUL
                if (mbDidWebPingPass)
                {
                    string strParm1 = "articles/";
                    if (bIsWebSection)
                    {
                        strParm1 = "sections/";
                    }

                    // Example: article 360034477094 opens gucWebGuideWebsite +
                    // "articles/360034477094". The base URL must keep its trailing slash.
                    Process.Start(SS_Help.gucWebGuideWebsite + strParm1 + lngWebID.ToString());
                }


                // Returns true even when help was declined or unreachable. false means only that
                // an exception was raised and reported.
                return true;
            }

            catch (Exception ex)
            {
                // Errors are passed to the shared handler instead of being rethrown, so a help
                // click never crashes the calling form.
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Typically, this can only be run via a button click.
        /// </summary>
        /// <returns></returns>
        public static bool LaunchHelp()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (!mbWasWebHelpPingTested)
                {
                    string strTemp = string.Empty;
                    // This uses the same one-time check and cache as the article overload, so
                    // either overload can set the shared pass flag.
                    if (SS_Help.IsHelpWebsiteAvailable(ref strTemp) == 0b0001)
                    {
                        mbDidWebPingPass = true;
                        mbWasWebHelpPingTested = true;
                    }
                }


                // IF WEB PING SUCCESSFUL
                if (mbDidWebPingPass)
                {
                    // The Shepherd's Staff Knowledge Base
                    Process.Start(SS_Help.gucWebGuideWebsite);
                }


                return true;
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
