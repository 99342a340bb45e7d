/*
 * Label whose visible shape is clipped to a rectangle with individually rounded corners. Each
 * paint first lets Label draw, then builds a closed GraphicsPath around the control in
 * counterclockwise order: left edge down, bottom edge right, right edge up, top edge left. It
 * inserts an arc at each corner whose Round flag is set and assigns the path to Region, so drawing
 * and mouse input outside the shape are cut away. The shape is rebuilt from the current size and
 * settings on every paint.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace TalvaVik
{
    public class RoundedBorderLabel : Label
    {
        /// <summary>
        /// These flags and radii are public fields as well as properties, so either way of setting
        /// them works. Neither way triggers a repaint; changes show on the next paint.
        /// </summary>
        public bool topLeftRound = true;
        public bool topRightRound = true;
        public bool bottomLeftRound = true;
        public bool bottomRightRound = true;

        /// <summary>
        /// A radius serves as both the width and height of its arc's bounding square, and as the
        /// inset where the adjoining straight edges start.
        /// </summary>
        public short topLeftCircleRadius = 10;
        public short topRightCircleRadius = 10;
        public short bottomLeftCircleRadius = 10;
        public short bottomRightCircleRadius = 10;

        public RoundedBorderLabel() : base()
        {
            this.DoubleBuffered = true;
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

            int h = this.Height;
            int w = this.Width;

            // Each pair (p1,p2) through (p15,p16) is an x,y point giving the start and end of the
            // left, bottom, right and top edges. By default the edges run corner to corner, and
            // the Round blocks below shorten them by the corner radius. With Width 100, Height 40
            // and all radii 10: left (0,10)-(0,30), bottom (10,40)-(90,40), right
            // (100,30)-(100,10), top (90,0)-(10,0).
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
                // Angles are measured clockwise from the x axis, so -90 is the top of the square
                // and a -90 sweep turns counterclockwise to its left point, matching the path's
                // direction. GraphicsPath joins each new segment to the previous segment's end
                // with a straight line.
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

            path.CloseFigure();

            this.Region = new System.Drawing.Region(path);
            path.Dispose();
        }
    }
}
