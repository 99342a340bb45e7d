/*
 * Lists the recorded steps and hands them to the save and update paths by copying GlobalData's
 * AllURLs into FilteredURLs. isDataValid reads the list box rather than AllURLs, so its answer
 * reflects only the last populateData call.
 */
using System.Collections;
using System.Windows.Forms;
using csExWB;

namespace DemoApp
{
    /// <summary>
    /// The wizard's first page: the recorded steps, which become the steps to be saved.
    /// </summary>
    public class PreviewScreen : UserControl
    {
        GroupBox grp_Steps;
        ListBox list_Urls;

        public PreviewScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists GlobalData's AllURLs and puts them into FilteredURLs, where the save and the
        /// update read them.
        /// </summary>
        public void populateData()
        {
            // Clearing first keeps repeated calls from listing each address twice.
            list_Urls.Items.Clear();
            foreach (object url in GlobalData.getInstance().AllURLs)
            {
                list_Urls.Items.Add(url.ToString());
            }
            // The ArrayList constructor copies the entries, so later changes to AllURLs, such as a
            // new step, leave FilteredURLs as it was.
            GlobalData.getInstance().FilteredURLs = new ArrayList(GlobalData.getInstance().AllURLs);
        }

        public bool isDataValid()
        {
            // An empty list shows the message and returns false; a single step is enough to pass.
            if (list_Urls.Items.Count == 0)
            {
                MessageBox.Show("There are no steps in this transaction. Please record the steps first.");
                return false;
            }
            return true;
        }

        private void InitializeComponent()
        {
            this.grp_Steps = new GroupBox();
            this.list_Urls = new ListBox();
            this.grp_Steps.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_Steps
            // 
            this.grp_Steps.Controls.Add(this.list_Urls);
            this.grp_Steps.Dock = DockStyle.Fill;
            this.grp_Steps.Name = "grp_Steps";
            this.grp_Steps.Text = "Transaction Steps (URLs)";
            // 
            // list_Urls
            // 
            this.list_Urls.Dock = DockStyle.Fill;
            this.list_Urls.IntegralHeight = false;
            this.list_Urls.Name = "list_Urls";
            // 
            // PreviewScreen
            // 
            this.Controls.Add(this.grp_Steps);
            this.Name = "PreviewScreen";
            this.grp_Steps.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
