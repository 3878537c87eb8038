/*
 * Checks the hover switch by raising OnMouseEnter and OnMouseLeave directly, rendering the box
 * after each, and checking which image object is shown, the colour of the border pixels and which
 * label colour appears inside the frame.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrareTro.Forms;
using Xunit;

namespace Dune2000Launcher.Tests
{
    public class TPictureBoxTests
    {
        private static Bitmap Drawn(Control control)
        {
            var bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }

        private static bool Shows(Bitmap bitmap, Color color)
        {
            // Starts at 1 and stops one short of each edge, so the one-pixel border is skipped and
            // only label or background pixels can match.
            for (int x = 1; x < bitmap.Width - 1; x++)
                for (int y = 1; y < bitmap.Height - 1; y++)
                    if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb()) return true;
            return false;
        }

        [Fact]
        public void HoverShowsTheHoverImageAndColoursAndLeavingRestoresThem()
        {
            var image = new Bitmap(1, 1);
            var hoverImage = new Bitmap(1, 1);
            using (var form = new Form())
            using (var box = new TPictureBox
            {
                Size = new Size(100, 80),
                Text = "W",
                LabelFont = new Font(FontFamily.GenericSansSerif, 36, FontStyle.Bold),
                BackColor = Color.White,
                BorderColor = Color.Red,
                BorderColorHover = Color.Blue,
                LabelColor = Color.Green,
                LabelColorHover = Color.Magenta,
                TBackgroundImage = image,
                TBackgroundImageHover = hoverImage,
            })
            {
                form.Controls.Add(box);
                form.Show();
                Assert.Same(image, box.Image);

                Raise.On(box, "OnMouseEnter");
                Bitmap hovered = Drawn(box);
                Assert.Same(hoverImage, box.Image);
                // (50, 79) is on the bottom row of the 100x80 box, where the border is drawn; the
                // 36-point bold W fills enough of the inside for its colour to be found.
                Assert.Equal(Color.Blue.ToArgb(), hovered.GetPixel(50, 79).ToArgb());
                Assert.True(Shows(hovered, Color.Magenta));
                Assert.False(Shows(hovered, Color.Green));

                Raise.On(box, "OnMouseLeave");
                Bitmap left = Drawn(box);
                Assert.Same(image, box.Image);
                // (0, 40) lies in the left border column.
                Assert.Equal(Color.Red.ToArgb(), left.GetPixel(0, 40).ToArgb());
                Assert.True(Shows(left, Color.Green));
                Assert.False(Shows(left, Color.Magenta));
            }
        }
    }
}
