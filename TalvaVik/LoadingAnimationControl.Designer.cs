namespace TalvaVik
{
    partial class LoadingAnimationControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.roundedBorderTableLayoutPanel1 = new TalvaVik.RoundedBorderTableLayoutPanel();
            this.animationControl = new TalvaVik.AnimationControl();
            this.loadingLabel = new TalvaVik.RoundedBorderGradientLabel();
            this.roundedBorderTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundedBorderTableLayoutPanel1
            // 
            this.roundedBorderTableLayoutPanel1.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.BottomLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel1.BottomRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel1.ColumnCount = 2;
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.32086F));
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 79.67915F));
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.animationControl, 0, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.loadingLabel, 1, 0);
            this.roundedBorderTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderTableLayoutPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel1.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderTableLayoutPanel1.Name = "roundedBorderTableLayoutPanel1";
            this.roundedBorderTableLayoutPanel1.RowCount = 1;
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.Size = new System.Drawing.Size(187, 31);
            this.roundedBorderTableLayoutPanel1.TabIndex = 1;
            this.roundedBorderTableLayoutPanel1.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.TopLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel1.TopRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopRightRound = true;
            // 
            // animationControl
            // 
            this.animationControl.AnimationPattern = 1;
            this.animationControl.BarColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.animationControl.Delay = 5;
            this.animationControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.animationControl.FontColor = System.Drawing.SystemColors.ControlText;
            this.animationControl.InterLineGap = 30;
            this.animationControl.LineCount = 20;
            this.animationControl.LineThickness = 50;
            this.animationControl.LineWidth = 2;
            this.animationControl.Location = new System.Drawing.Point(3, 3);
            this.animationControl.Name = "animationControl";
            this.animationControl.Running = false;
            this.animationControl.Size = new System.Drawing.Size(32, 25);
            this.animationControl.SweepAngle = 300;
            this.animationControl.TabIndex = 0;
            // 
            // loadingLabel
            // 
            this.loadingLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.loadingLabel.AutoSize = true;
            this.loadingLabel.BottomColor = System.Drawing.SystemColors.Control;
            this.loadingLabel.BottomLeftCircleRadius = 10;
            this.loadingLabel.BottomLeftRound = true;
            this.loadingLabel.BottomRightCircleRadius = 10;
            this.loadingLabel.BottomRightRound = true;
            this.loadingLabel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.loadingLabel.Location = new System.Drawing.Point(41, 0);
            this.loadingLabel.Name = "loadingLabel";
            this.loadingLabel.Size = new System.Drawing.Size(143, 31);
            this.loadingLabel.TabIndex = 1;
            this.loadingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.loadingLabel.TopColor = System.Drawing.SystemColors.Control;
            this.loadingLabel.TopLeftCircleRadius = 10;
            this.loadingLabel.TopLeftRound = true;
            this.loadingLabel.TopRightCircleRadius = 10;
            this.loadingLabel.TopRightRound = true;
            // 
            // LoadingAnimationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.Name = "LoadingAnimationControl";
            this.Size = new System.Drawing.Size(187, 31);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
        private AnimationControl animationControl;
        private RoundedBorderGradientLabel loadingLabel;
    }
}
