/*
 * Holds a check-box tree whose single root is created in InitializeComponent, and gathers the
 * labels of checked nodes so a caller can read the chosen locations.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace DemoApp
{
    /// <summary>
    /// A tree with check boxes under one root node, inside LocationsUserControl.
    /// </summary>
    public class SecondayLocationTree : UserControl
    {
        TreeView tv_Locations;

        public SecondayLocationTree()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nodes[0] is the root added in InitializeComponent, and it exists as long as nothing
        /// removes that node.
        /// </summary>
        public TreeNode RootNode
        {
            get { return tv_Locations.Nodes[0]; }
        }

        /// <summary>
        /// The texts of the checked nodes under the root: its children and theirs.
        /// </summary>
        public ArrayList getLocations()
        {
            ArrayList locations = new ArrayList();
            // Walks only two levels below the root and ignores the root's own check. A checked
            // child A with a checked grandchild B gives [A, B], and deeper nodes are never read.
            foreach (TreeNode childNode in RootNode.Nodes)
            {
                if (childNode.Checked)
                {
                    locations.Add(childNode.Text);
                }
                foreach (TreeNode childNode1 in childNode.Nodes)
                {
                    if (childNode1.Checked)
                    {
                        locations.Add(childNode1.Text);
                    }
                }
            }
            return locations;
        }

        private void InitializeComponent()
        {
            this.tv_Locations = new TreeView();
            this.SuspendLayout();
            // 
            // tv_Locations
            // 
            this.tv_Locations.CheckBoxes = true;
            this.tv_Locations.Dock = DockStyle.Fill;
            this.tv_Locations.Name = "tv_Locations";
            this.tv_Locations.Nodes.Add("Locations");
            // 
            // SecondayLocationTree
            // 
            this.Controls.Add(this.tv_Locations);
            this.Name = "SecondayLocationTree";
            this.ResumeLayout(false);
        }
    }
}
