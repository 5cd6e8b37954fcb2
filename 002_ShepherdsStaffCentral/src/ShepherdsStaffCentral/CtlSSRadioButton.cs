/*
 * A radio button drawn as a flat toggle button. A checked button turns bold on a sky-blue
 * background, and an unchecked one returns to regular text on white. Hover and focus switch the
 * border to cornflower blue, and leaving or losing focus restores DefaultBorderColor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public class CtlSSRadioButton : RadioButton
    {
        private bool mbDisplayFocusCues;

        private Color mclrDefaultBorderColor = Color.DarkGray;

        protected override bool ShowFocusCues => mbDisplayFocusCues;

        public Color DefaultBorderColor
        {
            get => mclrDefaultBorderColor;
            // Transparent is replaced by white because the flat appearance border colour does not
            // accept Color.Transparent.
            set
            {
                if (value != Color.Transparent)
                    mclrDefaultBorderColor = value;
                else
                    mclrDefaultBorderColor = Color.White;
            }
        }

        /// <summary>
        /// A checked button does not raise MouseEnter to subscribers, but it still gets the hand
        /// cursor and highlighted border.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            if (!Checked)
                base.OnMouseEnter(e);

            Cursor = Cursors.Hand;
            FlatAppearance.BorderColor = Color.CornflowerBlue;
        }


        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            FlatAppearance.BorderColor = mclrDefaultBorderColor;
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);

            // A checked button uses its mouse-down colour as its hover colour, so hovering does
            // not change how it looks.
            if (Checked)
                FlatAppearance.MouseOverBackColor = FlatAppearance.MouseDownBackColor;
            else
                FlatAppearance.MouseOverBackColor = Color.AliceBlue;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);

            // A new Font is built on each change, because a font's style cannot be changed in
            // place.
            if (Checked)
            {
                Font = new Font(Font.FontFamily, Font.Size, FontStyle.Bold);
                BackColor = Color.SkyBlue;
            }
            else
            {
                Font = new Font(Font.FontFamily, Font.Size, FontStyle.Regular);
                FlatAppearance.BorderColor = mclrDefaultBorderColor;
                FlatAppearance.MouseOverBackColor = Color.AliceBlue;
                BackColor = Color.White;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            FlatAppearance.BorderColor = Color.CornflowerBlue;
        }


        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            FlatAppearance.BorderColor = mclrDefaultBorderColor;
        }

        private void InitializeComponent()
        {

            this.SuspendLayout();

            Appearance = Appearance.Button;
            BackColor = Color.White;
            FlatAppearance.BorderColor = Color.DarkGray;
            FlatAppearance.CheckedBackColor = SystemColors.Highlight;
            FlatAppearance.MouseDownBackColor = SystemColors.Highlight;
            FlatAppearance.MouseOverBackColor = SystemColors.MenuHighlight;
            FlatStyle = FlatStyle.Flat;
            TextAlign = ContentAlignment.MiddleCenter;
            UseVisualStyleBackColor = false;

            this.ResumeLayout(false);
        }
    }
}
