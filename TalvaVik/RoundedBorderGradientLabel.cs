/*
 * Extends the rounded-border label with an optional two-color linear gradient. When
 * GradientEnabled is false, painting falls through to RoundedBorderLabel, which draws the label
 * and recomputes its rounded Region. When it is true, OnPaint fills the whole client rectangle
 * with the gradient and skips the base painting on that pass.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace TalvaVik
{
    public class RoundedBorderGradientLabel:RoundedBorderLabel
    {
        private Color topColor;
        private Color bottomColor;
        private LinearGradientMode mode;
        private bool gradientEnabled = false;

        public RoundedBorderGradientLabel() : base()
        {
            // Both colors copy the BackColor in effect at construction, so an enabled gradient
            // looks flat until TopColor or BottomColor is set. Later BackColor changes do not
            // reach these fields.
            this.topColor = BackColor;
            this.bottomColor = BackColor;
            this.mode = LinearGradientMode.Vertical;
        }
        public bool GradientEnabled
        {
            get
            {
                return this.gradientEnabled;
            }
            set
            {
                this.gradientEnabled = value;
            }
        }

        public LinearGradientMode GradientMode
        {
            get
            {
                return this.mode;
            }
            set
            {
                this.mode = value;
            }
        }

        public Color TopColor
        {
            get
            {
                return this.topColor;
            }
            set
            {
                this.topColor = value;
            }
        }

        public Color BottomColor
        {
            get
            {
                return this.bottomColor;
            }
            set
            {
                this.bottomColor = value;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.gradientEnabled)
            {
                Graphics g = e.Graphics;
                Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
                // A Width or Height of zero makes this constructor throw. mode sets the blend
                // direction; Vertical, for example, goes from topColor at the top edge to
                // bottomColor at the bottom edge.
                LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, Width, Height), this.topColor,
                    this.bottomColor, this.mode);
                g.FillRectangle(brush, rect);
                brush.Dispose();
            }
            else
            {
                base.OnPaint(e);
            }
               
        }
    }
}
