using System;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public static class SS_WebAndFTP
    {
        public enum geMapProviders
        {
            GoogleMaps = 0,
            MapQuest = 1
        }

        // online map provider urls
        #region URLs
        public static string URL_GoogleMaps = "https://maps.google.com/maps?q=";
        public static string URL_MapQuest = "https://mapquest.com/search/results?query=";
        #endregion

        /// <summary>
        /// Sends a single ping with a 32-byte buffer and a one-second timeout. A reply that arrives
        /// but is not a success, such as a timeout, returns 0. An exception, such as an
        /// unresolvable host, returns 2 and fills strError.
        /// </summary>
        public static int IsWebsiteHostAvailable(string strHost, ref string strError)
        {
            // returns 1 when available, 0 when not available, 2 on an error while testing
            strError = string.Empty;
            try
            {
                Ping ping = new Ping();
                byte[] buffer = new byte[32];
                int intTimeout = 1000;
                PingOptions pingOptions = new PingOptions();

                PingReply reply = ping.Send(strHost, intTimeout, buffer, pingOptions);
                if (reply.Status == IPStatus.Success)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception Ex)
            {
                strError = Ex.Message;
                return 2;
            }
        }
        /// <summary>
        /// Reports a service as available only when an HTTP response comes back with no exception.
        /// Any failure, including error status codes that throw, returns 0 and fills strError.
        /// </summary>
        public static int IsWebServiceAvailable(string strService, ref string strError)
        {
            // returns 1 when available, 0 when not available
            try
            {
                HttpWebRequest myRequest = (HttpWebRequest)WebRequest.Create(strService);
                myRequest.Credentials = CredentialCache.DefaultNetworkCredentials;
                HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();
                myResponse.Close();
                return 1;
            }
            catch (Exception Ex)
            {
                strError = Ex.Message;
                WebException webEx = Ex as WebException;
                if (webEx != null && webEx.Response != null)
                {
                    webEx.Response.Close();
                }
            }
            return 0;
        }

        /// <summary>
        /// Opens the URL with the shell's default handler. The wait cursor is always restored in
        /// the finally block, whether or not the start succeeds.
        /// </summary>
        public static bool GotoURL(string strURL)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Process.Start(strURL);
                return true;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(Ex, string.Empty,
                                                MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Replaces spaces with + and drops &amp;, ?, = and . so the text can be appended after the
        /// q= of a map search URL. For example, "12 Main St. Apt 3" becomes "12+Main+St+Apt+3".
        /// # and % are percent-encoded; other characters are passed through unencoded.
        /// </summary>
        public static string PrepForGoogleMapSearch(string strText)
        {
            // 3/14/13: this was changed to avoid the ? which results in sending only the first piece into the search box on gmaps
            // 1/14/11: changed replacement of ? because it broke the search in google maps
            StringBuilder strBld = new StringBuilder();
            char chr = ' ';
            for (int lngRecs = 0; lngRecs < strText.Length; lngRecs++)
            {
                chr = strText[lngRecs];
                if (chr == ' ')
                {
                    strBld.Append('+');
                }
                else
                {
                    switch (chr)
                    {
                        case '#':
                            strBld.Append("%23");
                            break;
                        case '%':
                            strBld.Append("%25");
                            break;
                        case '&':
                        case '?':
                        case '=':
                        case '.':

                            break;
                        default:
                            strBld.Append(chr);
                            break;
                    }
                }
            }
            // Trim only removes whitespace, and spaces have already become +, so leading or
            // trailing + signs stay in the result.
            return strBld.ToString().Trim();
        }
    }
}
