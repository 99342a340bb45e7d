namespace DemoApp
{
    partial class PreviewWizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Back = new System.Windows.Forms.Button();
            this.btn_Next = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.holderPanel = new System.Windows.Forms.Panel();
            this.apmSaveSettings = new DemoApp.APM_SaveSettings();
            this.evsavoUpdate = new DemoApp.EvsavoUpdate();
            this.apmUpdateScreen1 = new DemoApp.APMUpdateScreen();
            this.screen_EvsavoLocations = new DemoApp.LocationsUserControl();
            this.screen_EvsavoSave = new DemoApp.EvsavoSaveComponent();
            this.screen_Preview = new DemoApp.PreviewScreen();
            this.tableLayoutPanel3.SuspendLayout();
            this.holderPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanel3.Controls.Add(this.btn_Back, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.btn_Next, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.btn_Cancel, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.holderPanel, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 93.03201F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.967985F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(878, 549);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // btn_Back
            // 
            this.btn_Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Back.Location = new System.Drawing.Point(542, 518);
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.Size = new System.Drawing.Size(107, 23);
            this.btn_Back.TabIndex = 0;
            this.btn_Back.Tag = "Back";
            this.btn_Back.Text = "&Back";
            this.btn_Back.UseVisualStyleBackColor = true;
            this.btn_Back.Click += new System.EventHandler(this.btn_Back_Click);
            // 
            // btn_Next
            // 
            this.btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Next.Location = new System.Drawing.Point(655, 518);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(107, 23);
            this.btn_Next.TabIndex = 1;
            this.btn_Next.Tag = "Next";
            this.btn_Next.Text = "&Next";
            this.btn_Next.UseVisualStyleBackColor = true;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.Location = new System.Drawing.Point(768, 518);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(107, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Tag = "Cancel";
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // holderPanel
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.holderPanel, 4);
            this.holderPanel.Controls.Add(this.apmSaveSettings);
            this.holderPanel.Controls.Add(this.evsavoUpdate);
            this.holderPanel.Controls.Add(this.apmUpdateScreen1);
            this.holderPanel.Controls.Add(this.screen_EvsavoLocations);
            this.holderPanel.Controls.Add(this.screen_EvsavoSave);
            this.holderPanel.Controls.Add(this.screen_Preview);
            this.holderPanel.Location = new System.Drawing.Point(3, 3);
            this.holderPanel.Name = "holderPanel";
            this.holderPanel.Size = new System.Drawing.Size(872, 504);
            this.holderPanel.TabIndex = 3;
            // 
            // apmSaveSettings
            // 
            this.apmSaveSettings.Location = new System.Drawing.Point(634, 21);
            this.apmSaveSettings.Name = "apmSaveSettings";
            this.apmSaveSettings.Size = new System.Drawing.Size(188, 108);
            this.apmSaveSettings.TabIndex = 6;
            // 
            // evsavoUpdate
            // 
            this.evsavoUpdate.Location = new System.Drawing.Point(3, 394);
            this.evsavoUpdate.Name = "evsavoUpdate";
            this.evsavoUpdate.Size = new System.Drawing.Size(849, 77);
            this.evsavoUpdate.TabIndex = 5;
            // 
            // apmUpdateScreen1
            // 
            this.apmUpdateScreen1.Location = new System.Drawing.Point(322, 116);
            this.apmUpdateScreen1.Name = "apmUpdateScreen1";
            this.apmUpdateScreen1.Size = new System.Drawing.Size(269, 92);
            this.apmUpdateScreen1.TabIndex = 4;
            // 
            // screen_EvsavoLocations
            // 
            this.screen_EvsavoLocations.Location = new System.Drawing.Point(9, 190);
            this.screen_EvsavoLocations.Name = "screen_EvsavoLocations";
            this.screen_EvsavoLocations.Size = new System.Drawing.Size(307, 213);
            this.screen_EvsavoLocations.TabIndex = 3;
            // 
            // screen_EvsavoSave
            // 
            this.screen_EvsavoSave.Location = new System.Drawing.Point(343, 9);
            this.screen_EvsavoSave.Name = "screen_EvsavoSave";
            this.screen_EvsavoSave.Size = new System.Drawing.Size(149, 120);
            this.screen_EvsavoSave.TabIndex = 2;
            // 
            // screen_Preview
            // 
            this.screen_Preview.Location = new System.Drawing.Point(0, 0);
            this.screen_Preview.Name = "screen_Preview";
            this.screen_Preview.Size = new System.Drawing.Size(275, 184);
            this.screen_Preview.TabIndex = 0;
            // 
            // PreviewWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 549);
            this.Controls.Add(this.tableLayoutPanel3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PreviewWizard";
            this.Text = "PreviewSaveForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PreviewWizard_FormClosing);
            this.Load += new System.EventHandler(this.PreviewWizard_Load);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.holderPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button btn_Back;
        private System.Windows.Forms.Button btn_Next;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Panel holderPanel;
        private PreviewScreen screen_Preview;
        private EvsavoSaveComponent screen_EvsavoSave;
        private LocationsUserControl screen_EvsavoLocations;
        private APMUpdateScreen apmUpdateScreen1;
        private EvsavoUpdate evsavoUpdate;
        private APM_SaveSettings apmSaveSettings;
    }
}
