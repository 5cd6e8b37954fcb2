/*
 * Builds the form's sidebar tree and filter box, the picture-side buttons, the header, and the
 * bottom navigation and save bar, with tooltips and click handlers, then adds the top-level panels
 * and resumes layout.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using ShepherdsStaffCentral.Properties;
using System.Drawing;
using System.ServiceModel;
using Button = System.Windows.Forms.Button;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Security.Cryptography;
using System.ServiceModel.Channels;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualBasic.Logging;
using Label = System.Windows.Forms.Label;
using FontStyle = System.Drawing.FontStyle;
using Point = System.Drawing.Point;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit
    {
        /// <summary>
        /// Layout is resumed only after every size, location and anchor is set, so each panel lays
        /// out once with its final bounds.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmM_PersonHouseholdEdit));
            this.btnFormEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFormEmail.ForeColor = System.Drawing.Color.Black;
            this.btnFormEmail.Image = global::ShepherdsStaffCentral.Properties.Resources.SendEmail_16x;
            this.btnFormEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFormEmail.Location = new System.Drawing.Point(2, 153);
            this.btnFormEmail.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormEmail.Name = "btnFormEmail";
            this.btnFormEmail.OriginalImage = null;
            this.btnFormEmail.Size = new System.Drawing.Size(31, 27);
            this.btnFormEmail.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnFormEmail, "Send email");
            this.btnFormEmail.UseMouseOverBackColorAsSet = false;
            this.btnFormEmail.UseVisualStyleBackColor = false;
            this.btnFormEmail.Click += new System.EventHandler(this.btnFormEmail_Click);
            // 
            // btnFormHelp
            // 
            this.btnFormHelp.AlternateImage = null;
            this.btnFormHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnFormHelp.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormHelp.DisplayFocusCues = false;
            this.btnFormHelp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnFormHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFormHelp.ForeColor = System.Drawing.Color.Black;
            this.btnFormHelp.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
            this.btnFormHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFormHelp.Location = new System.Drawing.Point(2, 31);
            this.btnFormHelp.Name = "btnFormHelp";
            this.btnFormHelp.OriginalImage = null;
            this.btnFormHelp.Size = new System.Drawing.Size(31, 27);
            this.btnFormHelp.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnFormHelp, "Help");
            this.btnFormHelp.UseMouseOverBackColorAsSet = false;
            this.btnFormHelp.UseVisualStyleBackColor = false;
            this.btnFormHelp.Click += new System.EventHandler(this.btnFormHelp_Click);
            // 
            // btnFormPhoto
            // 
            this.btnFormPhoto.AlternateImage = null;
            this.btnFormPhoto.BackColor = System.Drawing.Color.Transparent;
            this.btnFormPhoto.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormPhoto.DisplayFocusCues = false;
            this.btnFormPhoto.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormPhoto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormPhoto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormPhoto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFormPhoto.ForeColor = System.Drawing.Color.Black;
            this.btnFormPhoto.Image = global::ShepherdsStaffCentral.Properties.Resources.Camera_16x;
            this.btnFormPhoto.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFormPhoto.Location = new System.Drawing.Point(2, 61);
            this.btnFormPhoto.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormPhoto.Name = "btnFormPhoto";
            this.btnFormPhoto.OriginalImage = null;
            this.btnFormPhoto.Size = new System.Drawing.Size(31, 27);
            this.btnFormPhoto.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnFormPhoto, "Photo manager");
            this.btnFormPhoto.UseMouseOverBackColorAsSet = false;
            this.btnFormPhoto.UseVisualStyleBackColor = false;
            this.btnFormPhoto.Click += new System.EventHandler(this.btnFormPhoto_Click);
            // 
            // btnFormMovePersonToDifferentHousehold
            // 
            this.btnFormMovePersonToDifferentHousehold.AlternateImage = null;
            this.btnFormMovePersonToDifferentHousehold.BackColor = System.Drawing.Color.White;
            this.btnFormMovePersonToDifferentHousehold.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormMovePersonToDifferentHousehold.DisplayFocusCues = false;
            this.btnFormMovePersonToDifferentHousehold.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormMovePersonToDifferentHousehold.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormMovePersonToDifferentHousehold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormMovePersonToDifferentHousehold.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFormMovePersonToDifferentHousehold.ForeColor = System.Drawing.Color.Black;
            this.btnFormMovePersonToDifferentHousehold.Image = global::ShepherdsStaffCentral.Properties.Resources.MovePerson_16x;
            this.btnFormMovePersonToDifferentHousehold.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFormMovePersonToDifferentHousehold.Location = new System.Drawing.Point(152, 1);
            this.btnFormMovePersonToDifferentHousehold.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormMovePersonToDifferentHousehold.Name = "btnFormMovePersonToDifferentHousehold";
            this.btnFormMovePersonToDifferentHousehold.OriginalImage = null;
            this.btnFormMovePersonToDifferentHousehold.Size = new System.Drawing.Size(30, 30);
            this.btnFormMovePersonToDifferentHousehold.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnFormMovePersonToDifferentHousehold, "Move person to a new household");
            this.btnFormMovePersonToDifferentHousehold.UseMouseOverBackColorAsSet = false;
            this.btnFormMovePersonToDifferentHousehold.UseVisualStyleBackColor = false;
            this.btnFormMovePersonToDifferentHousehold.Click += new System.EventHandler(this.btnFormMovePersonToDifferentHousehold_Click);
            // 
            // btnFormAddNewPerson
            // 
            this.btnFormAddNewPerson.AlternateImage = null;
            this.btnFormAddNewPerson.BackColor = System.Drawing.Color.White;
            this.btnFormAddNewPerson.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormAddNewPerson.DisplayFocusCues = false;
            this.btnFormAddNewPerson.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormAddNewPerson.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormAddNewPerson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormAddNewPerson.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFormAddNewPerson.ForeColor = System.Drawing.Color.Black;
            this.btnFormAddNewPerson.Image = global::ShepherdsStaffCentral.Properties.Resources.AddPerson_16x;
            this.btnFormAddNewPerson.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFormAddNewPerson.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFormAddNewPerson.Location = new System.Drawing.Point(185, 1);
            this.btnFormAddNewPerson.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormAddNewPerson.Name = "btnFormAddNewPerson";
            this.btnFormAddNewPerson.OriginalImage = null;
            this.btnFormAddNewPerson.Size = new System.Drawing.Size(30, 30);
            this.btnFormAddNewPerson.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnFormAddNewPerson, "Add a new person");
            this.btnFormAddNewPerson.UseMouseOverBackColorAsSet = false;
            this.btnFormAddNewPerson.UseVisualStyleBackColor = false;
            this.btnFormAddNewPerson.Click += new System.EventHandler(this.btnFormAddNewPerson_Click);
            // 
            // btnFormHistoryGoForward
            // 
            this.btnFormHistoryGoForward.AlternateImage = null;
            this.btnFormHistoryGoForward.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnFormHistoryGoForward.BackColor = System.Drawing.Color.White;
            this.btnFormHistoryGoForward.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFormHistoryGoForward.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormHistoryGoForward.DisplayFocusCues = false;
            this.btnFormHistoryGoForward.Enabled = false;
            this.btnFormHistoryGoForward.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormHistoryGoForward.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormHistoryGoForward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormHistoryGoForward.Image = global::ShepherdsStaffCentral.Properties.Resources.Forward_16x;
            this.btnFormHistoryGoForward.Location = new System.Drawing.Point(31, 1);
            this.btnFormHistoryGoForward.Name = "btnFormHistoryGoForward";
            this.btnFormHistoryGoForward.OriginalImage = null;
            this.btnFormHistoryGoForward.Size = new System.Drawing.Size(27, 30);
            this.btnFormHistoryGoForward.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnFormHistoryGoForward, "Go forward");
            this.btnFormHistoryGoForward.UseMouseOverBackColorAsSet = false;
            this.btnFormHistoryGoForward.UseVisualStyleBackColor = false;
            this.btnFormHistoryGoForward.Click += new System.EventHandler(this.btnFormHistoryGoForward_Click);
            // 
            // btnFormHistoryGoBack
            // 
            this.btnFormHistoryGoBack.AlternateImage = null;
            this.btnFormHistoryGoBack.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnFormHistoryGoBack.BackColor = System.Drawing.Color.White;
            this.btnFormHistoryGoBack.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFormHistoryGoBack.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormHistoryGoBack.DisplayFocusCues = false;
            this.btnFormHistoryGoBack.Enabled = false;
            this.btnFormHistoryGoBack.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormHistoryGoBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormHistoryGoBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormHistoryGoBack.Image = global::ShepherdsStaffCentral.Properties.Resources.Backward_16x;
            this.btnFormHistoryGoBack.Location = new System.Drawing.Point(1, 1);
            this.btnFormHistoryGoBack.Name = "btnFormHistoryGoBack";
            this.btnFormHistoryGoBack.OriginalImage = null;
            this.btnFormHistoryGoBack.Size = new System.Drawing.Size(26, 30);
            this.btnFormHistoryGoBack.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnFormHistoryGoBack, "Go back");
            this.btnFormHistoryGoBack.UseMouseOverBackColorAsSet = false;
            this.btnFormHistoryGoBack.UseVisualStyleBackColor = false;
            this.btnFormHistoryGoBack.Click += new System.EventHandler(this.btnFormHistoryGoBack_Click);
            // 
            // btnFormAddNewHousehold
            // 
            this.btnFormAddNewHousehold.AlternateImage = null;
            this.btnFormAddNewHousehold.BackColor = System.Drawing.Color.White;
            this.btnFormAddNewHousehold.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormAddNewHousehold.DisplayFocusCues = false;
            this.btnFormAddNewHousehold.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormAddNewHousehold.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormAddNewHousehold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormAddNewHousehold.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFormAddNewHousehold.ForeColor = System.Drawing.Color.Black;
            this.btnFormAddNewHousehold.Image = global::ShepherdsStaffCentral.Properties.Resources.AddHousehold_16x;
            this.btnFormAddNewHousehold.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFormAddNewHousehold.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFormAddNewHousehold.Location = new System.Drawing.Point(217, 1);
            this.btnFormAddNewHousehold.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormAddNewHousehold.Name = "btnFormAddNewHousehold";
            this.btnFormAddNewHousehold.OriginalImage = null;
            this.btnFormAddNewHousehold.Size = new System.Drawing.Size(30, 30);
            this.btnFormAddNewHousehold.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnFormAddNewHousehold, "Add a new household");
            this.btnFormAddNewHousehold.UseMouseOverBackColorAsSet = false;
            this.btnFormAddNewHousehold.UseVisualStyleBackColor = false;
            this.btnFormAddNewHousehold.Click += new System.EventHandler(this.btnFormAddNewHousehold_Click);
            // 
            // btnTreeviewExpandAll
            // 
            this.btnTreeviewExpandAll.AlternateImage = null;
            this.btnTreeviewExpandAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnTreeviewExpandAll.BackColor = System.Drawing.Color.Transparent;
            this.btnTreeviewExpandAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTreeviewExpandAll.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnTreeviewExpandAll.DisplayFocusCues = false;
            this.btnTreeviewExpandAll.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnTreeviewExpandAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnTreeviewExpandAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTreeviewExpandAll.Image = global::ShepherdsStaffCentral.Properties.Resources.TreeExpandAll;
            this.btnTreeviewExpandAll.Location = new System.Drawing.Point(212, 2);
            this.btnTreeviewExpandAll.Name = "btnTreeviewExpandAll";
            this.btnTreeviewExpandAll.OriginalImage = null;
            this.btnTreeviewExpandAll.Size = new System.Drawing.Size(16, 16);
            this.btnTreeviewExpandAll.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnTreeviewExpandAll, "Expand all");
            this.btnTreeviewExpandAll.UseMouseOverBackColorAsSet = false;
            this.btnTreeviewExpandAll.UseVisualStyleBackColor = false;
            this.btnTreeviewExpandAll.Click += new System.EventHandler(this.btnTreeviewExpandAll_Click);
            // 
            // btnTreeviewCollapseAll
            // 
            this.btnTreeviewCollapseAll.AlternateImage = null;
            this.btnTreeviewCollapseAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnTreeviewCollapseAll.BackColor = System.Drawing.Color.Transparent;
            this.btnTreeviewCollapseAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTreeviewCollapseAll.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnTreeviewCollapseAll.DisplayFocusCues = false;
            this.btnTreeviewCollapseAll.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnTreeviewCollapseAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnTreeviewCollapseAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTreeviewCollapseAll.Image = global::ShepherdsStaffCentral.Properties.Resources.TreeCollapseAll;
            this.btnTreeviewCollapseAll.Location = new System.Drawing.Point(230, 2);
            this.btnTreeviewCollapseAll.Name = "btnTreeviewCollapseAll";
            this.btnTreeviewCollapseAll.OriginalImage = null;
            this.btnTreeviewCollapseAll.Size = new System.Drawing.Size(16, 16);
            this.btnTreeviewCollapseAll.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnTreeviewCollapseAll, "Collapse all");
            this.btnTreeviewCollapseAll.UseMouseOverBackColorAsSet = false;
            this.btnTreeviewCollapseAll.UseVisualStyleBackColor = false;
            this.btnTreeviewCollapseAll.Click += new System.EventHandler(this.btnTreeviewCollapseAll_Click);
            // 
            // btnFormNextHousehold
            // 
            this.btnFormNextHousehold.AlternateImage = null;
            this.btnFormNextHousehold.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnFormNextHousehold.BackColor = System.Drawing.Color.White;
            this.btnFormNextHousehold.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFormNextHousehold.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormNextHousehold.DisplayFocusCues = false;
            this.btnFormNextHousehold.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormNextHousehold.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormNextHousehold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormNextHousehold.Image = global::ShepherdsStaffCentral.Properties.Resources.NextHousehold;
            this.btnFormNextHousehold.Location = new System.Drawing.Point(47, 1);
            this.btnFormNextHousehold.Name = "btnFormNextHousehold";
            this.btnFormNextHousehold.OriginalImage = null;
            this.btnFormNextHousehold.Size = new System.Drawing.Size(42, 42);
            this.btnFormNextHousehold.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnFormNextHousehold, "Next household");
            this.btnFormNextHousehold.UseMouseOverBackColorAsSet = false;
            this.btnFormNextHousehold.UseVisualStyleBackColor = false;
            this.btnFormNextHousehold.Click += new System.EventHandler(this.btnFormNextHousehold_Click);
            // 
            // btnFormNextPerson
            // 
            this.btnFormNextPerson.AlternateImage = null;
            this.btnFormNextPerson.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnFormNextPerson.BackColor = System.Drawing.Color.White;
            this.btnFormNextPerson.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFormNextPerson.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormNextPerson.DisplayFocusCues = false;
            this.btnFormNextPerson.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormNextPerson.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormNextPerson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormNextPerson.Image = global::ShepherdsStaffCentral.Properties.Resources.NextPerson;
            this.btnFormNextPerson.Location = new System.Drawing.Point(137, 1);
            this.btnFormNextPerson.Name = "btnFormNextPerson";
            this.btnFormNextPerson.OriginalImage = null;
            this.btnFormNextPerson.Size = new System.Drawing.Size(42, 42);
            this.btnFormNextPerson.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnFormNextPerson, "Next person");
            this.btnFormNextPerson.UseMouseOverBackColorAsSet = false;
            this.btnFormNextPerson.UseVisualStyleBackColor = false;
            this.btnFormNextPerson.Click += new System.EventHandler(this.btnFormNextPerson_Click);
            // 
            // btnFormPreviousPerson
            // 
            this.btnFormPreviousPerson.AlternateImage = null;
            this.btnFormPreviousPerson.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnFormPreviousPerson.BackColor = System.Drawing.Color.White;
            this.btnFormPreviousPerson.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFormPreviousPerson.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormPreviousPerson.DisplayFocusCues = false;
            this.btnFormPreviousPerson.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormPreviousPerson.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormPreviousPerson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormPreviousPerson.Image = global::ShepherdsStaffCentral.Properties.Resources.PreviousPerson;
            this.btnFormPreviousPerson.Location = new System.Drawing.Point(92, 1);
            this.btnFormPreviousPerson.Name = "btnFormPreviousPerson";
            this.btnFormPreviousPerson.OriginalImage = null;
            this.btnFormPreviousPerson.Size = new System.Drawing.Size(42, 42);
            this.btnFormPreviousPerson.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnFormPreviousPerson, "Previous person");
            this.btnFormPreviousPerson.UseMouseOverBackColorAsSet = false;
            this.btnFormPreviousPerson.UseVisualStyleBackColor = false;
            this.btnFormPreviousPerson.Click += new System.EventHandler(this.btnFormPreviousPerson_Click);
            // 
            // btnFormPreviousHousehold
            // 
            this.btnFormPreviousHousehold.AlternateImage = null;
            this.btnFormPreviousHousehold.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnFormPreviousHousehold.BackColor = System.Drawing.Color.White;
            this.btnFormPreviousHousehold.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFormPreviousHousehold.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormPreviousHousehold.DisplayFocusCues = false;
            this.btnFormPreviousHousehold.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormPreviousHousehold.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormPreviousHousehold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormPreviousHousehold.Image = global::ShepherdsStaffCentral.Properties.Resources.PreviousHousehold;
            this.btnFormPreviousHousehold.Location = new System.Drawing.Point(2, 1);
            this.btnFormPreviousHousehold.Name = "btnFormPreviousHousehold";
            this.btnFormPreviousHousehold.OriginalImage = null;
            this.btnFormPreviousHousehold.Size = new System.Drawing.Size(42, 42);
            this.btnFormPreviousHousehold.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnFormPreviousHousehold, "Previous household");
            this.btnFormPreviousHousehold.UseMouseOverBackColorAsSet = false;
            this.btnFormPreviousHousehold.UseVisualStyleBackColor = false;
            this.btnFormPreviousHousehold.Click += new System.EventHandler(this.btnFormPreviousHousehold_Click);
            // 
            // btnHouseholdHeadExpandAllTabs
            // 
            this.btnHouseholdHeadExpandAllTabs.AlternateImage = null;
            this.btnHouseholdHeadExpandAllTabs.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnHouseholdHeadExpandAllTabs.BackColor = System.Drawing.Color.White;
            this.btnHouseholdHeadExpandAllTabs.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnHouseholdHeadExpandAllTabs.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHouseholdHeadExpandAllTabs.DisplayFocusCues = false;
            this.btnHouseholdHeadExpandAllTabs.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHouseholdHeadExpandAllTabs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnHouseholdHeadExpandAllTabs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdHeadExpandAllTabs.Image = global::ShepherdsStaffCentral.Properties.Resources.ExpandAll_16x;
            this.btnHouseholdHeadExpandAllTabs.Location = new System.Drawing.Point(967, 7);
            this.btnHouseholdHeadExpandAllTabs.Name = "btnHouseholdHeadExpandAllTabs";
            this.btnHouseholdHeadExpandAllTabs.OriginalImage = null;
            this.btnHouseholdHeadExpandAllTabs.Size = new System.Drawing.Size(30, 30);
            this.btnHouseholdHeadExpandAllTabs.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnHouseholdHeadExpandAllTabs, "Expand all");
            this.btnHouseholdHeadExpandAllTabs.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdHeadExpandAllTabs.UseVisualStyleBackColor = false;
            // 
            // btnHouseholdHeadCollapseAllTabs
            // 
            this.btnHouseholdHeadCollapseAllTabs.AlternateImage = null;
            this.btnHouseholdHeadCollapseAllTabs.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnHouseholdHeadCollapseAllTabs.BackColor = System.Drawing.Color.White;
            this.btnHouseholdHeadCollapseAllTabs.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnHouseholdHeadCollapseAllTabs.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHouseholdHeadCollapseAllTabs.DisplayFocusCues = false;
            this.btnHouseholdHeadCollapseAllTabs.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHouseholdHeadCollapseAllTabs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnHouseholdHeadCollapseAllTabs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdHeadCollapseAllTabs.Image = global::ShepherdsStaffCentral.Properties.Resources.CollapseAll_16x;
            this.btnHouseholdHeadCollapseAllTabs.Location = new System.Drawing.Point(1001, 7);
            this.btnHouseholdHeadCollapseAllTabs.Name = "btnHouseholdHeadCollapseAllTabs";
            this.btnHouseholdHeadCollapseAllTabs.OriginalImage = null;
            this.btnHouseholdHeadCollapseAllTabs.Size = new System.Drawing.Size(30, 30);
            this.btnHouseholdHeadCollapseAllTabs.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnHouseholdHeadCollapseAllTabs, "Collapse all");
            this.btnHouseholdHeadCollapseAllTabs.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdHeadCollapseAllTabs.UseVisualStyleBackColor = false;
            // 
            // pnlFormTreeViewSidebar
            // 
            this.pnlFormTreeViewSidebar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlFormTreeViewSidebar.BackColor = System.Drawing.Color.White;
            this.pnlFormTreeViewSidebar.Controls.Add(this.trFormHouseholds);
            this.pnlFormTreeViewSidebar.Controls.Add(this.pnlFormTreeViewToolsContainer);
            this.pnlFormTreeViewSidebar.Location = new System.Drawing.Point(-1, 30);
            this.pnlFormTreeViewSidebar.Name = "pnlFormTreeViewSidebar";
            this.pnlFormTreeViewSidebar.Size = new System.Drawing.Size(249, 642);
            this.pnlFormTreeViewSidebar.TabIndex = 1;
            // 
            // trFormHouseholds
            // 
            this.trFormHouseholds.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                    (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                      | System.Windows.Forms.AnchorStyles.Left)));
            this.trFormHouseholds.BackColor = System.Drawing.Color.White;
            this.trFormHouseholds.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.trFormHouseholds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.trFormHouseholds.ForeColor = System.Drawing.Color.Black;
            this.trFormHouseholds.HideSelection = false;
            this.trFormHouseholds.ImageIndex = 1;
            this.trFormHouseholds.ImageList = image16x16;
            this.trFormHouseholds.ItemHeight = 25;
            this.trFormHouseholds.Location = new System.Drawing.Point(2, 1);
            this.trFormHouseholds.Name = "trFormHouseholds";
            this.trFormHouseholds.SelectedImageIndex = 0;
            this.trFormHouseholds.ShowPlusMinus = false;
            this.trFormHouseholds.ShowRootLines = false;
            this.trFormHouseholds.Size = new System.Drawing.Size(246, 567);
            this.trFormHouseholds.TabIndex = 0;
            this.trFormHouseholds.Visible = false;
            this.trFormHouseholds.NodeMouseClick +=
                new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trHouseholds_NodeMouseClick);
            // 
            // pnlFormTreeViewToolsContainer
            // 
            this.pnlFormTreeViewToolsContainer.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom |
                                                       System.Windows.Forms.AnchorStyles.Left)));
            this.pnlFormTreeViewToolsContainer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFormTreeViewToolsContainer.Controls.Add(this.btnTreeviewExpandAll);
            this.pnlFormTreeViewToolsContainer.Controls.Add(this.btnTreeviewCollapseAll);
            this.pnlFormTreeViewToolsContainer.Controls.Add(this.lblFormShowHeaderTreeSort);
            this.pnlFormTreeViewToolsContainer.Controls.Add(this.cboFormTreeViewFilters);
            this.pnlFormTreeViewToolsContainer.Location = new System.Drawing.Point(0, 569);
            this.pnlFormTreeViewToolsContainer.Name = "pnlFormTreeViewToolsContainer";
            this.pnlFormTreeViewToolsContainer.Size = new System.Drawing.Size(248, 72);
            this.pnlFormTreeViewToolsContainer.TabIndex = 2;
            // 
            // lblFormShowHeaderTreeSort
            // 
            this.lblFormShowHeaderTreeSort.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblFormShowHeaderTreeSort.AutoSize = true;
            this.lblFormShowHeaderTreeSort.Font = new System.Drawing.Font("Arial", 8.25F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblFormShowHeaderTreeSort.ForeColor = System.Drawing.Color.Black;
            this.lblFormShowHeaderTreeSort.Location = new System.Drawing.Point(10, 18);
            this.lblFormShowHeaderTreeSort.Name = "lblFormShowHeaderTreeSort";
            this.lblFormShowHeaderTreeSort.Size = new System.Drawing.Size(38, 14);
            this.lblFormShowHeaderTreeSort.TabIndex = 0;
            this.lblFormShowHeaderTreeSort.Text = "Show";
            // 
            // cboFormTreeViewFilters
            // 
            this.cboFormTreeViewFilters.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom)));
            this.cboFormTreeViewFilters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormTreeViewFilters.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cboFormTreeViewFilters.FormattingEnabled = true;
            this.cboFormTreeViewFilters.Location = new System.Drawing.Point(13, 34);
            this.cboFormTreeViewFilters.Name = "cboFormTreeViewFilters";
            this.cboFormTreeViewFilters.Size = new System.Drawing.Size(221, 24);
            this.cboFormTreeViewFilters.TabIndex = 1;
            this.cboFormTreeViewFilters.SelectedIndexChanged +=
                new System.EventHandler(this.cboFormTreeViewFilters_SelectedIndexChanged);
            // 
            // pnlFormPictureAndButtons
            // 
            this.pnlFormPictureAndButtons.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top |
                                                       System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFormPictureAndButtons.Controls.Add(this.btnFormAttachment);
            this.pnlFormPictureAndButtons.Controls.Add(this.ctlDarkGrayBorderPanel2);
            this.pnlFormPictureAndButtons.Controls.Add(this.btnFormNote);
            this.pnlFormPictureAndButtons.Controls.Add(this.btnFormText);
            this.pnlFormPictureAndButtons.Controls.Add(this.btnFormEmail);
            this.pnlFormPictureAndButtons.Controls.Add(this.btnFormHelp);
            this.pnlFormPictureAndButtons.Controls.Add(this.btnFormPhoto);
            this.pnlFormPictureAndButtons.Location = new System.Drawing.Point(1038, 0);
            this.pnlFormPictureAndButtons.Name = "pnlFormPictureAndButtons";
            this.pnlFormPictureAndButtons.Size = new System.Drawing.Size(249, 213);
            this.pnlFormPictureAndButtons.TabIndex = 5;
            // 
            // btnFormAttachment
            // 
            this.btnFormAttachment.AlternateImage = null;
            this.btnFormAttachment.BackColor = System.Drawing.Color.Transparent;
            this.btnFormAttachment.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormAttachment.DisplayFocusCues = false;
            this.btnFormAttachment.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormAttachment.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormAttachment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFormAttachment.ForeColor = System.Drawing.Color.Black;
            this.btnFormAttachment.Image = global::ShepherdsStaffCentral.Properties.Resources.Attach_16x;
            this.btnFormAttachment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFormAttachment.Location = new System.Drawing.Point(2, 122);
            this.btnFormAttachment.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormAttachment.Name = "btnFormAttachment";
            this.btnFormAttachment.OriginalImage = null;
            this.btnFormAttachment.Size = new System.Drawing.Size(31, 27);
            this.btnFormAttachment.TabIndex = 6;
            this.btnFormAttachment.UseMouseOverBackColorAsSet = false;
            this.btnFormAttachment.UseVisualStyleBackColor = false;
            this.btnFormAttachment.Click += new System.EventHandler(this.btnFormAttachment_Click);
            // 
            // ctlDarkGrayBorderPanel2
            // 
            this.ctlDarkGrayBorderPanel2.Controls.Add(this.picPersonHouseholdImage);
            this.ctlDarkGrayBorderPanel2.Location = new System.Drawing.Point(33, 0);
            this.ctlDarkGrayBorderPanel2.Name = "ctlDarkGrayBorderPanel2";
            this.ctlDarkGrayBorderPanel2.Size = new System.Drawing.Size(213, 215);
            this.ctlDarkGrayBorderPanel2.TabIndex = 5;
            // 
            // btnFormNote
            // 
            this.btnFormNote.AlternateImage = null;
            this.btnFormNote.BackColor = System.Drawing.Color.Transparent;
            this.btnFormNote.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormNote.DisplayFocusCues = false;
            this.btnFormNote.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormNote.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFormNote.ForeColor = System.Drawing.Color.Black;
            this.btnFormNote.Image = global::ShepherdsStaffCentral.Properties.Resources.NoNote_16x;
            this.btnFormNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFormNote.Location = new System.Drawing.Point(2, 91);
            this.btnFormNote.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormNote.Name = "btnFormNote";
            this.btnFormNote.OriginalImage = null;
            this.btnFormNote.Size = new System.Drawing.Size(31, 27);
            this.btnFormNote.TabIndex = 2;
            this.btnFormNote.UseMouseOverBackColorAsSet = false;
            this.btnFormNote.UseVisualStyleBackColor = false;
            this.btnFormNote.Click += new System.EventHandler(this.btnFormNote_Click);
            // 
            // lblFormAgeOrMemberCount
            // 
            this.lblFormAgeOrMemberCount.Anchor =
                ((System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Right));
            this.lblFormAgeOrMemberCount.BackColor = System.Drawing.Color.Transparent;
            this.lblFormAgeOrMemberCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFormAgeOrMemberCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblFormAgeOrMemberCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFormAgeOrMemberCount.Location = new System.Drawing.Point(591, 1);
            this.lblFormAgeOrMemberCount.Name = "lblFormAgeOrMemberCount";
            this.lblFormAgeOrMemberCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFormAgeOrMemberCount.Size = new System.Drawing.Size(228, 28);
            this.lblFormAgeOrMemberCount.TabIndex = 9999999;
            this.lblFormAgeOrMemberCount.Text = "Age";
            this.lblFormAgeOrMemberCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlFormHeaderLabel
            // 
            this.pnlFormHeaderLabel.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top |
                                                          System.Windows.Forms.AnchorStyles.Left)
                                                         | System.Windows.Forms.AnchorStyles.Right))));
            this.pnlFormHeaderLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFormHeaderLabel.Controls.Add(this.lblFormAgeOrMemberCount);
            this.pnlFormHeaderLabel.Controls.Add(this.lblFormHeader);
            this.pnlFormHeaderLabel.Location = new System.Drawing.Point(248, 0);
            this.pnlFormHeaderLabel.Name = "pnlFormHeaderLabel";
            this.pnlFormHeaderLabel.Size = new System.Drawing.Size(823, 31);
            this.pnlFormHeaderLabel.TabIndex = 9999999;
            // 
            // ctlDarkGrayBorderPanel1
            // 
            this.ctlDarkGrayBorderPanel1.Controls.Add(this.btnFormMovePersonToDifferentHousehold);
            this.ctlDarkGrayBorderPanel1.Controls.Add(this.btnFormAddNewPerson);
            this.ctlDarkGrayBorderPanel1.Controls.Add(this.btnFormHistoryGoForward);
            this.ctlDarkGrayBorderPanel1.Controls.Add(this.btnFormHistoryGoBack);
            this.ctlDarkGrayBorderPanel1.Controls.Add(this.btnFormAddNewHousehold);
            this.ctlDarkGrayBorderPanel1.Location = new System.Drawing.Point(-1, -1);
            this.ctlDarkGrayBorderPanel1.Name = "ctlDarkGrayBorderPanel1";
            this.ctlDarkGrayBorderPanel1.Size = new System.Drawing.Size(249, 32);
            this.ctlDarkGrayBorderPanel1.TabIndex = 0;
            // 
            // pnlActionButtons
            // 
            this.pnlActionButtons.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Bottom |
                                                          System.Windows.Forms.AnchorStyles.Left)
                                                         | System.Windows.Forms.AnchorStyles.Right))));
            this.pnlActionButtons.Controls.Add(this.btnFormNextHousehold);
            this.pnlActionButtons.Controls.Add(this.label1);
            this.pnlActionButtons.Controls.Add(this.txtFormIWantToFind);
            this.pnlActionButtons.Controls.Add(this.cboFormTreeViewSearchBar);
            this.pnlActionButtons.Controls.Add(this.lblFormSearch);
            this.pnlActionButtons.Controls.Add(this.btnFormNextPerson);
            this.pnlActionButtons.Controls.Add(this.btnFormPreviousPerson);
            this.pnlActionButtons.Controls.Add(this.btnFormPreviousHousehold);
            this.pnlActionButtons.Controls.Add(this.btnHouseholdHeadExpandAllTabs);
            this.pnlActionButtons.Controls.Add(this.btnHouseholdHeadCollapseAllTabs);
            this.pnlActionButtons.Controls.Add(this.btnFormSave);
            this.pnlActionButtons.Location = new System.Drawing.Point(247, 628);
            this.pnlActionButtons.Name = "pnlActionButtons";
            this.pnlActionButtons.Size = new System.Drawing.Size(1039, 44);
            this.pnlActionButtons.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.None)));
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(705, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 22);
            this.label1.TabIndex = 10;
            // 
            // txtFormIWantToFind
            // 
            this.txtFormIWantToFind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFormIWantToFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtFormIWantToFind.Location = new System.Drawing.Point(206, 12);
            this.txtFormIWantToFind.Name = "txtFormIWantToFind";
            this.txtFormIWantToFind.NumberModeAllowNegatives = false;
            this.txtFormIWantToFind.Size = new System.Drawing.Size(235, 22);
            this.txtFormIWantToFind.TabIndex = 7;
            this.txtFormIWantToFind.Text = "I want to find...";
            this.txtFormIWantToFind.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            this.txtFormIWantToFind.Visible = false;
            // 
            // cboFormTreeViewSearchBar
            // 
            this.cboFormTreeViewSearchBar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cboFormTreeViewSearchBar.DropDownHeight = PANEL_HEADER_HIGHLIGHT_COLOR;
            this.cboFormTreeViewSearchBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cboFormTreeViewSearchBar.FormattingEnabled = true;
            this.cboFormTreeViewSearchBar.IntegralHeight = false;
            this.cboFormTreeViewSearchBar.Location = new System.Drawing.Point(503, 29);
            this.cboFormTreeViewSearchBar.MaxDropDownItems = 30;
            this.cboFormTreeViewSearchBar.Name = "cboFormTreeViewSearchBar";
            this.cboFormTreeViewSearchBar.Size = new System.Drawing.Size(221, 24);
            this.cboFormTreeViewSearchBar.TabIndex = 9;
            this.cboFormTreeViewSearchBar.Visible = false;
            this.cboFormTreeViewSearchBar.KeyDown +=
                new System.Windows.Forms.KeyEventHandler(this.cboFormTreeViewSearchBar_KeyDown);
            // 
            // lblFormSearch
            // 
            this.lblFormSearch.AutoSize = true;
            this.lblFormSearch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblFormSearch.ForeColor = System.Drawing.Color.Black;
            this.lblFormSearch.Location = new System.Drawing.Point(500, 13);
            this.lblFormSearch.Name = "lblFormSearch";
            this.lblFormSearch.Size = new System.Drawing.Size(45, 14);
            this.lblFormSearch.TabIndex = 8;
            this.lblFormSearch.Text = "Search";
            this.lblFormSearch.Visible = false;
            // 
            // btnFormSave
            // 
            this.btnFormSave.AlternateImage = global::ShepherdsStaffCentral.Properties.Resources.Checkmark_16x;
            this.btnFormSave.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom |
                                                       System.Windows.Forms.AnchorStyles.Right)));
            this.btnFormSave.BackColor = System.Drawing.Color.Transparent;
            this.btnFormSave.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormSave.DisplayFocusCues = false;
            this.btnFormSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFormSave.ForeColor = System.Drawing.Color.Black;
            this.btnFormSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFormSave.ImageList = this.image16x16;
            this.btnFormSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFormSave.Location = new System.Drawing.Point(847, 1);
            this.btnFormSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormSave.Name = "btnFormSave";
            this.btnFormSave.OriginalImage = null;
            this.btnFormSave.Size = new System.Drawing.Size(113, 42);
            this.btnFormSave.TabIndex = 0;
            this.btnFormSave.Text = "&Save";
            this.btnFormSave.UseMouseOverBackColorAsSet = false;
            this.btnFormSave.UseVisualStyleBackColor = false;
            this.btnFormSave.Click += new System.EventHandler(this.btnFormSave_Click);
            this.btnFormSave.MouseLeave += new System.EventHandler(this.btnFormSave_MouseLeave);
            // 
            // frmM_PersonHouseholdEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 671);
            this.Controls.Add(this.pnlFormHeaderLabel);
            this.Controls.Add(this.pnlFormPictureAndButtons);
            this.Controls.Add(this.ctlDarkGrayBorderPanel1);
            this.Controls.Add(this.pnlFormTreeViewSidebar);
            this.Controls.Add(this.pnlActionButtons);
            this.Controls.Add(this.pnlPersonData);
            this.Controls.Add(this.pnlHouseholdData);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1300, 600);
            this.Name = "frmM_PersonHouseholdEdit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Person Record";
            this.FormClosing +=
                new System.Windows.Forms.FormClosingEventHandler(this.frmM_PersonHouseholdAddEdit_FormClosing);
            this.FormClosed +=
                new System.Windows.Forms.FormClosedEventHandler(this.frmM_PersonHouseholdEdit_FormClosed);
            this.Load += new System.EventHandler(this.frmM_PersonAddEdit_Load);
            this.Shown += new System.EventHandler(this.frmM_PersonAddEdit_Shown);
            this.pnlPersonInfoContainer.ResumeLayout(false);
            this.pnlPersonHeadPanel.ResumeLayout(false);
            this.pnlPersonHeadPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.picPersonHeadEmailIsPrivate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.picPersonHeadHomePhonePrivate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.picPersonHeadCellPhonePrivate)).EndInit();
            this.pnlPersonData.ResumeLayout(false);
            this.pnlScrollingPersonData.ResumeLayout(false);
            this.pnlPersonWorkSchool.ResumeLayout(false);
            this.pnlPersonWorkSchool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHeaderPersonWorkSchool)).EndInit();
            this.pnlPersonTouchpoints.ResumeLayout(false);
            this.pnlPersonTouchpoints.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHeaderPersonMinistry)).EndInit();
            this.pnlPersonOther.ResumeLayout(false);
            this.pnlPersonOther.PerformLayout();
            this.pnlPersonOtherActionButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHeaderPersonOther)).EndInit();
            this.pnlPersonOtherMapBlock.ResumeLayout(false);
            this.pnlPersonOtherMapBlock.PerformLayout();
            this.pnlPersonContact.ResumeLayout(false);
            this.pnlPersonContact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHeaderPersonContact)).EndInit();
            this.pnlPersonAddress.ResumeLayout(false);
            this.pnlPersonAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHeaderPersonAddresses)).EndInit();
            this.pnlPersonAddressActionButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.picPersonAddressMailing)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.picPersonAddressPersonAlternate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.picPersonAddressPersonAlternate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.picPersonAddressCurrentHHAddress)).EndInit();
            this.pnlPersonAddressUsageTimes.ResumeLayout(false);
            this.pnlPersonAddressUsageTimes.PerformLayout();
            this.pnlPersonFamily.ResumeLayout(false);
            this.pnlPersonFamily.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHeaderPersonFamilyHousehold)).EndInit();
            this.pnlPersonPersonalInfo.ResumeLayout(false);
            this.pnlPersonPersonalInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHeaderPersonalInformation)).EndInit();
            this.pnlPersonChurch.ResumeLayout(false);
            this.pnlPersonChurch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHeaderPersonChurch)).EndInit();
            this.pnlHouseholdData.ResumeLayout(false);
            this.pnlHouseholdBasicInfoContainer.ResumeLayout(false);
            this.pnlHouseholdBasicInfo.ResumeLayout(false);
            this.pnlHouseholdBasicInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.picHouseholdHeadEmailIsPrivate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.picHouseholdHeadHomePhone2IsPrivate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.picHouseholdHeadHomePhone1IsPrivate)).EndInit();
            this.pnlScrollingHouseholdData.ResumeLayout(false);
            this.pnlHouseholdTouchpoints.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHeaderHHTouchpoint)).EndInit();
            this.pnlHouseholdContact.ResumeLayout(false);
            this.pnlHouseholdContact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHeaderHHContact)).EndInit();
            this.pnlHouseholdHouseholdInfo.ResumeLayout(false);
            this.pnlHouseholdHouseholdInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHeaderHHInfo)).EndInit();
            this.pnlHouseholdMailing.ResumeLayout(false);
            this.pnlHouseholdMailing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHHMailingInfo)).EndInit();
            this.pnlHouseholdOther.ResumeLayout(false);
            this.pnlHouseholdOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHeaderHHOther)).EndInit();
            this.pnlHouseholdOtherMapBlock.ResumeLayout(false);
            this.pnlHouseholdOtherMapBlock.PerformLayout();
            this.pnlHouseholdAddress.ResumeLayout(false);
            this.pnlHouseholdAddress.PerformLayout();
            this.pnlHouseholdAddressActionButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHHAddressMailing)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHHAddressAlternate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHHAddressAlternate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHHAddressPrimary)).EndInit();
            this.pnlHouseholdAddressUsageTimes.ResumeLayout(false);
            this.pnlHouseholdAddressUsageTimes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHeaderHHAddresses)).EndInit();
            this.pnlHouseholdFamily.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.picWarningHeaderHHFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.picPersonHouseholdImage)).EndInit();
            this.pnlFormTreeViewSidebar.ResumeLayout(false);
            this.pnlFormTreeViewToolsContainer.ResumeLayout(false);
            this.pnlFormTreeViewToolsContainer.PerformLayout();
            this.pnlFormPictureAndButtons.ResumeLayout(false);
            this.ctlDarkGrayBorderPanel2.ResumeLayout(false);
            this.pnlFormHeaderLabel.ResumeLayout(false);
            this.ctlDarkGrayBorderPanel1.ResumeLayout(false);
            this.pnlActionButtons.ResumeLayout(false);
            this.pnlActionButtons.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
