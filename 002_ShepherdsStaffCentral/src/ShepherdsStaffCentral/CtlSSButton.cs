/*
 * Recolors a Windows Forms button's flat-style border to highlight it while the pointer is over it
 * or it has focus, then restores a configurable border color on leave or focus loss. The hover
 * background is swapped as well, unless the caller keeps its own. A public flag decides whether
 * focus rectangles are drawn.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ShepherdsStaffCentral
{
    public class CtlSSButton : Button
    {
        private Color mclrDefaultBorderColor = Color.DarkGray;
        /// <summary>
        /// Backs both DisplayFocusCues and the ShowFocusCues override, so setting it turns focus
        /// rectangles on or off.
        /// </summary>
        private bool mbDisplayFocusCues;
        protected override bool ShowFocusCues
        {
            get
            {
                return this.mbDisplayFocusCues;
            }
        }

        /// <summary>
        /// When true, the mouse handlers leave FlatAppearance.MouseOverBackColor untouched.
        /// </summary>
        public bool UseMouseOverBackColorAsSet { get; set; }

        public Image OriginalImage { get; set; }
        public Image AlternateImage { get; set; }

        public bool DisplayFocusCues
        {
            get
            {
                return this.mbDisplayFocusCues;
            }
            set
            {
                this.mbDisplayFocusCues = value;
            }
        }

        public Color DefaultBorderColor
        {
            get {
                return this.mclrDefaultBorderColor;
            }
            // Transparent is stored as White, so the restored border is never see-through.
            set {
                if (value != Color.Transparent)
                {
                    this.mclrDefaultBorderColor = value;
                }
                else
                {
                    this.mclrDefaultBorderColor = Color.White;
                }
            }
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.FlatAppearance.BorderColor = Color.CornflowerBlue;
            if(!UseMouseOverBackColorAsSet)this.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Nothing applies the stored default before the first leave or focus loss.
            this.FlatAppearance.BorderColor = this.mclrDefaultBorderColor;
            if (!UseMouseOverBackColorAsSet) this.FlatAppearance.MouseOverBackColor = Color.Transparent;
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.FlatAppearance.BorderColor = Color.CornflowerBlue;
        }
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.FlatAppearance.BorderColor = this.mclrDefaultBorderColor;
        }


    }
}
