/*
 * A WinForms user control that imitates a combo box: a text box, a drop-down button, and a hidden
 * list box filled with database options. The caller sets ComboID and then calls
 * PopulateListBoxandAutoCompleteItems with a connection. That call fills the list with display
 * text and code number pairs, and can also fill the text box's autocomplete source. The drop-down
 * button toggles the list, which moves onto the top-level control while open and returns to its
 * remembered parent when it closes. Focusing the text box shows an edit button, and ResizeTextbox
 * shifts the text box to make room for it, with EditMode recording whether that shift is in
 * effect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;


#region "SHEPHERD'S STAFF CARE LOGIC"

namespace ShepherdsStaffCentral
{
    public class ctlSS_INCOMPLETE_ComboList : UserControl
    {
        /// <summary>
        /// True while the text box is moved right and narrowed by the edit button's width.
        /// ResizeTextbox flips it on every call, so its calls must alternate between shrinking and
        /// restoring.
        /// </summary>
        private bool EditMode { get; set; }

        /// <summary>
        /// Holds the list box's parent while the list is shown on the top-level control, so closing
        /// the list can put it back. Opening the list overwrites the value set in the constructor.
        /// </summary>
        private Control ctlParent { get; set; }
        /// <summary>
        /// Selects which option set the query loads. Zero only triggers a warning message, and the
        /// query still runs with 0.
        /// </summary>
        private int mintComboID;

        public int ComboID
        {
            get { return this.mintComboID; }
            set { this.mintComboID = value; }
        }

        private string mstrOriginalText = string.Empty;

        public CtlSSTextBox TextBoxControl { get { return this.txtTextBox; } }

        public string ComboBoxText
        {
            get { return this.txtTextBox.Text; }
            set { this.txtTextBox.Text = value; mstrOriginalText = value; }
        }


        public ctlSS_INCOMPLETE_ComboList()
        {
            InitializeComponent();

            this.EditMode = false;
            this.ctlParent = this.Parent;
        }

        private void btnViewOptions_Click(object sender, EventArgs e)
        {
            // The edit button is hidden while the list is open, so a shrunk text box is widened
            // back first. For example, a box at x=28 and 201 wide returns to x=0 and 229 wide.
            if (this.btnEditComboItems.Visible)
                ResizeTextbox();

            if (!this.lstComboOptions.Visible)
            {
                int listBoxHeight = 100;
                this.lstComboOptions.Size = new Size(this.Width, listBoxHeight);
                // The control grows to the text box height plus the list height minus 2, e.g. 22 +
                // 100 - 2 = 120. The 2-pixel overlap matches the Y - 2 offset used when placing
                // the list.
                this.Size = new Size(this.Width, this.txtTextBox.Height + this.lstComboOptions.Height - 2);

                this.btnEditComboItems.Dock = DockStyle.None;
                this.btnEditComboItems.Visible = false;

                // Moving the list onto the top-level control lets it draw over sibling controls
                // beyond this control's bounds.
                this.ctlParent = this.lstComboOptions.Parent;
                this.lstComboOptions.Parent = this.lstComboOptions.TopLevelControl;

                // Converts this control's location from its parent's coordinates to screen
                // coordinates, then into the top-level control's client coordinates, so the list
                // lines up under the text box.
                var ctlPoint = this.lstComboOptions.Parent.PointToClient(this.Parent.PointToScreen(this.Location));

                this.lstComboOptions.Location = new Point(ctlPoint.X, ctlPoint.Y - 2);

                this.lstComboOptions.Visible = true;
                this.lstComboOptions.BringToFront();
                this.lstComboOptions.Focus();
            }
            else
            {
                // Closing reverses the open step: the list returns to its saved parent, and the
                // control shrinks back to one text-box height.
                this.lstComboOptions.Parent = this.ctlParent;
                this.lstComboOptions.Visible = false;
                this.Size = new Size(this.Width, this.txtTextBox.Height);
            }
        }

        private void txtTextBox_Enter(object sender, EventArgs e)
        {
            // PerformClick runs the same toggle as the button, so an open list closes and is
            // reparented back before editing starts.
            if (this.lstComboOptions.Visible)
                btnViewOptions.PerformClick();
            
            this.btnEditComboItems.Dock = DockStyle.Left;
            this.btnEditComboItems.Visible = true;
            this.btnViewOptions.FlatAppearance.BorderColor = SystemColors.Highlight;

            // This shrinks the text box to make room for the edit button shown above, unless an
            // earlier entry has already shrunk it.
            if (!this.EditMode)
                ResizeTextbox();
        }

        /// <summary>
        /// Use this to populate a combobox from the dictionary and to set the auto-complete source of the textbox to the same data. 
        /// Just call this once during the form_load event. This calls the code that loads the list for the dropdown.
        /// </summary>
        /// <param name="cnn">The database connection object</param>
        public void PopulateListBoxandAutoCompleteItems(in OleDbConnection cnn, bool bLoadAutoCompleteSource)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // The method does not stop here after the message. The list is still cleared and
                // the query still runs.
                if (this.mintComboID == 0)
                    SS_Messaging.DisplayMsg("The combobox ID is not set for \"" + this.Name + "\"!",
                                    SS_Messaging.Msg_RequiredInfoMissing);

                //clear the current items/autocompletes
                this.lstComboOptions.Items.Clear();
                if (bLoadAutoCompleteSource)
                {
                    this.txtTextBox.AutoCompleteCustomSource.Clear();
                    this.txtTextBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    this.txtTextBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                }

                int intCodeNumber = 0;

                //fill the listbox for the multi-level combobox
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = cnn;

                    // DISTINCT removes repeated text and code pairs, and the ORDER BY sorts the
                    // list by display text. The aliases ComboItem and CodeNumber are the names the
                    // reader loop reads.
                    cmd.CommandText = "SELECT DISTINCT " + SS_DB.F_ComboOption_DisplayText + " AS ComboItem, "
                        + SS_DB.F_ComboOption_CodeNumber + " AS CodeNumber "
                        + " FROM " + SS_DB.T_ComboOption + " WHERE " + SS_DB.F_ComboOption_OptionID + " = " + this.mintComboID.ToString()
                        + " ORDER BY " + SS_DB.F_ComboOption_DisplayText + ";";

                    // This using has no braces, so the while loop below is its body and the reader
                    // is disposed once reading ends.
                    using (OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))

                    while (reader.Read())
                    {
                        // A null or blank code becomes 0. Other text goes through int.Parse, and
                        // non-numeric text throws into the catch below, leaving the list only
                        // partly filled.
                        intCodeNumber = reader["CodeNumber"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(reader["CodeNumber"].ToString());
                        // Each item is a KeyValuePair. DisplayMember "Key" shows its text, and
                        // lstComboOptions_SelectedIndexChanged casts items back to this type.
                        this.lstComboOptions.Items.Add(new KeyValuePair<string, int>(reader["ComboItem"].ToString(), intCodeNumber));

                        if (bLoadAutoCompleteSource)
                            this.txtTextBox.AutoCompleteCustomSource.Add(reader["ComboItem"].ToString());
                    }
                }

                this.lstComboOptions.DisplayMember = "Key";
                this.lstComboOptions.ValueMember = "Value";
            }
            catch (Exception MyError)
            {
                // The error is passed on with the class and method names. The finally block then
                // resets the cursor whether or not loading failed.
                SS_ErrorHandling.ProcessError(this, MyError, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                            System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            { Cursor.Current = Cursors.Default; }
        }


        private void lstComboOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstComboOptions.SelectedItem == null)
                return;

            // The cast relies on every item being a KeyValuePair<string, int>, as
            // PopulateListBoxandAutoCompleteItems adds them.
            this.txtTextBox.Text = ((KeyValuePair<string, int>)lstComboOptions.SelectedItem).Key;
        }

        /// <summary>
        /// Each call toggles the layout. The first shifts the text box right by the edit button's
        /// width and narrows it by the same amount (229 to 201 with a 28-pixel button), and the
        /// next call undoes that.
        /// </summary>
        private void ResizeTextbox()
        {
            if (!this.EditMode)
            {
                this.EditMode = true;
                this.txtTextBox.Location = new Point(btnEditComboItems.Width, 0);
                this.txtTextBox.Size = new Size(txtTextBox.Width - btnEditComboItems.Width, txtTextBox.Height);
            }
            else
            {
                this.EditMode = false;
                this.txtTextBox.Location = new Point(0, 0);
                this.txtTextBox.Size = new Size(this.txtTextBox.Width + btnEditComboItems.Width, txtTextBox.Height);
            }
        }

        private void txtTextBox_MouseEnter(object sender, EventArgs e)
        {
        }

        private void txtTextBox_MouseLeave(object sender, EventArgs e)
        {
        }


        private void ctlSSComboList_Leave(object sender, EventArgs e)
        {
        }

        private void lstComboOptions_Leave(object sender, EventArgs e)
        {
            // Leaving the open list closes it through the same toggle, so it does not stay on the
            // top-level control.
            if (this.lstComboOptions.Visible)
                btnViewOptions.PerformClick();
        }

        private void btnViewOptions_MouseDown(object sender, MouseEventArgs e)
        { }

        private void ctlSSComboList_MouseDown(object sender, MouseEventArgs e)
        { }

        private void lstComboOptions_MouseDown(object sender, MouseEventArgs e)
        { }


        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// 
        protected override void Dispose(bool disposing)
        {
            // The components container owns designer-created parts such as imageList1, so it is
            // disposed with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private CtlSSButton btnEditComboItems;
        private CtlSSTextBox txtTextBox;

        private CtlSSButton btnViewOptions;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ListBox lstComboOptions;
        private System.Windows.Forms.Panel pnlDropDownButton;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ctlSS_INCOMPLETE_ComboList));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lstComboOptions = new System.Windows.Forms.ListBox();
            this.pnlDropDownButton = new System.Windows.Forms.Panel();
            this.btnViewOptions = new CtlSSButton();
            this.txtTextBox = new CtlSSTextBox();
            this.btnEditComboItems = new CtlSSButton();
            this.pnlDropDownButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "CollapseChevronDown_lg_16x.png");
            // 
            // lstComboOptions
            // 
            this.lstComboOptions.BackColor = System.Drawing.Color.White;
            this.lstComboOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstComboOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstComboOptions.FormattingEnabled = true;
            this.lstComboOptions.ItemHeight = 16;
            this.lstComboOptions.Location = new System.Drawing.Point(3, 54);
            this.lstComboOptions.Name = "lstComboOptions";
            this.lstComboOptions.Size = new System.Drawing.Size(254, 210);
            this.lstComboOptions.TabIndex = 140;
            this.lstComboOptions.Visible = false;
            this.lstComboOptions.SelectedIndexChanged += new System.EventHandler(this.lstComboOptions_SelectedIndexChanged);
            this.lstComboOptions.Leave += new System.EventHandler(this.lstComboOptions_Leave);
            this.lstComboOptions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstComboOptions_MouseDown);
            // 
            // pnlDropDownButton
            // 
            this.pnlDropDownButton.BackColor = System.Drawing.Color.DimGray;
            this.pnlDropDownButton.Controls.Add(this.btnViewOptions);
            this.pnlDropDownButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDropDownButton.Location = new System.Drawing.Point(228, 0);
            this.pnlDropDownButton.Name = "pnlDropDownButton";
            this.pnlDropDownButton.Size = new System.Drawing.Size(23, 22);
            this.pnlDropDownButton.TabIndex = 141;
            // 
            // btnViewOptions
            // 
            this.btnViewOptions.BackColor = System.Drawing.Color.White;
            this.btnViewOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnViewOptions.DefaultBorderColor = System.Drawing.Color.White;
            this.btnViewOptions.DisplayFocusCues = false;
            this.btnViewOptions.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnViewOptions.FlatAppearance.BorderSize = 0;
            this.btnViewOptions.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnViewOptions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnViewOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViewOptions.ImageIndex = 0;
            this.btnViewOptions.ImageList = this.imageList1;
            this.btnViewOptions.Location = new System.Drawing.Point(0, 1);
            this.btnViewOptions.Name = "btnViewOptions";
            this.btnViewOptions.Size = new System.Drawing.Size(22, 20);
            this.btnViewOptions.TabIndex = 139;
            this.btnViewOptions.UseVisualStyleBackColor = false;
            this.btnViewOptions.Click += new System.EventHandler(this.btnViewOptions_Click);
            this.btnViewOptions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnViewOptions_MouseDown);
            // 
            // txtTextBox
            // 
            this.txtTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTextBox.BackColor = System.Drawing.Color.White;
            this.txtTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTextBox.Location = new System.Drawing.Point(0, 0);
            this.txtTextBox.Name = "txtTextBox";
            this.txtTextBox.Size = new System.Drawing.Size(229, 22);
            this.txtTextBox.TabIndex = 4;
            this.txtTextBox.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            this.txtTextBox.Enter += new System.EventHandler(this.txtTextBox_Enter);
            this.txtTextBox.MouseEnter += new System.EventHandler(this.txtTextBox_MouseEnter);
            this.txtTextBox.MouseLeave += new System.EventHandler(this.txtTextBox_MouseLeave);
            // 
            // btnEditComboItems
            // 
            this.btnEditComboItems.DefaultBorderColor = System.Drawing.Color.White;
            this.btnEditComboItems.DisplayFocusCues = false;
            this.btnEditComboItems.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEditComboItems.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnEditComboItems.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEditComboItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditComboItems.Image = global::ShepherdsStaffCentral.Properties.Resources.EditDropDownList_16x;
            this.btnEditComboItems.Location = new System.Drawing.Point(0, 0);
            this.btnEditComboItems.Name = "btnEditComboItems";
            this.btnEditComboItems.Size = new System.Drawing.Size(28, 22);
            this.btnEditComboItems.TabIndex = 3;
            this.btnEditComboItems.TabStop = false;
            this.btnEditComboItems.UseVisualStyleBackColor = true;
            this.btnEditComboItems.Visible = false;
            // 
            // ctlSSComboList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnEditComboItems);
            this.Controls.Add(this.pnlDropDownButton);
            this.Controls.Add(this.lstComboOptions);
            this.Controls.Add(this.txtTextBox);
            this.Name = "ctlSSComboList";
            this.Size = new System.Drawing.Size(251, 22);
            this.Leave += new System.EventHandler(this.ctlSSComboList_Leave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ctlSSComboList_MouseDown);
            this.pnlDropDownButton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
#endregion
