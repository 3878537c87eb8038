/*
 * Extends PictureBox into a two-state button whose state is the Hover_ flag, which OnMouseEnter
 * sets and OnMouseLeave clears. Each state has its own image, border colour and label colour. The
 * image setters and the mouse handlers copy the image for the current state into base.Image, and
 * OnPaint picks that state's colours when it draws the Text label and the border over the image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace BrareTro.Forms
{
    /// <summary>
    /// Picture button that swaps to its hover image, border colour and label colour while the
    /// mouse is over it, and draws its Text as a label.
    /// </summary>
    public class TPictureBox : PictureBox
    {
        private bool Hover_ = false;

        private Color BorderColor_ = Color.Black;
        [DefaultValue(typeof(Color), "Black")]
        public Color BorderColor
        {
            get
            {
                return BorderColor_;
            }
            set
            {
                BorderColor_ = value;
                // Repaints at once so the new colour shows without waiting for another paint; the
                // other colour and font setters do the same.
                base.Refresh();
            }
        }

        private Color BorderColorHover_ = Color.Black;
        [DefaultValue(typeof(Color), "Black")]
        public Color BorderColorHover
        {
            get
            {
                return BorderColorHover_;
            }
            set
            {
                BorderColorHover_ = value;
                base.Refresh();
            }
        }

        private Color LabelColor_ = Color.Black;
        [DefaultValue(typeof(Color), "Black")]
        public Color LabelColor
        {
            get
            {
                return LabelColor_;
            }
            set
            {
                LabelColor_ = value;
                base.Refresh();
            }
        }

        private Color LabelColorHover_ = Color.Black;
        [DefaultValue(typeof(Color), "Black")]
        public Color LabelColorHover
        {
            get
            {
                return LabelColorHover_;
            }
            set
            {
                LabelColorHover_ = value;
                base.Refresh();
            }
        }

        private Font LabelFont_ = Control.DefaultFont;
        public Font LabelFont
        {
            get
            {
                return LabelFont_;
            }
            set
            {
                LabelFont_ = value;
                base.Refresh();
            }
        }

        private Image TBackgroundImage_ = null;
        [DefaultValue(null)]
        public Image TBackgroundImage
        {
            get
            {
                return TBackgroundImage_;
            }
            set
            {
                TBackgroundImage_ = value;
                // Only the image for the current state goes to base.Image, so setting the normal
                // image while hovered just stores it until OnMouseLeave.
                if (!Hover_) base.Image = value;
            }
        }

        private Image TBackgroundImageHover_ = null;
        [DefaultValue(null)]
        public Image TBackgroundImageHover
        {
            get
            {
                return TBackgroundImageHover_;
            }
            set
            {
                TBackgroundImageHover_ = value;
                // While the mouse is away the hover image is only stored until OnMouseEnter; a
                // null hover image leaves the box with no image while hovered.
                if (Hover_) base.Image = value;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // base.OnMouseEnter raises MouseEnter before the flag flips, so handlers of that event
            // still see the non-hover state.
            base.OnMouseEnter(e);
            Hover_ = true;
            base.Image = TBackgroundImageHover_;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            Hover_ = false;
            base.Image = TBackgroundImage_;
        }

        /// <summary>
        /// The label is centred over the image, and the one-pixel border is drawn on top of both.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = base.ClientRectangle;
            TextRenderer.DrawText(e.Graphics, base.Text, LabelFont_, r, Hover_ ? LabelColorHover_ : LabelColor_, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            using (var BorderPen = new Pen(Hover_ ? BorderColorHover_ : BorderColor_))
            {
                // A one-pixel pen covers the right and bottom edges at Width - 1 and Height - 1,
                // so for a 100x80 box the frame runs from (0,0) to (99,79), inside the client
                // area.
                e.Graphics.DrawRectangle(BorderPen, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
        }
    }
}
