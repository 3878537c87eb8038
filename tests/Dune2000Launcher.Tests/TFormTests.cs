/*
 * Checks TForm through ProbeForm, a white 200x100 form at (100,100) that feeds window messages
 * straight into WndProc and records in DefWndProc whether message 163 was passed on to default
 * handling. The tests render the form to a bitmap to check drawing order, send hit-test messages
 * at client points to check the resize areas, and click the title buttons through Raise.On.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrareTro.Forms;
using Xunit;

namespace Dune2000Launcher.Tests
{
    public class TFormTests
    {
        private class ProbeForm : TForm
        {
            public bool DoubleClickPassedOn;

            public ProbeForm()
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(100, 100);
                ClientSize = new Size(200, 100);
                BackColor = Color.White;
            }

            /// <summary>WM_NCHITTEST for a point in client coordinates, sent as screen coordinates.</summary>
            public int HitTest(int x, int y)
            {
                Point screen = PointToScreen(new Point(x, y));
                // Y goes in the high 16 bits and X in the low 16: screen (300, 150) gives 150 *
                // 65536 + 300 = 9830700; WndProc fills m.Result, read back as the hit code.
                var m = Message.Create(Handle, 132, IntPtr.Zero, (IntPtr)((screen.Y << 16) | (screen.X & 0xFFFF)));
                WndProc(ref m);
                return (int)m.Result;
            }

            public void DoubleClickTitle()
            {
                var m = Message.Create(Handle, 163, (IntPtr)2, IntPtr.Zero);
                WndProc(ref m);
            }

            protected override void DefWndProc(ref Message m)
            {
                // The double-click test reads this to tell whether TForm's WndProc passed the
                // message on or dropped it.
                if (m.Msg == 163) DoubleClickPassedOn = true;
                base.DefWndProc(ref m);
            }
        }

        [Fact]
        public void DrawsTheLineBorderOverCornerImagesOverTiledEdges()
        {
            using (var form = new ProbeForm { LineBorderSize = 3, LineBorderColor = Color.Red })
            {
                var edge = new Bitmap(30, 10);
                using (Graphics g = Graphics.FromImage(edge)) g.Clear(Color.Blue);
                var corner = new Bitmap(12, 12);
                using (Graphics g = Graphics.FromImage(corner)) g.Clear(Color.Lime);
                form.BorderTopImage = edge;
                form.BorderTopLeftCornerImage = corner;
                form.Show();
                var drawn = new Bitmap(200, 100);
                form.DrawToBitmap(drawn, new Rectangle(0, 0, 200, 100));

                // Red at x 0, 2 and 197 and at y 97 and 99 marks the 3-pixel line on every side,
                // and red at (1, 1) shows the line is drawn over the corner image.
                foreach (Point p in new[] { new Point(0, 50), new Point(2, 50), new Point(197, 50), new Point(100, 99), new Point(100, 97), new Point(1, 1) })
                    Assert.Equal(Color.Red.ToArgb(), drawn.GetPixel(p.X, p.Y).ToArgb());
                // Just inside the line, at x 3 and x 196, the white back colour shows.
                Assert.Equal(Color.White.ToArgb(), drawn.GetPixel(3, 50).ToArgb());
                Assert.Equal(Color.White.ToArgb(), drawn.GetPixel(196, 50).ToArgb());
                // Tiles at 0, 30, ..., 180, the last one clipped at the edge.
                Assert.Equal(Color.Blue.ToArgb(), drawn.GetPixel(100, 5).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), drawn.GetPixel(196, 5).ToArgb());
                // The corner image is drawn over the top edge tiles, so (5, 5) is lime, not blue.
                Assert.Equal(Color.Lime.ToArgb(), drawn.GetPixel(5, 5).ToArgb());
            }
        }

        [Fact]
        public void HitTestReportsResizeAreasWithinTheBorderOnlyWhenSizeable()
        {
            using (var form = new ProbeForm())
            {
                form.Show();
                // Points within five pixels of a corner or edge each expect their own code, with
                // (5, 50) and (6, 50) showing the area ends at x 5; points six pixels in give 0 to
                // 9.
                Assert.Equal(13, form.HitTest(0, 0));
                Assert.Equal(14, form.HitTest(199, 5));
                Assert.Equal(16, form.HitTest(5, 99));
                Assert.Equal(17, form.HitTest(195, 95));
                Assert.Equal(12, form.HitTest(100, 5));
                Assert.Equal(15, form.HitTest(100, 95));
                Assert.Equal(10, form.HitTest(5, 50));
                Assert.Equal(11, form.HitTest(195, 50));
                foreach (Point inside in new[] { new Point(6, 50), new Point(194, 50), new Point(100, 6), new Point(100, 94) })
                    Assert.InRange(form.HitTest(inside.X, inside.Y), 0, 9);

                form.IsSizeable = false;
                Assert.InRange(form.HitTest(0, 0), 0, 9);
                Assert.InRange(form.HitTest(195, 50), 0, 9);
            }
        }

        [Fact]
        public void DoubleClickOnTheTitleIsDroppedWhenDoubleClickMaximizeIsOff()
        {
            using (var form = new ProbeForm())
            {
                form.Show();
                form.DoubleClickTitle();
                Assert.True(form.DoubleClickPassedOn);

                form.DoubleClickPassedOn = false;
                form.DoubleClickMaximize = false;
                form.DoubleClickTitle();
                Assert.False(form.DoubleClickPassedOn);
            }
        }

        [Fact]
        public void TitleButtonsFollowTheRightEdgeAndSetTheWindowState()
        {
            using (var form = new ProbeForm())
            {
                form.ClientSize = new Size(640, 300);
                // With a 640-pixel client width the exit button sits 50 pixels from the right edge
                // and each further button 28 pixels left of the one before, all at y 5.
                Assert.Equal(new Point(590, 5), form.ExitButton.Location);
                Assert.Equal(new Point(562, 5), form.WindowStateButton.Location);
                Assert.Equal(new Point(534, 5), form.MinimizeButton.Location);

                // A form not yet shown keeps the state that is set; a shown one under Xvfb reads Normal.
                Raise.On(form.WindowStateButton, "OnClick");
                Assert.Equal(FormWindowState.Maximized, form.WindowState);
                Raise.On(form.WindowStateButton, "OnClick");
                Assert.Equal(FormWindowState.Normal, form.WindowState);
                Raise.On(form.MinimizeButton, "OnClick");
                Assert.Equal(FormWindowState.Minimized, form.WindowState);

                form.WindowState = FormWindowState.Normal;
                form.Show();
                Raise.On(form.ExitButton, "OnClick");
                Assert.True(form.IsDisposed);
            }
        }
    }
}
