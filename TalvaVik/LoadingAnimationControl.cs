/*
 * Shows a loading indicator with an animation control beside a label in a rounded two-column
 * panel, exposing both children and passing the label's text and font straight through.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TalvaVik
{
    public partial class LoadingAnimationControl : UserControl
    {
        public LoadingAnimationControl()
        {
            // Creates the child controls, so every property below depends on this call having run
            // first.
            InitializeComponent();
        }
        public AnimationControl AnimationControl
        {
            get { return animationControl; }
        }
        public RoundedBorderGradientLabel LoadingLabel
        {
            get { return loadingLabel; }
        }

        public string LabelText
        {
            get { return loadingLabel.Text; }
            set { loadingLabel.Text = value; }
        }

        public Font LabelFont
        {
            get { return loadingLabel.Font; }
            set { loadingLabel.Font = value; }
        }
    }
}
