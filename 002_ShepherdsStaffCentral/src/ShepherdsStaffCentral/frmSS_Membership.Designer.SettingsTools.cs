/*
 * Hooks up the event handlers for the tools and settings controls, sets their layout, then sets
 * the form's own properties and calls ResumeLayout on its containers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSS_Membership));
            this.chkDataEntry_RequireReceivedByAndDate.CheckedChanged += new System.EventHandler(this.chkDataEntry_RequireReceivedByAndDate_CheckedChanged);
            this.chkDataEntry_RequireMembershipCode.CheckedChanged += new System.EventHandler(this.chkDataEntry_RequireMembershipCode_CheckedChanged);
            this.btnToolsOK.Click += new System.EventHandler(this.btnToolsOK_Click);
            this.lstShowPersonFields.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstShowPersonFields_ItemCheck);
            this.cboSchoolGradeCutoffDay.SelectedIndexChanged += new System.EventHandler(this.cboSchoolGradeCutoffDay_SelectedIndexChanged);
            this.cboSchoolGradeCutoffMonth.SelectedIndexChanged += new System.EventHandler(this.cboSchoolGradeCutoffMonth_SelectedIndexChanged);
            this.txtDefaultCountyCode.TextChanged += new System.EventHandler(this.txtDefaultCountyCode_TextChanged);
            this.cboDefaultNewsletterMethod.SelectedIndexChanged += new System.EventHandler(this.cboDefaultNewsletterMethod_SelectedIndexChanged);
            this.txtDefaultCountry.TextChanged += new System.EventHandler(this.txtDefaultCountry_TextChanged);
            this.txtDefaultPostalCode.TextChanged += new System.EventHandler(this.txtDefaultPostalCode_TextChanged);
            this.txtDefaultState.TextChanged += new System.EventHandler(this.txtDefaultState_TextChanged);
            this.txtDefaultCity.TextChanged += new System.EventHandler(this.txtDefaultCity_TextChanged);
            this.btnSetting_SaveDefaults.Click += new System.EventHandler(this.btnSetting_SaveDefaults_Click);
            this.chkDefault_IncludeInUnite.CheckedChanged += new System.EventHandler(this.chkDefault_IncludeInUnite_CheckedChanged);
            this.chkSetting_Defaults.CheckedChanged += new System.EventHandler(this.chkSetting_Defaults_CheckedChanged);
            this.txtSetting_NewFieldName.TextChanged += new System.EventHandler(this.txtSetting_NewFieldName_TextChanged);
            this.cboSetting_FieldNames.SelectedIndexChanged += new System.EventHandler(this.cboSetting_FieldNames_SelectedIndexChanged);
            this.chkSetting_FieldNames.CheckedChanged += new System.EventHandler(this.chkSetting_FieldNames_CheckedChanged);
            this.btnSetting_SaveFieldNames.Click += new System.EventHandler(this.btnSetting_SaveFieldNames_Click);
            // 
            // chkDataEntry_RequireReceivedByAndDate
            // 
            this.chkDataEntry_RequireReceivedByAndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.chkDataEntry_RequireReceivedByAndDate.Location = new System.Drawing.Point(38, 80);
            this.chkDataEntry_RequireReceivedByAndDate.Name = "chkDataEntry_RequireReceivedByAndDate";
            this.chkDataEntry_RequireReceivedByAndDate.Size = new System.Drawing.Size(316, 25);
            this.chkDataEntry_RequireReceivedByAndDate.TabIndex = 2;
            this.chkDataEntry_RequireReceivedByAndDate.Text = "Require Received By and Date Received";
            this.chkDataEntry_RequireReceivedByAndDate.UseVisualStyleBackColor = true;
            // 
            // chkDataEntry_RequireMembershipCode
            // 
            this.chkDataEntry_RequireMembershipCode.Checked = true;
            this.chkDataEntry_RequireMembershipCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDataEntry_RequireMembershipCode.Enabled = false;
            this.chkDataEntry_RequireMembershipCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.chkDataEntry_RequireMembershipCode.Location = new System.Drawing.Point(38, 49);
            this.chkDataEntry_RequireMembershipCode.Name = "chkDataEntry_RequireMembershipCode";
            this.chkDataEntry_RequireMembershipCode.Size = new System.Drawing.Size(237, 25);
            this.chkDataEntry_RequireMembershipCode.TabIndex = 1;
            this.chkDataEntry_RequireMembershipCode.Text = "Require Membership Code";
            this.chkDataEntry_RequireMembershipCode.UseVisualStyleBackColor = true;
            // 
            // pnlTools
            // 
            this.pnlTools.BackColor = System.Drawing.Color.White;
            this.pnlTools.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTools.Controls.Add(this.rdoTools_PostalExportImport);
            this.pnlTools.Controls.Add(this.rdoTools_Cleanup);
            this.pnlTools.Controls.Add(this.rdoTools_DataIssues);
            this.pnlTools.Controls.Add(this.rdoTools_MassUpdate);
            this.pnlTools.Controls.Add(this.lblTools);
            this.pnlTools.Controls.Add(this.btnToolsOK);
            this.pnlTools.Controls.Add(this.rdoTools_CombinePeople);
            this.pnlTools.Controls.Add(this.rdoTools_Archives);
            this.pnlTools.Controls.Add(this.rdoTools_PromoteStudents);
            this.pnlTools.Location = new System.Drawing.Point(519, 21);
            this.pnlTools.Name = "pnlTools";
            this.pnlTools.Size = new System.Drawing.Size(374, 242);
            this.pnlTools.TabIndex = 2;
            // 
            // rdoTools_PostalExportImport
            // 
            this.rdoTools_PostalExportImport.AutoSize = true;
            this.rdoTools_PostalExportImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.rdoTools_PostalExportImport.Location = new System.Drawing.Point(24, 178);
            this.rdoTools_PostalExportImport.Name = "rdoTools_PostalExportImport";
            this.rdoTools_PostalExportImport.Size = new System.Drawing.Size(151, 20);
            this.rdoTools_PostalExportImport.TabIndex = 6;
            this.rdoTools_PostalExportImport.Text = "Postal export / import";
            this.rdoTools_PostalExportImport.UseVisualStyleBackColor = true;
            // 
            // rdoTools_Cleanup
            // 
            this.rdoTools_Cleanup.AutoSize = true;
            this.rdoTools_Cleanup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.rdoTools_Cleanup.Location = new System.Drawing.Point(24, 68);
            this.rdoTools_Cleanup.Name = "rdoTools_Cleanup";
            this.rdoTools_Cleanup.Size = new System.Drawing.Size(106, 20);
            this.rdoTools_Cleanup.TabIndex = 2;
            this.rdoTools_Cleanup.Text = "Data cleanup";
            this.rdoTools_Cleanup.UseVisualStyleBackColor = true;
            // 
            // rdoTools_DataIssues
            // 
            this.rdoTools_DataIssues.AutoSize = true;
            this.rdoTools_DataIssues.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.rdoTools_DataIssues.Location = new System.Drawing.Point(24, 96);
            this.rdoTools_DataIssues.Name = "rdoTools_DataIssues";
            this.rdoTools_DataIssues.Size = new System.Drawing.Size(156, 20);
            this.rdoTools_DataIssues.TabIndex = 3;
            this.rdoTools_DataIssues.Text = "Find data entry issues";
            this.rdoTools_DataIssues.UseVisualStyleBackColor = true;
            // 
            // rdoTools_MassUpdate
            // 
            this.rdoTools_MassUpdate.AutoSize = true;
            this.rdoTools_MassUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.rdoTools_MassUpdate.Location = new System.Drawing.Point(24, 124);
            this.rdoTools_MassUpdate.Name = "rdoTools_MassUpdate";
            this.rdoTools_MassUpdate.Size = new System.Drawing.Size(250, 20);
            this.rdoTools_MassUpdate.TabIndex = 4;
            this.rdoTools_MassUpdate.Text = "Mass update Membership information";
            this.rdoTools_MassUpdate.UseVisualStyleBackColor = true;
            // 
            // lblTools
            // 
            this.lblTools.AutoSize = true;
            this.lblTools.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.lblTools.Location = new System.Drawing.Point(10, 10);
            this.lblTools.Name = "lblTools";
            this.lblTools.Size = new System.Drawing.Size(48, 16);
            this.lblTools.TabIndex = 0;
            this.lblTools.Text = "Tools";
            this.lblTools.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnToolsOK
            // 
            this.btnToolsOK.AlternateImage = null;
            this.btnToolsOK.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnToolsOK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnToolsOK.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnToolsOK.DisplayFocusCues = false;
            this.btnToolsOK.Enabled = false;
            this.btnToolsOK.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnToolsOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToolsOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.btnToolsOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToolsOK.Location = new System.Drawing.Point(251, 15);
            this.btnToolsOK.Name = "btnToolsOK";
            this.btnToolsOK.OriginalImage = null;
            this.btnToolsOK.Size = new System.Drawing.Size(105, 36);
            this.btnToolsOK.TabIndex = 8;
            this.btnToolsOK.Text = "Start";
            this.btnToolsOK.UseMouseOverBackColorAsSet = false;
            this.btnToolsOK.UseVisualStyleBackColor = false;
            // 
            // rdoTools_CombinePeople
            // 
            this.rdoTools_CombinePeople.AutoSize = true;
            this.rdoTools_CombinePeople.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.rdoTools_CombinePeople.Location = new System.Drawing.Point(24, 152);
            this.rdoTools_CombinePeople.Name = "rdoTools_CombinePeople";
            this.rdoTools_CombinePeople.Size = new System.Drawing.Size(251, 20);
            this.rdoTools_CombinePeople.TabIndex = 5;
            this.rdoTools_CombinePeople.Text = "Combine duplicate person information";
            this.rdoTools_CombinePeople.UseVisualStyleBackColor = true;
            // 
            // rdoTools_Archives
            // 
            this.rdoTools_Archives.AutoSize = true;
            this.rdoTools_Archives.Checked = true;
            this.rdoTools_Archives.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.rdoTools_Archives.Location = new System.Drawing.Point(24, 40);
            this.rdoTools_Archives.Name = "rdoTools_Archives";
            this.rdoTools_Archives.Size = new System.Drawing.Size(168, 20);
            this.rdoTools_Archives.TabIndex = 1;
            this.rdoTools_Archives.TabStop = true;
            this.rdoTools_Archives.Text = "View the person archive";
            this.rdoTools_Archives.UseVisualStyleBackColor = true;
            // 
            // rdoTools_PromoteStudents
            // 
            this.rdoTools_PromoteStudents.AutoSize = true;
            this.rdoTools_PromoteStudents.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.rdoTools_PromoteStudents.Location = new System.Drawing.Point(24, 204);
            this.rdoTools_PromoteStudents.Name = "rdoTools_PromoteStudents";
            this.rdoTools_PromoteStudents.Size = new System.Drawing.Size(231, 20);
            this.rdoTools_PromoteStudents.TabIndex = 7;
            this.rdoTools_PromoteStudents.Text = "Promote students to the next grade";
            this.rdoTools_PromoteStudents.UseVisualStyleBackColor = true;
            // 
            // pnlSettingOther
            // 
            this.pnlSettingOther.BackColor = System.Drawing.Color.White;
            this.pnlSettingOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettingOther.Controls.Add(this.lblShowPersonFieldCaption);
            this.pnlSettingOther.Controls.Add(this.lstShowPersonFields);
            this.pnlSettingOther.Controls.Add(this.cboSchoolGradeCutoffDay);
            this.pnlSettingOther.Controls.Add(this.cboSchoolGradeCutoffMonth);
            this.pnlSettingOther.Controls.Add(this.lblSchoolGradeCutoff);
            this.pnlSettingOther.Controls.Add(this.lblDefaultCounty);
            this.pnlSettingOther.Controls.Add(this.txtDefaultCountyCode);
            this.pnlSettingOther.Controls.Add(this.cboDefaultNewsletterMethod);
            this.pnlSettingOther.Controls.Add(this.lblDefaultNewsletterMethod);
            this.pnlSettingOther.Controls.Add(this.lblDefaultCountry);
            this.pnlSettingOther.Controls.Add(this.lblDefaultPostalCode);
            this.pnlSettingOther.Controls.Add(this.lblDefaultCity);
            this.pnlSettingOther.Controls.Add(this.txtDefaultCountry);
            this.pnlSettingOther.Controls.Add(this.txtDefaultPostalCode);
            this.pnlSettingOther.Controls.Add(this.txtDefaultState);
            this.pnlSettingOther.Controls.Add(this.txtDefaultCity);
            this.pnlSettingOther.Controls.Add(this.btnSetting_SaveDefaults);
            this.pnlSettingOther.Controls.Add(this.chkDefault_IncludeInUnite);
            this.pnlSettingOther.Controls.Add(this.chkSetting_Defaults);
            this.pnlSettingOther.Controls.Add(this.lblDefaultState);
            this.pnlSettingOther.Location = new System.Drawing.Point(24, 21);
            this.pnlSettingOther.Name = "pnlSettingOther";
            this.pnlSettingOther.Size = new System.Drawing.Size(474, 311);
            this.pnlSettingOther.TabIndex = 0;
            // 
            // lblShowPersonFieldCaption
            // 
            this.lblShowPersonFieldCaption.Enabled = false;
            this.lblShowPersonFieldCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.lblShowPersonFieldCaption.Location = new System.Drawing.Point(-1, 220);
            this.lblShowPersonFieldCaption.Name = "lblShowPersonFieldCaption";
            this.lblShowPersonFieldCaption.Size = new System.Drawing.Size(98, 21);
            this.lblShowPersonFieldCaption.TabIndex = 17;
            this.lblShowPersonFieldCaption.Text = "Show";
            this.lblShowPersonFieldCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstShowPersonFields
            // 
            this.lstShowPersonFields.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstShowPersonFields.CheckOnClick = true;
            this.lstShowPersonFields.ColumnWidth = 150;
            this.lstShowPersonFields.Enabled = false;
            this.lstShowPersonFields.FormattingEnabled = true;
            this.lstShowPersonFields.Location = new System.Drawing.Point(103, 220);
            this.lstShowPersonFields.MultiColumn = true;
            this.lstShowPersonFields.Name = "lstShowPersonFields";
            this.lstShowPersonFields.Size = new System.Drawing.Size(352, 72);
            this.lstShowPersonFields.TabIndex = 18;
            // 
            // cboSchoolGradeCutoffDay
            // 
            this.cboSchoolGradeCutoffDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSchoolGradeCutoffDay.Enabled = false;
            this.cboSchoolGradeCutoffDay.FormattingEnabled = true;
            this.cboSchoolGradeCutoffDay.Location = new System.Drawing.Point(221, 183);
            this.cboSchoolGradeCutoffDay.Name = "cboSchoolGradeCutoffDay";
            this.cboSchoolGradeCutoffDay.Size = new System.Drawing.Size(56, 24);
            this.cboSchoolGradeCutoffDay.TabIndex = 16;
            // 
            // cboSchoolGradeCutoffMonth
            // 
            this.cboSchoolGradeCutoffMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSchoolGradeCutoffMonth.Enabled = false;
            this.cboSchoolGradeCutoffMonth.FormattingEnabled = true;
            this.cboSchoolGradeCutoffMonth.Items.AddRange(new object[] {
            "Print",
            "Digital",
            "(Both)",
            "(None)"});
            this.cboSchoolGradeCutoffMonth.Location = new System.Drawing.Point(103, 183);
            this.cboSchoolGradeCutoffMonth.Name = "cboSchoolGradeCutoffMonth";
            this.cboSchoolGradeCutoffMonth.Size = new System.Drawing.Size(112, 24);
            this.cboSchoolGradeCutoffMonth.TabIndex = 15;
            // 
            // lblSchoolGradeCutoff
            // 
            this.lblSchoolGradeCutoff.Enabled = false;
            this.lblSchoolGradeCutoff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.lblSchoolGradeCutoff.Location = new System.Drawing.Point(-1, 186);
            this.lblSchoolGradeCutoff.Name = "lblSchoolGradeCutoff";
            this.lblSchoolGradeCutoff.Size = new System.Drawing.Size(98, 21);
            this.lblSchoolGradeCutoff.TabIndex = 14;
            this.lblSchoolGradeCutoff.Text = "Grade cutoff";
            this.lblSchoolGradeCutoff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefaultCounty
            // 
            this.lblDefaultCounty.Enabled = false;
            this.lblDefaultCounty.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.lblDefaultCounty.Location = new System.Drawing.Point(44, 113);
            this.lblDefaultCounty.Name = "lblDefaultCounty";
            this.lblDefaultCounty.Size = new System.Drawing.Size(53, 21);
            this.lblDefaultCounty.TabIndex = 9;
            this.lblDefaultCounty.Text = "County";
            this.lblDefaultCounty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDefaultCountyCode
            // 
            this.txtDefaultCountyCode.Enabled = false;
            this.txtDefaultCountyCode.Location = new System.Drawing.Point(103, 113);
            this.txtDefaultCountyCode.MaxLength = 20;
            this.txtDefaultCountyCode.Name = "txtDefaultCountyCode";
            this.txtDefaultCountyCode.NumberModeAllowNegatives = false;
            this.txtDefaultCountyCode.Size = new System.Drawing.Size(112, 22);
            this.txtDefaultCountyCode.TabIndex = 10;
            this.txtDefaultCountyCode.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // cboDefaultNewsletterMethod
            // 
            this.cboDefaultNewsletterMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultNewsletterMethod.Enabled = false;
            this.cboDefaultNewsletterMethod.FormattingEnabled = true;
            this.cboDefaultNewsletterMethod.Items.AddRange(new object[] {
            "Print",
            "Digital",
            "(Both)",
            "(None)"});
            this.cboDefaultNewsletterMethod.Location = new System.Drawing.Point(103, 147);
            this.cboDefaultNewsletterMethod.Name = "cboDefaultNewsletterMethod";
            this.cboDefaultNewsletterMethod.Size = new System.Drawing.Size(112, 24);
            this.cboDefaultNewsletterMethod.TabIndex = 12;
            // 
            // lblDefaultNewsletterMethod
            // 
            this.lblDefaultNewsletterMethod.Enabled = false;
            this.lblDefaultNewsletterMethod.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.lblDefaultNewsletterMethod.Location = new System.Drawing.Point(7, 148);
            this.lblDefaultNewsletterMethod.Name = "lblDefaultNewsletterMethod";
            this.lblDefaultNewsletterMethod.Size = new System.Drawing.Size(90, 21);
            this.lblDefaultNewsletterMethod.TabIndex = 11;
            this.lblDefaultNewsletterMethod.Text = "Newsletter";
            this.lblDefaultNewsletterMethod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefaultCountry
            // 
            this.lblDefaultCountry.Enabled = false;
            this.lblDefaultCountry.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.lblDefaultCountry.Location = new System.Drawing.Point(236, 85);
            this.lblDefaultCountry.Name = "lblDefaultCountry";
            this.lblDefaultCountry.Size = new System.Drawing.Size(53, 21);
            this.lblDefaultCountry.TabIndex = 7;
            this.lblDefaultCountry.Text = "Country";
            this.lblDefaultCountry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefaultPostalCode
            // 
            this.lblDefaultPostalCode.Enabled = false;
            this.lblDefaultPostalCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.lblDefaultPostalCode.Location = new System.Drawing.Point(-1, 85);
            this.lblDefaultPostalCode.Name = "lblDefaultPostalCode";
            this.lblDefaultPostalCode.Size = new System.Drawing.Size(98, 21);
            this.lblDefaultPostalCode.TabIndex = 5;
            this.lblDefaultPostalCode.Text = "Postal code";
            this.lblDefaultPostalCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefaultCity
            // 
            this.lblDefaultCity.Enabled = false;
            this.lblDefaultCity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.lblDefaultCity.Location = new System.Drawing.Point(44, 59);
            this.lblDefaultCity.Name = "lblDefaultCity";
            this.lblDefaultCity.Size = new System.Drawing.Size(53, 21);
            this.lblDefaultCity.TabIndex = 1;
            this.lblDefaultCity.Text = "City";
            this.lblDefaultCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDefaultCountry
            // 
            this.txtDefaultCountry.Enabled = false;
            this.txtDefaultCountry.Location = new System.Drawing.Point(295, 85);
            this.txtDefaultCountry.MaxLength = 15;
            this.txtDefaultCountry.Name = "txtDefaultCountry";
            this.txtDefaultCountry.NumberModeAllowNegatives = false;
            this.txtDefaultCountry.Size = new System.Drawing.Size(112, 22);
            this.txtDefaultCountry.TabIndex = 8;
            this.txtDefaultCountry.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtDefaultPostalCode
            // 
            this.txtDefaultPostalCode.Enabled = false;
            this.txtDefaultPostalCode.Location = new System.Drawing.Point(103, 85);
            this.txtDefaultPostalCode.MaxLength = 13;
            this.txtDefaultPostalCode.Name = "txtDefaultPostalCode";
            this.txtDefaultPostalCode.NumberModeAllowNegatives = false;
            this.txtDefaultPostalCode.Size = new System.Drawing.Size(112, 22);
            this.txtDefaultPostalCode.TabIndex = 6;
            this.txtDefaultPostalCode.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtDefaultState
            // 
            this.txtDefaultState.Enabled = false;
            this.txtDefaultState.Location = new System.Drawing.Point(295, 57);
            this.txtDefaultState.MaxLength = 3;
            this.txtDefaultState.Name = "txtDefaultState";
            this.txtDefaultState.NumberModeAllowNegatives = false;
            this.txtDefaultState.Size = new System.Drawing.Size(44, 22);
            this.txtDefaultState.TabIndex = 4;
            this.txtDefaultState.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtDefaultCity
            // 
            this.txtDefaultCity.Enabled = false;
            this.txtDefaultCity.Location = new System.Drawing.Point(103, 57);
            this.txtDefaultCity.MaxLength = 20;
            this.txtDefaultCity.Name = "txtDefaultCity";
            this.txtDefaultCity.NumberModeAllowNegatives = false;
            this.txtDefaultCity.Size = new System.Drawing.Size(136, 22);
            this.txtDefaultCity.TabIndex = 2;
            this.txtDefaultCity.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // btnSetting_SaveDefaults
            // 
            this.btnSetting_SaveDefaults.AlternateImage = null;
            this.btnSetting_SaveDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSetting_SaveDefaults.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSetting_SaveDefaults.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSetting_SaveDefaults.DisplayFocusCues = false;
            this.btnSetting_SaveDefaults.Enabled = false;
            this.btnSetting_SaveDefaults.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSetting_SaveDefaults.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetting_SaveDefaults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.btnSetting_SaveDefaults.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetting_SaveDefaults.Location = new System.Drawing.Point(350, 15);
            this.btnSetting_SaveDefaults.Name = "btnSetting_SaveDefaults";
            this.btnSetting_SaveDefaults.OriginalImage = null;
            this.btnSetting_SaveDefaults.Size = new System.Drawing.Size(105, 36);
            this.btnSetting_SaveDefaults.TabIndex = 19;
            this.btnSetting_SaveDefaults.Text = "Save";
            this.btnSetting_SaveDefaults.UseMouseOverBackColorAsSet = false;
            this.btnSetting_SaveDefaults.UseVisualStyleBackColor = false;
            // 
            // chkDefault_IncludeInUnite
            // 
            this.chkDefault_IncludeInUnite.Enabled = false;
            this.chkDefault_IncludeInUnite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.chkDefault_IncludeInUnite.Location = new System.Drawing.Point(253, 147);
            this.chkDefault_IncludeInUnite.Name = "chkDefault_IncludeInUnite";
            this.chkDefault_IncludeInUnite.Size = new System.Drawing.Size(216, 25);
            this.chkDefault_IncludeInUnite.TabIndex = 13;
            this.chkDefault_IncludeInUnite.Text = "Include in Church360° Unite";
            this.chkDefault_IncludeInUnite.UseVisualStyleBackColor = true;
            // 
            // chkSetting_Defaults
            // 
            this.chkSetting_Defaults.AutoSize = true;
            this.chkSetting_Defaults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.chkSetting_Defaults.Location = new System.Drawing.Point(5, 8);
            this.chkSetting_Defaults.Name = "chkSetting_Defaults";
            this.chkSetting_Defaults.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.chkSetting_Defaults.Size = new System.Drawing.Size(269, 25);
            this.chkSetting_Defaults.TabIndex = 0;
            this.chkSetting_Defaults.Text = "Defaults when adding new people";
            // 
            // lblDefaultState
            // 
            this.lblDefaultState.Enabled = false;
            this.lblDefaultState.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.lblDefaultState.Location = new System.Drawing.Point(236, 57);
            this.lblDefaultState.Name = "lblDefaultState";
            this.lblDefaultState.Size = new System.Drawing.Size(52, 21);
            this.lblDefaultState.TabIndex = 3;
            this.lblDefaultState.Text = "State";
            this.lblDefaultState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSettingFieldNames
            // 
            this.pnlSettingFieldNames.BackColor = System.Drawing.Color.White;
            this.pnlSettingFieldNames.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettingFieldNames.Controls.Add(this.lblSetting_FieldNamePermanentName);
            this.pnlSettingFieldNames.Controls.Add(this.txtSetting_NewFieldName);
            this.pnlSettingFieldNames.Controls.Add(this.lblSetting_NewFieldName);
            this.pnlSettingFieldNames.Controls.Add(this.lblSetting_FieldName);
            this.pnlSettingFieldNames.Controls.Add(this.cboSetting_FieldNames);
            this.pnlSettingFieldNames.Controls.Add(this.chkSetting_FieldNames);
            this.pnlSettingFieldNames.Controls.Add(this.btnSetting_SaveFieldNames);
            this.pnlSettingFieldNames.Location = new System.Drawing.Point(24, 354);
            this.pnlSettingFieldNames.Name = "pnlSettingFieldNames";
            this.pnlSettingFieldNames.Size = new System.Drawing.Size(474, 148);
            this.pnlSettingFieldNames.TabIndex = 4;
            // 
            // lblSetting_FieldNamePermanentName
            // 
            this.lblSetting_FieldNamePermanentName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.lblSetting_FieldNamePermanentName.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lblSetting_FieldNamePermanentName.Location = new System.Drawing.Point(284, 94);
            this.lblSetting_FieldNamePermanentName.Name = "lblSetting_FieldNamePermanentName";
            this.lblSetting_FieldNamePermanentName.Size = new System.Drawing.Size(185, 21);
            this.lblSetting_FieldNamePermanentName.TabIndex = 5;
            this.lblSetting_FieldNamePermanentName.Text = "...";
            this.lblSetting_FieldNamePermanentName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSetting_NewFieldName
            // 
            this.txtSetting_NewFieldName.Enabled = false;
            this.txtSetting_NewFieldName.Location = new System.Drawing.Point(95, 94);
            this.txtSetting_NewFieldName.MaxLength = 40;
            this.txtSetting_NewFieldName.Name = "txtSetting_NewFieldName";
            this.txtSetting_NewFieldName.NumberModeAllowNegatives = false;
            this.txtSetting_NewFieldName.Size = new System.Drawing.Size(183, 22);
            this.txtSetting_NewFieldName.TabIndex = 4;
            this.txtSetting_NewFieldName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblSetting_NewFieldName
            // 
            this.lblSetting_NewFieldName.Enabled = false;
            this.lblSetting_NewFieldName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.lblSetting_NewFieldName.Location = new System.Drawing.Point(3, 94);
            this.lblSetting_NewFieldName.Name = "lblSetting_NewFieldName";
            this.lblSetting_NewFieldName.Size = new System.Drawing.Size(85, 21);
            this.lblSetting_NewFieldName.TabIndex = 3;
            this.lblSetting_NewFieldName.Text = "Change to";
            this.lblSetting_NewFieldName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSetting_FieldName
            // 
            this.lblSetting_FieldName.Enabled = false;
            this.lblSetting_FieldName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.lblSetting_FieldName.Location = new System.Drawing.Point(36, 53);
            this.lblSetting_FieldName.Name = "lblSetting_FieldName";
            this.lblSetting_FieldName.Size = new System.Drawing.Size(53, 21);
            this.lblSetting_FieldName.TabIndex = 1;
            this.lblSetting_FieldName.Text = "Field";
            this.lblSetting_FieldName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboSetting_FieldNames
            // 
            this.cboSetting_FieldNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSetting_FieldNames.Enabled = false;
            this.cboSetting_FieldNames.FormattingEnabled = true;
            this.cboSetting_FieldNames.Location = new System.Drawing.Point(95, 53);
            this.cboSetting_FieldNames.Name = "cboSetting_FieldNames";
            this.cboSetting_FieldNames.Size = new System.Drawing.Size(183, 24);
            this.cboSetting_FieldNames.TabIndex = 2;
            // 
            // chkSetting_FieldNames
            // 
            this.chkSetting_FieldNames.AutoSize = true;
            this.chkSetting_FieldNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.chkSetting_FieldNames.Location = new System.Drawing.Point(5, 8);
            this.chkSetting_FieldNames.Name = "chkSetting_FieldNames";
            this.chkSetting_FieldNames.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.chkSetting_FieldNames.Size = new System.Drawing.Size(192, 25);
            this.chkSetting_FieldNames.TabIndex = 0;
            this.chkSetting_FieldNames.Text = "Customize field names";
            // 
            // btnSetting_SaveFieldNames
            // 
            this.btnSetting_SaveFieldNames.AlternateImage = null;
            this.btnSetting_SaveFieldNames.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSetting_SaveFieldNames.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSetting_SaveFieldNames.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSetting_SaveFieldNames.DisplayFocusCues = false;
            this.btnSetting_SaveFieldNames.Enabled = false;
            this.btnSetting_SaveFieldNames.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSetting_SaveFieldNames.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetting_SaveFieldNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.btnSetting_SaveFieldNames.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetting_SaveFieldNames.Location = new System.Drawing.Point(350, 15);
            this.btnSetting_SaveFieldNames.Name = "btnSetting_SaveFieldNames";
            this.btnSetting_SaveFieldNames.OriginalImage = null;
            this.btnSetting_SaveFieldNames.Size = new System.Drawing.Size(105, 36);
            this.btnSetting_SaveFieldNames.TabIndex = 6;
            this.btnSetting_SaveFieldNames.Text = "Save";
            this.btnSetting_SaveFieldNames.UseMouseOverBackColorAsSet = false;
            this.btnSetting_SaveFieldNames.UseVisualStyleBackColor = false;
            // 
            // lblSettingsAdminWarning
            // 
            this.lblSettingsAdminWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSettingsAdminWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.lblSettingsAdminWarning.ForeColor = System.Drawing.Color.DarkRed;
            this.lblSettingsAdminWarning.Location = new System.Drawing.Point(0, 571);
            this.lblSettingsAdminWarning.Name = "lblSettingsAdminWarning";
            this.lblSettingsAdminWarning.Size = new System.Drawing.Size(917, 52);
            this.lblSettingsAdminWarning.TabIndex = 7;
            this.lblSettingsAdminWarning.Text = "You must be a system administrator to make changes to Membership settings. \r\nYou" +
    " must be a system administrator or Membership supervisor to use Tools.";
            this.lblSettingsAdminWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSettingsAdminWarning.Visible = false;
            // 
            // frmSS_Membership
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1284, 671);
            this.Controls.Add(this.tabSS_Membership);
            this.Controls.Add(this.pnlFavorites);
            this.Controls.Add(this.pnlSidebarCommands);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1200, 500);
            this.Name = "frmSS_Membership";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Membership";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSS_Membership_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSS_Membership_FormClosed);
            this.Load += new System.EventHandler(this.frmSS_Membership_Load);
            this.Shown += new System.EventHandler(this.frmSS_Membership_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSS_Membership_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSS_Membership_KeyPress);
            this.pnlSidebarCommands.ResumeLayout(false);
            this.pnlFavorites.ResumeLayout(false);
            this.pnlActions.ResumeLayout(false);
            this.tabSS_Membership.ResumeLayout(false);
            this.pgPersonTab.ResumeLayout(false);
            this.tabPeople.ResumeLayout(false);
            this.pgIndividuals.ResumeLayout(false);
            this.pgHouseholds.ResumeLayout(false);
            this.pgNonHouseholds.ResumeLayout(false);
            this.pgLists.ResumeLayout(false);
            this.pgAnniversaries.ResumeLayout(false);
            this.pgVolunteerSearch.ResumeLayout(false);
            this.pnlVolunteerSearch.ResumeLayout(false);
            this.pnlVolunteerQualifiedPeople.ResumeLayout(false);
            this.pnlVolunteerPositions.ResumeLayout(false);
            this.pgParentsSearch.ResumeLayout(false);
            this.pnlTopParents.ResumeLayout(false);
            this.pnlTopParents.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnParents_ChildAgeTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updnParents_ChildAgeFrom)).EndInit();
            this.pgMinistryTab.ResumeLayout(false);
            this.tabMinistry.ResumeLayout(false);
            this.pgTouchpointsPlanned.ResumeLayout(false);
            this.pgTouchpointsCompleted.ResumeLayout(false);
            this.pgInactivity.ResumeLayout(false);
            this.pnlInactivityTop.ResumeLayout(false);
            this.pnlInactivityTop.PerformLayout();
            this.pgFollowUp.ResumeLayout(false);
            this.pnlFollowUpTop.ResumeLayout(false);
            this.pnlFollowUpTop.PerformLayout();
            this.pnlFollowUpAtLeastTo.ResumeLayout(false);
            this.pnlFollowUpAtLeastTo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnFollowUpTimesAtt)).EndInit();
            this.pgDeaths.ResumeLayout(false);
            this.pgActivity.ResumeLayout(false);
            this.pnlActivityTop.ResumeLayout(false);
            this.pnlActivityTop.PerformLayout();
            this.pgChurchRegisterTab.ResumeLayout(false);
            this.tabChurchRegister.ResumeLayout(false);
            this.pgCR_Weddings.ResumeLayout(false);
            this.pgCR_Funerals.ResumeLayout(false);
            this.pgCR_Baptisms.ResumeLayout(false);
            this.pgCR_Church1.ResumeLayout(false);
            this.pgCR_Church2.ResumeLayout(false);
            this.pgCR_Church3.ResumeLayout(false);
            this.pgCR_MinistersClergy.ResumeLayout(false);
            this.pgCR_Officers.ResumeLayout(false);
            this.pgCR_HistoricalEvents.ResumeLayout(false);
            this.pgReports.ResumeLayout(false);
            this.pnlReportSettings.ResumeLayout(false);
            this.pnlReportSettingsScrollableSection.ResumeLayout(false);
            this.pnlReportOtherOptions.ResumeLayout(false);
            this.pnlReportCombo1.ResumeLayout(false);
            this.pnlReportCombo1.PerformLayout();
            this.pnlReportUpDown2.ResumeLayout(false);
            this.pnlReportUpDown2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportUpDown2)).EndInit();
            this.pnlReportUpDown1.ResumeLayout(false);
            this.pnlReportUpDown1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updnReportUpDown1)).EndInit();
            this.pnlReportSymbols.ResumeLayout(false);
            this.pnlReportLegend.ResumeLayout(false);
            this.pnlReportLegend.PerformLayout();
            this.pnlReportInclude.ResumeLayout(false);
            this.pnlReportTypeAndGroupSort.ResumeLayout(false);
            this.pnlReportSort.ResumeLayout(false);
            this.pnlReportSort.PerformLayout();
            this.pnlReportType.ResumeLayout(false);
            this.pnlReportType.PerformLayout();
            this.pnlReportFilters.ResumeLayout(false);
            this.pnlReportFilter1.ResumeLayout(false);
            this.pnlReportFilter1.PerformLayout();
            this.pnlReportWho.ResumeLayout(false);
            this.pnlReportWho.PerformLayout();
            this.pnlReportHouseholdsFilter.ResumeLayout(false);
            this.pnlReportHouseholdsFilter.PerformLayout();
            this.pnlReportSetting_Top.ResumeLayout(false);
            this.pnlReportCommands.ResumeLayout(false);
            this.pnlReportFontAndScale.ResumeLayout(false);
            this.pnlReportFontAndScale.PerformLayout();
            this.pnlReportsList.ResumeLayout(false);
            this.pnlReports_ViewsList.ResumeLayout(false);
            this.pgToolsAndSettings.ResumeLayout(false);
            this.pnlUserSettings.ResumeLayout(false);
            this.pnlUserSettings.PerformLayout();
            this.pnlDataEntry.ResumeLayout(false);
            this.pnlDataEntry.PerformLayout();
            this.pnlTools.ResumeLayout(false);
            this.pnlTools.PerformLayout();
            this.pnlSettingOther.ResumeLayout(false);
            this.pnlSettingOther.PerformLayout();
            this.pnlSettingFieldNames.ResumeLayout(false);
            this.pnlSettingFieldNames.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
