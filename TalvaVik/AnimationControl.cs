using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TalvaVik
{
    /// <summary>
    /// Busy indicator: a fan of LineCount lines spread over SweepAngle degrees, the leading line in
    /// BarColor and the tail fading out, turned one line on at every tick of a timer of Delay
    /// milliseconds while Running. AnimationPattern 1 is the only pattern.
    /// </summary>
    public class AnimationControl : Control
    {
        private Timer timer = new Timer();
        private int position = 0;

        public AnimationControl()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            timer.Tick += new EventHandler(timer_Tick);
        }

        public int AnimationPattern { get; set; }
        public Color BarColor { get; set; }
        public Color FontColor { get; set; }

        /// <summary>
        /// Where the lines start, as a percentage of the radius out from the centre.
        /// </summary>
        public int InterLineGap { get; set; }

        public int LineCount { get; set; }

        /// <summary>
        /// How long each line is, as a percentage of the radius.
        /// </summary>
        public int LineThickness { get; set; }

        /// <summary>
        /// The pen width of each line in pixels.
        /// </summary>
        public int LineWidth { get; set; }

        public int SweepAngle { get; set; }

        public int Delay
        {
            get { return timer.Interval; }
            set { timer.Interval = Math.Max(1, value); }
        }

        public bool Running
        {
            get { return timer.Enabled; }
            set { timer.Enabled = value; }
        }

        public void start()
        {
            Running = true;
        }

        public void stop()
        {
            Running = false;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            position = (position + 1) % 360;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (AnimationPattern != 1 || LineCount <= 0)
            {
                return;
            }
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float radius = Math.Min(Width, Height) / 2f;
            PointF centre = new PointF(Width / 2f, Height / 2f);
            float inner = radius * InterLineGap / 100f;
            float outer = inner + radius * LineThickness / 100f;
            float step = (float)SweepAngle / LineCount;
            for (int i = 0; i < LineCount; i++)
            {
                // Line 0 leads; each one behind it is drawn a step back and fainter.
                double angle = (position * step - i * step) * Math.PI / 180;
                int alpha = 255 - i * 255 / LineCount;
                using (Pen pen = new Pen(Color.FromArgb(alpha, BarColor), LineWidth))
                {
                    g.DrawLine(pen,
                        centre.X + (float)(inner * Math.Cos(angle)), centre.Y + (float)(inner * Math.Sin(angle)),
                        centre.X + (float)(outer * Math.Cos(angle)), centre.Y + (float)(outer * Math.Sin(angle)));
                }
            }
        }
    }
}
