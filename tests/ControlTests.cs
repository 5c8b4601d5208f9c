/*
 * Checks by rendering that an ImageButton draws its ImageUp bitmap while unselected and its
 * ImageSelected bitmap once Selected is set, and that the container passed to its constructor
 * holds it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solveno.Quarino.StdWindowControls;
using Xunit;

namespace Welmedex.Tests
{
    public class ControlTests
    {
        [Fact]
        public void ImageButtonPaintsTheImageOfItsState()
        {
            var up = new Bitmap(4, 4);
            var selected = new Bitmap(4, 4);
            using (var g = Graphics.FromImage(up)) g.Clear(Color.Red);
            using (var g = Graphics.FromImage(selected)) g.Clear(Color.Blue);
            var container = new Container();
            var button = new ImageButton(container) { ImageUp = up, ImageSelected = selected, Size = new Size(4, 4), BackColor = Color.White };
            Assert.Same(button, container.Components[0]);

            // The 4x4 bitmaps fill the 4x4 button, so the pixel at (2, 2) shows the image rather
            // than the white back colour.
            Assert.Equal(Color.Red.ToArgb(), Render(button).GetPixel(2, 2).ToArgb());
            button.Selected = true;
            Assert.Equal(Color.Blue.ToArgb(), Render(button).GetPixel(2, 2).ToArgb());
        }

        private static Bitmap Render(Control control)
        {
            var bmp = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bmp, new Rectangle(0, 0, control.Width, control.Height));
            return bmp;
        }
    }
}
