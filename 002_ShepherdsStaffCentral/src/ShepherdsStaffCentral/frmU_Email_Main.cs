/*
 * Runs an email composer that sends either through a database-configured SMTP server with
 * System.Net.Mail or through a running Microsoft Outlook instance via COM interop. The constructor
 * prefills recipients, subject, body and attachments, then reads the default SMTP row to choose
 * the sending route. The two hidden radio buttons hold that choice for the whole form. Recipient,
 * attachment, message and SMTP pickers are modal dialogs whose results are copied back into fields
 * and text boxes here. btnSendEmail_Click dispatches to one of the two send methods; each first
 * asks Check4ValuesInReciepentsSubject for confirmation and reads addresses straight from the To,
 * Cc and Bcc text boxes as semicolon-separated lists.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Linq;

using ShepherdsStaffCentral.Properties;
using System.Drawing;

namespace ShepherdsStaffCentral
{
   public partial class frmU_Email_Main : Form
   {      

      /// <summary>
      /// Indexes into tbxSendEmailToThese. The Outlook sender also compares its loop index against
      /// these values to pick each recipient's type and error code, so their order must match the
      /// To, Cc, Bcc fill in the constructor.
      /// </summary>
      private const byte EMAIL_TO_POSITION = 0, EMAIL_CC_POSITION = 1, EMAIL_BCC_POSITION = 2;

      /// <summary>
      /// Values 0 and 1 are positions in imageList1 used by btnShowEmailBeforeSending. The button's
      /// current ImageIndex is the only record of whether Outlook mail is previewed before sending.
      /// The designer starts it at 1, so Outlook mail is sent directly by default.
      /// </summary>
      private enum emImageIndices { ShowEmailBeforeSend, DoNotShowEmailBeforeSend };

      /// <summary>
      /// Attachments keyed by file name, " - " and folder. The same dictionary object is handed to
      /// the attachments dialog and replaced by its result, and both send methods attach every
      /// value's sFullName.
      /// </summary>
      Dictionary<string, SS_Email.FileAttachmentClass> dctFileAttachments = new Dictionary<string, SS_Email.FileAttachmentClass>();
      /// <summary>
      /// Active SMTP account. sUserID and sPW hold encrypted text that is decrypted with the
      /// database GUID whenever it is shown or used.
      /// </summary>
      SS_Email.SMTP_InfoClass smtpClass = new SS_Email.SMTP_InfoClass();

      /// <summary>
      /// Lines of newline, file name, tab and hash for attachments whose stored MD5 is 32
      /// characters. It is rebuilt after each attachments dialog and appended to the body at send
      /// time.
      /// </summary>
      string strHashValues4Email = "";
      /// <summary>
      /// Starts false, so the credentials panel is hidden after construction; only the
      /// subject-label double-click sequence sets it true.
      /// </summary>
      bool bolShowEmailCreditialsPanel;
      /// <summary>
      /// Counts subject-label double-clicks while SMTP is selected;
      /// lblSubjectHeader_MouseDoubleClick runs the cycle.
      /// </summary>
      int intLableSubjectClick;

      /// <summary>
      /// The To, Cc and Bcc text boxes in EMAIL_*_POSITION order, so the Outlook sender can loop
      /// over them by index.
      /// </summary>
      TextBox[] tbxSendEmailToThese = new TextBox[3];
      /// <summary>
      /// Per-line recipient lists of "name, tab, address" strings, passed to the recipients dialog
      /// and replaced by its result. Every entry is expected to contain a tab, since the address is
      /// read from the second tab-separated field.
      /// </summary>
      List<string> lstEmailRecepients_TO = new List<string>(), lstEmailRecepients_CC = new List<string>(), lstEmailRecepients_BCC = new List<string>();



      /// <summary>
      /// All arguments are optional; null leaves the matching control as the designer set it.
      /// strRecepients goes into To verbatim, so it should already be semicolon-separated
      /// addresses.
      /// </summary>
      public frmU_Email_Main(string strRecepients = null, string strSubject = null, string strMessageBody = null, List<string> lstAttachments = null)
      {
         // Must run first, since every control assigned below is created here.
         InitializeComponent();

         // This will be event was called from somewhere else with template info.
         if (strRecepients != null) { txtTo.Text = strRecepients; }

         // Each existing file becomes a FileAttachmentClass with an empty hash, so attachments
         // given here never add MD5 lines to the body. Missing paths are reported with error 020
         // and skipped.
         if (lstAttachments != null)
         {
            foreach (string path in lstAttachments)
            {
               // Check to see if valid path.
               if (File.Exists(path))
               {
                  // The calls with 1 and 2 give the values stored in sPath and sFileName below.
                  string strPath = SS_Email.CombineOrSplitApartPaths(path, null, 1, false);
                  string strFileName = SS_Email.CombineOrSplitApartPaths(path, null, 2, false);
                  // Length and CreationTime are read once here and stored with the attachment.
                  FileInfo fInfo = new FileInfo(path);

                  SS_Email.FileAttachmentClass attachedFileClass = new SS_Email.FileAttachmentClass();
                  {
                     attachedFileClass.sFileName = strFileName;
                     attachedFileClass.sPath = strPath;
                     attachedFileClass.sFullName = path;
                     attachedFileClass.sMD5HashValue = "";
                     attachedFileClass.lFileSize = fInfo.Length;
                     attachedFileClass.dtgFileDate = fInfo.CreationTime;
                  }

                  // The key joins file name and folder with " - ". Listing the same path twice in
                  // lstAttachments makes Dictionary.Add throw on the repeated key, so callers must
                  // pass distinct files.
                  string strFullDescription = attachedFileClass.sFileName + " - " + attachedFileClass.sPath;

                  dctFileAttachments.Add(strFullDescription, attachedFileClass);
                  // The text box mirrors the dictionary as full paths, each followed by ';', the
                  // same form btnEmailSelectAttachments_Click rebuilds.
                  txtAttachments.Text += (path + ";");
               }
               else
               {
                  const string cstrErrorCode = "020";
                  int intErrNumber = 0;
                  SS_ErrorHandling.ProcessError(this, null, cstrErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNumber, "'" + path + "' not found for attachment to Email");
               }
            }
         }

         if(strMessageBody != null) { txtMessageBody.Text = strMessageBody;  }
         if (strSubject != null)    { txtSubject.Text = strSubject;          }

         tbxSendEmailToThese[EMAIL_TO_POSITION] = txtTo;
         tbxSendEmailToThese[EMAIL_CC_POSITION] = txtCC;
         tbxSendEmailToThese[EMAIL_BCC_POSITION] = txtBCC;

         // Bcc is forced visible, so all five header rows count toward the height computed in
         // ResizeMessageBodyTextbox.
         txtBCC.Visible = true;
         btnBCC.Visible = true;

         gbxEmailCredentials.Visible = bolShowEmailCreditialsPanel;
         panel1.Visible = bolShowEmailCreditialsPanel;

         // Checking a radio button inside this call raises HowToSendEmail through CheckedChanged,
         // which also sets the preview toggle's visibility.
         Look4DefaultSMTP_Server();

         // Shows the header icon for whichever route is now checked. If the database read failed,
         // the designer default of Outlook stays checked.
         if (rdoUseSMTP_Server.Checked) { ctlsSMTP.Visible = true; ctlsMS_Outlook.Visible = false; }
         else if (rdoUseMSOutlook.Checked) { ctlsSMTP.Visible = false; ctlsMS_Outlook.Visible = true; }
      }


      /// <summary>
      /// Reads the first SMTP_Settings row flagged DefaultSMTP. With a row, it selects SMTP, copies
      /// the row into smtpClass and shows the decrypted user and password; without one, it selects
      /// Outlook. Any exception, such as an unreachable database or a non-boolean EnableSSL, is
      /// reported as error 019.
      /// </summary>
      private void Look4DefaultSMTP_Server()
      {
         try
         {
            string strSMTP_SQL = "SELECT TOP 1 * FROM SMTP_Settings WHERE DefaultSMTP";
            // Set by GetData through ref. The code treats true as the query having returned a row
            // and reads exactly one.
            bool bolSMTP_Data1st = false;

            using (OleDbConnection conn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
            {
               using (OleDbDataReader rReadSMTP_Table = SS_Email.GetData(strSMTP_SQL, conn, ref bolSMTP_Data1st))
               {
                  if (bolSMTP_Data1st)
                  {
                     // Setting this unchecks rdoUseMSOutlook, since both radio buttons sit in
                     // panel1.
                     rdoUseSMTP_Server.Checked = true;

                     rReadSMTP_Table.Read();

                     // Retrieve data.
                     smtpClass.bEnableSSL = Convert.ToBoolean(rReadSMTP_Table["EnableSSL"].ToString());
                     // Convert.ToInt32 throws on an empty or non-numeric port, which lands in the
                     // catch below with smtpClass only partly filled.
                     smtpClass.iSMTP_Port = Convert.ToInt32(rReadSMTP_Table["SMTP_Port"].ToString());
                     smtpClass.sSMTP_Server = rReadSMTP_Table["SMTP_Server"].ToString();
                     smtpClass.sUserID = rReadSMTP_Table["UserID"].ToString();
                     smtpClass.sSMTP_Name = rReadSMTP_Table["SMTP_Name"].ToString();
                     // sUserID and sPW stay encrypted in smtpClass; only the text boxes receive
                     // decrypted text.
                     smtpClass.sPW = rReadSMTP_Table["UserPW"].ToString();

                     gbxEmailCredentials.Text = "Email Credentials for " + smtpClass.sSMTP_Name;

                     // Blank stored values leave the text boxes unchanged rather than decrypting
                     // an empty string. The failure text returned through strConvertFail is not
                     // inspected.
                     if (smtpClass.sPW.Trim().Length > 0)
                     {
                        string strConvertFail = string.Empty;
                        txtPW.Text = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, (byte)SS_Security.eCodeSwitch.DECRYPT, smtpClass.sPW.Trim(), ref strConvertFail);
                     }
                     if (smtpClass.sUserID.Trim().Length > 0)
                     {
                        // Decrypt text.
                        string strConvertFail = string.Empty;
                        txtEmailAddress.Text = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, (byte)SS_Security.eCodeSwitch.DECRYPT, smtpClass.sUserID.Trim(), ref strConvertFail);
                     }
                  }
                  else
                  {
                     // No default row means Outlook is the route.
                     rdoUseMSOutlook.Checked = true;
                  }
               }
            }
         }
         catch (Exception exc)
         {
            const string cstrErrorCode = "019";
            int intErrNumber = 0;
            SS_ErrorHandling.ProcessError(this, exc, cstrErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNumber, string.Empty);
         }
      }


      private void btnClose_Click(object sender, EventArgs e)
      { Close(); }


      /// <summary>
      /// Opens the message library modally. If it returns a message with a subject or text, both
      /// subject and body are overwritten, even when one of them is empty.
      /// </summary>
      private void btnEmail_SelectMessage_Click(object sender, EventArgs e)
      {
         SS_Email.MessageClass mcClass = new SS_Email.MessageClass();
         var form = new frmU_Email_SelectMessage();
         form.ShowDialog();

         mcClass = form.mcClass;

         // A null result, or one with empty subject and text, leaves the current subject and body
         // untouched.
         if (mcClass != null)
         {
            // Make sure not null.
            if (mcClass.sSubject.Length > 0 || mcClass.sMessageText.Length > 0)
            {
               txtSubject.Text = mcClass.sSubject;
               txtMessageBody.Text = mcClass.sMessageText;
            }
         }
      }


      /// <summary>
      /// Hands the current attachment dictionary to the dialog, then replaces it with the dialog's
      /// dictionary. Both the attachments text box and the hash lines are rebuilt from it, so
      /// removed files disappear from both.
      /// </summary>
      private void btnEmailSelectAttachments_Click(object sender, EventArgs e)
      {
         var form = new frmU_Email_SelectAttachments(dctFileAttachments);
         form.ShowDialog();
         txtAttachments.Text = "";
         dctFileAttachments = form.dctFileAttachments;
         strHashValues4Email = "";

         foreach (KeyValuePair<string, SS_Email.FileAttachmentClass> kvp in dctFileAttachments)
         {
            txtAttachments.Text += (kvp.Value.sFullName + ";");
            // Only 32-character values, the length of a hex MD5 digest, are listed. For example, a
            // file a.txt with such a hash adds a newline, "a.txt", a tab and the hash.
            if (kvp.Value.sMD5HashValue.Length == 32)
            {
               strHashValues4Email += ("\n" + kvp.Value.sFileName + "\t" + kvp.Value.sMD5HashValue);
            }
         }
      }


      /// <summary>
      /// A returned account with a server name switches to SMTP and refreshes the credentials
      /// through ctlSSBtnDisplayCreditialsAndCarrier_Click. Anything else, including a null server,
      /// falls back to Outlook.
      /// </summary>
      private void btnEmailSelectSMTP_Click(object sender, EventArgs e)
      {
         var form = new frmU_Email_SelectSMTP_Server();
         form.ShowDialog();

         if (form.smtpClass != null && form.smtpClass.sSMTP_Server != null)
         {
            smtpClass = form.smtpClass;

            // The before-send preview applies only to Outlook, so its toggle is hidden while SMTP
            // is chosen.
            btnShowEmailBeforeSending.Visible = false;

            rdoUseSMTP_Server.Checked = true;

            // Called with null arguments because the handler ignores them. It hides the
            // credentials panel and decrypts the new account's user and password into the text
            // boxes.
            ctlSSBtnDisplayCreditialsAndCarrier_Click(null, null);
         }
         else
         {
            btnShowEmailBeforeSending.Visible = true;

            rdoUseMSOutlook.Checked = true;
         }

         if (rdoUseSMTP_Server.Checked) { ctlsSMTP.Visible = true; ctlsMS_Outlook.Visible = false; }
         else if (rdoUseMSOutlook.Checked) { ctlsSMTP.Visible = false; ctlsMS_Outlook.Visible = true; }
      }


      /// <summary>
      /// Shared by the To, Cc and Bcc buttons, which are told apart by Name. It merges the stored
      /// list for that line with any addresses typed into its text box and opens the recipients
      /// dialog with the merged list. The dialog's list is stored back into the matching field, and
      /// the text box is rewritten with each address plus ';'.
      /// </summary>
      private void btnEmailSelectRecipients_Click(object sender, EventArgs e)
      {
         List<string> lstEmailRecepients = new List<string>();
         Button btn = (Button)sender;
         TextBox txt = new TextBox();
         Dictionary<string, string> dct = new Dictionary<string, string>();

         // lstEmailRecepients now refers to the field's list itself, so the Sort and Add calls
         // below change the stored list too.
         if (btn.Name == "btnCC") { lstEmailRecepients = lstEmailRecepients_CC; txt = txtCC; }
         else if (btn.Name == "btnBCC") { lstEmailRecepients = lstEmailRecepients_BCC; txt = txtBCC; }
         else if (btn.Name == "btnTo") { lstEmailRecepients = lstEmailRecepients_TO; txt = txtTo; }

         // The dictionary, keyed by upper-cased address, is used only to skip typed addresses
         // already in the list. The first name seen for an address wins.
         if (lstEmailRecepients.Count > 0)
         {
            // If a contact was added to a completely empty recipient list, we want to add him/her first.
            try
            {
               foreach (string strRecepientAddressAndName in lstEmailRecepients)
               {
                  // Index 1 is the address and index 0 the name. An entry without a tab throws
                  // here, which is reported as error 017 and ends the loop.
                  string[] strNameAndEmailAddress = strRecepientAddressAndName.Split('\t');
                  // Enforce UNIQUE Email addresses.
                  if (!dct.ContainsKey(strNameAndEmailAddress[1].ToUpper()))
                  {
                     dct.Add(strNameAndEmailAddress[1].ToUpper(), strNameAndEmailAddress[0]);
                  }
               }
            }
            catch (Exception exc)
            {
               const string cstrErrorCode = "017";
               int intErrNumber = 0;
               SS_ErrorHandling.ProcessError(this, exc, cstrErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNumber, string.Empty);
            }
         }

         // Sort this list.
         lstEmailRecepients.Sort();

         // User may have manually typed an email address into the list.  Check the text box for email addresses
         // and store each email address is 'received' list.
         if (txt.Text.Trim().Length > 0)
         {
            string[] strEmailAddresses = txt.Text.Split(';');
            for (int i = 0; i < strEmailAddresses.Length; i++)
            {
               string strMannual = strEmailAddresses[i].ToUpper().Trim();
               if (strMannual.Trim().Length > 0)
               {
                  if (!dct.ContainsKey(strMannual))
                  {
                     lstEmailRecepients.Add("Manually Added".PadRight(35) + "\t" + strMannual);
                     dct.Add(strMannual, "Manually Added");
                  }
               }
            }

            // Clear the email addresses from the original textbox.  
            txt.Text = "";
         }

         // The dialog receives the merged list. The local is reset so it no longer refers to the
         // field before the result is read back.
         var form = new frmU_Email_SelectRecipients(lstEmailRecepients);
         lstEmailRecepients = new List<string>();
         form.ShowDialog();

         // The dialog's mlstEmailAddresses2Send2 becomes the stored list for the clicked line.
         if (btn.Name == "btnCC") { lstEmailRecepients_CC = form.mlstEmailAddresses2Send2; lstEmailRecepients = lstEmailRecepients_CC; }
         else if (btn.Name == "btnBCC") { lstEmailRecepients_BCC = form.mlstEmailAddresses2Send2; lstEmailRecepients = lstEmailRecepients_BCC; }
         else if (btn.Name == "btnTo") { lstEmailRecepients_TO = form.mlstEmailAddresses2Send2; lstEmailRecepients = lstEmailRecepients_TO; }

         foreach (string s in lstEmailRecepients)
         {
            string[] strNameAndEmailAddress = s.Split('\t');
            // Each address is appended with a trailing ';', skipping any whose "address;" text
            // already appears in the box, so an address repeated by the dialog is listed once.
            if (!txt.Text.Contains(strNameAndEmailAddress[1].Trim() + ";"))
            {
               txt.Text += (strNameAndEmailAddress[1].Trim() + ";");
            }
         }

      }


      /// <summary>
      /// Sends through whichever radio button is checked. bolGo2ConfigureEmailSettings stays true
      /// when SMTP is selected but the address or password box is blank; after the specific
      /// message, the user is then offered the SMTP settings dialog. A failed Outlook send, or a
      /// failed SMTP send with credentials present, shows no extra prompt here, since the send
      /// methods report their own errors.
      /// </summary>
      private void btnSendEmail_Click(object sender, EventArgs e)
      {
         bool bolEmailSent = false;
         bool bolGo2ConfigureEmailSettings = true;

         // Send using MS Outlook if selected.
         if (rdoUseMSOutlook.Checked)
         {
            bolGo2ConfigureEmailSettings = false;

            bolEmailSent = SendEmailUsingMS_Outlook();
         }
         else if (rdoUseSMTP_Server.Checked)
         {
            // Both boxes must be non-blank after trimming; the three branches below name whichever
            // is missing.
            if (txtEmailAddress.Text.Trim().Length > 0 && txtPW.Text.Trim().Length > 0)
            {
               string strErrorMessage = string.Empty;
               // Everything is all set.

               bolGo2ConfigureEmailSettings = false;

               bolEmailSent = SendEmailUsingSMTP_Server();
            }
            else if (txtEmailAddress.Text.Trim().Length == 0 && txtPW.Text.Trim().Length > 0)
            {
               MessageBox.Show("The account email address is needed for this account!  Account: " + smtpClass.sSMTP_Name + "\nEnter the User ID in the settings screen!");
            }
            else if (txtPW.Text.Trim().Length == 0 && txtEmailAddress.Text.Trim().Length > 0)
            {
               MessageBox.Show("No password has been provided for this account!  Account: " + smtpClass.sSMTP_Name + "\nEnter the Password in the settings screen!");
            }
            else
            {
               MessageBox.Show("Neither the account email address nor the password have been provided!  \nAccount: " + smtpClass.sSMTP_Name + "\nEnter UserID and Password in the settings screen!");
            }

         }


         // If email was sent..
         if (bolEmailSent)
         {
            // No is the default button, so pressing Enter keeps the form open after a successful
            // send.
            if (MessageBox.Show("The email message has been sent successfully. Do you want to close this window?", "Close email window?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) { Close(); }
         }

         // Otherwise, give response if appropriate.
         else
         {
            // If window to reconfig is raised and the users says 'no', just leave this screen open.
            if (bolGo2ConfigureEmailSettings)
            {
               // Yes reuses the settings button's handler with null arguments.
               if (MessageBox.Show("Either the UserID, password, or both were missing for sending this email message. Do you want to go to the window to enter this info?", "Go to settings screen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) { btnEmailSelectSMTP_Click(null, null); }
            }
         }
      }


      /// <summary>
      /// Builds a MailMessage from the form and sends it through smtpClass's server. Returns true
      /// only when SmtpClient.Send completes. A No from the confirmation, any address that
      /// MailAddress rejects, or any send error returns false after reporting through
      /// SS_ErrorHandling.
      /// </summary>
      private bool SendEmailUsingSMTP_Server()
      {
         bool bolResults;
         string strToAddress = this.txtTo.Text;

         bolResults = false;

         System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage();
         // Asked before anything else; only Yes lets the message be built.
         DialogResult userResponse = Check4ValuesInReciepentsSubject();
         bool validToAndCCaddresses = true;

         // Given user desired to proceed if user had identified some issue in the window to abort, now check to make 
         // sure all email values are compatible.
         if (userResponse == DialogResult.Yes)
         {
            string strInvalidEmailAddressDetected = "";


            // If no email address in the 'TO'-line, then send to self!
            try
            {
               // An empty To line sends to the account's own address from txtEmailAddress.
               if (this.txtTo.Text.Trim().Length < 1) { strToAddress = (this.txtEmailAddress.Text); }

               // TO..Send to multiple recepients.
               string[] lstEmailAddresses = strToAddress.Split(';');
               for (int i = 0; i < lstEmailAddresses.Count(); i++)
               {
                  if (lstEmailAddresses[i].Trim().Length != 0)
                  {
                     // Holds the address being parsed so that, if MailAddress throws, error 003
                     // names it.
                     strInvalidEmailAddressDetected = lstEmailAddresses[i];
                     msg.To.Add(new System.Net.Mail.MailAddress(lstEmailAddresses[i]));
                  }
               }

               // CC..
               lstEmailAddresses = this.txtCC.Text.Split(';');
               // Testing the whole text first skips Cc entirely when it is blank. Empty pieces,
               // such as the one after a trailing ';', are skipped inside the loop.
               if (txtCC.Text.Trim().Length > 0)
               {
                  for (int i = 0; i < lstEmailAddresses.Count(); i++)
                  {
                     if (lstEmailAddresses[i].Trim().Length != 0)
                     {
                        strInvalidEmailAddressDetected = lstEmailAddresses[i];
                        msg.CC.Add(new System.Net.Mail.MailAddress(lstEmailAddresses[i]));
                     }
                  }
               }

               // BCC..
               lstEmailAddresses = this.txtBCC.Text.Split(';');
               if (txtBCC.Text.Trim().Length > 0)
               {
                  for (int i = 0; i < lstEmailAddresses.Count(); i++)
                  {
                     if (lstEmailAddresses[i].Trim().Length != 0)
                     {
                        strInvalidEmailAddressDetected = lstEmailAddresses[i];
                        msg.Bcc.Add(new System.Net.Mail.MailAddress(lstEmailAddresses[i]));
                     }
                  }
               }
            }
            catch (Exception exc)
            {
               // Any bad address in To, Cc or Bcc prevents the send below.
               validToAndCCaddresses = false;
               const string cstrErrorCode = "003";
               int intErrNumber = 0;
               SS_ErrorHandling.ProcessError(this, exc, cstrErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNumber, "Potential Bad Email Address: " + strInvalidEmailAddressDetected.ToStringOrEmptyStringIfNull());
            }

            // Every dictionary entry is attached from its full path.
            if (dctFileAttachments.Count > 0)
            {
               foreach (KeyValuePair<string, SS_Email.FileAttachmentClass> kvpAttachment in dctFileAttachments)
               {
                  msg.Attachments.Add(new System.Net.Mail.Attachment(kvpAttachment.Value.sFullName));
               }


               // Add body message with Hash Values.
               if (strHashValues4Email.Trim().Length > 30)
               {
                  // The hash block is appended to the text box itself before the body is copied
                  // into msg, so it also stays visible on the form. The length test above passes
                  // once any name-and-hash line exists, since a 32-character hash alone exceeds
                  // 30.
                  this.txtMessageBody.Text += ("\n\n\nMD5 Hash value for the following attached files:");
                  txtMessageBody.Text += strHashValues4Email;
               }
            }


            if (validToAndCCaddresses)
            {
               // Decrypt text.
               string strConvertFail = string.Empty;
               // The password is decrypted from the stored smtpClass.sPW, while the user name
               // comes from txtEmailAddress. Text typed into the password box is not read here.
               string pw = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, (byte)SS_Security.eCodeSwitch.DECRYPT, smtpClass.sPW, ref strConvertFail);

               // Err handling and continue on.
               string strProcedureDesc = null;

               try
               {
                  // MailAddress throws on an invalid sender address, which is caught as error 014.
                  msg.From = new System.Net.Mail.MailAddress(txtEmailAddress.Text);
                  msg.Subject = this.txtSubject.Text;
                  msg.Body = this.txtMessageBody.Text;

                  int iPort = smtpClass.iSMTP_Port;

                  // Default credentials are turned off so that the NetworkCredential built from
                  // the form's address and the decrypted password authenticates.
                  System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(smtpClass.sSMTP_Server, iPort);
                  {
                     smtp.UseDefaultCredentials = false;
                     smtp.EnableSsl = smtpClass.bEnableSSL;
                     smtp.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                     smtp.Credentials = new System.Net.NetworkCredential(txtEmailAddress.Text, pw);
                  }

                  // The server name is kept so both send-error reports can say which server
                  // failed.
                  strProcedureDesc = smtpClass.sSMTP_Server;
                  try
                  {
                     smtp.Send(msg);
                     bolResults = true;
                  }
                  catch (System.Net.Mail.SmtpException smtpExc)
                  {
                     string strLineBreak = Environment.NewLine;

                     // Collects the HResult, message, SMTP status code and up to two levels of
                     // inner exception into one report for error 015, ending with the server name.
                     string err = smtpExc.HResult.ToString() + strLineBreak +
                            "Message = " + smtpExc.Message + strLineBreak +
                            "SC = " + smtpExc.StatusCode.ToString() + strLineBreak +
                            "IE.Message = ";

                     if (smtpExc.InnerException != null)
                     {
                        err = err + smtpExc.InnerException.Message + strLineBreak +
                            "IE.HR = " + smtpExc.InnerException.HResult.ToString();
                        if (smtpExc.InnerException.InnerException != null)
                        {
                           err = err + strLineBreak +
                            "IE.IE.Message = " + smtpExc.InnerException.InnerException.Message + strLineBreak +
                            "IE.IE.HR = " + smtpExc.InnerException.InnerException.HResult.ToString();
                        }
                     }
                     else { err = err + "No IE message."; }

                     err = err + strLineBreak + strProcedureDesc;

                     const string cstrErrorCode = "015";
                     int intErrNumber = 0;
                     SS_ErrorHandling.ProcessError(this, smtpExc, cstrErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNumber, err);
                  }
                  catch (Exception exc)
                  {
                     const string cstrErrorCode = "013";
                     int intErrNumber = 0;
                     SS_ErrorHandling.ProcessError(this, exc, cstrErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNumber, strProcedureDesc);
                  }
                  // Clears the local copy of the decrypted password once the attempt is over,
                  // whether or not Send succeeded.
                  pw = "";
               }
               catch (Exception exc)
               {
                  const string cstrErrorCode = "014";
                  int intErrNumber = 0;
                  SS_ErrorHandling.ProcessError(this, exc, cstrErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNumber, string.Empty);
               }
            }
         }

         return bolResults;
      }


      /// <summary>
      /// Sends through Outlook's COM object model after the same confirmation the SMTP route uses.
      /// It makes sure Outlook is running, creates a MailItem, attaches files, fills subject and
      /// body, and adds each To, Cc and Bcc address as a resolved recipient. It then either shows
      /// the item modally and leaves sending to the user, or shows it non-modally and calls Send.
      /// Returns true when the item was displayed or sent without an exception.
      /// </summary>
      private bool SendEmailUsingMS_Outlook()
      {
         bool bolEmailSent = false;

         // Final check on email values and issues.
         if (Check4ValuesInReciepentsSubject() == DialogResult.Yes)
         {
            // Find out if outlook is open.
            bool bolOutlookOpen = false;
            try
            {
               // With no OUTLOOK process, isOutlook tries to start one and returns true once the
               // start call succeeds. Any running instance is treated as usable. If the check
               // itself throws, the method returns false after error 022.
               if (Process.GetProcessesByName("OUTLOOK").Count() < 1) { bolOutlookOpen = isOutlook(); } else { bolOutlookOpen = true; }
            }
            catch (Exception exc)
            {
               const string cstrErrorCode = "022";
               int intErrNumber = 0;
               SS_ErrorHandling.ProcessError(this, exc, cstrErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNumber, string.Empty);
            }


            if (bolOutlookOpen)
            {
               Microsoft.Office.Interop.Outlook.Application oApp = null;

               try
               {
                  // Check to see if MS Outlook is open or open it get this email sent out.
                  try
                  {
                     // Attaches to the running instance. If that throws, the user is told, the UI
                     // thread waits seven seconds and one more attempt is made; a second failure
                     // falls to error 016.
                     oApp = Marshal.GetActiveObject("Outlook.Application") as Microsoft.Office.Interop.Outlook.Application;
                  }
                  catch (Exception a_excP)
                  {
                     // A message starting with "Operation unavailable" is treated as Outlook still
                     // starting; any other message is shown as it is.
                     if (!a_excP.Message.ToUpper().StartsWith("OPERATION UNAVAILABLE"))
                     {
                        MessageBox.Show(a_excP.Message);
                     }
                     else
                     {
                        MessageBox.Show("Still opening MS Outlook..");
                     }
                     System.Threading.Thread.Sleep(7000);

                     oApp = Marshal.GetActiveObject("Outlook.Application") as Microsoft.Office.Interop.Outlook.Application;
                  }

                  // When sending with Outlook, default to send back to yourself if no address is given.
                  if (txtTo.Text.Length < 1)
                  {
                     // With an empty To line, the first account's SMTP address is written into
                     // txtTo, so the text box and the recipient loop below both use it.
                     foreach (Microsoft.Office.Interop.Outlook.Account oAccount in oApp.Session.Accounts)
                     {
                        txtTo.Text = oAccount.SmtpAddress;
                        break;  // For now just get 1st email address.
                     }
                  }

                  // Create new mail message object.
                  Microsoft.Office.Interop.Outlook.MailItem oMailItem = null;

                  bool bolNoError = false;
                  try
                  {
                     // A failed CreateItem is reported as error 004, and bolNoError keeps the rest
                     // from touching a null item; the method then returns false.
                     oMailItem = (Microsoft.Office.Interop.Outlook.MailItem)oApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                     bolNoError = true;
                  }
                  catch (Exception exc)
                  {
                     const string cstrErrorCode = "004";
                     int intErrNumber = 0;
                     SS_ErrorHandling.ProcessError(this, exc, cstrErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNumber, string.Empty);
                  }

                  if (bolNoError)
                  {
                     // Add attachments.
                     if (dctFileAttachments.Count > 0)
                     {
                        string strOneAttachment = null;

                        foreach (KeyValuePair<string, SS_Email.FileAttachmentClass> kvpAttachment in dctFileAttachments)
                        {
                           strOneAttachment = kvpAttachment.Value.sFullName;
                           // olByValue attaches a copy of the file. Position 1 and the full path
                           // as display name are passed for every file.
                           oMailItem.Attachments.Add(strOneAttachment, Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue, 1, strOneAttachment);
                        }

                        // Add body message with Hash Values.
                        if (strHashValues4Email.Trim().Length > 30)
                        {
                           // Appended to the form's body before Body is set, so the hash block
                           // also stays in txtMessageBody.
                           txtMessageBody.Text += ("\n\nMD5 Hash value for the following attached files:");
                           this.txtMessageBody.Text += ("\n" + strHashValues4Email);
                        }
                     }

                     // Add the subject we want and message body.
                     try
                     {
                        oMailItem.Subject = txtSubject.Text;
                        oMailItem.Body = txtMessageBody.Text;

                        // Send to recepients.
                        Microsoft.Office.Interop.Outlook.Recipients oRecips = oMailItem.Recipients;
                        Microsoft.Office.Interop.Outlook.Recipient oToTo = null;
                        Microsoft.Office.Interop.Outlook.Recipient oToCC = null;
                        Microsoft.Office.Interop.Outlook.Recipient oToBCC = null;
                        // The array only supplies a null starting value for each line; each Add
                        // below replaces oRecip.
                        Microsoft.Office.Interop.Outlook.Recipient[] oEmailRecepients = { oToTo, oToCC, oToBCC };

                        // Index i follows tbxSendEmailToThese, so 0, 1 and 2 map to olTo, olCC and
                        // olBCC and to error codes 010, 011 and 012.
                        for (int i = 0; i < 3; i++)
                        {
                           TextBox tb = tbxSendEmailToThese[i];
                           if (tb.Text.Trim().Length > 0)
                           {
                              // Likely to be multiple email addresses to which this email should be directed.
                              string[] lstEmailAddresses = tb.Text.Split(';');
                              Microsoft.Office.Interop.Outlook.Recipient oRecip = oEmailRecepients[i];
                              for (int j = 0; j < lstEmailAddresses.Length; j++)
                              {
                                 if (lstEmailAddresses[j].Trim().Length > 0)
                                 {
                                    try
                                    {
                                       oRecip = oRecips.Add(lstEmailAddresses[j]);
                                       oRecip.Type = i == EMAIL_TO_POSITION ? (int)Microsoft.Office.Interop.Outlook.OlMailRecipientType.olTo : i == EMAIL_CC_POSITION ? (int)Microsoft.Office.Interop.Outlook.OlMailRecipientType.olCC : (int)Microsoft.Office.Interop.Outlook.OlMailRecipientType.olBCC;
                                       // Each address is resolved separately. A failing address is
                                       // reported and skipped, so the rest of the line is still
                                       // added.
                                       oRecip.Resolve();
                                    }
                                    catch (Exception exc)
                                    {
                                       string strErrorCode = i == EMAIL_TO_POSITION ? " (010)" : i == EMAIL_CC_POSITION ? " (011)" : " (012)";
                                       int intErrNumber = 0;
                                       SS_ErrorHandling.ProcessError(this, exc, strErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNumber, string.Empty);
                                    }
                                 }
                              }
                           }
                        }

                        // Image index 0 (ShowEmailBeforeSend) makes Display modal and skips Send,
                        // leaving the user to send from Outlook. Index 1 displays non-modally and
                        // sends right away.
                        bool bolStopAfterDisplay = btnShowEmailBeforeSending.ImageIndex == (int)emImageIndices.ShowEmailBeforeSend;

                        // Display to user prior to sending. 
                        try
                        {
                           oMailItem.Display(bolStopAfterDisplay);
                           // Set after a successful Display, so a modal preview counts as sent
                           // even if the user closes it without sending.
                           bolEmailSent = true;
                        }
                        catch (Exception exc)
                        {
                           const string cstrErrorCode = "002";
                           int intErrNumber = 0;
                           SS_ErrorHandling.ProcessError(this, exc, cstrErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNumber, string.Empty);

                           // A Display failure suppresses the Send attempt below.
                           bolStopAfterDisplay = true;
                        }

                        if (!bolStopAfterDisplay)
                        {
                           try
                           {
                              oMailItem.Send();
                              bolEmailSent = true;
                           }
                           catch (Exception emailExc)
                           {
                              // Errors from Send are sorted by message text. An unavailable RPC
                              // server only shows a message, with no error report. A cancelled
                              // operation is reported as 021 with its own text, a moved or deleted
                              // item as 009, and anything else as 008.
                              bolEmailSent = false;
                              string strErrorCode = "";
                              int intErrNumber = 0;

                              string errMessage = string.Empty;
                              if (emailExc.Message.ToUpper().Contains("THE RPC SERVER IS UNAVAILABLE"))
                              {
                                 MessageBox.Show("It appears that Outlook is not open!  The email should be in the folder 'Outbox' and should be sent the next time Outlook is opened! (007)");
                              }
                              else if (emailExc.Message.ToUpper().StartsWith("OPERATION ABORTED"))
                              {
                                 strErrorCode = "021";
                                 errMessage = "Cancelled out of MS Outlook!";
                              }
                              else if (emailExc.Message == "The item has been moved or deleted.")
                              {
                                 strErrorCode = "009";
                              }
                              else
                              {
                                 strErrorCode = "008";
                              }

                              if (strErrorCode != "") { SS_ErrorHandling.ProcessError(this, emailExc, strErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNumber, errMessage); }
                           }
                        }
                     }
                     catch (Exception exc)
                     {
                        bolEmailSent = false;
                        const string cstrErrorCode = "001";
                        int intErrNumber = 0;
                        SS_ErrorHandling.ProcessError(this, exc, cstrErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNumber, string.Empty);
                     }
                  }
               }
               catch (Exception exc)
               {
                  bolEmailSent = false;
                  const string cstrErrorCode = "016";
                  int intErrNumber = 0;
                  SS_ErrorHandling.ProcessError(this, exc, cstrErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNumber, string.Empty);
               }
            }
         }


         return bolEmailSent;
      }


      /// <summary>
      /// Returns Yes when nothing is missing, otherwise the user's answer to one warning. Each
      /// filled part sets one bit: recipients 8, subject 4, body 2, attachments 1. Values under 4
      /// mean no recipients and no subject, 4 to 7 no recipients, 8 to 11 no subject, 12 or 13 no
      /// body, and 14 or 15 pass without a question. For example, To plus subject plus an
      /// attachment gives 8|4|1 = 13 and asks about the missing body.
      /// </summary>
      private DialogResult Check4ValuesInReciepentsSubject()
      {
         DialogResult drResults = DialogResult.Yes;

         byte bEmailState = 0;   // Will be 'ANDed' with individual email pieces (i.e. 'To' address, 'Subject', etc).

         // Preliminary checks to determine what pieces of the email have assingned values.
         if (txtBCC.Text.Length > 0 || txtCC.Text.Length > 0 || txtTo.Text.Length > 0) { bEmailState |= 8; }
         // Recipient boxes count even if they hold only spaces, since their length above is not
         // trimmed.
         if (txtSubject.Text.Trim().Length > 0) { bEmailState |= 4; }
         if (txtMessageBody.Text.Trim().Length > 0) { bEmailState |= 2; }
         if (txtAttachments.Text.Trim().Length > 0) { bEmailState |= 1; }

         // Check to see if this Email is a bunk.
         string strMessage = "";

         // Only the first matching gap is asked about. For example, a body with no recipients and
         // no subject gives 2, which produces the single no-subject-no-recipients question.
         if (bEmailState < 4) { strMessage = "There is no subject nor Email recepients.  Do you still want to send to yourself with no subject?"; }
         else if (bEmailState < 8) { strMessage = "You have identified no one to receive this email.  Only send to yourself?"; }
         else if (bEmailState < 14)
         {
            if (bEmailState < 12) { strMessage = "There is no subject.  Still send without a subject?"; }
            else { strMessage = "There is no message body.  Still send without a message?"; }
         }

         // No is the default, so Enter cancels the send.
         if (strMessage.Length > 0) { drResults = MessageBox.Show(strMessage, "Still send this Email?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2); }

         return drResults;
      }


      /// <summary>
      /// Wired to both radio buttons' CheckedChanged, so it runs once for each button when the
      /// route switches. The result depends only on which button is checked at that moment.
      /// </summary>
      private void HowToSendEmail(System.Object sender, System.EventArgs e)
      {
         if (rdoUseSMTP_Server.Checked)
         {
            btnShowEmailBeforeSending.Visible = false;
            ctlsSMTP.Visible = true;
            ctlsMS_Outlook.Visible = false;
         }
         else if (rdoUseMSOutlook.Checked)
         {
            btnShowEmailBeforeSending.Visible = true;
            ctlsSMTP.Visible = false;
            ctlsMS_Outlook.Visible = true;

         }

      }


      /// <summary>
      /// Looks up Outlook's App Paths registry entry only to confirm Outlook is installed, then
      /// launches OUTLOOK.EXE by name and blocks the UI thread for seven seconds. A missing key
      /// makes OpenSubKey return null, so GetValue throws and error 006 is reported; the method
      /// then returns false.
      /// </summary>
      private bool isOutlook()
      {
         bool bolResults = false;

         // Find MS Outlook location.
         string cmdString = null;
         try
         {
            cmdString = (string)Registry.LocalMachine.OpenSubKey("Software\\microsoft\\windows\\currentversion\\app paths\\OUTLOOK.EXE").GetValue("Path");
         }
         catch (Exception exc)
         {
            string strErrorCode = "There is no MS Outlook in this computer! (006)";
            int intErrNumber = 0;
            SS_ErrorHandling.ProcessError(this, exc, strErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNumber, "MS Outlook appears to be missing!");
         }

         if (cmdString != null)
         {
            try
            {
               // Start outlook.
               Process newProc = new Process();
               ProcessStartInfo newProcInfo = new ProcessStartInfo();
               newProcInfo.FileName = "OUTLOOK.EXE";
               newProc.StartInfo = newProcInfo;
               // Returns true once the process starts, without checking that Outlook is ready;
               // SendEmailUsingMS_Outlook retries GetActiveObject for that case.
               newProc.Start();

               MessageBox.Show("Trying to start outlook...");

               System.Threading.Thread.Sleep(7000);

               bolResults = true;
            }
            catch (Exception exc)
            {
               const string cstrErrorCode = "005";
               int intErrNumber = 0;
               SS_ErrorHandling.ProcessError(this, exc, cstrErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNumber, string.Empty);
            }
         }
         else
         {
            bolResults = false;
         }

         return bolResults;
      }


      /// <summary>
      /// '\0' as PasswordChar shows the password as plain text. The checkbox starts checked,
      /// matching the designer's '*'.
      /// </summary>
      private void chkDisplayPassword_CheckedChanged(object sender, EventArgs e)
      {
         if (chkHidePassword.Checked)
         {
            this.txtPW.PasswordChar = '*';
         }
         else
         {
            this.txtPW.PasswordChar = '\0';
         }
      }


      /// <summary>
      /// Flips ImageIndex between 0 and 1. SendEmailUsingMS_Outlook reads the index to choose
      /// between a modal preview and direct sending.
      /// </summary>
      private void btnShowEmailBeforeSending_Click(object sender, EventArgs e)
      { btnShowEmailBeforeSending.ImageIndex = (btnShowEmailBeforeSending.ImageIndex == (int)emImageIndices.ShowEmailBeforeSend) ? (int)emImageIndices.DoNotShowEmailBeforeSend : (int)emImageIndices.ShowEmailBeforeSend; }

      private void pnlSubject_Paint(object sender, PaintEventArgs e)
      {

      }

      private void pnlEmailAddressAndAttachments_Paint(object sender, PaintEventArgs e)
      {

      }


      /// <summary>
      /// Each visible Panel child of the address area counts 28 pixels, the designer height of each
      /// row. With all five rows (140), the header becomes 143 high, and the body starts at y 140
      /// with a height of form height minus 193. With fewer rows, the body is placed at a fixed y
      /// of 160 with a height of form height minus 160.
      /// </summary>
      private void ResizeMessageBodyTextbox()
      {
         int intPanelHeights = 0;
         foreach (object obj in pnlEmailAddressAndAttachments.Controls)
         {
            if (obj is Panel)
            {
               Panel cntrl = (Panel)obj;
               if (cntrl.Visible) { intPanelHeights += 28; }
            }
         }
         pnlTopHeader.Height = (intPanelHeights + 3);

         // If less then 140, due to individual panels not being weighted (i.e. Subject is not as high as the CC/BCC/To panels',
         // set the height of the email message body at a constant size.
         txtMessageBody.Size = (140 > intPanelHeights) ? new Size(this.Width, this.Height - 160) : new Size(this.Width, this.Height - (pnlTopHeader.Height + 50));
         txtMessageBody.Location = (140 > intPanelHeights) ? new Point(0, 160) : new Point(0, intPanelHeights);
      }


      private void Setup_UI()
      {
         ResizeMessageBodyTextbox();
      }

      /// <summary>
      /// Sizing runs on Load so layout uses the final form size; the Resize handler keeps it in
      /// step afterwards.
      /// </summary>
      private void frmU_Email_Main_Load(object sender, EventArgs e)
      { Setup_UI(); }


      /// <summary>
      /// Always hides the credentials panel and both radio buttons. When the account has a name, it
      /// retitles the group and decrypts the stored user and password into the text boxes, blanking
      /// a box whose stored value is empty. A null sUserID or sPW throws on Trim, which is reported
      /// as error 018.
      /// </summary>
      private void ctlSSBtnDisplayCreditialsAndCarrier_Click(object sender, EventArgs e)
      {
         try
         {
            bolShowEmailCreditialsPanel = false;
            gbxEmailCredentials.Visible = bolShowEmailCreditialsPanel;
            panel1.Visible = bolShowEmailCreditialsPanel;

            rdoUseSMTP_Server.Visible = bolShowEmailCreditialsPanel;
            rdoUseMSOutlook.Visible = bolShowEmailCreditialsPanel;

            if (smtpClass.sSMTP_Name != null && smtpClass.sSMTP_Name.Trim().Length > 0)
            {
               gbxEmailCredentials.Text = "Email creditials for " + smtpClass.sSMTP_Name;

               if (smtpClass.sUserID.Trim().Length > 0)
               {
                  // Decrypt text.
                  string strConvertFail = string.Empty;
                  txtEmailAddress.Text = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, (byte)SS_Security.eCodeSwitch.DECRYPT, smtpClass.sUserID.Trim(), ref strConvertFail);
               }
               else
               {
                  txtEmailAddress.Text = "";
               }
               if (smtpClass.sPW.Trim().Length > 0)
               {
                  // Decrypt text.
                  string strConvertFail = string.Empty;
                  txtPW.Text = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, (byte)SS_Security.eCodeSwitch.DECRYPT, smtpClass.sPW.Trim(), ref strConvertFail);
               }
               else
               {
                  txtPW.Text = "";
               }
            }
         }
         catch (Exception exc)
         {
            const string cstrErrorCode = "018";
            int intErrNumber = 0;
            SS_ErrorHandling.ProcessError(this, exc, cstrErrorCode, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNumber, string.Empty);
         }
      }


      private void frmU_Email_Main_Resize(object sender, EventArgs e)
      { ResizeMessageBodyTextbox(); }

      /// <summary>
      /// Counts double-clicks only while SMTP is selected. The panel and radio buttons show only at
      /// the fifth double-click and hide again from the sixth, and the ninth resets the count to 0
      /// so the cycle starts over.
      /// </summary>
      private void lblSubjectHeader_MouseDoubleClick(object sender, MouseEventArgs e)
      {
         if (rdoUseSMTP_Server.Checked)
         {
            intLableSubjectClick++;
            if (intLableSubjectClick > 4 && intLableSubjectClick < 6)
            {
               bolShowEmailCreditialsPanel = true;
            }
            else if (intLableSubjectClick > 8)
            {
               bolShowEmailCreditialsPanel = false;
               intLableSubjectClick = 0;
            }
            else
            {
               bolShowEmailCreditialsPanel = false;
            }

            gbxEmailCredentials.Visible = bolShowEmailCreditialsPanel;
            panel1.Visible = bolShowEmailCreditialsPanel;
            rdoUseSMTP_Server.Visible = bolShowEmailCreditialsPanel;
            rdoUseMSOutlook.Visible = bolShowEmailCreditialsPanel;
         }
      }

      private void btnHelp_Click(object sender, EventArgs e)
      {
         // Opens help for this form by its help ID.
         SS_Help.LaunchHelp(SS_Help.WebHelpID_U_Email, false);
      }
   }
}
