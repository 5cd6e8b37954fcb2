/*
 * Encrypts and decrypts text with a key built from a caller's seed string, writes rows to an OLE
 * DB audit table, and produces MD5 hex hashes of files or byte arrays. EncryptDecryptText is the
 * public entry point for encryption. It turns the seed into a SecureString key with GetSecureKey,
 * which hashes the seed with RetrieveMD5HashValue, and passes that key to Decrypt or Encrypt.
 * Failures on the encryption path come back as an empty string plus a message in the ref strError,
 * not as exceptions. InsertAuditLogEntry takes the current user from SS_UserInfo and sends any
 * failure to SS_ErrorHandling.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Reflection;

namespace ShepherdsStaffCentral
{
    public static class SS_Security
    {
        // Encryption related stuff
        // This should be the only place encrypted data type generating/decrypting is done.
        // So, any changes can be made locally
        public static string gEncryptedtextIndicator = "*1869*";

        // Audit related
        public static string gAuditLog_Membership = "M";
        /// <summary>
        /// Like the Membership code above, each of these is a single uppercase letter, so it is
        /// stored unchanged, because InsertAuditLogEntry keeps only the first character of a module
        /// and uppercases it.
        /// </summary>
        public static string gAuditLog_Attendance = "A";
        public static string gAuditLog_Contributions = "C";
        public static string gAuditLog_Finance = "F";
        public static string gAuditLog_Scheduler = "S";
        public static string gAuditLog_Subgroups = "G";
        public static string gAuditLog_Utility = "U";
        public static string gAuditLog_Reporting = "R";
        public static string gAuditLog_SystemMaintenance = "X";

        // Functions only to be used within this class
        private const int mintKeysize = 256;
        /// <summary>
        /// Encrypt and Decrypt share this initialization vector, so changing it makes existing
        /// ciphertext unreadable. Its 16 ASCII bytes match RijndaelManaged's default 128-bit block
        /// size.
        /// </summary>
        private static readonly byte[] mbytVectorBytes = Encoding.ASCII.GetBytes("IV_PLACEHOLDER16");
        /// <summary>
        /// GetSecureKey indexes this array both from the front and from the back by seed position,
        /// so the seed length is bounded by the array's length.
        /// </summary>
        private static char[] mchrSecure = "SECURE_CHARS_PLACEHOLDER_0123456789ABCDEF".ToCharArray();

        /// <summary>
        /// Reverses Encrypt: it Base64-decodes the text and reads it back through a CBC decryptor
        /// with the same key derivation and vector. Bad Base64 or a wrong key, which shows up as a
        /// padding error, lands in the catch and gives "" with error code 001.
        /// </summary>
        private static string Decrypt(string cipherText, System.Security.SecureString passPhrase, ref string strError)
        {
            try
            {
                byte[] cipherTextBytes = Convert.FromBase64String(cipherText);

                using (PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase.ToString(), null))
                {
                    // 256 / 8 = 32 bytes of derived key. PasswordDeriveBytes is given a null salt,
                    // so the same passphrase always yields the same key.
                    byte[] keyBytes = password.GetBytes(mintKeysize / 8);

                    using (RijndaelManaged symmetricKey = new RijndaelManaged())
                    {
                        symmetricKey.Mode = CipherMode.CBC;
                        using (ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, mbytVectorBytes))
                        {
                            using (MemoryStream memoryStream = new MemoryStream(cipherTextBytes))
                            {
                                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                                {
                                    // A buffer the size of the ciphertext is enough, because
                                    // removing the padding only ever shortens the output.
                                    byte[] plainTextBytes = new byte[cipherTextBytes.Length];
                                    int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                                    return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                strError = "***ERROR!*** (001) " + ex.Message;
                return "";
            }
        }

        // Encrypt a string
        // Return a cipher text string
        private static string Encrypt(string plainText, System.Security.SecureString passPhrase, ref string strError)
        {
            // A null plainText is encrypted as the empty string. Padding always adds bytes up to a
            // full 16-byte block, so "" becomes 16 bytes, or 24 Base64 characters. A 20-byte input
            // becomes 32 bytes, or 44 characters. Any exception returns "" and sets error code
            // 002.
            try
            {
                if (plainText == null)
                {
                    plainText = "";
                }
                byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);

                using (PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase.ToString(), null))
                {
                    byte[] keyBytes = password.GetBytes(mintKeysize / 8);

                    using (RijndaelManaged symmetricKey = new RijndaelManaged())
                    {
                        symmetricKey.Mode = CipherMode.CBC;
                        using (ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, mbytVectorBytes))
                        {
                            using (MemoryStream memoryStream = new MemoryStream())
                            {
                                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                                {
                                    cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                                    // FlushFinalBlock must run before ToArray. Without it, the
                                    // padded last block would not yet be in memoryStream.
                                    cryptoStream.FlushFinalBlock();
                                    return Convert.ToBase64String(memoryStream.ToArray());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                strError = "***ERROR!*** (002) " + ex.Message;
                return "";
            }
        }

        /// <summary>The operation EncryptDecryptText takes: 'D' decrypts, 'E' encrypts.</summary>
        public enum eCodeSwitch : byte { DECRYPT = 68, ENCRYPT = 69 }

        // Functions accessible outside of this class
        public static string EncryptDecryptText(string strPara1, byte bytOperation, string strParam3, ref string strError)
        {
            // strPara1 is the key seed and strParam3 is the text. An operation byte other than 68
            // or 69 returns "" and leaves strError untouched.
            string strOut = "";
            System.Security.SecureString secureKey = GetSecureKey(strPara1);

            if (bytOperation == 68)     // 'D'
            {
                strOut = Decrypt(strParam3, secureKey, ref strError);
            }
            else if (bytOperation == 69)    // 'E'
            {
                strOut = Encrypt(strParam3, secureKey, ref strError);
            }

            return strOut;
        }
        /// <summary>
        /// Interleaves three sources by position modulo 3. A position divisible by 3 takes the seed
        /// character and then mchrSecure counted from the end. Remainder 1 takes that position's
        /// character of the seed's MD5 hex. Remainder 2 takes mchrSecure at that position. For a
        /// 7-character seed, positions 0, 3 and 6 add two characters each, giving 10 in all.
        /// Because the MD5 hex is 32 characters long, seeds longer than 32 characters overrun it at
        /// remainder-1 positions.
        /// </summary>
        static System.Security.SecureString GetSecureKey(string strStartWith)
        {
            string strLocalTest = "";
            System.Security.SecureString myString = new System.Security.SecureString();
            // Any seed shorter than 7 characters is replaced by the fixed default, so all such
            // short seeds produce the same key.
            if (strStartWith.Length < 7)
            {
                strStartWith = "KEY_PLACEHOLDER";
            }
            // The ASCII encoding turns each non-ASCII seed character into '?' before hashing.
            byte[] keyBytes = Encoding.ASCII.GetBytes(strStartWith);
            string strMD5 = RetrieveMD5HashValue(null, false, keyBytes);

            for (int intCtr = 0; intCtr < strStartWith.Length; intCtr++)
            {
                if (intCtr % 3 == 0)
                {
                    myString.AppendChar(Convert.ToChar(strStartWith.Substring(intCtr, 1)));
                    strLocalTest += strStartWith.Substring(intCtr, 1);
                }
                else if (intCtr % 3 == 1)
                {
                    myString.AppendChar(Convert.ToChar(strMD5.Substring(intCtr, 1)));
                    strLocalTest += strMD5.Substring(intCtr, 1);
                }
                else
                {
                    myString.AppendChar(mchrSecure[intCtr]);
                    strLocalTest += mchrSecure[intCtr];
                }

                // The guard only protects the read from the end of the array. The remainder-2
                // branch above reads mchrSecure[intCtr] without any check.
                if (intCtr % 3 == 0 && mchrSecure.Length > intCtr)
                {
                    myString.AppendChar(mchrSecure[mchrSecure.Length - 1 - intCtr]);
                    strLocalTest += mchrSecure[mchrSecure.Length - 1 - intCtr];
                }

            } // end of for loop

            return myString;
        }


        #region Security features - we want a record of what is going on (login and logout)
        /// <summary>
        /// The optional trx must be supplied when cnn has an open transaction, because OLE DB
        /// commands have to join it. Exceptions, including a null description or module, are not
        /// rethrown. They go to ProcessError with this method's name plus ":" and the caller's
        /// name.
        /// </summary>
        public static void InsertAuditLogEntry(in OleDbConnection cnn, string strActionModule, string strActionDescription,
            string strCallingRoutine, OleDbTransaction trx = null)
        {
            try
            {
                string strModuleOnly = strActionModule;
                string strDescription = strActionDescription;

                // Descriptions are cut to their first 250 characters.
                if (strDescription.Length > 250)
                {
                    strDescription = strActionDescription.Substring(0, 250);
                }

                // Only modules longer than one character are uppercased, so a single lowercase
                // letter is stored as given.
                if (strModuleOnly.Length > 1)
                {
                    strModuleOnly = strModuleOnly.Substring(0, 1).ToUpper();
                }

                using (OleDbCommand myCmd = new OleDbCommand("", cnn, trx))
                {
                    StringBuilder strSB = new StringBuilder();

                    strSB.Append("INSERT INTO AuditLog ([UserID], [DateTime], [Module], [Description]) ");
                    strSB.Append("VALUES (@UserID, @ActionDate, @ActionModule, @ActionDescription);");
                    myCmd.CommandText = strSB.ToString();
                    // OLE DB binds parameters by position, not by name, so these four additions
                    // must stay in the same order as the placeholders in the VALUES list. An empty
                    // UserID is stored as "UNKNOWN".
                    myCmd.Parameters.AddWithValue("@UserID", SS_UserInfo.Cls_UserDetail.UserID.Length > 0 ? SS_UserInfo.Cls_UserDetail.UserID : "UNKNOWN");
                    // The time is stored as local time, formatted as text with the current
                    // culture's settings.
                    myCmd.Parameters.AddWithValue("@ActionDate", DateTime.Now.ToString());
                    myCmd.Parameters.AddWithValue("@ActionModule", strModuleOnly);
                    myCmd.Parameters.AddWithValue("@ActionDescription", strDescription);

                    myCmd.ExecuteNonQuery();
                }
            }
            catch (Exception err)
            {
                SS_ErrorHandling.ProcessError(err, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name + (strCallingRoutine.Length > 0 ? ":" + strCallingRoutine : ""));
            }
        }

        #endregion

        #region Hashing Stuff
        /// <summary>
        /// File:   set the flag and pass the path of the file as first parameter
        /// byte[]: clear the flag, first parameter is ignored
        /// </summary>        
        /// <param name="strFileName"></param>
        /// <param name="bolIsFileFlag"></param>
        /// <param name="keyBytes"></param>
        /// <returns></returns>
        public static String RetrieveMD5HashValue(String strFileName, bool bolIsFileFlag,
                                                  byte[] keyBytes)
        {
            // Hashes the open file when bolIsFileFlag is set, and otherwise hashes keyBytes.
            // Either way it returns 32 lowercase hex characters: BitConverter's "A1-B2-..."
            // becomes "a1b2...". A missing file throws from File.OpenRead, because nothing here
            // catches it.
            String hashMD5;

            using (MD5 md5Hash = MD5.Create())
            {
                if (bolIsFileFlag)
                {
                    using (FileStream fs = File.OpenRead(strFileName))
                    {
                        hashMD5 = BitConverter.ToString(md5Hash.ComputeHash(fs)).Replace
                                                        ("-", "").ToLower();
                    }

                }
                else
                {
                    hashMD5 = BitConverter.ToString(md5Hash.ComputeHash(keyBytes)).Replace
                                                        ("-", "").ToLower();

                }
            }

            return hashMD5;
        }

        #endregion

    }
}
