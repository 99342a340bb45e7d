/*
 * Shows two step lists side by side in equal halves, existing steps on the left and new steps on
 * the right; callers fill each side separately.
 */
using System.Collections;
using System.Windows.Forms;

namespace DemoApp
{
    /// <summary>
    /// EvsavoUpdate's compare view: the existing steps and the new steps side by side.
    /// </summary>
    public class CompareURLScreen : UserControl
    {
        TableLayoutPanel tableLayoutPanel1;
        GroupBox grp_OldUrls;
        GroupBox grp_NewUrls;
        ListBox list_OldUrls;
        ListBox list_NewUrls;

        public CompareURLScreen()
        {
            InitializeComponent();
        }

        public void populateOldList(ArrayList urls)
        {
            populateList(list_OldUrls, urls);
        }

        public void populateNewList(ArrayList urls)
        {
            populateList(list_NewUrls, urls);
        }

        /// <summary>
        /// Clears first, so a repeated call replaces the list rather than appending to it; each
        /// entry shows as its ToString text.
        /// </summary>
        private void populateList(ListBox list, ArrayList urls)
        {
            list.Items.Clear();
            foreach (object url in urls)
            {
                list.Items.Add(url.ToString());
            }
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.grp_OldUrls = new GroupBox();
            this.grp_NewUrls = new GroupBox();
            this.list_OldUrls = new ListBox();
            this.list_NewUrls = new ListBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grp_OldUrls.SuspendLayout();
            this.grp_NewUrls.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.grp_OldUrls, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grp_NewUrls, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // grp_OldUrls
            // 
            this.grp_OldUrls.Controls.Add(this.list_OldUrls);
            this.grp_OldUrls.Dock = DockStyle.Fill;
            this.grp_OldUrls.Name = "grp_OldUrls";
            this.grp_OldUrls.Text = "List of existing steps";
            // 
            // grp_NewUrls
            // 
            this.grp_NewUrls.Controls.Add(this.list_NewUrls);
            this.grp_NewUrls.Dock = DockStyle.Fill;
            this.grp_NewUrls.Name = "grp_NewUrls";
            this.grp_NewUrls.Text = "List of new steps";
            // 
            // list_OldUrls
            // 
            this.list_OldUrls.Dock = DockStyle.Fill;
            this.list_OldUrls.IntegralHeight = false;
            this.list_OldUrls.Name = "list_OldUrls";
            // 
            // list_NewUrls
            // 
            this.list_NewUrls.Dock = DockStyle.Fill;
            this.list_NewUrls.IntegralHeight = false;
            this.list_NewUrls.Name = "list_NewUrls";
            // 
            // CompareURLScreen
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CompareURLScreen";
            this.Size = new System.Drawing.Size(759, 379);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grp_OldUrls.ResumeLayout(false);
            this.grp_NewUrls.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
