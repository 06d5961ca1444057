/*
 * Paints the progress bar itself instead of using native drawing: the themed background when
 * available, then a black fill inset two pixels, its width scaled by Value over Maximum.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MultiUpgradeMain
{
    public class AimProgressBar : ProgressBar
    {
        public AimProgressBar()
        {
            // UserPaint routes painting through OnPaint below rather than the native control.
            SetStyle(ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // None of the code in this sub is required under Visual Styles, but is required
            // if the app is to run under "Classic" style.
            // Start by calculating the size of the bar expressed as a double
            double fPercent = (double)Value / Maximum;
            // Now suitably size an RectangleF structure
            // from the whole control, as the clip may be only the part that was uncovered
            RectangleF rect = ClientRectangle;
            // A 200-pixel area at Value 50 of Maximum 100 gives 200 × 0.5 = 100, minus 4, so 96
            // pixels filled.
            rect.Width = (int)(rect.Width * fPercent) - 4;
            if (ProgressBarRenderer.IsSupported)
            {
                ProgressBarRenderer.DrawHorizontalBar(e.Graphics, ClientRectangle);
            }
            // Deflate the RectangleF by 2 pixels all around
            rect.Height = rect.Height - 4;
            // Fill the RectangleF with a black brush
            e.Graphics.FillRectangle(Brushes.Black, 2, 2, rect.Width, rect.Height);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ResumeLayout(false);
        }
    }
}
