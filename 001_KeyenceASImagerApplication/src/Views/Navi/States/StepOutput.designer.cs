namespace Keyence.AS.ImagerApplication.Views.Navi.States
{
    partial class StepOutput
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitHolz = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pnlHeader = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.splitHolz.Panel1.SuspendLayout();
            this.splitHolz.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitHolz
            // 
            this.splitHolz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitHolz.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitHolz.IsSplitterFixed = true;
            this.splitHolz.Location = new System.Drawing.Point(0, 0);
            this.splitHolz.Name = "splitHolz";
            this.splitHolz.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitHolz.Panel1
            // 
            this.splitHolz.Panel1.Controls.Add(this.lblInfo);
            this.splitHolz.Panel1.Controls.Add(this.pnlHeader);
            this.splitHolz.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(243)))), ((int)(((byte)(238)))));
            this.splitHolz.Size = new System.Drawing.Size(388, 648);
            this.splitHolz.SplitterDistance = 80;
            this.splitHolz.SplitterWidth = 1;
            this.splitHolz.TabIndex = 16;
            this.splitHolz.ThumbImage = null;
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Location = new System.Drawing.Point(10, 40);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(375, 40);
            this.lblInfo.TabIndex = 9;
            this.lblInfo.Text = "出力線に対する機能割当を行います。";
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeader.BackgroundImage = global::Keyence.AS.ImagerApplication.Properties.Resources.StepTitlePanel;
            this.pnlHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(388, 28);
            this.pnlHeader.TabIndex = 8;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", TITLE_FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(5, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(91, 15);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "5．出力割当";
            // 
            // StepOutput
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.splitHolz);
            this.Name = "StepOutput";
            this.Size = new System.Drawing.Size(388, 648);
            this.splitHolz.Panel1.ResumeLayout(false);
            this.splitHolz.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Views.Common.Controls.AsSplitContainer splitHolz;
        private System.Windows.Forms.Label lblInfo;
        private Views.Common.Controls.AsDoubleBufferedPanel pnlHeader;
        private System.Windows.Forms.Label lblTitle;
    }
}
