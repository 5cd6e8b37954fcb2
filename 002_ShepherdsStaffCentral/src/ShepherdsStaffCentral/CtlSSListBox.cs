using System;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// A list box under a caption; UpdateListCaption shows the item count after the caption.
    /// </summary>
    public class CtlSSListBox : UserControl
    {
        public event EventHandler ListBox_SelectedIndexChanged;
        public event EventHandler ListBox_DoubleClick;

        public Label lblListCaption = new Label();
        public ListBox lboItems = new ListBox();
        /// <summary>Typing here selects the first item whose text starts with what is typed.</summary>
        public TextBox txtSearch = new TextBox();
        private string mstrListCaption = string.Empty;

        public CtlSSListBox()
        {
            lblListCaption.Dock = DockStyle.Top;
            lblListCaption.AutoSize = false;
            lblListCaption.Height = 20;
            lboItems.Dock = DockStyle.Fill;
            lboItems.IntegralHeight = false;
            txtSearch.Dock = DockStyle.Bottom;
            txtSearch.TextChanged += (s, e) => lboItems.SelectedIndex = txtSearch.Text.Length == 0 ? -1 : lboItems.FindString(txtSearch.Text);
            Controls.Add(lboItems);
            Controls.Add(txtSearch);
            Controls.Add(lblListCaption);
            lboItems.SelectedIndexChanged += (s, e) => ListBox_SelectedIndexChanged?.Invoke(this, e);
            lboItems.DoubleClick += (s, e) => ListBox_DoubleClick?.Invoke(this, e);
        }

        public ListBox ListBoxControl { get { return lboItems; } }
        /// <summary>The strip under the list (the search box).</summary>
        public TextBox pnlBottom { get { return txtSearch; } }

        public string ListCaption
        {
            get { return mstrListCaption; }
            set { mstrListCaption = value ?? string.Empty; UpdateListCaption(); }
        }

        public void UpdateListCaption()
        {
            lblListCaption.Text = mstrListCaption + " (" + lboItems.Items.Count.ToString("N0") + ")";
        }
    }
}
