/*
 * Replaces the standard window frame with a borderless form that draws its own border and handles
 * its own resizing, moving and caption buttons. The constructor removes the system frame and adds
 * three picture-box buttons, which OnResize pins near the top-right corner on every size change.
 * OnPaintBackground tiles the optional edge images, paints the corner images over them, then draws
 * a solid line border inward from the client edge. WndProc answers hit-test messages so strips
 * ResizeBorderSize wide along the edges and corners act as resize handles and the remaining
 * uncovered client area drags the window. CreateParams adds the shadow and extra window styles
 * when the handle is created.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace BrareTro.Forms
{
    public class TForm : Form
    {
        /// <summary>
        /// Read-only shortcuts for the client area's width and height.
        /// </summary>
        public int ClientSizeX { get { return base.ClientSize.Width; } }
        public int ClientSizeY { get { return base.ClientSize.Height; } }

        #region CloseButton
        /// <summary>
        /// Public fields, so callers can reach the buttons directly; the constructor gives them
        /// size, cursor and click handlers but no image, and OnResize sets their positions.
        /// </summary>
        public PictureBox MinimizeButton = new PictureBox();
        public PictureBox WindowStateButton = new PictureBox();
        public PictureBox ExitButton = new PictureBox();
        #endregion

        #region ResizeDesigner
        /// <summary>
        /// Width in pixels of the strip along each edge that WndProc treats as a resize handle; it
        /// is read on every hit-test, so a change applies from the next mouse move without a
        /// repaint.
        /// </summary>
        private int ResizeBorderSize_ = 5;
        /// <summary>
        /// DefaultValue only tells the designer which value needs no serializing; the field
        /// initializer is what actually sets 5, so the two must agree.
        /// </summary>
        [DefaultValue(5)]
        public int ResizeBorderSize
        {
            get
            {
                return ResizeBorderSize_;
            }
            set
            {
                ResizeBorderSize_ = value;
            }
        }
        #endregion

        /// <summary>
        /// When false, WndProc skips all edge and corner checks, so the form cannot be resized with
        /// the mouse but can still be dragged.
        /// </summary>
        private bool IsSizeable_ = true;
        [DefaultValue(true)]
        public bool IsSizeable
        {
            get
            {
                return IsSizeable_;
            }
            set
            {
                IsSizeable_ = value;
            }
        }

        /// <summary>
        /// Read only in CreateParams, so it affects the window when its handle is created.
        /// </summary>
        private bool DrawShadow_ = true;
        [DefaultValue(true)]
        public bool DrawShadow
        {
            get
            {
                return DrawShadow_;
            }
            set
            {
                DrawShadow_ = value;
            }
        }

        /// <summary>
        /// When false, WndProc swallows message 163 before the base form sees it, so a double-click
        /// on the area reported as the title leaves the window state unchanged.
        /// </summary>
        private bool DoubleClickMaximize_ = true;
        [DefaultValue(true)]
        public bool DoubleClickMaximize
        {
            get
            {
                return DoubleClickMaximize_;
            }
            set
            {
                DoubleClickMaximize_ = value;
            }
        }

        #region Border
        /// <summary>
        /// Colour of the solid outline; this setter and the border-image setters call Refresh so
        /// the change is painted at once.
        /// </summary>
        private Color LineBorderColor_ = Color.Black;
        [DefaultValue(typeof(Color), "Black")]
        public Color LineBorderColor
        {
            get
            {
                return LineBorderColor_;
            }
            set
            {
                LineBorderColor_ = value;
                base.Refresh();
            }
        }

        /// <summary>
        /// Number of one-pixel rectangles drawn inward from the client edge; 0 draws no outline.
        /// </summary>
        private int LineBorderSize_ = 0;
        [DefaultValue(0)]
        public int LineBorderSize
        {
            get
            {
                return LineBorderSize_;
            }
            set
            {
                LineBorderSize_ = value;
                base.Refresh();
            }
        }
        #endregion

        #region BorderImages
        /// <summary>
        /// Tiled left to right along the top starting at x = 0, drawn at its own size without
        /// scaling; null skips it.
        /// </summary>
        private Image BorderTopImage_ = null;
        [DefaultValue(null)]
        public Image BorderTopImage
        {
            get
            {
                return BorderTopImage_;
            }
            set
            {
                BorderTopImage_ = value;
                base.Refresh();
            }
        }

        /// <summary>
        /// Tiled top to bottom with its right side touching the client's right edge.
        /// </summary>
        private Image BorderRightImage_ = null;
        [DefaultValue(null)]
        public Image BorderRightImage
        {
            get
            {
                return BorderRightImage_;
            }
            set
            {
                BorderRightImage_ = value;
                base.Refresh();
            }
        }

        /// <summary>
        /// Tiled left to right with its lower side on the client's bottom edge.
        /// </summary>
        private Image BorderBottomImage_ = null;
        [DefaultValue(null)]
        public Image BorderBottomImage
        {
            get
            {
                return BorderBottomImage_;
            }
            set
            {
                BorderBottomImage_ = value;
                base.Refresh();
            }
        }

        /// <summary>
        /// Tiled top to bottom from y = 0 along the left edge.
        /// </summary>
        private Image BorderLeftImage_ = null;
        [DefaultValue(null)]
        public Image BorderLeftImage
        {
            get
            {
                return BorderLeftImage_;
            }
            set
            {
                BorderLeftImage_ = value;
                base.Refresh();
            }
        }

        /// <summary>
        /// Corner images are painted after all four edges, so each one covers the ends of the tiled
        /// strips beneath it.
        /// </summary>
        private Image BorderTopLeftCornerImage_ = null;
        [DefaultValue(null)]
        public Image BorderTopLeftCornerImage
        {
            get
            {
                return BorderTopLeftCornerImage_;
            }
            set
            {
                BorderTopLeftCornerImage_ = value;
                base.Refresh();
            }
        }

        private Image BorderTopRightCornerImage_ = null;
        [DefaultValue(null)]
        public Image BorderTopRightCornerImage
        {
            get
            {
                return BorderTopRightCornerImage_;
            }
            set
            {
                BorderTopRightCornerImage_ = value;
                base.Refresh();
            }
        }

        private Image BorderBottomRightCornerImage_ = null;
        [DefaultValue(null)]
        public Image BorderBottomRightCornerImage
        {
            get
            {
                return BorderBottomRightCornerImage_;
            }
            set
            {
                BorderBottomRightCornerImage_ = value;
                base.Refresh();
            }
        }

        private Image BorderBottomLeftCornerImage_ = null;
        [DefaultValue(null)]
        public Image BorderBottomLeftCornerImage
        {
            get
            {
                return BorderBottomLeftCornerImage_;
            }
            set
            {
                BorderBottomLeftCornerImage_ = value;
                base.Refresh();
            }
        }
        #endregion

        /// <summary>
        /// Sets up the frameless form and its three caption buttons; their positions are left to
        /// OnResize.
        /// </summary>
        public TForm()
        {
            // With no system frame, all painting of the border, resizing and the caption buttons
            // come from this class.
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // Double buffering and full redraw on resize keep the tiled border images and line
            // border correctly laid out while the form is dragged larger or smaller.
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;

            #region CloseButton
            base.Controls.Add(MinimizeButton);
            base.Controls.Add(WindowStateButton);
            base.Controls.Add(ExitButton);

            ExitButton.BackgroundImageLayout = ImageLayout.Stretch;
            ExitButton.Cursor = Cursors.Hand;
            ExitButton.Size = new Size(28, 28);
            ExitButton.Margin = new Padding(0);
            ExitButton.Name = "ExitButton";
            ExitButton.TabIndex = 14;
            ExitButton.TabStop = false;
            // Anchor None keeps layout from moving the buttons, since OnResize computes their
            // positions itself.
            ExitButton.Anchor = AnchorStyles.None;
            ExitButton.Click += new EventHandler(ExitButton_Click);

            WindowStateButton.BackgroundImageLayout = ImageLayout.Stretch;
            WindowStateButton.Cursor = Cursors.Hand;
            WindowStateButton.Size = new Size(28, 28);
            WindowStateButton.Margin = new Padding(0);
            WindowStateButton.Name = "WindowStateButton";
            WindowStateButton.TabIndex = 13;
            WindowStateButton.TabStop = false;
            WindowStateButton.Anchor = AnchorStyles.None;
            WindowStateButton.Click += new EventHandler(WindowStateButton_Click);

            MinimizeButton.BackgroundImageLayout = ImageLayout.Stretch;
            MinimizeButton.Cursor = Cursors.Hand;
            MinimizeButton.Size = new Size(28, 28);
            MinimizeButton.Margin = new Padding(0);
            MinimizeButton.Name = "MinimizeButton";
            MinimizeButton.TabIndex = 12;
            MinimizeButton.TabStop = false;
            MinimizeButton.Anchor = AnchorStyles.None;
            MinimizeButton.Click += new EventHandler(MinimizeButton_Click);
            #endregion
        }

        /// <summary>
        /// Lays the buttons out right to left, 5 px from the top: with a client width of 800,
        /// ExitButton.X = 800 - (28 + 22) = 750, WindowStateButton.X = 722 and MinimizeButton.X =
        /// 694.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ExitButton.Location = new Point(base.ClientSize.Width - (ExitButton.Width + 22), 5);
            WindowStateButton.Location = new Point(ExitButton.Location.X - WindowStateButton.Width, 5);
            MinimizeButton.Location = new Point(WindowStateButton.Location.X - MinimizeButton.Width, 5);
        }

        /// <summary>
        /// Draws in a fixed order, top, bottom, left, right, then the four corners, then the line
        /// border, so each later layer overlaps the earlier ones.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Rectangle r = base.ClientRectangle;
            int loopBorderOffset = 0;

            #region Images
            if (BorderTopImage_ != null)
            {
                Image Top = BorderTopImage_;
                // First tile at x = 0, then the loop repeats while its start is left of the client
                // width: with a 64 px image and a 200 px client, tiles start at 0, 64, 128 and
                // 192, and the last one runs past the edge.
                e.Graphics.DrawImageUnscaledAndClipped(Top, new Rectangle(0, 0, Top.Width, Top.Height));
                loopBorderOffset = Top.Width;
                while (r.Width > loopBorderOffset)
                {
                    e.Graphics.DrawImageUnscaledAndClipped(Top, new Rectangle(loopBorderOffset, 0, Top.Width, Top.Height));
                    loopBorderOffset += Top.Width;
                }
            }
            if (BorderBottomImage_ != null)
            {
                Image Bottom = BorderBottomImage_;
                // Same tiling as the top strip, with y = r.Height - Bottom.Height so the image
                // sits on the bottom edge.
                e.Graphics.DrawImageUnscaledAndClipped(Bottom, new Rectangle(0, r.Height - Bottom.Height, Bottom.Width, Bottom.Height));
                loopBorderOffset = Bottom.Width;
                while (r.Width > loopBorderOffset)
                {
                    e.Graphics.DrawImageUnscaledAndClipped(Bottom, new Rectangle(loopBorderOffset, r.Height - Bottom.Height, Bottom.Width, Bottom.Height));
                    loopBorderOffset += Bottom.Width;
                }
            }
            // The side strips also start at y = 0 and run the full height, so they are drawn over
            // the ends of the top and bottom strips.
            if (BorderLeftImage_ != null)
            {
                Image Left = BorderLeftImage_;
                e.Graphics.DrawImageUnscaledAndClipped(Left, new Rectangle(0, 0, Left.Width, Left.Height));
                loopBorderOffset = Left.Height;
                while (r.Height > loopBorderOffset)
                {
                    e.Graphics.DrawImageUnscaledAndClipped(Left, new Rectangle(0, loopBorderOffset, Left.Width, Left.Height));
                    loopBorderOffset += Left.Height;
                }
            }
            if (BorderRightImage_ != null)
            {
                Image Right = BorderRightImage_;
                e.Graphics.DrawImageUnscaledAndClipped(Right, new Rectangle(r.Width - Right.Width, 0, Right.Width, Right.Height));
                loopBorderOffset = Right.Height;
                while (r.Height > loopBorderOffset)
                {
                    e.Graphics.DrawImageUnscaledAndClipped(Right, new Rectangle(r.Width - Right.Width, loopBorderOffset, Right.Width, Right.Height));
                    loopBorderOffset += Right.Height;
                }
            }
            if (BorderTopLeftCornerImage_ != null)
            {
                Image TopLeft = BorderTopLeftCornerImage_;
                e.Graphics.DrawImageUnscaledAndClipped(TopLeft, new Rectangle(0, 0, TopLeft.Width, TopLeft.Height));
            }
            if (BorderTopRightCornerImage_ != null)
            {
                Image TopRight = BorderTopRightCornerImage_;
                e.Graphics.DrawImageUnscaledAndClipped(TopRight, new Rectangle(r.Width - TopRight.Width, 0, TopRight.Width, TopRight.Height));
            }
            if (BorderBottomLeftCornerImage_ != null)
            {
                Image BottomLeft = BorderBottomLeftCornerImage_;
                e.Graphics.DrawImageUnscaledAndClipped(BottomLeft, new Rectangle(0, r.Height - BottomLeft.Height, BottomLeft.Width, BottomLeft.Height));
            }
            if (BorderBottomRightCornerImage_ != null)
            {
                Image BottomRight = BorderBottomRightCornerImage_;
                e.Graphics.DrawImageUnscaledAndClipped(BottomRight, new Rectangle(r.Width - BottomRight.Width, r.Height - BottomRight.Height, BottomRight.Width, BottomRight.Height));
            }
            #endregion

            // Each pass draws one rectangle one pixel further in: with LineBorderSize 3 and a 200
            // px wide client, the widths are 199, 197 and 195. The extra 1 is subtracted because
            // DrawRectangle covers width + 1 pixels.
            loopBorderOffset = 0;
            while (loopBorderOffset < LineBorderSize_)
            {
                // A new pen is created and disposed on each pass.
                using (var BorderPen = new Pen(LineBorderColor_))
                {
                    e.Graphics.DrawRectangle(BorderPen, r.X + loopBorderOffset, r.Y + loopBorderOffset, r.Width - (1 + (loopBorderOffset * 2)), r.Height - (1 + (loopBorderOffset * 2)));
                }
                loopBorderOffset++;
            }
        }

        /// <summary>
        /// Gives the frameless form resize and drag behaviour by answering hit-test messages
        /// itself; all other messages go to the base form.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            Point pos;

            // Returning before base.WndProc means the base form never handles this message at all.
            if (m.Msg == 163 && !DoubleClickMaximize_) return; //Fixes Double Click on the title

            if (m.Msg == 132)//WM_NCHITTEST 
            {
                // While maximized, the message falls through to the base handler at the end, so
                // the form can be neither resized nor dragged.
                if (this.WindowState != FormWindowState.Maximized)
                {
                    if (this.IsSizeable)
                    {
                        // The screen position is packed into LParam, x in the low 16 bits and y in
                        // the high 16 bits. Casting each half to short keeps negative coordinates,
                        // which occur on monitors left of or above the primary one, before the
                        // point is converted to client coordinates.
                        pos = PointToClient(new Point((short)(m.LParam.ToInt64() & 0xFFFF), (short)((m.LParam.ToInt64() >> 16) & 0xFFFF)));

                        //Bottom right
                        if (pos.X >= base.ClientSize.Width - ResizeBorderSize_ && pos.Y >= base.ClientSize.Height - ResizeBorderSize_ && base.ClientSize.Height >= ResizeBorderSize_)
                        {
                            // Corners are tested before edges, so a point inside both strips gets
                            // the diagonal code. When IsMirrored is true, the client coordinates
                            // run right to left, so the left and right codes are swapped.
                            m.Result = (IntPtr)(this.IsMirrored ? 16 : 17);
                            return;
                        }
                        //Bottom left
                        if (pos.X <= ResizeBorderSize_ && pos.Y >= base.ClientSize.Height - ResizeBorderSize_ && base.ClientSize.Height >= ResizeBorderSize_)
                        {
                            m.Result = (IntPtr)(this.IsMirrored ? 17 : 16);
                            return;
                        }
                        //topleft
                        if (pos.X <= ResizeBorderSize_ && pos.Y <= ResizeBorderSize_ && base.ClientSize.Height >= ResizeBorderSize_)
                        {
                            m.Result = (IntPtr)(this.IsMirrored ? 14 : 13);
                            return;
                        }
                        //topright
                        if (pos.X >= base.ClientSize.Width - ResizeBorderSize_ && pos.Y <= ResizeBorderSize_ && base.ClientSize.Height >= ResizeBorderSize_)
                        {
                            m.Result = (IntPtr)(this.IsMirrored ? 13 : 14);
                            return;
                        }
                        //top
                        if (pos.Y <= ResizeBorderSize_ && base.ClientSize.Height >= ResizeBorderSize_)
                        {
                            // The four edges are tested only after the corners and in the order
                            // top, bottom, left, right, so on a form shorter than twice the border
                            // width a point in both strips counts as top.
                            m.Result = (IntPtr)12;
                            return;
                        }
                        //bottom
                        if (pos.Y >= base.ClientSize.Height - ResizeBorderSize_ && base.ClientSize.Height >= ResizeBorderSize_)
                        {
                            m.Result = (IntPtr)15;
                            return;
                        }
                        //left
                        if (pos.X <= ResizeBorderSize_ && base.ClientSize.Height >= ResizeBorderSize_)
                        {
                            m.Result = (IntPtr)10;
                            return;
                        }
                        //right
                        if (pos.X >= base.ClientSize.Width - ResizeBorderSize_ && base.ClientSize.Height >= ResizeBorderSize_)
                        {
                            m.Result = (IntPtr)11;
                            return;
                        }
                    }
                    //Move
                    base.WndProc(ref m);
                    // The base handler's result is taken as is, except that 1 is changed to 2. Per
                    // the Move comment, this makes a press on an uncovered part of the client area
                    // drag the window.
                    if ((int)m.Result == 1) m.Result = (IntPtr)2;
                    return;
                }
            }
            // Reached for every message other than a hit-test, and for hit-tests while the form is
            // maximized.
            base.WndProc(ref m);
        }

        /// <summary>
        /// The framework reads this when it creates the window handle, so DrawShadow only takes
        /// effect if it is set before then.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var Params = base.CreateParams;
                if (DrawShadow_) Params.ClassStyle |= 0x00020000;//Drawshadows
                // These style bits, commented as minimize box and clip children, are always ORed
                // in, whatever the shadow setting.
                Params.Style |= 0x00020000 | 0x02000000;//Minimize box + clipchildren
                return Params;
            }
        }

        #region Designer
        private void MinimizeButton_Click(object sender, EventArgs e)
        {
            // Minimizes the form. WindowStateButton then toggles only between Maximized and
            // Normal.
            this.WindowState = FormWindowState.Minimized;
        }

        private void WindowStateButton_Click(object sender, EventArgs e)
        {
            // Maximized goes to Normal, and any other state, including Minimized, goes to
            // Maximized.
            this.WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            // Close runs the usual FormClosing handling, so a handler there can still cancel the
            // close.
            base.Close();
        }
        #endregion
    };
}
