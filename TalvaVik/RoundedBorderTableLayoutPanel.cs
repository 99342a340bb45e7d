/*
 * TableLayoutPanel with the same rounded-corner clipping as RoundedBorderLabel, plus an optional
 * gradient fill. OnPaint runs the base painting, builds a closed path around the control with an
 * arc at each corner whose Round flag is set, and assigns that path to Region. Then, if
 * GradientModeEnabled is set, it paints the gradient over the full client rectangle. Unlike the
 * label, these settings are private fields reachable only through the properties, and the setters
 * store values without repainting.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace TalvaVik
{
    /// <summary>
    /// With no access modifier, the class is internal to its assembly.
    /// </summary>
    class RoundedBorderTableLayoutPanel:TableLayoutPanel
    {
        private Color topColor;
        private Color bottomColor;
        private bool topLeftRound = true;
        private bool topRightRound = true;
        private bool bottomLeftRound = true;
        private bool bottomRightRound = true;

        private short topLeftCircleRadius = 10;
        private short topRightCircleRadius = 10;
        private short bottomLeftCircleRadius = 10;
        private short bottomRightCircleRadius = 10;

        private bool gradientModeEnabled = false;
        private LinearGradientMode gradientMode = LinearGradientMode.Vertical;

        public RoundedBorderTableLayoutPanel() : base()
        {
            // UserPaint makes the control paint itself, and AllPaintingInWmPaint skips the
            // separate background-erase message. OptimizedDoubleBuffer renders into an off-screen
            // buffer before copying it to the screen.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // The gradient colors copy BackColor at construction; later BackColor changes do not
            // update them.
            this.topColor = this.BackColor;
            this.bottomColor = this.BackColor;
        }

        public bool GradientModeEnabled
        {
            set { this.gradientModeEnabled = value; }
            get { return this.gradientModeEnabled; }
        }

        public System.Drawing.Drawing2D.LinearGradientMode GradientMode
        {
            set { this.gradientMode = value; }
            get { return this.gradientMode; }
        }

        public Color TopColor
        {
            set { this.topColor = value; }
            get { return this.topColor; }
        }

        public Color BottomColor
        {
            set { this.bottomColor = value; }
            get { return this.bottomColor; }
        }

        public short TopLeftCircleRadius
        {
            set { topLeftCircleRadius = value; }
            get { return topLeftCircleRadius; }
        }

        public short TopRightCircleRadius
        {
            set { topRightCircleRadius = value; }
            get { return topRightCircleRadius; }
        }

        public short BottomLeftCircleRadius
        {
            set { bottomLeftCircleRadius = value; }
            get { return bottomLeftCircleRadius; }
        }

        public short BottomRightCircleRadius
        {
            set { bottomRightCircleRadius = value; }
            get { return bottomRightCircleRadius; }
        }

        public bool TopLeftRound
        {
            set { topLeftRound = value; }
            get { return topLeftRound; }
        }

        public bool TopRightRound
        {
            set { topRightRound = value; }
            get { return topRightRound; }
        }

        public bool BottomLeftRound
        {
            set { bottomLeftRound = value; }
            get { return bottomLeftRound; }
        }

        public bool BottomRightRound
        {
            set { bottomRightRound = value; }
            get { return bottomRightRound; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics canvas = e.Graphics;

            int h = this.Height;
            int w = this.Width;

            // Points (p1,p2) through (p15,p16) are the start and end of the left, bottom, right
            // and top edges in counterclockwise order. A set Round flag shortens an edge by that
            // corner's radius so the arc fits. With Width 120, Height 60 and all radii 10, the
            // right edge runs from (120,50) to (120,10).
            int p1 = 0, p2 = 0, p3 = 0, p4 = this.Height,
            p5 = 0, p6 = this.Height, p7 = this.Width, p8 = this.Height,
            p9 = this.Width, p10 = this.Height, p11 = this.Width, p12 = 0,
            p13 = this.Width, p14 = 0, p15 = 0, p16 = 0;

            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            if (topLeftRound)
            {
                p2 = topLeftCircleRadius;
                p15 = topLeftCircleRadius;
            }

            if (bottomLeftRound)
            {
                p4 = h - bottomLeftCircleRadius;
                p5 = bottomLeftCircleRadius;
            }

            if (bottomRightRound)
            {
                p7 = this.Width - bottomRightCircleRadius;
                p10 = this.Height - bottomRightCircleRadius;
            }

            if (topRightRound)
            {
                p12 = topRightCircleRadius;
                p13 = this.Width - topRightCircleRadius;
            }

            if (topLeftRound)
            {
                // Each arc square is one radius wide. The start and sweep pairs (-90,-90),
                // (180,-90), (-270,-90) and (0,-90) each turn counterclockwise through a quarter.
                // Top-left goes from top point to left point, bottom-left from left to bottom,
                // bottom-right from bottom to right, and top-right from right to top.
                path.AddArc(new Rectangle(0, 0, topLeftCircleRadius, topLeftCircleRadius), -90, -90);
            }


            path.AddLine(new Point(p1, p2), new Point(p3, p4));

            if (bottomLeftRound)
            {
                path.AddArc(new Rectangle(0, h - bottomLeftCircleRadius, bottomLeftCircleRadius, bottomLeftCircleRadius), 180, -90);
            }

            path.AddLine(new Point(p5, p6), new Point(p7, p8));

            if (bottomRightRound)
            {
                path.AddArc(new Rectangle(w - bottomRightCircleRadius, h - bottomRightCircleRadius,
                    bottomRightCircleRadius, bottomRightCircleRadius), -270, -90);
            }

            path.AddLine(new Point(p9, p10), new Point(p11, p12));

            if (topRightRound)
            {
                path.AddArc(w - topRightCircleRadius, 0, topRightCircleRadius,
                topRightCircleRadius, 0, -90);
            }

            path.AddLine(new Point(p13, p14), new Point(p15, p16));

            // CloseFigure adds the segment from the top edge's end back to the figure's first
            // point.
            path.CloseFigure();

            this.Region = new System.Drawing.Region(path);
            path.Dispose();

            // The fill is drawn after base.OnPaint, so it covers whatever that call painted; child
            // controls are separate windows painted on their own. A Width or Height of zero makes
            // the LinearGradientBrush constructor throw.
            if (gradientModeEnabled)
            {
                Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
                LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, Width, Height), this.topColor,
                    this.bottomColor, this.gradientMode);
                canvas.FillRectangle(brush, rect);
                brush.Dispose();
            }
        }        
    }
}
