/*
 * Provides a wizard step for updating a stored transaction. It fetches transaction names and their
 * URL steps from GeneralUtils on background threads, then shows an old-versus-new URL comparison
 * before sending the update. Worker threads make the server calls, and each result is posted back
 * to the UI thread with BeginInvoke before any control is touched. Views are switched by bringing
 * a child to index 0 of its parent's Controls collection: panel_OldUrls or compareURLScreen1
 * inside panel_Parent, and the loading animation or tableLayoutPanel1 inside the control itself.
 * The chosen sequence's name and ID are passed on through GlobalData.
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
    public class EvsavoUpdate : UserControl
    {
        TableLayoutPanel tableLayoutPanel1;
        GroupBox grp_ChooseTrans;
        TableLayoutPanel tableLayoutPanel2;
        Button btn_FetchURL;
        ComboBox cmb_TransNames;
        Label lbl_TransSelect;
        /// <summary>
        /// Shares panel_Parent with panel_OldUrls; whichever of the two is at index 0 of
        /// panel_Parent.Controls is treated as the current view by nextClicked, isBackAllowed and
        /// isDataValid.
        /// </summary>
        CompareURLScreen compareURLScreen1;
        /// <summary>
        /// Brought in front by startLoading and hidden behind tableLayoutPanel1 by stopLoading;
        /// initUpdateOperation changes its label text before an update.
        /// </summary>
        TalvaVik.LoadingAnimationControl loadingAnimationControl1;
        Panel panel_Parent;
        ListBox list_OldUrls;
         Panel panel_OldUrls;
        GroupBox grp_OldUrls;
        Label lbl_StatusText;

        /// <summary>
        /// Last SequenceData chosen in the combo box, or null while the placeholder is selected;
        /// btn_FetchURL_Click hands it to the worker thread.
        /// </summary>
        SequenceData selectedData = null;

        private IContainer components = null;

        public EvsavoUpdate()
        {
            InitializeComponent();
        }

        //Disables all controls(Used when loading is visible)
        public void disableScreenControls(bool b)
        {
            // Sets Enabled to b, so false disables and true re-enables; startLoading passes false
            // and stopLoading passes true.
            cmb_TransNames.Enabled = b;
            btn_FetchURL.Enabled = b;
            compareURLScreen1.Enabled = b;
            panel_Parent.Enabled = b;
            panel_OldUrls.Enabled = b;
        }

        //Called when screen has focus in wizard
        public bool isBackAllowed()
        {
            //If the user is in the Compare URL Screen back is not allowed
            if (panel_Parent.Controls[0].Equals(compareURLScreen1))
            {
                // Back from the comparison view returns to the old URL list inside this step
                // instead of leaving the step, hence the false.
                panel_Parent.Controls.SetChildIndex(panel_OldUrls, 0);
                return false;
            }
            else if (panel_Parent.Controls[0].Equals(panel_OldUrls))
                return true;///There is no back panel for this
            return true;
        }

        /// <summary>
        /// Populates the combo box with transaction names
        /// </summary>
        public void populateTransactionNames(Hashtable tNames)
        {
            MethodInvoker mi = delegate
            {
                cmb_TransNames.Items.Clear();
                list_OldUrls.Items.Clear();
                // The fetched table holds two parallel ArrayLists, names under "keys" and IDs
                // under "values", paired by position, so values needs at least as many entries as
                // keys.
                ArrayList k = (ArrayList)tNames["keys"];
                ArrayList v = (ArrayList)tNames["values"];

                // The placeholder always sits at index 0, which is why every selection check
                // treats index 0 like no selection. Example: keys [A, B] and values [11, 12] give
                // items placeholder, A/11, B/12, and selecting index 2 yields ID 12.
                cmb_TransNames.Items.Add("Select Transaction");

                for (int i = 0, length = k.Count; i < length; i++)
                {
                    SequenceData sq = new SequenceData();
                    sq.SequenceName = k[i].ToString();
                    sq.SequenceID = v[i].ToString();

                    cmb_TransNames.Items.Add(sq);
                    Logger.Log("EvsavoUpdate : Transaction ID : " + sq.SequenceID + " Name : " + sq.SequenceName);
                }
                cmb_TransNames.SelectedIndex = 0;

                // The busy animation started by startTransactionNameLoading is cleared here, or by
                // loadTransactionNames when the fetch returns null or throws.
                stopLoading();
            } ;
            // The fetch runs on a worker thread, so from there the combo box is filled through
            // BeginInvoke, and directly when already on the UI thread.
            if (this.InvokeRequired) // if called from a different thread
                 this.BeginInvoke(mi);
            else
                mi.Invoke();
        }

        /// <summary>
        /// Loads all the Transactions for this userID
        /// </summary>
        public void loadTransactionNames()
        {
            try
            {
                // Runs on the thread started by startTransactionNameLoading; a null result is
                // treated as a failed fetch.
                Hashtable res = GeneralUtils.getInstance().GetTransactionNames();

                if (res == null)
                {
                    MessageBox.Show("Error while fetching Transaction Names for User ");
                    Logger.Log("EvsavoUpdate :: loadTransactionNames :: Error while fetching Transaction Names for User");
                    stopLoading();
                    return;
                }
                populateTransactionNames(res);
            }
            catch (Exception e)
            {
                Logger.Log("EvsavoUpdate :: loadTransactionNames :: Exception = " + e.Message);
                MessageBox.Show("Error while fetching Transaction Names for User ");
                stopLoading();
            }

        }

        /// <summary>
        /// Called when user clicks Update button of Wizard
        /// </summary>
        /// <returns>true if data is valid , false if data is not valid</returns>
        public bool isDataValid()
        {
            Logger.Log("EvsavoUpdate : isDataValid ");
            // Index 0 is the placeholder, so it counts as no selection.
            if (cmb_TransNames.SelectedIndex == -1 || cmb_TransNames.SelectedIndex == 0)
            {
                MessageBox.Show("Please select a transaction to update ");
                return false;
            }
            else if (cmb_TransNames.SelectedText.Equals("Select Transaction"))
            {
                MessageBox.Show("Please select a transaction to update");
                return false;
            }
            else if (list_OldUrls.Items.Count == 0 && panel_Parent.Controls[0].Equals(panel_OldUrls))
            {
                // Confirmation is asked only while the old URL list is the current view; answering
                // No keeps the wizard on this step.
                DialogResult res = MessageBox.Show("This sequence does not have any URLs.  Would you like to proceed ?", "Confirm", MessageBoxButtons.YesNo);
                if (res == DialogResult.Yes)
                {
                    if (cmb_TransNames.SelectedItem is SequenceData)
                    {
                        SequenceData sq = (SequenceData)cmb_TransNames.SelectedItem;
                        GlobalData.getInstance().UpdateSequenceName = sq.SequenceName;
                        GlobalData.getInstance().UpdateSequenceID = sq.SequenceID;
                    }
                    else
                    {
                        MessageBox.Show("Please select a valid Sequence name ");
                        return false;
                    }
                    return true;
                }
                return false;
            }
            else
            {
                // Reached only with an index above 0, and every item after the placeholder is a
                // SequenceData, so the cast holds; the name and ID are handed on through
                // GlobalData.
                SequenceData seq = (SequenceData)cmb_TransNames.SelectedItem;
                GlobalData.getInstance().UpdateSequenceName = seq.SequenceName;
                GlobalData.getInstance().UpdateSequenceID = seq.SequenceID;
                return true;
            }
        }

        public void UpdateUrlsToServer()
        {
            try
            {
                // Runs on the thread started by initUpdateOperation; the server call blocks that
                // thread, and the delegate below captures its result.
                Hashtable result = GeneralUtils.getInstance().UpdateToServer();

                MethodInvoker mi = delegate { 
                    stopLoading();
                    if (result == null || result.Count == 0)
                    {
                        lbl_StatusText.Text = "Update Operation : Failed ";
                    }
                    else
                    {
                        string status = result["Status"].ToString();
                        string desc = result["Desc"].ToString();
                        // Only the exact Status text "Updated Successfully" counts as success; any
                        // other status shows the Desc entry instead.
                        if (status.Equals("Updated Successfully"))
                        {
                            lbl_StatusText.Text = "Updated Successfully . . . ";
                        }
                        else
                        {
                            lbl_StatusText.Text = "Updation Result : " + desc;
                        }
                    }
                }; 
                if (this.InvokeRequired)
                    this.BeginInvoke(mi);
                else
                    mi.Invoke();
            }
            catch (Exception ex)
            {
                // This catch runs on the worker thread, so the label and the busy animation are
                // handled on the UI thread, as in the delegate above.
                MethodInvoker mi = delegate
                {
                    stopLoading();
                    lbl_StatusText.Text = "Error occurred : " + ex.Message;
                };
                if (this.InvokeRequired)
                    this.BeginInvoke(mi);
                else
                    mi.Invoke();
                // The error is recorded on the worker thread after the UI update has been posted.
                Logger.addTragedyString("Error Message : " + ex.Message);
                Logger.addTragedyString("StackTrace : " + ex.StackTrace);
            }
        }

        public void initUpdateOperation()
        {
            Logger.Log("EvsavoUpdate :: initUpdateOperation");
            // The label is changed before startLoading so the overlay reads Updating rather than
            // the default Loading text; the new thread then runs UpdateUrlsToServer.
            loadingAnimationControl1.LabelText = "Updating . . .";
            startLoading();
            Thread t = new Thread(UpdateUrlsToServer);
            t.Start();
        }

        public bool nextClicked()
        {
            // On the old URL view, Next first moves to the comparison inside this step and returns
            // false; only from the comparison view does it return true. The old list is copied as
            // strings, and the new list comes from GlobalData.FilteredURLs.
            if (panel_Parent.Controls[0].Equals(panel_OldUrls))
            {
                ArrayList arr = new ArrayList();
                for (int i = 0, count = list_OldUrls.Items.Count; i < count; i++)
                {
                    arr.Add(list_OldUrls.Items[i].ToString());
                }
                compareURLScreen1.populateOldList(arr);
                compareURLScreen1.populateNewList(GlobalData.getInstance().FilteredURLs);
                panel_Parent.Controls.SetChildIndex(compareURLScreen1, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Calls the callback function and sets backpanel
        /// </summary>
        public void populateUrlsForTransaction(ArrayList urlList)
        {
            MethodInvoker mi = delegate
            {
                try
                {
                    // Bringing panel_OldUrls to the front makes the old URL list the current view
                    // for nextClicked and isDataValid, even if the comparison was showing.
                    panel_Parent.Controls.SetChildIndex(panel_OldUrls, 0);
                    list_OldUrls.Items.Clear();

                    for (int i = 0, count = urlList.Count; i < count; i++)
                    {
                        list_OldUrls.Items.Add(urlList[i].ToString());
                    }
                }
                catch (Exception e)
                {
                    Logger.Log("Exception e " + e.Message + "StackTrace : " + e.StackTrace);
                    Logger.addTragedyString("Exception e " + e.Message + "StackTrace : " + e.StackTrace);
                }
            }; 
            if (this.InvokeRequired)
                this.BeginInvoke(mi);
            else
                mi.Invoke();
        }

        public void loadURLsForTransaction(Object arg)
        {
            try
            {
                // arg is the selectedData passed to Thread.Start by btn_FetchURL_Click; this runs
                // off the UI thread and starts no loading animation.
                SequenceData seqData = (SequenceData)arg;
                ArrayList res = GeneralUtils.getInstance().GetUrlsForTransaction(seqData.SequenceID);
                if (res == null)
                {
                    MessageBox.Show("Error while fetching URLs for Transaction : " + seqData);
                    return;
                }
                populateUrlsForTransaction(res);
            }
            catch (Exception e)
            {
                Logger.Log("Exception Message : " + e.Message + " Exceptioin Trace : " + e.StackTrace);
                Logger.addTragedyString("Exception Message : " + e.Message + " Exceptioin Trace : " + e.StackTrace);
            }
        }

        public void startTransactionNameLoading()
        {
            // Names are loaded only while nothing real is selected, so returning to this step with
            // a transaction chosen keeps the existing list.
            if (cmb_TransNames.SelectedIndex == -1 || cmb_TransNames.SelectedIndex == 0)
            {
                startLoading();
                Thread t = new Thread(loadTransactionNames);
                t.Start();
            }
        }
       
        /// <summary>
        /// Shows the animation control
        /// </summary>
        public void startLoading()
        {
            // Index 0 is the front of the z-order, so this puts the animation over
            // tableLayoutPanel1.
            this.Controls.SetChildIndex(loadingAnimationControl1, 0);
            loadingAnimationControl1.AnimationControl.start();
            disableScreenControls(false);
        }

        /// <summary>
        /// Disables Animation Control
        /// </summary>
        public void stopLoading()
        {
            // loadTransactionNames calls this from its worker thread when the fetch fails.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(stopLoading));
                return;
            }
            // Bringing tableLayoutPanel1 to the front hides the animation behind it.
            this.Controls.SetChildIndex(tableLayoutPanel1, 0);
            loadingAnimationControl1.AnimationControl.stop();
            disableScreenControls(true);
        }
      
        private void btn_FetchURL_Click(object sender, EventArgs e)
        {

            if (cmb_TransNames.SelectedIndex == -1 || cmb_TransNames.SelectedIndex == 0)
            {
                MessageBox.Show("Please select a transaction ");
                return;
            }

            if (cmb_TransNames.SelectedItem.Equals("Select Transaction"))
            {
                MessageBox.Show("Please select a transaction ");
                return;
            }

            Debug.WriteLine("Selected Index - " + cmb_TransNames.SelectedIndex);

            // Only a SequenceData selection starts the worker; the URL list is filled later
            // through populateUrlsForTransaction.
            if (cmb_TransNames.SelectedItem is SequenceData)
            {
                selectedData = (SequenceData)cmb_TransNames.SelectedItem;
                Thread t = new Thread(loadURLsForTransaction);
                t.Start(selectedData);
            }
        }

        /// <summary>
        /// Clears the data when Transaction Name is Cleared
        /// </summary>
        private void cmb_TransNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both the placeholder and any string item clear selectedData, so a sequence chosen
            // earlier is not kept after the user returns to the placeholder.
            if (cmb_TransNames.SelectedIndex == -1 || cmb_TransNames.SelectedIndex == 0)
            {
                selectedData = null;
                return;
            }
            else if (cmb_TransNames.SelectedItem is String)
            {
                selectedData = null;
                return;
            }

            if (cmb_TransNames.SelectedItem is SequenceData)
            {
                selectedData = (SequenceData)cmb_TransNames.SelectedItem;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so this branch is skipped and base.Dispose
            // handles the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls.Add appends, so the first child added gets index 0: the animation starts in
        /// front of tableLayoutPanel1, and panel_OldUrls starts in front of compareURLScreen1
        /// inside panel_Parent. The methods above switch views by changing these indices.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.grp_ChooseTrans = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btn_FetchURL = new Button();
            this.cmb_TransNames = new ComboBox();
            this.lbl_TransSelect = new Label();
            this.panel_Parent = new Panel();
            this.panel_OldUrls = new Panel();
            this.grp_OldUrls = new GroupBox();
            this.list_OldUrls = new ListBox();
            this.compareURLScreen1 = new CompareURLScreen();
            this.lbl_StatusText = new Label();
            this.loadingAnimationControl1 = new TalvaVik.LoadingAnimationControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.grp_ChooseTrans.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel_Parent.SuspendLayout();
            this.panel_OldUrls.SuspendLayout();
            this.grp_OldUrls.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.grp_ChooseTrans, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel_Parent, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_StatusText, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 13.05182F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 86.94818F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(759, 457);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grp_ChooseTrans
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grp_ChooseTrans, 2);
            this.grp_ChooseTrans.Controls.Add(this.tableLayoutPanel2);
            this.grp_ChooseTrans.Dock = DockStyle.Fill;
            this.grp_ChooseTrans.Location = new Point(3, 3);
            this.grp_ChooseTrans.Name = "grp_ChooseTrans";
            this.grp_ChooseTrans.Size = new Size(753, 51);
            this.grp_ChooseTrans.TabIndex = 0;
            this.grp_ChooseTrans.TabStop = false;
            this.grp_ChooseTrans.Text = "Transaction(s)";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 53.68421F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 46.31579F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 96F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 288F));
            this.tableLayoutPanel2.Controls.Add(this.btn_FetchURL, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmb_TransNames, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbl_TransSelect, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new Size(747, 32);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // btn_FetchURL
            // 
            this.btn_FetchURL.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.btn_FetchURL.Location = new Point(365, 4);
            this.btn_FetchURL.Name = "btn_FetchURL";
            this.btn_FetchURL.Size = new Size(90, 23);
            this.btn_FetchURL.TabIndex = 0;
            this.btn_FetchURL.Text = "Fetch Steps";
            this.btn_FetchURL.UseVisualStyleBackColor = true;
            this.btn_FetchURL.Click += new EventHandler(this.btn_FetchURL_Click);
            // 
            // cmb_TransNames
            // 
            this.cmb_TransNames.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cmb_TransNames.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_TransNames.FormattingEnabled = true;
            this.cmb_TransNames.Location = new Point(197, 5);
            this.cmb_TransNames.Name = "cmb_TransNames";
            this.cmb_TransNames.Size = new Size(162, 21);
            this.cmb_TransNames.TabIndex = 1;
            this.cmb_TransNames.SelectedIndexChanged += new EventHandler(this.cmb_TransNames_SelectedIndexChanged);
            // 
            // lbl_TransSelect
            // 
            this.lbl_TransSelect.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lbl_TransSelect.AutoSize = true;
            this.lbl_TransSelect.Location = new Point(3, 9);
            this.lbl_TransSelect.Name = "lbl_TransSelect";
            this.lbl_TransSelect.Size = new Size(188, 13);
            this.lbl_TransSelect.TabIndex = 2;
            this.lbl_TransSelect.Text = "Please select a transaction to update";
            // 
            // panel_Parent
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel_Parent, 2);
            this.panel_Parent.Controls.Add(this.panel_OldUrls);
            this.panel_Parent.Controls.Add(this.compareURLScreen1);
            this.panel_Parent.Dock = DockStyle.Fill;
            this.panel_Parent.Location = new Point(0, 57);
            this.panel_Parent.Margin = new Padding(0);
            this.panel_Parent.Name = "panel_Parent";
            this.panel_Parent.Size = new Size(759, 379);
            this.panel_Parent.TabIndex = 2;
            // 
            // panel_OldUrls
            // 
            this.panel_OldUrls.Controls.Add(this.grp_OldUrls);
            this.panel_OldUrls.Dock = DockStyle.Fill;
            this.panel_OldUrls.Location = new Point(0, 0);
            this.panel_OldUrls.Name = "panel_OldUrls";
            this.panel_OldUrls.Size = new Size(759, 379);
            this.panel_OldUrls.TabIndex = 3;
            // 
            // grp_OldUrls
            // 
            this.grp_OldUrls.Controls.Add(this.list_OldUrls);
            this.grp_OldUrls.Dock = DockStyle.Fill;
            this.grp_OldUrls.Location = new Point(0, 0);
            this.grp_OldUrls.Name = "grp_OldUrls";
            this.grp_OldUrls.Size = new Size(759, 379);
            this.grp_OldUrls.TabIndex = 0;
            this.grp_OldUrls.TabStop = false;
            this.grp_OldUrls.Text = "List of steps in the selected transaction";
            // 
            // list_OldUrls
            // 
            this.list_OldUrls.Dock = DockStyle.Fill;
            this.list_OldUrls.FormattingEnabled = true;
            this.list_OldUrls.Location = new Point(3, 16);
            this.list_OldUrls.Margin = new Padding(3, 10, 3, 3);
            this.list_OldUrls.Name = "list_OldUrls";
            this.list_OldUrls.Size = new Size(753, 360);
            this.list_OldUrls.TabIndex = 2;
            // 
            // compareURLScreen1
            // 
            this.compareURLScreen1.Dock = DockStyle.Fill;
            this.compareURLScreen1.Location = new Point(0, 0);
            this.compareURLScreen1.Name = "compareURLScreen1";
            this.compareURLScreen1.Size = new Size(759, 379);
            this.compareURLScreen1.TabIndex = 1;
            // 
            // lbl_StatusText
            // 
            this.lbl_StatusText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lbl_StatusText.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_StatusText, 2);
            this.lbl_StatusText.Location = new Point(3, 440);
            this.lbl_StatusText.Name = "lbl_StatusText";
            this.lbl_StatusText.Size = new Size(753, 13);
            this.lbl_StatusText.TabIndex = 3;
            // 
            // loadingAnimationControl1
            // 
            this.loadingAnimationControl1.BackColor = SystemColors.Window;
            this.loadingAnimationControl1.LabelFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.loadingAnimationControl1.LabelText = "Loading . . .";
            this.loadingAnimationControl1.Location = new Point(299, 227);
            this.loadingAnimationControl1.Name = "loadingAnimationControl1";
            this.loadingAnimationControl1.Size = new Size(214, 40);
            this.loadingAnimationControl1.TabIndex = 1;
            // 
            // EvsavoUpdate
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.loadingAnimationControl1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "EvsavoUpdate";
            this.Size = new Size(759, 457);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grp_ChooseTrans.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel_Parent.ResumeLayout(false);
            this.panel_OldUrls.ResumeLayout(false);
            this.grp_OldUrls.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
