using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public class SS_FTP
    {
        public class FTPSubClass
        {
            private string UserName { get; set; }
            private string Password { get; set; }
            public string Server { get; set; }
            public string FileName { get; set; }
            public string FullName { get; set; }

            public FTPSubClass(string srvAddress)
            {
                UserName = "FTP_USER_PLACEHOLDER";
                Password = "FTP_PASSWORD_PLACEHOLDER";
                Server = srvAddress;
                // Until an upload replaces it, FileName points at the account file, which
                // RetrieveNewAccountInfo downloads.
                FileName = ACCOUNT_INFO_FILE;                           // at this point... the current code NEEDS to know the account field Always!!!!
                FullName = srvAddress + "/001Chk.yak";
            }
            //The reason that a string is sent in is so that it doesn't break this routine...
            public string uName(string sValue = null)
            {
                // Null reads the value, and anything else sets it and returns null, so this call
                // can never clear the stored user name.
                if (sValue == null)
                    return UserName;
                else
                    UserName = sValue;
                return null;
            }
            //The reason that a string is sent in is so that it doesn't break this routine...
            public string psw(string sValue = null)
            {
                // Same get-or-set rule as uName: null reads, and a non-null value sets.
                if (sValue == null)
                    return Password;
                else
                    Password = sValue;
                return null;
            }
        }
        // the INTERNAL is for all the field locations, and the EXTERNAL is for deployed machines to use.
        private const string INTERNAL_SERVER_ACCOUNT_INFO = "ftp://172.31.1.11";
        private const string EXTERNAL_SERVER_ACCOUNT_INFO = "ftp://203.0.113.8";
        private const string INI_KEY_FTP_SERVER = "FTPServer=";
        public bool mbolUserInternal = false;
        private const string ACCOUNT_INFO_FILE = "001Chk.yak";
        private FTPSubClass mclsFTP = null;

        /// <summary>
        /// This number serves two purposes: it is the key size in bits (32 key bytes in Decrypt),
        /// and it is the number of entries in the bit lookup tables. Changing it changes both.
        /// </summary>
        private const int keysize = 256;
        /// <summary>
        /// This must encode to exactly 16 bytes, the Rijndael default block size that a CBC IV
        /// needs.
        /// </summary>
        private static readonly byte[] initVectorBytes = Encoding.ASCII.GetBytes("IV-PLACEHOLDER16");
        private static string[] mstrBinaryValueTable;
        // below are for decrypt, encrypt and options for the route to go by
        private static Dictionary<int, string> dictSrchByAsciiCode = new Dictionary<int, string>();
        private static Dictionary<string, char> dictSrchByBitValue = new Dictionary<string, char>();
        
        
        string mstrHVTXT_FilePath = @"C:\";
        public ProgressBar prgBarTemp;
        string mstrPreHashValue = "";
        string mstrPostHashValue = "";
        /// <summary>
        /// Marks the end of each hidden value in the account file.
        /// </summary>
        string mstrStopText = "***!";
        // Let's stipulate failure when this begins first...
        public string mstrResults = "FAILURE";
        private const string REMOTE_PASSWORD = "REMOTE_PASSPHRASE_PLACEHOLDER";
        public SS_FTP(bool bolUseTheInternalAccount)
        {
            string strTmp;
            if (bolUseTheInternalAccount)
                strTmp = INTERNAL_SERVER_ACCOUNT_INFO;
            else
                strTmp = EXTERNAL_SERVER_ACCOUNT_INFO;
            // The INI can name another server (FTPServer=ftp://host:port) for both accounts.
            string strINIError = string.Empty;
            // A non-empty INI entry replaces the server for both the internal and external choice.
            string strINIServer = ShepherdsStaffCentral.SS_System.ReadINIKeyAndValue(INI_KEY_FTP_SERVER, ref strINIError).Trim();
            if (strINIServer.Length > 0)
                strTmp = strINIServer;

            if (mclsFTP == null)
                mclsFTP = new FTPSubClass(strTmp);
            else
            {
                mclsFTP = new FTPSubClass(strTmp);
            }
        }
        #region //Count3b = Setup FTP Settings
        private FtpWebRequest SetupFTP_Settings01(string strOperation = "UPLOAD")
        {
            FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(new Uri(string.Format("{0}/{1}", mclsFTP.Server, mclsFTP.FileName)));

            ftpWebRequest.EnableSsl = true;
            ftpWebRequest.UseBinary = true;
            ftpWebRequest.UsePassive = true;

            // This setting is process-wide. Every later SSL connection in the process uses this
            // callback, not just this request.
            ServicePointManager.ServerCertificateValidationCallback = new
                RemoteCertificateValidationCallback(MyCertValidationCb);

            ftpWebRequest.AuthenticationLevel = AuthenticationLevel.MutualAuthRequested;

            ftpWebRequest.Credentials = new NetworkCredential(mclsFTP.uName(), mclsFTP.psw());

            // Any other operation text leaves the request's default method unchanged.
            switch (strOperation)
            {
                case "UPLOAD":
                    ftpWebRequest.Method = WebRequestMethods.Ftp.UploadFile;     // it supposedly replaces anything on the site
                    break;
                case "DOWNLOAD":
                    ftpWebRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                    break;
            }

            return ftpWebRequest;
        }
        #endregion
        #region //Count7a = Account Verification
        /// <summary>
        /// Downloads the account file from the FTP site and extracts the encrypted user name and password hidden in it.
        /// </summary>
        public bool RetrieveNewAccountInfo()
        {
            FtpWebRequest ftpWebRequest = SetupFTP_Settings01("DOWNLOAD");
            FtpWebResponse ftpWebResponse = null;
            bool bolGoodToGo = true;
            
            try
            {
                ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse();
            }
            catch (Exception err) 
            { 
                MessageBox.Show(err.Message + "(2304)");
                bolGoodToGo = false;
            }
            if (bolGoodToGo)
            {
                using (BinaryReader binaryReader = new BinaryReader(ftpWebResponse.GetResponseStream()))
                {
                    mstrBinaryValueTable = new string[keysize];
                    setUpBinaryArray();

                    bool bolContinueLookingFor = true;
                    bool bolContinueLookingFor2 = true;

                    int intBitLook = 1;
                    string strBits = "";
                    int intCnt = 0;
                    string strUserName = "";
                    string strPassword = "";

                    while (true)
                    {
                        byte bytChar;
                        try
                        {
                            // ReadByte throws at the end of the stream, and that exception is the
                            // only end-of-data signal here.
                            bytChar = binaryReader.ReadByte();
                        }
                        catch
                        {
                            break;
                        }

                        //the binary reader will read each byte until it is pointed to the EOF. The while loop will stop when it hits the EOF.

                        if (intCnt >= 321 && bolContinueLookingFor)  // getting username
                        {
                            int intCode = 0;
                            GetTheBitFromTheByte(ref bolContinueLookingFor, ref intBitLook, ref strBits, ref strUserName, ref intCode, bytChar);
                        }
                        else if (intCnt >= 1285 && bolContinueLookingFor2)   // getting password
                        {
                            int intCode = 0;
                            GetTheBitFromTheByte(ref bolContinueLookingFor2, ref intBitLook, ref strBits, ref strPassword, ref intCode, bytChar);
                            if (intCode == 1)
                                break;
                        }
                        intCnt += 1;

                    }
                    binaryReader.Close();
                    // Either flag still set means a stop marker never appeared before the data ran
                    // out.
                    if (bolContinueLookingFor2 || bolContinueLookingFor)
                    {
                        MessageBox.Show("Failed in retrieving the account info! (2303)");
                        bolGoodToGo = false;
                    }
                    else
                    {
                        mclsFTP.uName(strUserName);
                        mclsFTP.psw(strPassword);
                        bolGoodToGo = true;
                    }
                }
                ftpWebResponse.Close();
            }
            return bolGoodToGo;
        }
        #endregion                                                                                              
        #region //Count7b = GetTheBitFromTheByte |  
        /// <summary>
        /// Each carrier byte yields only its lowest bit. Eight bits, most significant first, make
        /// one character, so low bits 0,1,0,0,0,0,0,1 give "01000001", which is 65, 'A'. Every
        /// 8-character string of 0s and 1s is a key, so the lookup cannot miss.
        /// </summary>
        private void GetTheBitFromTheByte(ref bool bolContinueLookingFor, ref int intBitPointer, 
            ref string strBits, ref string strGetThisValue, ref int intCode, byte bytChar)
        {
                //the following logic will convert the 0 and 1 bit value in the byte read to ascii character value
            byte bVal = (byte)(bytChar % 2); //if it is even the value it returned is 0, else 1
            strBits += (bVal.ToString());
            if (strBits.Length == 8)
            {
                strGetThisValue += dictSrchByBitValue[strBits];
                strBits = "";
                intBitPointer = 0;
            }
            intBitPointer += 1;
            // The stop text is checked after every bit. It always ends on a full character, so
            // strBits is empty again when the password starts.
            if (strGetThisValue.EndsWith(mstrStopText))
            {
                intCode += 1;
                // 4 is the length of mstrStopText; the two must change together.
                strGetThisValue = strGetThisValue.Substring(0, strGetThisValue.Length - 4);
                string strTmpBound = REMOTE_PASSWORD;
                // The text before the marker is Base64 ciphertext. Decrypt returns its failure
                // text rather than throwing, and that text is stored as the value.
                strGetThisValue = Decrypt(strGetThisValue, strTmpBound);
                bolContinueLookingFor = false;
            }
        }
        #endregion                                                                                  
        #region //Exp7b = setUpBinaryArray
        /// <summary>
        /// This must run after mstrBinaryValueTable is allocated. The dictionaries are cleared
        /// first because Add throws on a key that is already present.
        /// </summary>
        public static void setUpBinaryArray()
        {
            dictSrchByAsciiCode.Clear();
            dictSrchByBitValue.Clear();
            for (int i = 0; i < keysize; i++)
            {
                // BitArray over an int holds the low bit at index 0, so reading 7 down to 0 gives
                // most-significant-first text; 5 becomes "00000101".
                BitArray ba1 = new BitArray(new int[] { i });
                StringBuilder sb = new StringBuilder();
                for (int k = 7; k >= 0; k--)
                {
                    sb.Append(ba1[k] == true ? "1" : "0");
                }

                mstrBinaryValueTable[i] = sb.ToString();
                dictSrchByAsciiCode.Add(i, sb.ToString());
                dictSrchByBitValue.Add(sb.ToString(), Convert.ToChar(i));
            }
        }
        #endregion 
        #region //Count7d = Decrypt
        public string Decrypt(string cipherText, string passPhrase)
        {
            // from base64 to adequate format.
            try
            {
                // Throws on text that is not Base64, and that lands in the catch below.
                byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
                using (var password = new PasswordDeriveBytes(passPhrase, null))
                {
                    // 256 / 8 = 32 bytes, a 256-bit key.
                    byte[] keyBytes = password.GetBytes(keysize / 8);
                    using (var symmetricKey = new RijndaelManaged())
                    {
                        symmetricKey.Mode = CipherMode.CBC;
                        using (var decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes))
                        {
                            using (var memoryStream = new MemoryStream(cipherTextBytes))
                            {
                                using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                                {
                                    // CBC padding never makes plaintext longer than ciphertext, so
                                    // the ciphertext length is enough room.
                                    byte[] plainTextBytes = new byte[cipherTextBytes.Length];
                                    int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                                    return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString() + "(2305)");
                return "***FAILED TO DECRYPT INFO***";
            }
        }
        #endregion
        #region //Count7c = OpenFileAndGetHashValue | 
        public string OpenFileAndGetHashValue()        // this is the MD5 of the file on the site, compared with the one sent in
        {
            string retFileVal = "";

            FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(mclsFTP.Server + "/" + mclsFTP.FileName);
            ftpWebRequest.EnableSsl = true;
            ftpWebRequest.Credentials = new NetworkCredential(mclsFTP.uName(), mclsFTP.psw());
            using (FtpWebResponse ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse())
            {
                Stream responseStream = ftpWebResponse.GetResponseStream();
                using (var reader = new StreamReader(responseStream))
                {
                    using (var md5CheckSum = MD5.Create())
                    {
                        // The 16-byte hash becomes 32 lowercase hex characters with the dashes
                        // removed. The StreamReader is never read from; hashing reads the raw
                        // response stream.
                        retFileVal = BitConverter.ToString(md5CheckSum.ComputeHash(responseStream)).Replace("-", "").ToLower();
                    };
                };
            };
            return retFileVal;
        }
        #endregion 
        #region //Count7e = MyCertValidationCb
        /// <summary>
        /// Decides which server certificates are accepted for the FTP connection.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="sslPolicyErrors"></param>
        /// <returns></returns>
        private static bool MyCertValidationCb(object sender,
                                       X509Certificate certificate,
                                       X509Chain chain,
                                       SslPolicyErrors sslPolicyErrors)
        {
            // The chain may only fall short of the platform check because a certificate in it has expired
            if (sslPolicyErrors != SslPolicyErrors.None && !HasOnlyTimeValidityErrors(chain, sslPolicyErrors))
            {
                return false;
            }

            // This is an exception to allow the logic to 
            // pass when connecting to a cloud service
            // that has expired root certificates
            if (certificate.Subject.ToString().ToUpper().Contains("O=Example Publishing Group, L=Sample City, S=Sample State".ToUpper()))
            {
                return true;
            }
            else if (certificate.Subject.ToString().ToUpper().Contains("CN=webtools.staffportal.example".ToUpper()))
            {
                MessageBox.Show(certificate.Subject.ToString());
                return true;
            }
            else
            {
                DialogResult dr;
                // For any other subject, the user decides, and Yes accepts the connection.
                dr = MessageBox.Show("Certificate does not match Example Publishing Group as it is = " + certificate.Subject.ToString(), "Accept this certificate?", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
        private static bool HasOnlyTimeValidityErrors(X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // Only the chain-error flag may be set. A name mismatch or a missing certificate
            // always fails here.
            if (sslPolicyErrors != SslPolicyErrors.RemoteCertificateChainErrors || chain == null)
                return false;
            foreach (X509ChainStatus status in chain.ChainStatus)
            {
                // Every chain status must consist only of time flags. NotTimeValid alone passes;
                // NotTimeValid with UntrustedRoot fails.
                if ((status.Status & ~(X509ChainStatusFlags.NotTimeValid | X509ChainStatusFlags.NotTimeNested)) != X509ChainStatusFlags.NoError)
                    return false;
            }
            return true;
        }
        #endregion                                                                   
        #region //Count3c = Upload file to the FTP Site

        /// <summary>
        /// Uploads the file, then uploads a file holding the hash values and the result of their comparison.
        /// </summary>
        /// <param name="strFileToUpload"></param>
        /// <param name="strPreHashValueSentIn"></param>
        /// <param name="strCommonDirectory"></param>
        public void UploadFile2FTPSite(string strFileToUpload, string strPreHashValueSentIn, string strCommonDirectory)
        {
            // Unlike the loop in UpLoadFile, this line uses the progress bar without a null check,
            // so prgBarTemp must be set before calling.
            prgBarTemp.Value = 0;           // Nothing uploaded...
            prgBarTemp.Refresh();
            mstrPreHashValue = strPreHashValueSentIn;
            mstrHVTXT_FilePath = strCommonDirectory;
            if (!mstrHVTXT_FilePath.EndsWith(@"\"))      // make sure it ends with the backslash
            {
                mstrHVTXT_FilePath += @"\";
            }

            if (strFileToUpload != null)
            {
                RunOperationToUploadFiles(strFileToUpload);

            }
        }
        private bool RunOperationToUploadFiles(string strFileName)
        {
            UpLoadFile(strFileName, out bool bolContinueOnWithProgram);
            if (bolContinueOnWithProgram)
            {
                prgBarTemp.Refresh();
                // This hashes the file that was just uploaded, because FileName now holds its
                // name.
                mstrPostHashValue = OpenFileAndGetHashValue();
                int idx = mclsFTP.FileName.LastIndexOf('.');
                // "report.zip" becomes "report.HVTXT". A name without a dot gives idx -1, which
                // leaves just "HVTXT".
                string strTmpUploadFile = mstrHVTXT_FilePath + mclsFTP.FileName.Substring(0, idx + 1) + "HVTXT";                 // Need to get the filename to replace
                StreamWriter sw = new StreamWriter(strTmpUploadFile);
                sw.WriteLine(mstrPreHashValue);
                sw.WriteLine(mstrPostHashValue);
                // The comparison is ordinal, so the pre-hash sent in must also be lowercase hex
                // with no dashes.
                mstrResults = mstrPostHashValue == mstrPreHashValue ? "Success" : "Failure";
                sw.WriteLine(mstrResults);
                sw.Close();
                UpLoadFile(strTmpUploadFile, out bolContinueOnWithProgram);
                // The local HVTXT file is deleted whether or not its upload worked.
                File.Delete(strTmpUploadFile);
                if (mstrResults.ToUpper() == "FAILURE")
                    MessageBox.Show("ERROR!  The uploaded file and the original do not match! (2306)");
            }
            return bolContinueOnWithProgram;

        }
        private void UpLoadFile(string strFileName, out bool bolContinueOnWithProgram)
        {
            mclsFTP.FullName = strFileName;
            int lastSlashInStr = strFileName.LastIndexOf("\\");
            // This overwrites FileName, so later downloads, hashing and the HVTXT name all use the
            // last uploaded file rather than the account file. With no backslash in the path,
            // LastIndexOf gives -1 and the whole string is kept.
            mclsFTP.FileName = strFileName.Substring(lastSlashInStr + 1);
            FtpWebRequest ftpWebRequest = SetupFTP_Settings01("UPLOAD");

            bolContinueOnWithProgram = true;
            Stream ftpStream = null;
            try
            {
                ftpStream = ftpWebRequest.GetRequestStream();
            }
            catch (Exception err)
            {
                // This matches the framework's exact English message text. Any other wording falls
                // through to the generic 2302 message.
                if (err.Message.ToString() == "The remote server returned an error: (550) File unavailable (e.g., file not found, no access).")
                {
                    MessageBox.Show("Based on the error it would appear that the file is already on the FTP Server (2301)");
                }
                else
                    MessageBox.Show(err.Message.ToString() + "(2302)");
                bolContinueOnWithProgram = false;
            }
            if (bolContinueOnWithProgram)
            {
                try
                {
                    FileStream fileStream = File.OpenRead(mclsFTP.FullName);

                    byte[] byteBuffer = new byte[1024];    //set buffer size to 1024 bytes

                    double dboLngFileSize = fileStream.Length;

                    // keep writing the buffer until nothing more is read from the fileStream
                    int intBytesRead = 0;
                    double dboStreamSize = 0;
                    do
                    {
                        intBytesRead = fileStream.Read(byteBuffer, 0, 1024);
                        ftpStream.Write(byteBuffer, 0, intBytesRead);
                        dboStreamSize += intBytesRead;

                        // value of the progress bar is percentage of amount of total buffer to number of bytes read.
                        double dboTmpVal = (dboStreamSize / dboLngFileSize) * 100;

                        if (prgBarTemp != null)
                        {
                            prgBarTemp.Value = (int)Convert.ToInt16(dboTmpVal);
                            prgBarTemp.Refresh();
                        }
                    } while (intBytesRead != 0);

                    fileStream.Close();   // close all streams top down
                    ftpStream.Close();      

                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message.ToString() + "(2300)");
                    bolContinueOnWithProgram = false;
                }

                return;
            }
        }
        #endregion 
    }
}
