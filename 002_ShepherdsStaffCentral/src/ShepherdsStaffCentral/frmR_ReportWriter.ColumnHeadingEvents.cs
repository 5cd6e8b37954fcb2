/*
 * Routes edits from the report writer form's heading text boxes, font and photo-size combo boxes,
 * option check boxes and custom title boxes into SetDataChangedFlag(true), so any of these edits
 * leaves the same flag raised. No handler here reads the new value or passes false, so nothing in
 * this file clears the flag. Dispose releases the components container before the base form cleans
 * itself up.
 */
using System;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmR_ReportWriter : Form
    {
        /// <summary>
        /// Container for components owned by the form; it may stay null, which Dispose checks for.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The heading handlers take no action on the text itself; a single typed character raises
        /// the flag, and so does any change to Text, whether made by code or by the user.
        /// </summary>
        private void txtColumnHeading3_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void txtColumnHeading4_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void txtColumnHeading5_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void txtColumnHeading6_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void txtColumnHeading7_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void txtColumnHeading8_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void txtColumnHeading9_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void txtColumnHeading10_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        /// <summary>
        /// Selection-change handlers fire whenever SelectedIndex changes, so selecting an entry
        /// from code also sets the flag.
        /// </summary>
        private void cboReportFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void cboReportFontScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void cboPhotoSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        /// <summary>
        /// Check-box handlers fire on both checking and unchecking, so toggling a box twice still
        /// leaves the flag raised.
        /// </summary>
        private void chkOneEntryPerHousehold_CheckedChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void chkShowPhotoFrame_CheckedChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void chkIncludeNoPhoto_CheckedChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void chkIncludePhotoDesc_CheckedChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void chkSortBy1Descending_CheckedChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void chkSortBy2Descending_CheckedChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void chkSortBy3Descending_CheckedChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void chkGroupByField1_CheckedChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void chkPageBreakOnGroupChange_CheckedChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void chkHideGroupCount_CheckedChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void chkHeaderOnlyOnFirstPage_CheckedChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void chkTruncateText_CheckedChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void chkSeparateRowsWithALine_CheckedChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        /// <summary>
        /// The custom title boxes follow the same rule as the heading boxes.
        /// </summary>
        private void txtCustomTitle1_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void txtCustomTitle2_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        private void txtCustomTitle3_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }
        /// <summary>
        /// Called with disposing true from an explicit Dispose and false from finalization; managed
        /// components are released only in the first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null test avoids a NullReferenceException when no component container was ever
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Called last so the base form disposes its own resources after the owned components
            // are gone.
            base.Dispose(disposing);
        }
    }
}
