/*
 * Lets the user pick a location profile and secondary locations, and copies the chosen profile
 * into GlobalData. LoadLocations shows a loading animation, subscribes
 * LocationsUserControl_populateLocations and starts GeneralUtils.getLocationDetails on a new
 * thread. That handler fills the combo box on the UI thread and selects the first profile.
 * Selecting a profile stores its id and name in GlobalData and fills the primary and secondary
 * labels through the template manager's DisplayLocation. isDataValid gates leaving the page, and
 * the read-only properties expose the selection and label texts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using csExWB;

namespace DemoApp
{
    public class LocationsUserControl : UserControl
    {

        private string errorMessage = null;

        private IContainer components = null;

        public String getErrorMessage()
        {
            return errorMessage;
        }

        /// <summary>
        /// The selected Location's ToString, which is its ProfileName; empty when nothing is
        /// selected.
        /// </summary>
        public String ProfileName
        {
            get
            {
                // Starts empty, so callers get "" rather than null before profiles load.
                String returnValue = "";
                if (cmb_PrimaryLocations.SelectedItem != null)
                {
                    returnValue = cmb_PrimaryLocations.SelectedItem.ToString();
                }
                return returnValue;
            }
        }

        /// <summary>
        /// This is the display name shown in the label, not a location id.
        /// </summary>
        public String PrimaryLocation
        {
            get
            {
                // Empty when the primary id was unknown to the template, and the designer's
                // placeholder text before any profile is selected.
                return lbl_prilocationname.Text;
            }
        }

        /// <summary>
        /// Asks the tree on every read; nothing is cached here.
        /// </summary>
        public ArrayList SecondaryLocations
        {
            get
            {
                return secondayLocationTree1.getLocations();
            }
        }

        /// <summary>
        /// The label text built by cmb_PrimaryLocations_SelectedIndexChanged, not a list of ids; it
        /// holds the not-configured sentence when the profile has no secondary ids.
        /// </summary>
        public String secLocations
        {
            get
            {
                return lbl_seclocations.Text;
            }
        }
        public LocationsUserControl()
        {
            InitializeComponent();
            // Stays disabled until profiles have been loaded.
            this.cmb_PrimaryLocations.Enabled = false;
        }

        /// <summary>
        /// Called from the loading thread, so the UI work is marshalled with BeginInvoke; on the UI
        /// thread it runs directly. Items are appended to any already listed.
        /// </summary>
        public void LocationsUserControl_populateLocations(List<Location> locations)
        {
            // The delegate captures the list, so the list the worker built is read on the UI
            // thread once the queued call runs.
            MethodInvoker uiAccess = delegate()
            {
                foreach (Location location in locations)
                {
                    cmb_PrimaryLocations.Items.Add(location);
                }
                // Zero items means the request failed or returned no profiles, since
                // getLocationDetails passes an empty list in both cases.
                if (cmb_PrimaryLocations.Items.Count > 0)
                {
                    cmb_PrimaryLocations.Enabled = true;
                    // Setting the index raises SelectedIndexChanged, which fills the primary and
                    // secondary labels.
                    cmb_PrimaryLocations.SelectedIndex = 0;
                    // Bringing the table to the front covers the loading animation that
                    // LoadLocations put on top.
                    this.Controls.SetChildIndex(tableLayoutPanel1, 0);
                    loadingAnimationControl1.AnimationControl.stop();

                }
                else
                {
                    Logger.Log("LocationUserControl :: populateLocations :: Not able to Populate Locations");
                    // The failure path also hides the animation, but it leaves the combo box
                    // disabled.
                    this.Controls.SetChildIndex(tableLayoutPanel1, 0);
                    loadingAnimationControl1.AnimationControl.stop();
                    MessageBox.Show("Not able to Populate Locations. Please contact support");
                }
            };
            if (this.InvokeRequired)
            {
                BeginInvoke(uiAccess);
            }
            else
            {
                uiAccess();            }
        }

        /// <summary>
        /// Fails if no profile is selected. Looks only at top-level nodes and their direct children
        /// for a check. With none checked, the user must confirm. On Yes, the global secondary list
        /// is reset to empty.
        /// </summary>
        public bool isDataValid()
        {
            // SelectedItem is a Location, so this is its ToString; a profile with an empty name is
            // treated as no selection.
            String primaryLocation = cmb_PrimaryLocations.SelectedItem != null ? cmb_PrimaryLocations.SelectedItem.ToString() : null;
            if (String.IsNullOrEmpty(primaryLocation))
            {
                MessageBox.Show("Please select a primary location");
                return false;
            }
            bool isSelected = false;
            // The scan covers RootNode's children and grandchildren, so a check on a third-level
            // node alone counts as no selection.
            TreeNode parent = secondayLocationTree1.RootNode;
            if (parent.Nodes.Count > 0)
            {
                foreach (TreeNode childNode in parent.Nodes)
                {
                    if (childNode.Checked)
                    {
                        Debug.WriteLine("Validation Selected TreeNode is " + childNode.Text);
                        isSelected = true;
                        break;
                    }

                    foreach (TreeNode childNode1 in childNode.Nodes)
                    {
                        if (childNode1.Checked)
                        {
                            Debug.WriteLine("Validation Selected TreeNode is " + childNode1.Text);
                            isSelected = true;
                            // This break leaves only the inner loop; isSelected stays true for the
                            // rest of the scan.
                            break;

                        }
                    }
                }
            }

            if (!isSelected)
            {

                DialogResult dialogResult = MessageBox.Show("You have not selected any secondary locations. Would you like to proceed ?", "Confirm", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.No)
                {
                    return false;
                }
                // When a check was found, this method leaves GlobalData's SecondaryLocations
                // untouched.
                GlobalData.getInstance().SecondaryLocations = new ArrayList();
            }
            return true;
        }
        /// <summary>
        /// Once the combo box has items, repeated calls do nothing. If the last request returned no
        /// profiles, a later call starts a new request.
        /// </summary>
        public void LoadLocations()
        {

            // Loading starts only while the combo box is still empty.
            if (cmb_PrimaryLocations.Items.Count == 0)
            {
                // Index 0 brings the animation in front of the table while loading.
                this.Controls.SetChildIndex(loadingAnimationControl1, 0);
                loadingAnimationControl1.AnimationControl.start();
                // Subscribed before the thread starts, so the handler is in place when
                // getLocationDetails runs.
                GeneralUtils.getInstance().populateLocations += new GeneralUtils.PopulateLocations(this.LocationsUserControl_populateLocations);
                // getLocationDetails waits on network calls, so it runs off the UI thread; its
                // result comes back through the event subscribed above.
                Thread th = new Thread(GeneralUtils.getInstance().getLocationDetails);
                th.Start();
            }




        }
        private void cmb_PrimaryLocations_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 means no item is selected.
            if (cmb_PrimaryLocations.SelectedIndex == -1)
            {
                return;
            }
            // The cast holds because only Location objects are added to the combo box.
            Location selectedLocation = (Location)cmb_PrimaryLocations.SelectedItem;
            // The id becomes a string here, so 42 becomes "42", which SaveToServer sends; the name
            // is shown on the save page.
            GlobalData.getInstance().LocationProfileId = selectedLocation.ProfileID.ToString();
            GlobalData.getInstance().LocationProfileName = selectedLocation.ProfileName;
            String displayName = String.Empty;
            List<String> locationIds = new List<String>();

            // DisplayLocation takes a list, so the single primary id is wrapped in one.
            locationIds.Add(selectedLocation.PrimaryLocation);
            // An id unknown to the template manager leaves the primary label empty.
            displayName = GeneralUtils.getInstance().LocationTemplateManager.DisplayLocation(locationIds);
            // Drops the trailing ", " left by DisplayLocation, e.g. "A, B, " becomes "A, B".
            if (displayName.EndsWith(", "))
            {
                displayName = displayName.Remove(displayName.Length - 2);
            }
            lbl_prilocationname.Text = displayName;
            // The same list is reused for the secondary ids, so it is emptied first.
            locationIds.Clear();
            // With ids present but none known, the label is empty rather than showing the
            // not-configured text.
            if (selectedLocation.SecondaryLocations.Count > 0)
            {
                locationIds.AddRange(selectedLocation.SecondaryLocations);
                displayName = GeneralUtils.getInstance().LocationTemplateManager.DisplayLocation(locationIds);
                if (displayName.EndsWith(", "))
                {
                    displayName = displayName.Remove(displayName.Length - 2);
                }
            }
            else
            {
                // This sentence is used only when the profile lists no secondary ids at all.
                displayName = "Secondary locations are not configured for this profile.";
            }
            lbl_seclocations.Text = displayName;


        }




        private void tv_SecondaryLocations_AfterCheck(object sender, TreeViewEventArgs e)
        {
        }

        private void tv_SecondaryLocations_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            // A checked node whose text matches the selected profile's name is unchecked again.
            if (e.Node.Checked)
            {
                // Equals is an ordinal, case-sensitive comparison, so a node labelled "east" does
                // not match a profile named "East".
                if (cmb_PrimaryLocations.SelectedItem.ToString().Equals(e.Node.Text))
                {
                    e.Node.Checked = false;
                }
            }
            else if (!e.Node.Checked)
            {
                e.Node.Checked = false;
            }

        }


        private void tv_SecondaryLocations_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {


        }

        private void secondayLocationTree1_Load(object sender, EventArgs e)
        {

        }

        private void grp_PrimaryLocation_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The child controls are disposed by base.Dispose through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grp_PrimaryLocation = new System.Windows.Forms.GroupBox();
            this.cmb_PrimaryLocations = new System.Windows.Forms.ComboBox();
            this.lbl_PrimaryLocation = new System.Windows.Forms.Label();
            this.grp_SecondaryLocation = new System.Windows.Forms.GroupBox();
            this.lbl_seclocations = new System.Windows.Forms.Label();
            this.lbl_prilocationname = new System.Windows.Forms.Label();
            this.secondary_label = new System.Windows.Forms.Label();
            this.primary_label = new System.Windows.Forms.Label();
            this.secondayLocationTree1 = new DemoApp.SecondayLocationTree();
            this.loadingAnimationControl1 = new TalvaVik.LoadingAnimationControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.grp_PrimaryLocation.SuspendLayout();
            this.grp_SecondaryLocation.SuspendLayout();
            this.SuspendLayout();

            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grp_PrimaryLocation, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grp_SecondaryLocation, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(692, 446);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // grp_PrimaryLocation
            // 
            this.grp_PrimaryLocation.Controls.Add(this.cmb_PrimaryLocations);
            this.grp_PrimaryLocation.Controls.Add(this.lbl_PrimaryLocation);
            this.grp_PrimaryLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_PrimaryLocation.Location = new System.Drawing.Point(3, 3);
            this.grp_PrimaryLocation.Name = "grp_PrimaryLocation";
            this.grp_PrimaryLocation.Size = new System.Drawing.Size(686, 42);
            this.grp_PrimaryLocation.TabIndex = 0;
            this.grp_PrimaryLocation.TabStop = false;
            this.grp_PrimaryLocation.Text = "List of Location Profile(s)";
            this.grp_PrimaryLocation.Enter += new System.EventHandler(this.grp_PrimaryLocation_Enter);
            // 
            // cmb_PrimaryLocations
            // 
            this.cmb_PrimaryLocations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_PrimaryLocations.FormattingEnabled = true;
            this.cmb_PrimaryLocations.Location = new System.Drawing.Point(171, 14);
            this.cmb_PrimaryLocations.Name = "cmb_PrimaryLocations";
            this.cmb_PrimaryLocations.Size = new System.Drawing.Size(121, 21);
            this.cmb_PrimaryLocations.TabIndex = 1;
            this.cmb_PrimaryLocations.SelectedIndexChanged += new System.EventHandler(this.cmb_PrimaryLocations_SelectedIndexChanged);
            // 
            // lbl_PrimaryLocation
            // 
            this.lbl_PrimaryLocation.AutoSize = true;
            this.lbl_PrimaryLocation.Location = new System.Drawing.Point(7, 18);
            this.lbl_PrimaryLocation.Name = "lbl_PrimaryLocation";
            this.lbl_PrimaryLocation.Size = new System.Drawing.Size(155, 13);
            this.lbl_PrimaryLocation.TabIndex = 0;
            this.lbl_PrimaryLocation.Text = "Please select a Location Profile";
            // 
            // grp_SecondaryLocation
            // 
            this.grp_SecondaryLocation.Controls.Add(this.lbl_seclocations);
            this.grp_SecondaryLocation.Controls.Add(this.lbl_prilocationname);
            this.grp_SecondaryLocation.Controls.Add(this.secondary_label);
            this.grp_SecondaryLocation.Controls.Add(this.primary_label);
            this.grp_SecondaryLocation.Controls.Add(this.secondayLocationTree1);
            this.grp_SecondaryLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_SecondaryLocation.Location = new System.Drawing.Point(0, 48);
            this.grp_SecondaryLocation.Margin = new System.Windows.Forms.Padding(0);
            this.grp_SecondaryLocation.Name = "grp_SecondaryLocation";
            this.grp_SecondaryLocation.Size = new System.Drawing.Size(692, 361);
            this.grp_SecondaryLocation.TabIndex = 1;
            this.grp_SecondaryLocation.TabStop = false;
            this.grp_SecondaryLocation.Text = "List of Location(s)";
            // 
            // lbl_seclocations
            // 
            this.lbl_seclocations.AutoSize = true;
            this.lbl_seclocations.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_seclocations.Location = new System.Drawing.Point(180, 86);
            this.lbl_seclocations.Name = "lbl_seclocations";
            this.lbl_seclocations.Size = new System.Drawing.Size(127, 13);
            this.lbl_seclocations.TabIndex = 6;
            this.lbl_seclocations.Text = "Secondary location name";

            // 
            // lbl_prilocationname
            // 
            this.lbl_prilocationname.AutoSize = true;
            this.lbl_prilocationname.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_prilocationname.Location = new System.Drawing.Point(180, 35);
            this.lbl_prilocationname.Name = "lbl_prilocationname";
            this.lbl_prilocationname.Size = new System.Drawing.Size(110, 13);
            this.lbl_prilocationname.TabIndex = 5;
            this.lbl_prilocationname.Text = "Primary location name";

            // 
            // secondary_label
            // 
            this.secondary_label.AutoSize = true;
            this.secondary_label.BackColor = System.Drawing.SystemColors.Control;
            this.secondary_label.Location = new System.Drawing.Point(10, 86);
            this.secondary_label.Name = "secondary_label";
            this.secondary_label.Size = new System.Drawing.Size(113, 13);
            this.secondary_label.TabIndex = 4;
            this.secondary_label.Text = "Secondary Location(s)";
            // 
             // primary_label
             // 
             this.primary_label.AutoSize = true;
             this.primary_label.BackColor = System.Drawing.SystemColors.Control;
             this.primary_label.Location = new System.Drawing.Point(10, 35);
             this.primary_label.Name = "primary_label";
             this.primary_label.Size = new System.Drawing.Size(81, 13);
             this.primary_label.TabIndex = 2;
             this.primary_label.Text = "Primary location";
            // 
            // secondayLocationTree1
            // 
            this.secondayLocationTree1.AutoSize = true;
            this.secondayLocationTree1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.secondayLocationTree1.BackColor = System.Drawing.Color.White;
            this.secondayLocationTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.secondayLocationTree1.Location = new System.Drawing.Point(3, 16);
            this.secondayLocationTree1.Margin = new System.Windows.Forms.Padding(0);
            this.secondayLocationTree1.Name = "secondayLocationTree1";
            this.secondayLocationTree1.Size = new System.Drawing.Size(686, 342);
            this.secondayLocationTree1.TabIndex = 0;
            this.secondayLocationTree1.Visible = false;
            this.secondayLocationTree1.Load += new System.EventHandler(this.secondayLocationTree1_Load);
            // 
            // loadingAnimationControl1
            // 
            this.loadingAnimationControl1.BackColor = System.Drawing.SystemColors.Window;
            this.loadingAnimationControl1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loadingAnimationControl1.LabelText = "Loading Locations";
            this.loadingAnimationControl1.Location = new System.Drawing.Point(396, 262);
            this.loadingAnimationControl1.Name = "loadingAnimationControl1";
            this.loadingAnimationControl1.Size = new System.Drawing.Size(187, 37);
            this.loadingAnimationControl1.TabIndex = 2;
            // 
            // LocationsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.loadingAnimationControl1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "LocationsUserControl";
            this.Size = new System.Drawing.Size(692, 446);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grp_PrimaryLocation.ResumeLayout(false);
            this.grp_PrimaryLocation.PerformLayout();
            this.grp_SecondaryLocation.ResumeLayout(false);
            this.grp_SecondaryLocation.PerformLayout();
            this.ResumeLayout(false);

        }

     
            /// <summary>
            /// These controls are created by InitializeComponent, which the constructor runs before
            /// any of them is used.
            /// </summary>
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grp_PrimaryLocation;
          private System.Windows.Forms.ComboBox cmb_PrimaryLocations;
            private System.Windows.Forms.Label lbl_PrimaryLocation;
            private System.Windows.Forms.GroupBox grp_SecondaryLocation;
            private TalvaVik.LoadingAnimationControl loadingAnimationControl1;
           
        /// <summary>
        /// Starts hidden, yet isDataValid and SecondaryLocations read it whether or not it is
        /// shown.
        /// </summary>
        private SecondayLocationTree secondayLocationTree1;

        private System.Windows.Forms.Label primary_label;
        private System.Windows.Forms.Label secondary_label;

        /// <summary>
        /// Both labels are filled by cmb_PrimaryLocations_SelectedIndexChanged and read back by
        /// PrimaryLocation and secLocations.
        /// </summary>
        private System.Windows.Forms.Label lbl_prilocationname;
        private System.Windows.Forms.Label lbl_seclocations;
       
        #endregion
    }
}
