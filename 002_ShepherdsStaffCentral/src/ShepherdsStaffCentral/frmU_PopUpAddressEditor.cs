/*
 * Edits one address record in a dialog of nine labelled boxes. On OK it writes the trimmed values
 * back into the given Cls_Addresses and saves it through DB_Update or DB_Insert on a fresh
 * connection. The dialog closes with OK only after the save succeeds; an error is reported and
 * leaves the dialog open. The mailing checkbox and the two read-only properties report to the
 * caller how the mailing address should change.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Edits one of a household's addresses (intAddressSlot 0 to 2 for the home and away
    /// addresses, 3 for the mailing address) and saves it: an address without an AddressID is
    /// added for the household. For a home address, UseAsMailing tells whether it is also to be
    /// the mailing address; NeedToCreateMailingAddress is set when it was the mailing address
    /// and no longer is, so the caller keeps a mailing address of its own.
    /// </summary>
    public class frmU_PopUpAddressEditor : Form
    {
        private readonly Cls_Addresses mclsAddress;
        private readonly bool mbWasMailing;
        private readonly CheckBox chkUseAsMailing = new CheckBox { Text = "Use as the mailing address", AutoSize = true };
        private readonly TextBox[] mtxtFields;
        /// <summary>
        /// The captions follow the order of strValues and of the writes in the OK handler; the two
        /// blank captions belong to the second and third address lines.
        /// </summary>
        private static readonly string[] mstrCaptions = { "Address", "", "", "City", "State", "Postal code", "Country", "Phone 1", "Phone 2" };

        public int AddressID { get { return mclsAddress.AddressID; } }
        public bool UseAsMailing { get { return chkUseAsMailing.Checked; } }
        public bool NeedToCreateMailingAddress { get { return mbWasMailing && !chkUseAsMailing.Checked; } }

        public frmU_PopUpAddressEditor(string strCaption, Cls_Addresses clsAddress, int intAddressSlot, bool bIsMailingAddress, int intPersonID, int intHouseID)
        {
            mclsAddress = clsAddress;
            // Slot 3 is the mailing address itself, so it can never stop being the mailing
            // address.
            mbWasMailing = intAddressSlot != 3 && bIsMailingAddress;
            Text = strCaption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            string[] strValues = { clsAddress.Line1, clsAddress.Line2, clsAddress.Line3, clsAddress.City, clsAddress.State, clsAddress.PostalCode, clsAddress.Country, clsAddress.Phone1, clsAddress.Phone2 };
            mtxtFields = new TextBox[strValues.Length];
            for (int i = 0; i < strValues.Length; i++)
            {
                Controls.Add(new Label { Text = mstrCaptions[i], Location = new Point(12, 15 + i * 28), AutoSize = true });
                // A null field shows as an empty box. Rows are 28 pixels apart, with each box 3
                // pixels above its label.
                mtxtFields[i] = new TextBox { Location = new Point(100, 12 + i * 28), Width = 260, Text = strValues[i] ?? string.Empty };
                Controls.Add(mtxtFields[i]);
            }
            // With nine fields this is 12 + 9 × 28 = 264, the checkbox's top; the buttons sit 30
            // pixels below it and the client area is 328 high.
            int intTop = 12 + strValues.Length * 28;
            chkUseAsMailing.Location = new Point(100, intTop);
            chkUseAsMailing.Checked = bIsMailingAddress;
            // The checkbox is hidden for the mailing slot, where UseAsMailing just reports the
            // value passed in.
            chkUseAsMailing.Visible = intAddressSlot != 3;
            Button btnOK = new Button { Text = "OK", Location = new Point(204, intTop + 30) };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(285, intTop + 30) };
            Controls.AddRange(new Control[] { chkUseAsMailing, btnOK, btnCancel });
            ClientSize = new Size(372, intTop + 64);
            AcceptButton = btnOK;
            CancelButton = btnCancel;

            // OK has no DialogResult of its own, so the form stays open until the save below sets
            // one.
            btnOK.Click += (s, e) =>
            {
                try
                {
                    mclsAddress.Line1 = mtxtFields[0].Text.Trim();
                    mclsAddress.Line2 = mtxtFields[1].Text.Trim();
                    mclsAddress.Line3 = mtxtFields[2].Text.Trim();
                    mclsAddress.City = mtxtFields[3].Text.Trim();
                    mclsAddress.State = mtxtFields[4].Text.Trim();
                    mclsAddress.PostalCode = mtxtFields[5].Text.Trim();
                    mclsAddress.Country = mtxtFields[6].Text.Trim();
                    mclsAddress.Phone1 = mtxtFields[7].Text.Trim();
                    mclsAddress.Phone2 = mtxtFields[8].Text.Trim();
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        // An ID above zero means a stored row to update. Zero or less means a new
                        // address for this household and person, and its new ID is kept so
                        // AddressID reports it.
                        if (mclsAddress.AddressID > 0)
                        {
                            mclsAddress.DB_Update(cnn, mclsAddress.AddressID);
                        }
                        else
                        {
                            mclsAddress.SourceHouseID = intHouseID;
                            mclsAddress.SourcePersonID = intPersonID;
                            mclsAddress.AddressID = mclsAddress.DB_Insert(cnn, true);
                        }
                    }
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, string.Empty, GetType().Name, "Save");
                }
            };
        }
    }
}
