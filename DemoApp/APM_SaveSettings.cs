using System.Windows.Forms;

namespace DemoApp
{
    /// <summary>
    /// Held by PreviewWizard but never shown.
    /// </summary>
    public class APM_SaveSettings : UserControl
    {
    }
}
