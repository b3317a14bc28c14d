/*
 * Panel that paints its BackgroundImage stretched over the whole control, in place of the standard
 * background painting.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace syrivan.Code
{
    public class BackgroundPanel : Panel
    {
        /// <summary>
        /// Left empty so the default background fill is skipped; OnPaint draws the image over the
        /// full client area instead.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            this.DoubleBuffered = true;
            if (this.BackgroundImage != null)
            {
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                // The source rectangle is the whole image and the target is the panel size, so the
                // picture is stretched without keeping its aspect ratio.
                e.Graphics.DrawImage(this.BackgroundImage, new Rectangle(0, 0, this.Width, this.Height), 0, 0, this.BackgroundImage.Width, this.BackgroundImage.Height, GraphicsUnit.Pixel);
            }
            base.OnPaint(e);
        }
    }
}
