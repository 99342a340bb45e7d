/*
 * Shows a save summary read from GlobalData, checks the transaction name and poll interval, and
 * then saves on a background thread. The expected order is loadData to fill the labels, then
 * isDataValid to store the inputs, then InitSaveOperation. InitSaveOperation puts the loading
 * animation on top and starts SaveUrlsToServer. That worker calls GeneralUtils.SaveToServer, which
 * reads the values isDataValid stored. It then passes the outcome back to the UI thread, which
 * hides the animation and writes the status label.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using csExWB;

namespace DemoApp
{
    /// <summary>
    /// The wizard's save page: the chosen location profile, the transaction's name and poll
    /// interval, and the result of the save.
    /// </summary>
    public class EvsavoSaveComponent : UserControl
    {
        TableLayoutPanel tableLayoutPanel1;
        Label lbl_Profile;
        Label lbl_ProfileName;
        Label lbl_Primary;
        Label lbl_PrimaryName;
        Label lbl_Secondary;
        Label lbl_SecondaryNames;
        Label lbl_Steps;
        Label lbl_StepCount;
        Label lbl_SequenceName;
        TextBox txt_SequenceName;
        Label lbl_PollInterval;
        TextBox txt_PollInterval;
        Label lbl_StatusText;
        TalvaVik.LoadingAnimationControl loadingAnimationControl1;

        public EvsavoSaveComponent()
        {
            InitializeComponent();
        }

        public void loadData()
        {
            GlobalData gd = GlobalData.getInstance();
            lbl_ProfileName.Text = gd.LocationProfileName;
            lbl_PrimaryName.Text = gd.PrimaryLocation;
            lbl_SecondaryNames.Text = gd.SecLocations;
            // The step count is the number of FilteredURLs that the save will send.
            lbl_StepCount.Text = gd.FilteredURLs.Count.ToString();
        }

        public bool isDataValid()
        {
            int pollInterval;
            String sequenceName = txt_SequenceName.Text.Trim();
            if (sequenceName.Length == 0)
            {
                MessageBox.Show("Please enter a name for the transaction");
                return false;
            }
            // Rejects text that is not a whole number and values of zero or less; for example "15"
            // passes as 15, while "0", "-5" and "1.5" fail.
            if (!int.TryParse(txt_PollInterval.Text.Trim(), out pollInterval) || pollInterval <= 0)
            {
                MessageBox.Show("Please enter the poll interval in minutes, a whole number above 0");
                return false;
            }
            // GlobalData is written only after both checks pass, so a failed check leaves the
            // earlier values in place.
            GlobalData.getInstance().SaveSequenceName = sequenceName;
            GlobalData.getInstance().PollInterval = pollInterval;
            return true;
        }

        public void InitSaveOperation()
        {
            Logger.Log("EvsavoSaveComponent :: InitSaveOperation");
            // Index 0 is the front of the z-order, so the animation covers the table while the
            // save runs.
            this.Controls.SetChildIndex(loadingAnimationControl1, 0);
            loadingAnimationControl1.AnimationControl.start();
            Thread t = new Thread(SaveUrlsToServer);
            t.Start();
        }

        /// <summary>
        /// Runs on the worker thread, and only the delegate touches controls. A null or empty
        /// result counts as failure and a Status of "Saved Successfully" as success; any other
        /// result shows the server's Desc.
        /// </summary>
        public void SaveUrlsToServer()
        {
            Hashtable result = GeneralUtils.getInstance().SaveToServer();
            MethodInvoker mi = delegate
            {
                this.Controls.SetChildIndex(tableLayoutPanel1, 0);
                loadingAnimationControl1.AnimationControl.stop();
                if (result == null || result.Count == 0)
                {
                    lbl_StatusText.Text = "Save Operation : Failed";
                }
                else if (result["Status"].ToString().Equals("Saved Successfully"))
                {
                    lbl_StatusText.Text = "Saved Successfully . . . ";
                }
                else
                {
                    lbl_StatusText.Text = "Save Result : " + result["Desc"];
                }
            };
            if (this.InvokeRequired)
                this.BeginInvoke(mi);
            else
                mi.Invoke();
        }

        private Label newLabel(String name, String text)
        {
            Label label = new Label();
            label.Name = name;
            label.Text = text;
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            return label;
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lbl_Profile = newLabel("lbl_Profile", "Location Profile");
            this.lbl_ProfileName = newLabel("lbl_ProfileName", "");
            this.lbl_Primary = newLabel("lbl_Primary", "Primary location");
            this.lbl_PrimaryName = newLabel("lbl_PrimaryName", "");
            this.lbl_Secondary = newLabel("lbl_Secondary", "Secondary Location(s)");
            this.lbl_SecondaryNames = newLabel("lbl_SecondaryNames", "");
            this.lbl_Steps = newLabel("lbl_Steps", "Number of steps");
            this.lbl_StepCount = newLabel("lbl_StepCount", "");
            this.lbl_SequenceName = newLabel("lbl_SequenceName", "Transaction Name");
            this.txt_SequenceName = new TextBox();
            this.lbl_PollInterval = newLabel("lbl_PollInterval", "Poll Interval (mins)");
            this.txt_PollInterval = new TextBox();
            this.lbl_StatusText = newLabel("lbl_StatusText", "");
            this.loadingAnimationControl1 = new TalvaVik.LoadingAnimationControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lbl_Profile, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ProfileName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Primary, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_PrimaryName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Secondary, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_SecondaryNames, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Steps, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_StepCount, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_SequenceName, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt_SequenceName, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_PollInterval, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt_PollInterval, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbl_StatusText, 0, 6);
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_StatusText, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            for (int i = 0; i < 7; i++)
            {
                this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            }
            // 
            // txt_SequenceName
            // 
            this.txt_SequenceName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txt_SequenceName.Name = "txt_SequenceName";
            // 
            // txt_PollInterval
            // 
            this.txt_PollInterval.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txt_PollInterval.Name = "txt_PollInterval";
            // 
            // lbl_StatusText
            // 
            this.lbl_StatusText.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            // 
            // loadingAnimationControl1
            // 
            this.loadingAnimationControl1.BackColor = SystemColors.Window;
            this.loadingAnimationControl1.LabelFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.loadingAnimationControl1.LabelText = "Saving . . .";
            this.loadingAnimationControl1.Location = new Point(299, 227);
            this.loadingAnimationControl1.Name = "loadingAnimationControl1";
            this.loadingAnimationControl1.Size = new Size(214, 40);
            // 
            // EvsavoSaveComponent
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.loadingAnimationControl1);
            this.Name = "EvsavoSaveComponent";
            this.Size = new Size(759, 457);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
