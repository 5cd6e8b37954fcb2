using System;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public partial class frmWebToolsManager
    {
        #region DECLARATIONS

        //messages to show on the syncronize tab
        private const string mucActive = "Active";
        private const string mucInactive  = "INACTIVE";
        private const string mucExpired   = "EXPIRED";
        private const string mucError     = "ERROR";

        // Required designer variable.
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtWebToolsLink;
        private System.Windows.Forms.Label lblWebToolsLink;
        private ShepherdsStaffCentral.CtlSSButton btnCopyLink;
        private System.Windows.Forms.ToolTip toolTip1;
        private ShepherdsStaffCentral.CtlSSButton btnClose;
        private ShepherdsStaffCentral.CtlSSButton btnSyncWebToolsData;
        private System.Windows.Forms.Label lblSupportStatusCaption;
        private ShepherdsStaffCentral.CtlSSButton btnGotoWebsite;
        private ShepherdsStaffCentral.CtlSSButton btnHelp;
        private System.Windows.Forms.Label lblCreateBatchCaption;
        private System.Windows.Forms.Label lblSupportEndDateCaption;
        private System.Windows.Forms.Label lblSupportStatus;
        private System.Windows.Forms.Label lblSupportEndDate;
        private System.Windows.Forms.Label lblFeedback;
        private ShepherdsStaffCentral.CtlSSTabControl tabWebTools;
        private System.Windows.Forms.TabPage pgSync;
        private System.Windows.Forms.TabPage pgTools;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox grpActions;
        private System.Windows.Forms.RadioButton rdoActionRefreshData;
        private System.Windows.Forms.RadioButton rdoActionDeactivateDatabase;
        private System.Windows.Forms.RadioButton rdoActionActivateDatabase;
        private System.Windows.Forms.RadioButton rdoActionCheckSupportAndDbStatus;
        private ShepherdsStaffCentral.CtlSSButton btnActionRun;
        private System.Windows.Forms.TabPage pgRegister;
        private System.Windows.Forms.Label lblRegisterInstructions;
        private ShepherdsStaffCentral.CtlSSTextBox txtRegisterOrderNumber;
        private ShepherdsStaffCentral.CtlSSTextBox txtRegisterCustomerNumber;
        private System.Windows.Forms.Label lblRegisterStep2;
        private System.Windows.Forms.Label lblRegisterStep1;
        private ShepherdsStaffCentral.CtlSSButton btnRegisterGo;
        private System.Windows.Forms.Label lblRegisterCaption;
        private ShepherdsStaffCentral.CtlSSButton btnRefreshDatabaseKey;
        private System.Windows.Forms.Label lblWebToolsAccountKey;
        private System.Windows.Forms.Label lblWebToolsDatabaseKey;
        private System.Windows.Forms.Label lblSupportID;
        private System.Windows.Forms.TextBox txtSupportID;
        private System.Windows.Forms.TextBox txtWebToolsDatabaseKey;
        private System.Windows.Forms.TextBox txtWebToolsAccountKey;
        private System.Windows.Forms.Label lblSupportEndDate2;
        private System.Windows.Forms.Label lblSupportStatus2;
        private System.Windows.Forms.Label lblSuportStatusCaption2;
        private System.Windows.Forms.Label lblSupportEndDateCaption2;
        private System.Windows.Forms.Label lblSyncInstructions;
        private System.Windows.Forms.Label lblDatabaseStatus;
        private System.Windows.Forms.Label lblDatabaseStatusCaption;
        public bool SyncWasSuccessful { get; set; }
    #endregion

        public frmWebToolsManager()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //setup the UI
            SetupUI();

            //load support ID, etc.
            LoadData();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel; 
        }

        /// <summary>
        /// Copy the link to the Windows clipboard
        /// </summary>
        private void btnCopyLink_Click(object sender, System.EventArgs e)
        {
            //remove any existing contents
            System.Windows.Forms.Clipboard.Clear();
            System.Windows.Forms.Clipboard.SetText(txtWebToolsLink.Text);

            //change the image so the user knows the operation completed successfully
            btnCopyLink.Image = (Image)ShepherdsStaffCentral.Properties.Resources.CopyToClipboard_Complete_16x;
        }

        private void frmWebToolsManager_Load(object sender, System.EventArgs e)
        {
            try
            {
                txtSupportID.Text = SS_Project.Cls_Project.WELVANIXSupportID;

                if (SS_Project.Cls_Project.CustomerWebToken.Length != 32
                                && SS_Project.Cls_Project.DatabaseWebToken.Length != 32)
                {
                    //disable the sync button
                    btnSyncWebToolsData.Enabled = false;
                    SS_Messaging.DisplayInfoMsg("You have not yet registered this particular database with WebTools.  Please contact Software Support for assistance at " + SS_Help.gucSupportEmail + ".", "Database is not registered...");
                }
                else
                {
                    //they are registered.  let's check the status of their contract
                    var strErr = "";
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //test the keys
                    if (Cls_Project.ValidateWebToolsCredentials())
                    {
                        var contractEndDate = default(System.DateTime);
                        using (var r = new SS_WebTools())
                        {
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            switch (r.CheckSupportContractStatus(Cls_Project.WELVANIXSupportID, Cls_Project.CustomerWebToken, ref contractEndDate, ref strErr))
                            {
                                case 3: //support active
                                    lblSupportStatus.Text = mucActive;
                                    lblSupportStatus.ForeColor = System.Drawing.Color.Green;
                                    lblSupportEndDate.Text = contractEndDate.ToShortDateString();
                                    btnSyncWebToolsData.Enabled = true;
                                    break;
                                case 4: //support expired
                                    lblSupportStatus.Text = mucExpired;
                                    lblSupportStatus.ForeColor = System.Drawing.Color.Red;
                                    lblSupportEndDate.Text = contractEndDate.ToShortDateString();
                                    btnSyncWebToolsData.Enabled = true;
                                    break;
                                case 9: //no support contract
                                    SS_Messaging.DisplayInfoMsg("No support contract was found for your church.  Please contact Software Support for assistance at " + SS_Help.gucSupportPhoneNumber + ".", "No support contract found...");
                                    break;
                                default:
                                    if (strErr.Length > 0)
                                    {
                                        SS_Messaging.DisplayMsg("A problem occurred while checking your contract status.  Please make sure you are connected to the Internet." + System.Environment.NewLine + System.Environment.NewLine + strErr, SS_Messaging.Msg_Problem);
                                        lblSupportStatus.ForeColor = System.Drawing.Color.Red;
                                        lblSupportStatus.Text = mucError;
                                    }
                                    break;
                            }
                        }
                    }
                    else
                    {
                        btnSyncWebToolsData.Enabled = false;
                    }

                    txtWebToolsLink.Text = SS_WebTools.BuildWebToolsURL(Cls_Project.CustomerWebToken, Cls_Project.DatabaseWebToken);
                }
            }
            catch (Exception E)
            {
				SS_ErrorHandling.ProcessError(this, E, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

        }

        private void btnHelp_Click(System.Object sender, System.EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_WebTools_Sync, false);
        }

        private void btnGotoWebsite_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(txtWebToolsLink.Text);
            }
            catch (Exception E)
            {
				SS_ErrorHandling.ProcessError(this, E, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void btnSyncWebToolsData_Click(System.Object sender, System.EventArgs e)
        {
            SyncWebToolsData();
        }

        private bool SendChurchData()
        {
            try
            {
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    var strVPCodes = SS_WebTools.GetVisitorParticipationCodes(in cnn);

                    using (var r = new SS_WebTools())
                    {
                        r.SendShepherdsStaffDataToWebTools(Cls_Project.DatabaseWebToken, "|EVENT|CONTRIBUTOR|EVENTENROLLEE|USERSECURITY|PERSON|PARISHINFO|CONTRIBUTIONFUND|WEBTOOLSDELETIONS|", "20180801", strVPCodes, SS_System.SysLocationUserLocalSSAppData + "\\XML", 0);
                    }
                }
                return true;
            }
            catch (Exception E)
            {
				SS_ErrorHandling.ProcessError(this, E, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Exchange data with the WebTools servers
        /// </summary>
        private bool SyncWebToolsData()
        {
            try
            {
                if (SS_System.IsWorkingDemo)
                {
                    SS_Messaging.DisplayInfoMsg("This is where you sync your church database with your WebTools website (with an active WELVANIX support contract).  It is not available in the Trial version.", "Feature not available...");
                    return false;
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                lblFeedback.Text = "";

                //automatically check the status
                var contractEndDate = default(System.DateTime);
                using (var r = new SS_WebTools())
                {
				    var strErr = "";

				    var intResult = r.CheckSupportContractStatus(SS_Project.Cls_Project.WELVANIXSupportID, SS_Project.Cls_Project.CustomerWebToken, ref contractEndDate, ref strErr);
				    var blnHadError = false;
				    switch (intResult)
                    {

                        case 3: //support active
                            lblSupportStatus.Text = mucActive;
                            lblSupportStatus.ForeColor = Color.Green;
                            lblSupportEndDate.Text = contractEndDate.ToShortDateString();
                            break;
                        case 4: //support expired
                            lblSupportStatus.Text = mucExpired;
                            lblSupportStatus.ForeColor = Color.Red;
                            lblSupportEndDate.Text = contractEndDate.ToShortDateString();
                            break;
                        case 9: //no support contract
                            blnHadError = true;
                            SS_Messaging.DisplayInfoMsg("No support contract was found for your church.  Please contact Software Support for assistance at " + SS_Help.gucSupportPhoneNumber + ".", "No support contract found...");
                            break;
                        default:
                            blnHadError = true;
                            if (strErr.Length > 0)
                            {
                                SS_Messaging.DisplayMsg("A problem occurred while checking your contract status.  Please make sure you are connected to the Internet." + System.Environment.NewLine + System.Environment.NewLine + strErr, SS_Messaging.Msg_Problem);
                                lblSupportStatus.ForeColor = System.Drawing.Color.Red;
                                lblSupportStatus.Text = mucError;
                            }
                            break;

                    }

                    //if the support contract is active then test the database
                    if (!blnHadError)
                    {
                        var blnIsInactive = false;

                        //clear the status first
                        lblDatabaseStatus.Text = "";

                        intResult = r.CheckDatabaseStatus(SS_Project.Cls_Project.CustomerWebToken, SS_Project.Cls_Project.DatabaseWebToken, ref blnIsInactive, ref strErr);
                        switch (intResult)
                        {
                            case 1: //success
                                if ((blnIsInactive))
                                {
                                    lblDatabaseStatus.Text = mucInactive;
                                    lblDatabaseStatus.ForeColor = System.Drawing.Color.Red;
                                }
                                else
                                {
                                    lblDatabaseStatus.Text = mucActive;
                                    lblDatabaseStatus.ForeColor = System.Drawing.Color.Black;
                                }
                                break;
                            case 10: //customer account not found
                                blnHadError = true;
                                SS_Messaging.DisplayInfoMsg("We could not find the customer account associated with this database.  Please contact Software Support for assistance.", "No account found...");
                                lblDatabaseStatus.Text = "(not found)";
                                lblDatabaseStatus.ForeColor = System.Drawing.Color.Red;
                                break;
                            default:
                                blnHadError = true;
                                if (strErr.Length > 0)
                                {
                                    SS_Messaging.DisplayMsg("An error occurred while checking your database status.  Please contact Software Support for assistance." + System.Environment.NewLine + System.Environment.NewLine + strErr, SS_Messaging.Msg_Problem);
                                }
                                lblDatabaseStatus.Text = mucError;
                                lblDatabaseStatus.ForeColor = System.Drawing.Color.Red;
                                break;
                        }

                        //everything is good so far -- let's send
                        if (!blnHadError)
                        {
                            if (SendChurchData())
                            {
                                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    cnn.Open();

                                    //if we sent it up, we're clean, so clear the 'WebSyncRequired' flag
                                    SS_WebTools.UpdateContributionsWebSyncFlag(in cnn, false);
                                }

                                //receive the changes
                                if (ReceiveChurchData())
                                {
                                    //if we get to the end, it must have worked
                                    SyncWasSuccessful = true;
                                    SS_Messaging.DisplayInfoMsg("The sync completed successfully.", SS_Messaging.Msg_Success);

                                    using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                    {
                                        cnn.Open();
                                        SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Utility, "Ran the WebTools sync", MethodBase.GetCurrentMethod().Name);
                                    }
                                }
                            }

                            //== if we had an error, no need to do anything
                        }

                    }
                }

                //finish up
                if (SyncWasSuccessful)
                {
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    //quit now
                    return true;
                }

                return false;
            }
            catch (Exception E)
            {
				SS_ErrorHandling.ProcessError(this, E, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private bool ReceiveChurchData()
        {
            return true;
        }

        /// <summary>
        /// Check the support contract and database status
        /// </summary>
        private bool CheckSupportAndDatabaseStatus(string strWELVANIXSupportID, string strCustomerWebToken, string strDatabaseWebToken)
        {
            try
            {
                var strErr = "";
                var dtLicenseExpirationDate = default(System.DateTime);
                var intResult = 0;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                var blnPassed2ndCheck = false;

                using (var r = new SS_WebTools())
                {
                    intResult = r.CheckSupportContractStatus(strWELVANIXSupportID, strCustomerWebToken, ref dtLicenseExpirationDate, ref strErr);
                    if (intResult == r.W_SupportActive)
                    {
                        lblSupportStatus.Text = mucActive;
                        lblSupportStatus.ForeColor = Color.Green;
                        lblSupportEndDate.Text = (TypeExtensions.ToShortDate4DigitYear(dtLicenseExpirationDate.ToString()));

                        lblSupportStatus2.Text = mucActive;
                        lblSupportStatus2.ForeColor = Color.Green;
                        lblSupportEndDate2.Text = (TypeExtensions.ToShortDate4DigitYear(dtLicenseExpirationDate.ToString()));

                        blnPassed2ndCheck = true;
                    }
                    else if (intResult == r.W_SupportExpired)
                    {
                        lblSupportStatus.Text = mucExpired;
                        lblSupportStatus.ForeColor = Color.Red;
                        lblSupportEndDate.Text = (TypeExtensions.ToShortDate4DigitYear(dtLicenseExpirationDate.ToString()));

                        lblSupportStatus2.Text = mucExpired;
                        lblSupportStatus2.ForeColor = Color.Red;
                        lblSupportEndDate2.Text = (TypeExtensions.ToShortDate4DigitYear(dtLicenseExpirationDate.ToString()));

                        blnPassed2ndCheck = true;
                    }
                    else if (intResult == r.W_SupportContractNotFound)
                    {
                        SS_Messaging.DisplayInfoMsg("No support contract was found for your church.  Please contact Software Support for assistance.", "No support contract found...");
                    }
                    else
                    {
                        lblSupportStatus2.Text = mucError;
                        lblSupportStatus2.ForeColor = Color.Red;
                        if (strErr.Length > 0)
                        {
                            SS_Messaging.DisplayMsg("An error occurred.  Please contact Software Support for assistance." + System.Environment.NewLine + System.Environment.NewLine + strErr, SS_Messaging.Msg_Problem);
                        }
                    }

                    //if the support contract is active then test the database
                    if (blnPassed2ndCheck)
                    {
                        var blnIsInactive = false;
                        lblDatabaseStatus.Text = "";
                        lblDatabaseStatus.ForeColor = Color.Black;

                        intResult = r.CheckDatabaseStatus(strCustomerWebToken, strDatabaseWebToken, ref blnIsInactive, ref strErr);
                        if (intResult == r.W_Success)
                        {
                            if ((blnIsInactive))
                            {
                                lblDatabaseStatus.Text = mucInactive;
                                lblDatabaseStatus.ForeColor = Color.Red;
                            }
                            else
                            {
                                lblDatabaseStatus.Text = mucActive;
                            }
                        }
                        else if (intResult == r.W_CustomerAccountNotFound)
                        {
                            SS_Messaging.DisplayMsg("We could not find the customer account associated with this database.", SS_Messaging.Msg_Problem);
                            lblDatabaseStatus.Text = "(not found)";
                            lblDatabaseStatus.ForeColor = Color.Red;
                        }
                        else if (intResult == r.W_Failed)
                        {
                            lblDatabaseStatus.Text = mucError;
                            lblDatabaseStatus.ForeColor = Color.Red;

                            if (strErr.Length > 0)
                            {
                                SS_Messaging.DisplayMsg("An error occurred.  Please contact Software Support for assistance." + System.Environment.NewLine + System.Environment.NewLine + strErr, SS_Messaging.Msg_Problem);
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception E)
            {
				SS_ErrorHandling.ProcessError(this, E, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void btnActionRun_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                var strSupportID = txtSupportID.Text.Trim();
                var strCustomerWebToken = txtWebToolsAccountKey.Text.Trim();
                var strDatabaseWebToken = txtWebToolsDatabaseKey.Text.Trim();
                if (strSupportID.Length < 8 || (strCustomerWebToken.Length != 32 || strDatabaseWebToken.Length != 32))
                {
                    SS_Messaging.DisplayInfoMsg("This database is not yet registered with WebTools.  Please use the Register tab to do so.", "Cannot continue...");
                    return;
                }

                if (rdoActionCheckSupportAndDbStatus.Checked)
                {
                    CheckSupportAndDatabaseStatus(strSupportID, strCustomerWebToken, strDatabaseWebToken);
                }
                else if (rdoActionActivateDatabase.Checked)
                {
                    ActivateDatabase(strCustomerWebToken, strDatabaseWebToken);
                }
                else if (rdoActionDeactivateDatabase.Checked)
                {
                    DeactivateDatabase(strCustomerWebToken, strDatabaseWebToken);
                }
                else if (rdoActionRefreshData.Checked)
                {
                    if (SS_Messaging.DisplaySanityCheckMsg("Would you like to refresh the data in WebTools?  (This resends ALL relevant information.)", "Are you sure...?", MessageBoxDefaultButton.Button2))
                    {
                        using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            OleDbCommand cmd = new(@"UPDATE UserSecurity SET IsWebSyncRequired = True;", cnn);
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = @"UPDATE Event SET IsWebSyncRequired = True;";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = @"UPDATE Event SET IsEnrolleeWebSyncRequired = True WHERE EventID IN (SELECT EventID FROM EventEnrollee);";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = @"UPDATE ContributionFunds SET IsWebSyncRequired = True;";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = @"UPDATE People SET IsWebSyncRequired = True WHERE (TRIM('' & RemovedBy) = '');";
                            cmd.ExecuteNonQuery();
                            SyncWebToolsData();
                        }
                    }
                }
            }
            catch (Exception E)
            {
				SS_ErrorHandling.ProcessError(this, E, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }

        }

        private bool ActivateDatabase(string strCustomerWebToken, string strDatabaseWebToken)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                var blnWasSuccessful = false;
                using var r = new SS_WebTools();
                var strErr = "";
                var intResult = r.ActivateDatabase(strCustomerWebToken, strDatabaseWebToken, ref strErr);
                lblDatabaseStatus.ForeColor = Color.Black;
                if (intResult == r.W_Success)
                {
                    lblDatabaseStatus.Text = mucActive;
                    lblDatabaseStatus.ForeColor = Color.Blue;
                    blnWasSuccessful = true;
                }
                else if (intResult == r.W_Failed)
                {
                    lblDatabaseStatus.Text = mucError;
                    lblDatabaseStatus.ForeColor = Color.Red;
                    if (strErr.Length > 0)
                    {
                        SS_Messaging.DisplayMsg("A problem occurred with communicating with the web service.", SS_Messaging.Msg_Problem);
                    }
                }
                else if (intResult == r.W_TooManyActiveDatabases)
                {
                    SS_Messaging.DisplayMsg("You have reached the limit of active databases allowed per support account.  Please deactivate one of the other databases, and then retry.", SS_Messaging.Msg_Problem);
                }
                else if (intResult == r.W_CustomerAccountNotFound)
                {
                    SS_Messaging.DisplayMsg("We could not find the customer account associated with this database.", SS_Messaging.Msg_Problem);
                    lblDatabaseStatus.Text = "(unknown)";
                }

                return blnWasSuccessful;
            }
            catch (Exception E)
            {
				SS_ErrorHandling.ProcessError(this, E, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private bool DeactivateDatabase(string strCustomerWebToken, string strDatabaseWebToken)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                var blnWasSuccessful = false;
                using var r = new SS_WebTools();
                var strErr = "";
                var intResult = r.DeactivateDatabase(strCustomerWebToken, strDatabaseWebToken, ref strErr);
                lblDatabaseStatus.ForeColor = Color.Black;
                if (intResult == r.W_Success)
                {
                    lblDatabaseStatus.Text = mucInactive;
                    lblDatabaseStatus.ForeColor = Color.Maroon;
                    blnWasSuccessful = true;
                }
                else if (intResult == r.W_Failed)
                {
                    lblDatabaseStatus.Text = mucError;
                    lblDatabaseStatus.ForeColor = Color.Red;
                    if (strErr.Length > 0)
                    {
                        SS_Messaging.DisplayMsg("A problem occurred while communicating with the web service.", SS_Messaging.Msg_Problem);
                    }
                }
                else if (intResult == r.W_CustomerAccountNotFound)
                {
                    SS_Messaging.DisplayMsg("We could not find the customer account associated with this database.", SS_Messaging.Msg_Problem);
                    lblDatabaseStatus.Text = "(unknown)";
                }

                return blnWasSuccessful;
            }
            catch (Exception E)
            {
				SS_ErrorHandling.ProcessError(this, E, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private bool GetCustomerWebToken()
        {
            try
            {
                var blnWasSuccessful = false;
                var strCustomerNumber = txtRegisterCustomerNumber.Text.Trim();
                var strOrderNumber = txtRegisterOrderNumber.Text.Trim();

                if (strCustomerNumber.Length < 8)
                {
                    SS_Messaging.DisplayInfoMsg("Please enter a valid customer number.", SS_Messaging.Msg_RequiredInfoMissing);
                    blnWasSuccessful = false;
                }
                else if (strOrderNumber.Length < 8)
                {
                    SS_Messaging.DisplayInfoMsg("Please enter a valid order number.", SS_Messaging.Msg_RequiredInfoMissing);
                    blnWasSuccessful = false;
                }
                else
                {
                    blnWasSuccessful = true;
                }

                if (blnWasSuccessful)
                {
                    var blnIsActive = false;
                    var blnNoContractFound = false;
                    var dtExpDate = default(System.DateTime);
                    var strCustomerWebToken = "";
                    var strErr = "";

                    using var r = new SS_WebTools();
                    blnWasSuccessful = r.RegisterCustomerAccount(strCustomerNumber, strOrderNumber, ref blnIsActive, ref blnNoContractFound, ref dtExpDate, ref strCustomerWebToken, ref strErr);
                    if (blnNoContractFound || (TypeExtensions.TrimSpacesOrEmptyString(strCustomerWebToken).Length == 0 || TypeExtensions.TrimSpacesOrEmptyString(strCustomerNumber).Length == 0))
                    {
                        SS_Messaging.DisplayMsg("We could not validate your support contract using the supplied information.  Please double-check your typing, and make sure you are referring to your most-current support contract.", "Registration failed...");
                        blnWasSuccessful = false;
                    }

                    if (blnWasSuccessful)
                    {
                        txtSupportID.Text = strCustomerNumber;
                        SS_Project.Cls_Project.WELVANIXSupportID = strCustomerNumber;

                        if ((strCustomerWebToken.Length >= 32))
                        {
                            strCustomerWebToken = strCustomerWebToken.Replace("-", "");
                        }

                        txtWebToolsAccountKey.Text = strCustomerWebToken;
                        Cls_Project.CustomerWebToken = strCustomerWebToken;

                        if ((blnIsActive))
                        {
                            lblSupportStatus.Text = mucActive;
                            lblSupportStatus.ForeColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            lblSupportStatus.Text = mucExpired;
                            lblSupportStatus.ForeColor = System.Drawing.Color.Red;
                        }

                        lblSupportEndDate.Text = TypeExtensions.ToShortDate4DigitYear(dtExpDate.ToString());

                        //save in the database
                        using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            OleDbCommand cmd = new(@"UPDATE [ParishInfo] SET CustomerWebToken = ?;", cnn);
                            cmd.Parameters.AddWithValue("@CustomerWebToken", strCustomerWebToken);
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = @"UPDATE [General] SET SupportID = ?;";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@SupportID", strCustomerNumber);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }

                return blnWasSuccessful;
            }
            catch (Exception E)
            {
				SS_ErrorHandling.ProcessError(this, E, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        private bool GetDatabaseWebToken(string strCustomerWebToken, string strDatabaseGuid)
        {
            try
            {
                var blnWasSuccessful = false;
                if (strCustomerWebToken.Length != 32 || strDatabaseGuid.Length != 32)
                {
                    SS_Messaging.DisplayInfoMsg("Invalid customer web token or database guid!", "Invalid parameters!");
                    return false;
                }

                using (var r = new SS_WebTools())
                {
                    //this creates a new church in WebTools.  Or retrieves the info from an existing church based on the DatabaseGuid
                    //it also verifies the pass/fail status of the support contract.  Returns the new database web token
                    var strDatabaseWebToken = "";

                    var strErr = "";
                    var intResult = r.RegisterDatabase(strCustomerWebToken, strDatabaseGuid, SS_Project.Cls_Project.ChurchName, SS_Project.Cls_Project.ChurchCity, SS_Project.Cls_Project.ChurchState, SS_Project.Cls_Project.UDF_AttendanceType1, SS_Project.Cls_Project.UDF_AttendanceType2, SS_Project.Cls_Project.UDF_AttendanceType3, SS_Project.Cls_Project.UDF_AttendanceType4, SS_Project.Cls_Project.UDF_AttendanceType5, ref strDatabaseWebToken, ref strErr);

                    if (intResult == r.W_Success || intResult == r.W_DatabaseAlreadyRegistered || TypeExtensions.ToStringOrEmptyStringIfNull(strDatabaseWebToken).Length != 0)
                    {
                        strDatabaseWebToken = strDatabaseWebToken.Replace("-", "");

                        txtWebToolsDatabaseKey.Text = strDatabaseWebToken;
                        Cls_Project.DatabaseWebToken = strDatabaseWebToken;

                        //save in the database
                        using var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString);
                        cnn.Open();
                        OleDbCommand cmd = new(@"UPDATE [ParishInfo] SET DatabaseWebToken = ?;", cnn);
                        cmd.Parameters.AddWithValue("@DatabaseWebToken", strDatabaseWebToken);
                        cmd.ExecuteNonQuery();
                        blnWasSuccessful = true;
                    }
                    else if (intResult == r.W_DatabaseFoundUnderDifferentAccount)
                    {
                        SS_Messaging.DisplayMsg("This database has already been registered under a different customer's account.  Please contact Software Support for assistance.", "Confict encountered...");
                        blnWasSuccessful = false;
                    }
                    else if (intResult == r.W_TooManyActiveDatabases)
                    {
                        SS_Messaging.DisplayMsg("You have reached the limit of active databases allowed per support account.  Please deactivate one of the other databases, and then retry.", "Limit reached...");
                        blnWasSuccessful = false;
                    }
                    else if (intResult == r.W_Failed)
                    {
                        if ((TypeExtensions.ToStringOrEmptyStringIfNull(strErr).Length > 0))
                        {
                            SS_Messaging.DisplayMsg("A problem occurred while connecting to WebTools.  Error:  " + strErr, "A problem occurred...");
                        }

                        blnWasSuccessful = false;
                    }
                }

                return blnWasSuccessful;
            }
            catch (Exception E)
            {
                SS_ErrorHandling.ProcessError(this, E, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        private void btnRegisterGo_Click(object sender, System.EventArgs e)
        {
            try
            {
                //already registered, so just let them know
                if ((txtWebToolsAccountKey.Text.Length == 32 && txtWebToolsDatabaseKey.Text.Length == 32))
                {
                    SS_Messaging.DisplayInfoMsg("This database is already registered with WebTools.", "Registration not needed...");
                    return;
                }

                //to the registration and automatically run the sync
                if (GetCustomerWebToken())
                {
                    //set up the database id
                    if (txtWebToolsDatabaseKey.Text.Length < 32)
                    {
                        if (GetDatabaseWebToken(SS_Project.Cls_Project.CustomerWebToken, SS_Project.Cls_Project.DatabaseGuid))
                        {
                            if (SS_Messaging.DisplayYesNoMessage("Would you like to sync your database with WebTools at this time?", "Sync now...?", MessageBoxDefaultButton.Button2))
                            {
                                tabWebTools.SelectedIndex = 0;
                                System.Windows.Forms.Application.DoEvents();
                                btnSyncWebToolsData.PerformClick();
                            }
                        }
                    }
                }
            }
            catch (Exception E)
            {
				SS_ErrorHandling.ProcessError(this, E, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void LoadData()
        {
            txtWebToolsAccountKey.Text = SS_Project.Cls_Project.CustomerWebToken;
            txtWebToolsDatabaseKey.Text = SS_Project.Cls_Project.DatabaseWebToken;

            txtSupportID.Text = SS_Project.Cls_Project.WELVANIXSupportID;
        }

        private void SetupUI()
        {
            if (TypeExtensions.TrimSpacesOrEmptyString(SS_Project.Cls_Project.CustomerWebToken).Length == 32 && TypeExtensions.TrimSpacesOrEmptyString(SS_Project.Cls_Project.DatabaseWebToken).Length == 32)
            {
                lblRegisterCaption.Text = "Congratulations! This database is already registered with WebTools!";
                lblRegisterCaption.ForeColor = Color.Green;
                lblRegisterStep1.Enabled = false;
                txtRegisterCustomerNumber.Enabled = false;
                lblRegisterStep2.Enabled = false;
                txtRegisterOrderNumber.Enabled = false;
                btnRegisterGo.Enabled = false;
                lblRegisterInstructions.Enabled = false;
            }
        }

        private void btnRefreshDatabaseKey_Click(object sender, System.EventArgs e)
        {
            txtWebToolsDatabaseKey.ForeColor = (Color.Black);
            var strOldDbKey = txtWebToolsDatabaseKey.Text.Trim();
            GetDatabaseWebToken(SS_Project.Cls_Project.CustomerWebToken, SS_Project.Cls_Project.DatabaseGuid);
            if ((strOldDbKey).Equals(txtWebToolsDatabaseKey.Text.Trim()))
            {
                txtWebToolsDatabaseKey.ForeColor = (Color.Blue);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWebToolsManager));
            this.txtWebToolsLink = new System.Windows.Forms.TextBox();
            this.lblWebToolsLink = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSyncWebToolsData = new ShepherdsStaffCentral.CtlSSButton();
            this.btnCopyLink = new ShepherdsStaffCentral.CtlSSButton();
            this.btnGotoWebsite = new ShepherdsStaffCentral.CtlSSButton();
            this.rdoActionActivateDatabase = new System.Windows.Forms.RadioButton();
            this.rdoActionDeactivateDatabase = new System.Windows.Forms.RadioButton();
            this.rdoActionRefreshData = new System.Windows.Forms.RadioButton();
            this.btnActionRun = new ShepherdsStaffCentral.CtlSSButton();
            this.btnRefreshDatabaseKey = new ShepherdsStaffCentral.CtlSSButton();
            this.lblSupportStatusCaption = new System.Windows.Forms.Label();
            this.btnClose = new ShepherdsStaffCentral.CtlSSButton();
            this.lblCreateBatchCaption = new System.Windows.Forms.Label();
            this.lblSupportEndDateCaption = new System.Windows.Forms.Label();
            this.lblSupportStatus = new System.Windows.Forms.Label();
            this.lblSupportEndDate = new System.Windows.Forms.Label();
            this.btnHelp = new ShepherdsStaffCentral.CtlSSButton();
            this.lblFeedback = new System.Windows.Forms.Label();
            this.tabWebTools = new ShepherdsStaffCentral.CtlSSTabControl();
            this.pgSync = new System.Windows.Forms.TabPage();
            this.lblSyncInstructions = new System.Windows.Forms.Label();
            this.pgTools = new System.Windows.Forms.TabPage();
            this.lblDatabaseStatus = new System.Windows.Forms.Label();
            this.lblDatabaseStatusCaption = new System.Windows.Forms.Label();
            this.lblSupportEndDate2 = new System.Windows.Forms.Label();
            this.lblSupportStatus2 = new System.Windows.Forms.Label();
            this.lblSuportStatusCaption2 = new System.Windows.Forms.Label();
            this.lblSupportEndDateCaption2 = new System.Windows.Forms.Label();
            this.lblWebToolsAccountKey = new System.Windows.Forms.Label();
            this.lblWebToolsDatabaseKey = new System.Windows.Forms.Label();
            this.lblSupportID = new System.Windows.Forms.Label();
            this.txtSupportID = new System.Windows.Forms.TextBox();
            this.txtWebToolsDatabaseKey = new System.Windows.Forms.TextBox();
            this.txtWebToolsAccountKey = new System.Windows.Forms.TextBox();
            this.grpActions = new System.Windows.Forms.GroupBox();
            this.rdoActionCheckSupportAndDbStatus = new System.Windows.Forms.RadioButton();
            this.pgRegister = new System.Windows.Forms.TabPage();
            this.lblRegisterCaption = new System.Windows.Forms.Label();
            this.btnRegisterGo = new ShepherdsStaffCentral.CtlSSButton();
            this.lblRegisterStep2 = new System.Windows.Forms.Label();
            this.lblRegisterStep1 = new System.Windows.Forms.Label();
            this.txtRegisterOrderNumber = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtRegisterCustomerNumber = new ShepherdsStaffCentral.CtlSSTextBox();
            this.lblRegisterInstructions = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabWebTools.SuspendLayout();
            this.pgSync.SuspendLayout();
            this.pgTools.SuspendLayout();
            this.grpActions.SuspendLayout();
            this.pgRegister.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.AlternateImage = null;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Gold;
            this.btnClose.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.DisplayFocusCues = false;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gold;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline);
            this.btnClose.ForeColor = System.Drawing.Color.Maroon;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(631, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(5);
            this.btnClose.Name = "btnClose";
            this.btnClose.OriginalImage = null;
            this.btnClose.Size = new System.Drawing.Size(92, 30);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.UseMouseOverBackColorAsSet = false;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.AlternateImage = null;
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.BackColor = System.Drawing.Color.Gold;
            this.btnHelp.DefaultBorderColor = System.Drawing.Color.Gold;
            this.btnHelp.DisplayFocusCues = false;
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHelp.ForeColor = System.Drawing.Color.Black;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(581, 1);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 30);
            this.btnHelp.TabIndex = 1;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblCreateBatchCaption
            // 
            this.lblCreateBatchCaption.BackColor = System.Drawing.Color.Gold;
            this.lblCreateBatchCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCreateBatchCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreateBatchCaption.ForeColor = System.Drawing.Color.Black;
            this.lblCreateBatchCaption.Location = new System.Drawing.Point(0, 0);
            this.lblCreateBatchCaption.Name = "lblCreateBatchCaption";
            this.lblCreateBatchCaption.Size = new System.Drawing.Size(723, 31);
            this.lblCreateBatchCaption.TabIndex = 15;
            this.lblCreateBatchCaption.Text = "  WebTools manager";
            this.lblCreateBatchCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabWebTools
            // 
            this.tabWebTools.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabWebTools.Controls.Add(this.pgSync);
            this.tabWebTools.Controls.Add(this.pgTools);
            this.tabWebTools.Controls.Add(this.pgRegister);
            this.tabWebTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabWebTools.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabWebTools.ImageList = this.imageList1;
            this.tabWebTools.ItemSize = new System.Drawing.Size(140, 39);
            this.tabWebTools.Location = new System.Drawing.Point(0, 31);
            this.tabWebTools.Multiline = true;
            this.tabWebTools.Name = "tabWebTools";
            this.tabWebTools.Padding = new System.Drawing.Point(8, 4);
            this.tabWebTools.SelectedIndex = 0;
            this.tabWebTools.Size = new System.Drawing.Size(723, 327);
            this.tabWebTools.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabWebTools.TabIndex = 0;
            // 
            // pgSync
            // 
            this.pgSync.BackColor = System.Drawing.Color.White;
            this.pgSync.Controls.Add(this.lblSyncInstructions);
            this.pgSync.Controls.Add(this.lblFeedback);
            this.pgSync.Controls.Add(this.lblWebToolsLink);
            this.pgSync.Controls.Add(this.btnSyncWebToolsData);
            this.pgSync.Controls.Add(this.lblSupportEndDate);
            this.pgSync.Controls.Add(this.txtWebToolsLink);
            this.pgSync.Controls.Add(this.btnCopyLink);
            this.pgSync.Controls.Add(this.btnGotoWebsite);
            this.pgSync.Controls.Add(this.lblSupportStatus);
            this.pgSync.Controls.Add(this.lblSupportStatusCaption);
            this.pgSync.Controls.Add(this.lblSupportEndDateCaption);
            this.pgSync.ImageIndex = 0;
            this.pgSync.Location = new System.Drawing.Point(4, 43);
            this.pgSync.Name = "pgSync";
            this.pgSync.Size = new System.Drawing.Size(715, 280);
            this.pgSync.TabIndex = 0;
            this.pgSync.Text = "Sync";
            // 
            // lblSyncInstructions
            // 
            this.lblSyncInstructions.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSyncInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSyncInstructions.ForeColor = System.Drawing.Color.Maroon;
            this.lblSyncInstructions.Location = new System.Drawing.Point(0, 0);
            this.lblSyncInstructions.Name = "lblSyncInstructions";
            this.lblSyncInstructions.Size = new System.Drawing.Size(715, 58);
            this.lblSyncInstructions.TabIndex = 0;
            this.lblSyncInstructions.Text = "Synchronize your database with WebTools";
            this.lblSyncInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFeedback
            // 
            this.lblFeedback.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblFeedback.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFeedback.Location = new System.Drawing.Point(0, 232);
            this.lblFeedback.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFeedback.Name = "lblFeedback";
            this.lblFeedback.Size = new System.Drawing.Size(715, 48);
            this.lblFeedback.TabIndex = 10;
            this.lblFeedback.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWebToolsLink
            // 
            this.lblWebToolsLink.AutoSize = true;
            this.lblWebToolsLink.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebToolsLink.Location = new System.Drawing.Point(29, 73);
            this.lblWebToolsLink.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWebToolsLink.Name = "lblWebToolsLink";
            this.lblWebToolsLink.Size = new System.Drawing.Size(112, 14);
            this.lblWebToolsLink.TabIndex = 1;
            this.lblWebToolsLink.Text = "Your WebTools link";
            // 
            // btnSyncWebToolsData
            // 
            this.btnSyncWebToolsData.AlternateImage = null;
            this.btnSyncWebToolsData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSyncWebToolsData.BackColor = System.Drawing.Color.White;
            this.btnSyncWebToolsData.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSyncWebToolsData.DisplayFocusCues = false;
            this.btnSyncWebToolsData.Enabled = false;
            this.btnSyncWebToolsData.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSyncWebToolsData.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSyncWebToolsData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSyncWebToolsData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnSyncWebToolsData.ForeColor = System.Drawing.Color.Black;
            this.btnSyncWebToolsData.Image = global::ShepherdsStaffCentral.Properties.Resources.Synchronize_16x;
            this.btnSyncWebToolsData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSyncWebToolsData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSyncWebToolsData.Location = new System.Drawing.Point(564, 81);
            this.btnSyncWebToolsData.Margin = new System.Windows.Forms.Padding(5);
            this.btnSyncWebToolsData.Name = "btnSyncWebToolsData";
            this.btnSyncWebToolsData.OriginalImage = null;
            this.btnSyncWebToolsData.Size = new System.Drawing.Size(120, 40);
            this.btnSyncWebToolsData.TabIndex = 5;
            this.btnSyncWebToolsData.Text = "&Sync";
            this.toolTip1.SetToolTip(this.btnSyncWebToolsData, "Sync your church database with your WebTools database");
            this.btnSyncWebToolsData.UseMouseOverBackColorAsSet = false;
            this.btnSyncWebToolsData.UseVisualStyleBackColor = false;
            this.btnSyncWebToolsData.Click += new System.EventHandler(this.btnSyncWebToolsData_Click);
            // 
            // lblSupportEndDate
            // 
            this.lblSupportEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupportEndDate.Location = new System.Drawing.Point(170, 164);
            this.lblSupportEndDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSupportEndDate.Name = "lblSupportEndDate";
            this.lblSupportEndDate.Size = new System.Drawing.Size(133, 28);
            this.lblSupportEndDate.TabIndex = 9;
            this.lblSupportEndDate.Text = "...";
            this.lblSupportEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWebToolsLink
            // 
            this.txtWebToolsLink.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtWebToolsLink.Location = new System.Drawing.Point(32, 90);
            this.txtWebToolsLink.Margin = new System.Windows.Forms.Padding(4);
            this.txtWebToolsLink.MaxLength = 255;
            this.txtWebToolsLink.Name = "txtWebToolsLink";
            this.txtWebToolsLink.ReadOnly = true;
            this.txtWebToolsLink.Size = new System.Drawing.Size(423, 22);
            this.txtWebToolsLink.TabIndex = 2;
            // 
            // btnCopyLink
            // 
            this.btnCopyLink.AlternateImage = null;
            this.btnCopyLink.BackColor = System.Drawing.Color.Transparent;
            this.btnCopyLink.DefaultBorderColor = System.Drawing.Color.White;
            this.btnCopyLink.DisplayFocusCues = false;
            this.btnCopyLink.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCopyLink.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnCopyLink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopyLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopyLink.Image = global::ShepherdsStaffCentral.Properties.Resources.CopyToClipboard_16x;
            this.btnCopyLink.Location = new System.Drawing.Point(487, 87);
            this.btnCopyLink.Margin = new System.Windows.Forms.Padding(4);
            this.btnCopyLink.Name = "btnCopyLink";
            this.btnCopyLink.OriginalImage = null;
            this.btnCopyLink.Size = new System.Drawing.Size(28, 28);
            this.btnCopyLink.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnCopyLink, "Copy the URL to the Windows clipboard");
            this.btnCopyLink.UseMouseOverBackColorAsSet = false;
            this.btnCopyLink.UseVisualStyleBackColor = false;
            this.btnCopyLink.Click += new System.EventHandler(this.btnCopyLink_Click);
            // 
            // btnGotoWebsite
            // 
            this.btnGotoWebsite.AlternateImage = null;
            this.btnGotoWebsite.BackColor = System.Drawing.Color.Transparent;
            this.btnGotoWebsite.DefaultBorderColor = System.Drawing.Color.White;
            this.btnGotoWebsite.DisplayFocusCues = false;
            this.btnGotoWebsite.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnGotoWebsite.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnGotoWebsite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGotoWebsite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGotoWebsite.Image = global::ShepherdsStaffCentral.Properties.Resources.WebDestination_16x;
            this.btnGotoWebsite.Location = new System.Drawing.Point(457, 87);
            this.btnGotoWebsite.Margin = new System.Windows.Forms.Padding(4);
            this.btnGotoWebsite.Name = "btnGotoWebsite";
            this.btnGotoWebsite.OriginalImage = null;
            this.btnGotoWebsite.Size = new System.Drawing.Size(28, 28);
            this.btnGotoWebsite.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnGotoWebsite, "Go to your WebTools website");
            this.btnGotoWebsite.UseMouseOverBackColorAsSet = false;
            this.btnGotoWebsite.UseVisualStyleBackColor = false;
            this.btnGotoWebsite.Click += new System.EventHandler(this.btnGotoWebsite_Click);
            // 
            // lblSupportStatus
            // 
            this.lblSupportStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupportStatus.Location = new System.Drawing.Point(170, 136);
            this.lblSupportStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSupportStatus.Name = "lblSupportStatus";
            this.lblSupportStatus.Size = new System.Drawing.Size(133, 28);
            this.lblSupportStatus.TabIndex = 7;
            this.lblSupportStatus.Text = "...";
            this.lblSupportStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSupportStatusCaption
            // 
            this.lblSupportStatusCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupportStatusCaption.Location = new System.Drawing.Point(31, 136);
            this.lblSupportStatusCaption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSupportStatusCaption.Name = "lblSupportStatusCaption";
            this.lblSupportStatusCaption.Size = new System.Drawing.Size(133, 28);
            this.lblSupportStatusCaption.TabIndex = 6;
            this.lblSupportStatusCaption.Text = "Support status:";
            this.lblSupportStatusCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSupportEndDateCaption
            // 
            this.lblSupportEndDateCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupportEndDateCaption.Location = new System.Drawing.Point(29, 164);
            this.lblSupportEndDateCaption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSupportEndDateCaption.Name = "lblSupportEndDateCaption";
            this.lblSupportEndDateCaption.Size = new System.Drawing.Size(133, 28);
            this.lblSupportEndDateCaption.TabIndex = 8;
            this.lblSupportEndDateCaption.Text = "Support end date:";
            this.lblSupportEndDateCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pgTools
            // 
            this.pgTools.BackColor = System.Drawing.Color.White;
            this.pgTools.Controls.Add(this.lblDatabaseStatus);
            this.pgTools.Controls.Add(this.lblDatabaseStatusCaption);
            this.pgTools.Controls.Add(this.lblSupportEndDate2);
            this.pgTools.Controls.Add(this.lblSupportStatus2);
            this.pgTools.Controls.Add(this.lblSuportStatusCaption2);
            this.pgTools.Controls.Add(this.lblSupportEndDateCaption2);
            this.pgTools.Controls.Add(this.btnRefreshDatabaseKey);
            this.pgTools.Controls.Add(this.lblWebToolsAccountKey);
            this.pgTools.Controls.Add(this.lblWebToolsDatabaseKey);
            this.pgTools.Controls.Add(this.lblSupportID);
            this.pgTools.Controls.Add(this.txtSupportID);
            this.pgTools.Controls.Add(this.txtWebToolsDatabaseKey);
            this.pgTools.Controls.Add(this.txtWebToolsAccountKey);
            this.pgTools.Controls.Add(this.grpActions);
            this.pgTools.ImageIndex = 1;
            this.pgTools.Location = new System.Drawing.Point(4, 43);
            this.pgTools.Name = "pgTools";
            this.pgTools.Size = new System.Drawing.Size(715, 280);
            this.pgTools.TabIndex = 1;
            this.pgTools.Text = "Tools";
            // 
            // lblDatabaseStatus
            // 
            this.lblDatabaseStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatabaseStatus.Location = new System.Drawing.Point(167, 228);
            this.lblDatabaseStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDatabaseStatus.Name = "lblDatabaseStatus";
            this.lblDatabaseStatus.Size = new System.Drawing.Size(133, 28);
            this.lblDatabaseStatus.TabIndex = 12;
            this.lblDatabaseStatus.Text = "...";
            this.lblDatabaseStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDatabaseStatusCaption
            // 
            this.lblDatabaseStatusCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatabaseStatusCaption.Location = new System.Drawing.Point(26, 228);
            this.lblDatabaseStatusCaption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDatabaseStatusCaption.Name = "lblDatabaseStatusCaption";
            this.lblDatabaseStatusCaption.Size = new System.Drawing.Size(133, 28);
            this.lblDatabaseStatusCaption.TabIndex = 11;
            this.lblDatabaseStatusCaption.Text = "Database status:";
            this.lblDatabaseStatusCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSupportEndDate2
            // 
            this.lblSupportEndDate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupportEndDate2.Location = new System.Drawing.Point(166, 200);
            this.lblSupportEndDate2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSupportEndDate2.Name = "lblSupportEndDate2";
            this.lblSupportEndDate2.Size = new System.Drawing.Size(133, 28);
            this.lblSupportEndDate2.TabIndex = 10;
            this.lblSupportEndDate2.Text = "...";
            this.lblSupportEndDate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSupportStatus2
            // 
            this.lblSupportStatus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupportStatus2.Location = new System.Drawing.Point(166, 172);
            this.lblSupportStatus2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSupportStatus2.Name = "lblSupportStatus2";
            this.lblSupportStatus2.Size = new System.Drawing.Size(133, 28);
            this.lblSupportStatus2.TabIndex = 8;
            this.lblSupportStatus2.Text = "...";
            this.lblSupportStatus2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSuportStatusCaption2
            // 
            this.lblSuportStatusCaption2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSuportStatusCaption2.Location = new System.Drawing.Point(27, 172);
            this.lblSuportStatusCaption2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSuportStatusCaption2.Name = "lblSuportStatusCaption2";
            this.lblSuportStatusCaption2.Size = new System.Drawing.Size(133, 28);
            this.lblSuportStatusCaption2.TabIndex = 7;
            this.lblSuportStatusCaption2.Text = "Support status:";
            this.lblSuportStatusCaption2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSupportEndDateCaption2
            // 
            this.lblSupportEndDateCaption2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupportEndDateCaption2.Location = new System.Drawing.Point(25, 200);
            this.lblSupportEndDateCaption2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSupportEndDateCaption2.Name = "lblSupportEndDateCaption2";
            this.lblSupportEndDateCaption2.Size = new System.Drawing.Size(133, 28);
            this.lblSupportEndDateCaption2.TabIndex = 9;
            this.lblSupportEndDateCaption2.Text = "Support end date:";
            this.lblSupportEndDateCaption2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnRefreshDatabaseKey
            // 
            this.btnRefreshDatabaseKey.AlternateImage = null;
            this.btnRefreshDatabaseKey.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshDatabaseKey.DefaultBorderColor = System.Drawing.Color.White;
            this.btnRefreshDatabaseKey.DisplayFocusCues = false;
            this.btnRefreshDatabaseKey.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRefreshDatabaseKey.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnRefreshDatabaseKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshDatabaseKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshDatabaseKey.Image = global::ShepherdsStaffCentral.Properties.Resources.Refresh_16x;
            this.btnRefreshDatabaseKey.Location = new System.Drawing.Point(282, 131);
            this.btnRefreshDatabaseKey.Margin = new System.Windows.Forms.Padding(4);
            this.btnRefreshDatabaseKey.Name = "btnRefreshDatabaseKey";
            this.btnRefreshDatabaseKey.OriginalImage = null;
            this.btnRefreshDatabaseKey.Size = new System.Drawing.Size(28, 28);
            this.btnRefreshDatabaseKey.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnRefreshDatabaseKey, "Refresh the database key");
            this.btnRefreshDatabaseKey.UseMouseOverBackColorAsSet = false;
            this.btnRefreshDatabaseKey.UseVisualStyleBackColor = false;
            this.btnRefreshDatabaseKey.Click += new System.EventHandler(this.btnRefreshDatabaseKey_Click);
            // 
            // lblWebToolsAccountKey
            // 
            this.lblWebToolsAccountKey.AutoSize = true;
            this.lblWebToolsAccountKey.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebToolsAccountKey.Location = new System.Drawing.Point(27, 71);
            this.lblWebToolsAccountKey.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWebToolsAccountKey.Name = "lblWebToolsAccountKey";
            this.lblWebToolsAccountKey.Size = new System.Drawing.Size(75, 14);
            this.lblWebToolsAccountKey.TabIndex = 2;
            this.lblWebToolsAccountKey.Text = "Account key";
            // 
            // lblWebToolsDatabaseKey
            // 
            this.lblWebToolsDatabaseKey.AutoSize = true;
            this.lblWebToolsDatabaseKey.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebToolsDatabaseKey.Location = new System.Drawing.Point(27, 118);
            this.lblWebToolsDatabaseKey.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWebToolsDatabaseKey.Name = "lblWebToolsDatabaseKey";
            this.lblWebToolsDatabaseKey.Size = new System.Drawing.Size(80, 14);
            this.lblWebToolsDatabaseKey.TabIndex = 4;
            this.lblWebToolsDatabaseKey.Text = "Database key";
            // 
            // lblSupportID
            // 
            this.lblSupportID.AutoSize = true;
            this.lblSupportID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupportID.Location = new System.Drawing.Point(27, 27);
            this.lblSupportID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSupportID.Name = "lblSupportID";
            this.lblSupportID.Size = new System.Drawing.Size(89, 14);
            this.lblSupportID.TabIndex = 0;
            this.lblSupportID.Text = "WELVANIX support ID";
            // 
            // txtSupportID
            // 
            this.txtSupportID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtSupportID.Location = new System.Drawing.Point(30, 44);
            this.txtSupportID.Margin = new System.Windows.Forms.Padding(4);
            this.txtSupportID.MaxLength = 10;
            this.txtSupportID.Name = "txtSupportID";
            this.txtSupportID.ReadOnly = true;
            this.txtSupportID.Size = new System.Drawing.Size(106, 22);
            this.txtSupportID.TabIndex = 1;
            // 
            // txtWebToolsDatabaseKey
            // 
            this.txtWebToolsDatabaseKey.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtWebToolsDatabaseKey.Location = new System.Drawing.Point(30, 134);
            this.txtWebToolsDatabaseKey.Margin = new System.Windows.Forms.Padding(4);
            this.txtWebToolsDatabaseKey.MaxLength = 32;
            this.txtWebToolsDatabaseKey.Name = "txtWebToolsDatabaseKey";
            this.txtWebToolsDatabaseKey.ReadOnly = true;
            this.txtWebToolsDatabaseKey.Size = new System.Drawing.Size(250, 22);
            this.txtWebToolsDatabaseKey.TabIndex = 5;
            // 
            // txtWebToolsAccountKey
            // 
            this.txtWebToolsAccountKey.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtWebToolsAccountKey.Location = new System.Drawing.Point(30, 88);
            this.txtWebToolsAccountKey.Margin = new System.Windows.Forms.Padding(4);
            this.txtWebToolsAccountKey.MaxLength = 32;
            this.txtWebToolsAccountKey.Name = "txtWebToolsAccountKey";
            this.txtWebToolsAccountKey.ReadOnly = true;
            this.txtWebToolsAccountKey.Size = new System.Drawing.Size(250, 22);
            this.txtWebToolsAccountKey.TabIndex = 3;
            // 
            // grpActions
            // 
            this.grpActions.Controls.Add(this.btnActionRun);
            this.grpActions.Controls.Add(this.rdoActionRefreshData);
            this.grpActions.Controls.Add(this.rdoActionDeactivateDatabase);
            this.grpActions.Controls.Add(this.rdoActionActivateDatabase);
            this.grpActions.Controls.Add(this.rdoActionCheckSupportAndDbStatus);
            this.grpActions.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpActions.Location = new System.Drawing.Point(382, 27);
            this.grpActions.Name = "grpActions";
            this.grpActions.Size = new System.Drawing.Size(304, 229);
            this.grpActions.TabIndex = 13;
            this.grpActions.TabStop = false;
            this.grpActions.Text = "Actions";
            // 
            // btnActionRun
            // 
            this.btnActionRun.AlternateImage = null;
            this.btnActionRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActionRun.BackColor = System.Drawing.Color.Transparent;
            this.btnActionRun.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnActionRun.DisplayFocusCues = false;
            this.btnActionRun.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnActionRun.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnActionRun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActionRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnActionRun.ForeColor = System.Drawing.Color.Black;
            this.btnActionRun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActionRun.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnActionRun.Location = new System.Drawing.Point(99, 163);
            this.btnActionRun.Margin = new System.Windows.Forms.Padding(5);
            this.btnActionRun.Name = "btnActionRun";
            this.btnActionRun.OriginalImage = null;
            this.btnActionRun.Size = new System.Drawing.Size(112, 40);
            this.btnActionRun.TabIndex = 4;
            this.btnActionRun.Text = "Run";
            this.toolTip1.SetToolTip(this.btnActionRun, "Run the selected action");
            this.btnActionRun.UseMouseOverBackColorAsSet = false;
            this.btnActionRun.UseVisualStyleBackColor = false;
            this.btnActionRun.Click += new System.EventHandler(this.btnActionRun_Click);
            // 
            // rdoActionRefreshData
            // 
            this.rdoActionRefreshData.AutoSize = true;
            this.rdoActionRefreshData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoActionRefreshData.Location = new System.Drawing.Point(23, 106);
            this.rdoActionRefreshData.Name = "rdoActionRefreshData";
            this.rdoActionRefreshData.Size = new System.Drawing.Size(170, 20);
            this.rdoActionRefreshData.TabIndex = 3;
            this.rdoActionRefreshData.Text = "Refresh WebTools data";
            this.toolTip1.SetToolTip(this.rdoActionRefreshData, "Select this option to resend *all* relevant data to WebTools");
            this.rdoActionRefreshData.UseVisualStyleBackColor = true;
            // 
            // rdoActionDeactivateDatabase
            // 
            this.rdoActionDeactivateDatabase.AutoSize = true;
            this.rdoActionDeactivateDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoActionDeactivateDatabase.Location = new System.Drawing.Point(23, 80);
            this.rdoActionDeactivateDatabase.Name = "rdoActionDeactivateDatabase";
            this.rdoActionDeactivateDatabase.Size = new System.Drawing.Size(175, 20);
            this.rdoActionDeactivateDatabase.TabIndex = 2;
            this.rdoActionDeactivateDatabase.Text = "Deactivate this database";
            this.toolTip1.SetToolTip(this.rdoActionDeactivateDatabase, "Make this database inaccessible from WebTools");
            this.rdoActionDeactivateDatabase.UseVisualStyleBackColor = true;
            // 
            // rdoActionActivateDatabase
            // 
            this.rdoActionActivateDatabase.AutoSize = true;
            this.rdoActionActivateDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoActionActivateDatabase.Location = new System.Drawing.Point(23, 54);
            this.rdoActionActivateDatabase.Name = "rdoActionActivateDatabase";
            this.rdoActionActivateDatabase.Size = new System.Drawing.Size(158, 20);
            this.rdoActionActivateDatabase.TabIndex = 1;
            this.rdoActionActivateDatabase.Text = "Activate this database";
            this.toolTip1.SetToolTip(this.rdoActionActivateDatabase, "Make this database accessible through WebTools");
            this.rdoActionActivateDatabase.UseVisualStyleBackColor = true;
            // 
            // rdoActionCheckSupportAndDbStatus
            // 
            this.rdoActionCheckSupportAndDbStatus.AutoSize = true;
            this.rdoActionCheckSupportAndDbStatus.Checked = true;
            this.rdoActionCheckSupportAndDbStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoActionCheckSupportAndDbStatus.Location = new System.Drawing.Point(23, 28);
            this.rdoActionCheckSupportAndDbStatus.Name = "rdoActionCheckSupportAndDbStatus";
            this.rdoActionCheckSupportAndDbStatus.Size = new System.Drawing.Size(237, 20);
            this.rdoActionCheckSupportAndDbStatus.TabIndex = 0;
            this.rdoActionCheckSupportAndDbStatus.TabStop = true;
            this.rdoActionCheckSupportAndDbStatus.Text = "Check support and database status";
            this.rdoActionCheckSupportAndDbStatus.UseVisualStyleBackColor = true;
            // 
            // pgRegister
            // 
            this.pgRegister.BackColor = System.Drawing.Color.White;
            this.pgRegister.Controls.Add(this.lblRegisterCaption);
            this.pgRegister.Controls.Add(this.btnRegisterGo);
            this.pgRegister.Controls.Add(this.lblRegisterStep2);
            this.pgRegister.Controls.Add(this.lblRegisterStep1);
            this.pgRegister.Controls.Add(this.txtRegisterOrderNumber);
            this.pgRegister.Controls.Add(this.txtRegisterCustomerNumber);
            this.pgRegister.Controls.Add(this.lblRegisterInstructions);
            this.pgRegister.Location = new System.Drawing.Point(4, 43);
            this.pgRegister.Name = "pgRegister";
            this.pgRegister.Size = new System.Drawing.Size(715, 280);
            this.pgRegister.TabIndex = 2;
            this.pgRegister.Text = "Register";
            // 
            // lblRegisterCaption
            // 
            this.lblRegisterCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRegisterCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegisterCaption.ForeColor = System.Drawing.Color.Maroon;
            this.lblRegisterCaption.Location = new System.Drawing.Point(0, 0);
            this.lblRegisterCaption.Name = "lblRegisterCaption";
            this.lblRegisterCaption.Size = new System.Drawing.Size(715, 58);
            this.lblRegisterCaption.TabIndex = 0;
            this.lblRegisterCaption.Text = "Register your database with WebTools*";
            this.lblRegisterCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRegisterGo
            // 
            this.btnRegisterGo.AlternateImage = null;
            this.btnRegisterGo.BackColor = System.Drawing.Color.Transparent;
            this.btnRegisterGo.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnRegisterGo.DisplayFocusCues = false;
            this.btnRegisterGo.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnRegisterGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRegisterGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegisterGo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnRegisterGo.ForeColor = System.Drawing.Color.Black;
            this.btnRegisterGo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRegisterGo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRegisterGo.Location = new System.Drawing.Point(302, 179);
            this.btnRegisterGo.Margin = new System.Windows.Forms.Padding(5);
            this.btnRegisterGo.Name = "btnRegisterGo";
            this.btnRegisterGo.OriginalImage = null;
            this.btnRegisterGo.Size = new System.Drawing.Size(112, 36);
            this.btnRegisterGo.TabIndex = 5;
            this.btnRegisterGo.Text = "Register";
            this.btnRegisterGo.UseMouseOverBackColorAsSet = false;
            this.btnRegisterGo.UseVisualStyleBackColor = false;
            this.btnRegisterGo.Click += new System.EventHandler(this.btnRegisterGo_Click);
            // 
            // lblRegisterStep2
            // 
            this.lblRegisterStep2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegisterStep2.Location = new System.Drawing.Point(129, 110);
            this.lblRegisterStep2.Name = "lblRegisterStep2";
            this.lblRegisterStep2.Size = new System.Drawing.Size(329, 31);
            this.lblRegisterStep2.TabIndex = 3;
            this.lblRegisterStep2.Text = "2.  Enter the order number";
            // 
            // lblRegisterStep1
            // 
            this.lblRegisterStep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegisterStep1.Location = new System.Drawing.Point(129, 81);
            this.lblRegisterStep1.Name = "lblRegisterStep1";
            this.lblRegisterStep1.Size = new System.Drawing.Size(329, 29);
            this.lblRegisterStep1.TabIndex = 1;
            this.lblRegisterStep1.Text = "1.  Enter your customer account number";
            // 
            // txtRegisterOrderNumber
            // 
            this.txtRegisterOrderNumber.Location = new System.Drawing.Point(464, 109);
            this.txtRegisterOrderNumber.MaxLength = 10;
            this.txtRegisterOrderNumber.Name = "txtRegisterOrderNumber";
            this.txtRegisterOrderNumber.Size = new System.Drawing.Size(147, 22);
            this.txtRegisterOrderNumber.TabIndex = 4;
            this.txtRegisterOrderNumber.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtRegisterCustomerNumber
            // 
            this.txtRegisterCustomerNumber.Location = new System.Drawing.Point(464, 79);
            this.txtRegisterCustomerNumber.MaxLength = 10;
            this.txtRegisterCustomerNumber.Name = "txtRegisterCustomerNumber";
            this.txtRegisterCustomerNumber.Size = new System.Drawing.Size(99, 22);
            this.txtRegisterCustomerNumber.TabIndex = 2;
            this.txtRegisterCustomerNumber.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblRegisterInstructions
            // 
            this.lblRegisterInstructions.BackColor = System.Drawing.Color.White;
            this.lblRegisterInstructions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblRegisterInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegisterInstructions.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblRegisterInstructions.Location = new System.Drawing.Point(0, 241);
            this.lblRegisterInstructions.Name = "lblRegisterInstructions";
            this.lblRegisterInstructions.Size = new System.Drawing.Size(715, 39);
            this.lblRegisterInstructions.TabIndex = 6;
            this.lblRegisterInstructions.Text = "* Please refer to your most-recent WELVANIX software support invoice, or contact the WELVANIX hotline.";
            this.lblRegisterInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "WebToolsSync-b_32x.png");
            this.imageList1.Images.SetKeyName(1, "Maintenance_32x.png");
            this.imageList1.Images.SetKeyName(2, "Settings_32x.png");
            this.imageList1.Images.SetKeyName(3, "AuditLog_32x.png");
            // 
            // frmWebToolsManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(723, 358);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tabWebTools);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.lblCreateBatchCaption);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmWebToolsManager";
            this.Load += new System.EventHandler(this.frmWebToolsManager_Load);
            this.tabWebTools.ResumeLayout(false);
            this.pgSync.ResumeLayout(false);
            this.pgSync.PerformLayout();
            this.pgTools.ResumeLayout(false);
            this.pgTools.PerformLayout();
            this.grpActions.ResumeLayout(false);
            this.grpActions.PerformLayout();
            this.pgRegister.ResumeLayout(false);
            this.pgRegister.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
