namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Forms
{
    partial class FrmTestRun
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.splitHorizon = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer();
            this.pnlVsaInfo = new System.Windows.Forms.Panel();
            this.pnlImagDisp = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.splitHorizon.Panel1.SuspendLayout();
            this.splitHorizon.Panel2.SuspendLayout();
            this.splitHorizon.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitHorizon
            // 
            this.splitHorizon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitHorizon.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitHorizon.IsSplitterFixed = true;
            this.splitHorizon.Location = new System.Drawing.Point(0, 0);
            this.splitHorizon.Name = "splitHorizon";
            this.splitHorizon.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitHorizon.Panel1
            // 
            this.splitHorizon.Panel1.BackColor = System.Drawing.Color.FromArgb(115, 115, 115);
            this.splitHorizon.Panel1.Controls.Add(this.pnlVsaInfo);
            this.splitHorizon.Panel1.Controls.Add(this.pnlImagDisp);
            // 
            // splitHorizon.Panel2
            // 
            this.splitHorizon.Panel2.Controls.Add(this.btnClose);
            this.splitHorizon.Size = new System.Drawing.Size(622, 478);
            this.splitHorizon.SplitterDistance = 429;
            this.splitHorizon.TabIndex = 0;
            this.splitHorizon.TabStop = false;
            this.splitHorizon.ThumbImage = null;
            // 
            // pnlVsaInfo
            // 
            this.pnlVsaInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlVsaInfo.Location = new System.Drawing.Point(257, 5);
            this.pnlVsaInfo.Name = "pnlVsaInfo";
            this.pnlVsaInfo.Size = new System.Drawing.Size(361, 55);
            this.pnlVsaInfo.TabIndex = 2;
            // 
            // pnlImagDisp
            // 
            this.pnlImagDisp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlImagDisp.BackColor = System.Drawing.Color.FromArgb(115, 115, 115);
            this.pnlImagDisp.Location = new System.Drawing.Point(1, 46);
            this.pnlImagDisp.Name = "pnlImagDisp";
            this.pnlImagDisp.Size = new System.Drawing.Size(621, 381);
            this.pnlImagDisp.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(511, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 23);
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // FrmTestRun
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(622, 478);
            this.Controls.Add(this.splitHorizon);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(630, 512);
            this.Name = "FrmTestRun";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmTestRun";
            this.Load += new System.EventHandler(this.FrmTestRun_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTestRun_FormClosed);
            this.splitHorizon.Panel1.ResumeLayout(false);
            this.splitHorizon.Panel2.ResumeLayout(false);
            this.splitHorizon.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer splitHorizon;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlImagDisp;
        private System.Windows.Forms.Panel pnlVsaInfo;
    }
}
