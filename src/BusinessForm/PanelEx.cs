/*
 * Panel that skips the default background erase and, on each paint, stretches any BackgroundImage
 * over its whole width and height before the base Panel paints.
 */
using System.Windows.Forms;
using System.Drawing;

namespace DORLAVEX.BusinessForm
{
    class PanelEx : Panel
    {  
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            DoubleBuffered = true;
            //背景图像
            if (this.BackgroundImage != null)
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                e.Graphics.DrawImage(this.BackgroundImage,
                   new Rectangle(0, 0, this.Width, this.Height),
                   0, 0, BackgroundImage.Width, BackgroundImage.Height, GraphicsUnit.Pixel);
            }
            base.OnPaint(e);
        }
    }
}
