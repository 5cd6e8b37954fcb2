/*
 * Shows chosen items in a list box beside a button. A click opens frmU_SelectItemsFromList with
 * this list box, ListContentType and ListItemCaption. On OK, the list's contents are replaced by
 * the dialog's checked items. Both properties are read at each click, so a host change applies to
 * the next dialog. The key and display field names come from SS_Data. They are set in the
 * constructor and again after every clear. Errors in the click go to
 * SS_ErrorHandling.ProcessError.
 */
using System;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// A list box whose items are replaced by the checked items of a selection dialog.
    /// </summary>
    public class CtlSSDenomSelectionBoxBasic : UserControl
    {
        private System.ComponentModel.IContainer components;
        private CtlSSButton btnSelectItems;
        private ListBox lboItems;

        /// <summary>
        /// Items are the same objects the dialog's checked list held, added in their checked order.
        /// </summary>
        public ListBox ListBoxControl { get { return lboItems; } }
        /// <summary>
        /// ListContentType and ListItemCaption are only handed to the dialog. This class never
        /// reads them itself.
        /// </summary>
        public int ListContentType { get; set; }
        public string ListItemCaption { get; set; }

        public CtlSSDenomSelectionBoxBasic()
        {
            InitializeComponent();

            // Items added later are read through these key and value field names.
            lboItems.ValueMember = SS_Data.SS_KeyFieldName;
            lboItems.DisplayMember = SS_Data.SS_ValueFieldName;
        }

        private void btnSelectItems_Click(object sender, EventArgs e)
        {
            try
            {
                // lboItems is passed by ref, so the dialog may assign the field; the code below
                // uses it as it stands afterwards.
                frmU_SelectItemsFromList frm = new frmU_SelectItemsFromList(ref lboItems, ListContentType, ListItemCaption);
                // ShowDialog blocks until the dialog closes, so the check below sees its final
                // result.
                frm.ShowDialog(this);

                // Any result but OK leaves the current items untouched.
                if (frm.DialogResult == DialogResult.OK)
                {
                    // delete anything in existing listbox
                    lboItems.Items.Clear();
                    // Reapplied because the dialog got lboItems by reference. This keeps the key
                    // and display names fixed whatever it did to the list.
                    lboItems.ValueMember = SS_Data.SS_KeyFieldName;
                    lboItems.DisplayMember = SS_Data.SS_ValueFieldName;

                    // now loop through items (checked) in user's selection box and add them to the listbox
                    foreach (object item in frm.CheckListBoxControl.CheckedItems)
                    {
                        lboItems.Items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported here, not rethrown, and a failure inside the loop leaves the
                // list partly filled.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// components is never assigned in this class, so only base.Dispose does work here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlSSDenomSelectionBoxBasic));
            this.btnSelectItems = new CtlSSButton();
            this.lboItems = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // btnSelectItems
            // 
            this.btnSelectItems.AlternateImage = null;
            this.btnSelectItems.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectItems.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSelectItems.DisplayFocusCues = false;
            this.btnSelectItems.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSelectItems.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSelectItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectItems.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectItems.Image")));
            this.btnSelectItems.Location = new System.Drawing.Point(4, 3);
            this.btnSelectItems.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelectItems.Name = "btnSelectItems";
            this.btnSelectItems.OriginalImage = null;
            this.btnSelectItems.Size = new System.Drawing.Size(44, 40);
            this.btnSelectItems.TabIndex = 2;
            this.btnSelectItems.UseMouseOverBackColorAsSet = false;
            this.btnSelectItems.UseVisualStyleBackColor = false;
            this.btnSelectItems.Click += new System.EventHandler(this.btnSelectItems_Click);
            // 
            // lboItems
            // 
            this.lboItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lboItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboItems.FormattingEnabled = true;
            this.lboItems.ItemHeight = 15;
            this.lboItems.Location = new System.Drawing.Point(55, 3);
            this.lboItems.Name = "lboItems";
            this.lboItems.Size = new System.Drawing.Size(379, 94);
            this.lboItems.TabIndex = 3;
            // 
            // CtlSSDenomSelectionBoxBasic
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lboItems);
            this.Controls.Add(this.btnSelectItems);
            this.Name = "ctlSSDenomSelectionBoxBasic";
            this.Size = new System.Drawing.Size(437, 99);
            this.ResumeLayout(false);
        }
    }
}
