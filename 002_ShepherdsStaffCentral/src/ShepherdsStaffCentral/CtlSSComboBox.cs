using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;


namespace ShepherdsStaffCentral
{

    /// <summary>
    /// A combo box with an edit button docked to its left. The choices come from the option rows
    /// whose option ID equals ComboID, and a typed value that is not in the list can be added to it
    /// when focus leaves.
    /// </summary>
    public class CtlSSComboBox : UserControl
    {

        #region Events

        public event EventHandler ComboBox_TextChanged;
        /// <summary>
        /// This is raised twice per click: once before the editor opens and once after it closes.
        /// </summary>
        public event EventHandler ComboBox_EditButtonClicked;

        #endregion


        #region Properties

        private int mintComboID;
        /// <summary>
        /// This selects which stored list fills the box. When it is 0 a warning is shown, but the
        /// load still runs with that ID.
        /// </summary>
        public int ComboID
        {
            get { return mintComboID; }
            set { mintComboID = value; }
        }

        public ComboBox ComboBoxControl
        {
            get { return cboOptions; }
        }

        public string ComboBoxText
        {
            get { return cboOptions.Text; }
            set
            {
                cboOptions.Text = value;
                // Text is assigned before the baseline, so the TextChanged raised by this
                // assignment still compares against the previous baseline.
                mstrOriginalText = value;
            }
        }

        #endregion


        #region Controls Events

        private void btnEditComboItems_Click(object sender, EventArgs e)
        {
            try
            {
                //Raise this event if the parent form has hooked into it.
                ComboBox_EditButtonClicked?.Invoke(this, new EventArgs());
                // The box and button stay disabled while the modal editor is open. They are
                // re-enabled after it closes.
                DimTheControl(true);

                using (var f = new frmU_ComboItemMaintenance(mintComboID, cboOptions.Items.Cast<object>().Select(x => x is KeyValuePair<string, int> kv ? new KeyValuePair<int, string>(kv.Value, kv.Key)
                    : x is KeyValuePair<int, string> kvi ? kvi : new KeyValuePair<int, string>(0, x.ToString())).ToList(), NewCodeNumber()))
                {
                    //Calculate the proper location for the frmU_ComboItemMaintenance window relevant to the position of the editButton.
                    //Without doing this, the window would pop up relative to the parent control offset, but TO THE LEFT of the parent control,
                    //not toe the left and just below the editButton.
                    f.StartPosition = FormStartPosition.Manual;
                    // Location is relative to Parent. Converting it through screen coordinates
                    // gives the control's position in the form's client area, and that position is
                    // then turned back into screen coordinates for the editor.
                    Point relativeButtonPosition = FindForm().PointToClient(Parent.PointToScreen(Location));
                    Point desiredPos = this.ParentForm.PointToScreen(relativeButtonPosition);
                    // With Manual start position, f.Location is in screen coordinates. Adding
                    // Height + 3 puts the editor's top edge 3 pixels below the bottom of this
                    // control.
                    f.Location = new Point(desiredPos.X, desiredPos.Y + this.Height + 3);

                    //Show the editor.
                    f.ShowDialog(this);

                    //If something was changed, populate this control with the new values.
                    if (f.DialogResult == DialogResult.OK)
                    {
                        // The list is reloaded only when the editor returns OK. This also rebuilds
                        // the autocomplete source.
                        PopulateComboBoxItems(true);
                    }
                }

                //Raise this event if the parent form has hooked into it.
                ComboBox_EditButtonClicked?.Invoke(this, new EventArgs());
                DimTheControl(false);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// This sub raises custom events when the text changes and there is someone wanting the event.
        /// </summary>
        private void cboOptions_TextChanged(object sender, EventArgs e)
        {
            if (ComboBox_TextChanged != null)
            {
                // mbTextHasChanged is set only while a handler is attached. So the add-to-list
                // prompt on Leave happens only if the parent subscribes to ComboBox_TextChanged.
                if (mstrOriginalText != cboOptions.Text)
                {
                    mbTextHasChanged = true;
                    ComboBox_TextChanged(this, new EventArgs());
                }
            }
        }

        private void ctlSSComboBox_Enter(object sender, EventArgs e)
        {
            // The edit button is shown only while this control holds focus.
            btnEditComboItems.Visible = true;
        }

        private void CtlSSComboBox_Click(object sender, EventArgs e) { }

        private void ctlSSComboBox_Leave(object sender, EventArgs e)
        {
            btnEditComboItems.Visible = false;
            // Trimming here raises TextChanged again. Select(0, 0) clears the highlighted text
            // left by autocomplete.
            cboOptions.Text = cboOptions.Text.Trim();
            cboOptions.Select(0, 0);

            //If the text has changed, validate the combo offer the option to add it to the list of valid choices.
            if (mbTextHasChanged == true && cboOptions.Text.Length > 0)
            {
                // Text that is empty after trimming never reaches the prompt.
                ValidateComboBoxContents();
            }
        }
        #endregion



        #region User Created Subs and Functions

        //This is used to monitor and trigger an event if the combobox text changes.
        private string mstrOriginalText = string.Empty;
        private bool mbTextHasChanged;

        /// <summary>
        /// SetupUI reads cboOptions' size, so it must run after InitializeComponent creates the
        /// box.
        /// </summary>
        public CtlSSComboBox()
        {
            // This call is required by the designer.
            InitializeComponent();

            //Setup the surface to behave and display properly.
            SetupUI();
        }




        /// <summary>
        /// Prompt the user if they want to add this string to the contents of the combobox.
        /// </summary>
        private void ValidateComboBoxContents()
        {
            try
            {
                //Get the contents of the combobox text
                string strTestString = cboOptions.Text.Trim();

                //See if the string already exists
                using (OleDbConnection myCnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    //open the connection
                    myCnn.Open();

                    using (var myCmd = new OleDbCommand())
                    {
                        myCmd.Connection = myCnn;
                        // The ID is an int, so it is placed directly in the SQL text. The typed
                        // text goes in as the positional '?' parameter, which OLE DB binds by
                        // order, not by name.
                        myCmd.CommandText = $"SELECT " + SS_DB.F_ComboOption_DisplayText + " AS ComboItem " +
                            " FROM " + SS_DB.T_ComboOption +
                            " WHERE " + SS_DB.F_ComboOption_OptionID + $" = {mintComboID}" +
                            " AND " + SS_DB.F_ComboOption_DisplayText + " = ?;";
                        myCmd.Parameters.AddWithValue("DisplayText", strTestString);

                        // Only the existence of a match matters, so one row is enough.
                        OleDbDataReader xRd = myCmd.ExecuteReader(CommandBehavior.SingleRow);

                        if (xRd.HasRows == false)
                        {
                            // The reader is closed before the same connection is handed to
                            // DB_Insert.
                            xRd.Close();
                            //Prompt the user to add the string to the list.
                            if (SS_Messaging.DisplayYesNoMessage("Would you like to add " + SS_DB.QuoteIt(strTestString) + " to the list of choices?", "Add item to list...?", MessageBoxDefaultButton.Button1) == true)
                            {
                                // After the insert, the whole list is reloaded on a separate
                                // connection so the new value appears in both the items and the
                                // autocomplete.
                                using (var f = new SS_Combo.Cls_ComboOption())
                                {
                                    //Build a new combo optionVO and insert the new combo item.
                                    f.HelpContextID = mintComboID;
                                    f.DisplayText = strTestString;
                                    // A typed option gets empty code text and the code number the list gives it.
                                    f.CodeText = string.Empty;
                                    f.CodeNumber = NewCodeNumber();
                                    f.DB_Insert(myCnn, false, null);
                                }

                                //Update the combobox with the new value.
                                PopulateComboBoxItems(true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private void SetupUI()
        {
            // This shrinks the control to the combo box's own size in place of the designer's 258
            // x 25.
            Height = cboOptions.Height;
            Width = cboOptions.Width;
        }




        /// <summary>
        /// Common way to fill in the combobox items.
        /// Use this version of this sub when there is an existing open connection.
        /// </summary>
        public void PopulateComboBoxItems(in OleDbConnection cnn, bool bLoadAutoCompleteSource)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (mintComboID == 0)
                {
                    SS_Messaging.DisplayMsg("The combobox ID is not set for \"" + Name + "\"!", SS_Messaging.Msg_RequiredInfoMissing);
                }

                //Clear the items in the box.
                cboOptions.Items.Clear();

                //Clear out everything that is a part of the autocomplete source
                if (bLoadAutoCompleteSource == true)
                {
                    cboOptions.AutoCompleteCustomSource.Clear();
                    // Here SuggestAppend is set before the source is filled. The private overload
                    // turns suggestion off during the fill and back on afterwards.
                    cboOptions.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboOptions.AutoCompleteSource = AutoCompleteSource.CustomSource;
                }

                int intCodeNumber = 0;

                using (var myCmd = new OleDbCommand())
                {
                    // The caller's connection must already be open. It is used here but never
                    // opened or closed.
                    myCmd.Connection = cnn;
                    // DISTINCT applies to the text and code pair, so one text stored with two code
                    // numbers appears twice. The box's Sorted setting re-sorts by display text
                    // anyway.
                    myCmd.CommandText = "SELECT DISTINCT " + SS_DB.F_ComboOption_DisplayText + " AS ComboItem, " + SS_DB.F_ComboOption_CodeNumber + " AS CodeNumber " +
                        " FROM " + SS_DB.T_ComboOption + " WHERE " + SS_DB.F_ComboOption_OptionID + $" = {mintComboID.ToString()}" +
                        " ORDER BY " + SS_DB.F_ComboOption_DisplayText + ";";

                    using OleDbDataReader myRd = myCmd.ExecuteReader();

                    while (myRd.Read())
                    {
                        // A null or blank code becomes 0. Non-numeric text makes int.Parse throw,
                        // which leaves only the rows read so far in the box.
                        intCodeNumber = myRd["CodeNumber"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(myRd["CodeNumber"].ToString());
                        // Key holds the display text and Value holds the code number, which
                        // matches the DisplayMember of "Key" and the ValueMember of "Value" set
                        // below.
                        cboOptions.Items.Add(new KeyValuePair<string, int>(myRd["ComboItem"].ToString(), intCodeNumber));

                        if (bLoadAutoCompleteSource == true)
                        {
                            cboOptions.AutoCompleteCustomSource.Add(myRd["ComboItem"].ToString());
                        }
                    }
                }

                cboOptions.DisplayMember = "Key";
                cboOptions.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // The cursor is restored even when loading fails.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>The code number of an option typed into the box: 0, or the list's own.</summary>
        protected virtual int NewCodeNumber() => 0;

        /// <summary>
        /// Common way to fill in the combobox items.
        /// </summary>
        protected virtual void PopulateComboBoxItems(bool bLoadAutoCompleteSource)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (mintComboID == 0)
                {
                    SS_Messaging.DisplayMsg("The combo ID is not set for \"" + Name + "\"!", SS_Messaging.Msg_RequiredInfoMissing);
                }

                //Clear the items in the box.
                cboOptions.Items.Clear();

                //Clear out everything that is a part of the autocomplete source
                if (bLoadAutoCompleteSource == true)
                {
                    cboOptions.AutoCompleteCustomSource.Clear();
                    // Suggestion stays off while the custom source is refilled. If the load
                    // throws, it stays off.
                    cboOptions.AutoCompleteMode = AutoCompleteMode.None;
                    cboOptions.AutoCompleteSource = AutoCompleteSource.CustomSource;
                }

                int intCodeNumber = 0;

                using (OleDbConnection myCnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    myCnn.Open();

                    using (var myCmd = new OleDbCommand())
                    {
                        myCmd.Connection = myCnn;
                        myCmd.CommandText = "SELECT DISTINCT " + SS_DB.F_ComboOption_DisplayText + " AS ComboItem, " + SS_DB.F_ComboOption_CodeNumber + " AS CodeNumber " +
                            " FROM " + SS_DB.T_ComboOption + " WHERE " + SS_DB.F_ComboOption_OptionID + $" = {mintComboID.ToString()}" +
                            " ORDER BY " + SS_DB.F_ComboOption_DisplayText + ";";

                        OleDbDataReader xRd = myCmd.ExecuteReader();
                        while (xRd.Read())
                        {
                            intCodeNumber = xRd["CodeNumber"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(xRd["CodeNumber"].ToString());
                            cboOptions.Items.Add(new KeyValuePair<string, int>(xRd["ComboItem"].ToString(), intCodeNumber));

                            if (bLoadAutoCompleteSource == true)
                            {
                                cboOptions.AutoCompleteCustomSource.Add(xRd["ComboItem"].ToString());
                            }
                        }

                        if (bLoadAutoCompleteSource == true)
                        {
                            cboOptions.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        }

                        cboOptions.DisplayMember = "Key";
                        cboOptions.ValueMember = "Value";
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Visibly dim the control to let the user know...
        /// </summary>
        /// <param name="bDimIt">Set this to true to dim the control elements and set this to false to restore the control.</param>
        private void DimTheControl(bool bDimIt)
        {
            if (bDimIt == true)
            {
                btnEditComboItems.Enabled = false;
                cboOptions.Enabled = false;
            }
            else
            {
                btnEditComboItems.Enabled = true;
                cboOptions.Enabled = true;
            }
        }

        #endregion


        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        protected System.Windows.Forms.ComboBox cboOptions;
        protected CtlSSButton btnEditComboItems;


        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.

        private void InitializeComponent()
        {
            cboOptions = new System.Windows.Forms.ComboBox();
            btnEditComboItems = new CtlSSButton();
            SuspendLayout();
            // 
            // cboOptions
            // 
            cboOptions.BackColor = Color.White;
            cboOptions.Dock = DockStyle.Fill;
            cboOptions.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cboOptions.ForeColor = Color.Black;
            cboOptions.Location = new Point(28, 0);
            cboOptions.MaxDropDownItems = 10;
            cboOptions.MaxLength = 40;
            cboOptions.Name = "cboOptions";
            cboOptions.Size = new Size(230, 24);
            cboOptions.Sorted = true;
            cboOptions.TabIndex = 0;
            cboOptions.TextChanged += new EventHandler(cboOptions_TextChanged);
            // 
            // btnEditComboItems
            // 
            btnEditComboItems.AlternateImage = null;
            btnEditComboItems.DefaultBorderColor = Color.White;
            btnEditComboItems.DisplayFocusCues = false;
            btnEditComboItems.Dock = DockStyle.Left;
            btnEditComboItems.FlatAppearance.BorderColor = Color.White;
            btnEditComboItems.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            btnEditComboItems.FlatStyle = FlatStyle.Flat;
            btnEditComboItems.Image = Properties.Resources.EditDropDownList_16x;
            btnEditComboItems.Location = new Point(0, 0);
            btnEditComboItems.Name = "btnEditComboItems";
            btnEditComboItems.OriginalImage = null;
            btnEditComboItems.Size = new Size(28, 25);
            btnEditComboItems.TabIndex = 2;
            btnEditComboItems.TabStop = false;
            btnEditComboItems.UseMouseOverBackColorAsSet = false;
            btnEditComboItems.UseVisualStyleBackColor = true;
            btnEditComboItems.Visible = false;
            btnEditComboItems.Click += new EventHandler(btnEditComboItems_Click);
            // 
            // CtlSSComboBox
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            BackColor = Color.Transparent;
            Controls.Add(cboOptions);
            Controls.Add(btnEditComboItems);
            DoubleBuffered = true;
            Name = "CtlSSComboBox";
            Size = new Size(258, 25);
            Click += new EventHandler(CtlSSComboBox_Click);
            Enter += new EventHandler(ctlSSComboBox_Enter);
            Leave += new EventHandler(ctlSSComboBox_Leave);
            ResumeLayout(false);
        }

        #endregion

    }

}
