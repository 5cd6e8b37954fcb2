/*
 * Draws a multiline tab strip itself, filling each tab, framing the selected one and drawing each
 * tab's optional image and text, and adds wrap-around arrow-key navigation and mnemonic selection.
 * A table of enabled flags keyed by page name is written through SetTabPageEnabled and read
 * through IsTabPageEnabled. GetBrush reads it to pick each tab's text colour while OnPaint draws.
 * Pages with no entry count as enabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace ShepherdsStaffCentral
{
    public class CtlSSTabControl : TabControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Keyed by TabPage.Name, so pages sharing a name share one flag, and renaming a page drops
        /// its flag.
        /// </summary>
        private Dictionary<String, Boolean> mdctTabPageEnabled = new Dictionary<string, bool>();

        public CtlSSTabControl()
        {
            InitializeComponent();
            // Owner drawing together with UserPaint below hands all tab drawing to OnPaint.
            DrawMode = TabDrawMode.OwnerDrawFixed;
            Appearance = TabAppearance.Normal;
            Multiline = true;
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// The getter always reports WhiteSmoke, and the setter ignores the given value and stores
        /// Transparent in the base control.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return Color.WhiteSmoke;
            }
            set
            {
                base.BackColor = Color.Transparent;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            base.OnPreviewKeyDown(e);

            // Arrow keys wrap around: with 4 tabs, Left on index 0 gives -1, which becomes 3, and
            // Right on index 3 gives 4, which becomes 0.
            int iNewIndex = this.SelectedIndex;
            if (e.KeyCode == Keys.Left)
            {
                iNewIndex--;
                if (iNewIndex < 0)
                    iNewIndex = this.TabCount - 1;
                this.SelectedIndex = iNewIndex;
            }
            else if (e.KeyCode == Keys.Right)
            {
                iNewIndex++;
                if (iNewIndex >= this.TabCount)
                    iNewIndex = 0;
                this.SelectedIndex = iNewIndex;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            TabPage sel = this.SelectedTab;

            for (int i = 0; i < TabPages.Count; i++)
            {
                TabPage tp = TabPages[i];
                Rectangle r = this.GetTabRect(i);
                Brush brushh;
                if (tp == sel)
                    brushh = Brushes.AliceBlue;
                else
                    brushh = Brushes.WhiteSmoke;
                // With left-aligned tabs, the fill and frame stop 10 pixels short of the tab's
                // full width.
                if (this.Alignment == TabAlignment.Left)
                    r.Width = r.Width - 10;
                g.FillRectangle(brushh, r);
                if (tp == sel)
                {
                    Rectangle r2 = r;
                    // The frame is inset by one pixel so it sits inside the fill, and a focused
                    // control gets a 2-pixel pen.
                    r2.Inflate(-1, -1);
                    Pen p = new Pen(Color.CornflowerBlue);
                    if (this.Focused)
                    {
                        p.Width = 2f;
                    }
                    g.DrawRectangle(p, r2);
                }

                // Any page with ImageIndex above -1 is looked up in this.ImageList, so an image
                // list must be assigned before such a page is painted.
                if (tp.ImageIndex > -1)
                {
                    r.Offset(tp.Margin.Left + 2, tp.Margin.Top);
                    Image img = this.ImageList.Images[tp.ImageIndex];
                    g.DrawImage(img, r.Left + 2, r.Top + 2);
                    // Moving the text rectangle right by the image width plus the left margin
                    // starts the text after the image.
                    r.Offset(img.Size.Width + tp.Margin.Left, 0);
                }
                else
                {
                    // Without an image, the text starts 8 pixels in and 2 pixels down.
                    r.Offset(8, 2);
                }

                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Near;
                format.LineAlignment = StringAlignment.Center;
                Brush brush = this.GetBrush(tp);
                // Show underlines the character after an ampersand, matching the mnemonic handled
                // in ProcessMnemonic.
                format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
                g.DrawString(tp.Text, this.Font, brush, r, format);
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }
        
        protected override bool ProcessMnemonic(char charCode)
        {
            // SEE: http://msdn.microsoft.com/en-us/library/system.windows.forms.control.processmnemonic%28v=VS.100%29.aspx
            foreach (TabPage tp in TabPages)
            {
                // The first page, in tab order, whose text marks this character as its mnemonic is
                // selected and focused, and returning true marks the key as handled.
                if (Control.IsMnemonic(charCode, tp.Text))
                {
                    this.SelectedTab = tp;
                    this.Focus();
                    return true;
                }
            }
            return false;
        }

        protected virtual Brush GetBrush(TabPage pg)
        {
            // The enabled flag only picks the text colour here: disabled pages are drawn greyed.
            if(!IsTabPageEnabled(pg.Name))
                return SystemBrushes.InactiveCaption;
            return SystemBrushes.WindowText;
        }

        public bool IsTabPageEnabled(Int32 intIndex)
        {
            // The index is turned into a page name at call time, and an index outside TabPages
            // throws.
            String strPageName = TabPages[intIndex].Name;
            return IsTabPageEnabled(strPageName);
        }

        public bool IsTabPageEnabled(String strPageName)
        {
            if (mdctTabPageEnabled.ContainsKey(strPageName))
                return mdctTabPageEnabled[strPageName];
            else
                return true;
        }

        public void SetTabPageEnabled(Int32 intIndex, Boolean bEnabled)
        {
            SetTabPageEnabled(TabPages[intIndex].Name, bEnabled);
        }

        /// <summary>
        /// Changes show on the next repaint of the control.
        /// </summary>
        public void SetTabPageEnabled(String strTabPageName, Boolean enabled)
        {
            if (mdctTabPageEnabled.ContainsKey(strTabPageName))
                mdctTabPageEnabled[strTabPageName] = enabled;
            else
                mdctTabPageEnabled.Add(strTabPageName, enabled);
        }
    }
}
