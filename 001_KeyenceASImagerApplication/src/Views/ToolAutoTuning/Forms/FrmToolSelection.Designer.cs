namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Forms
{
    partial class FrmToolSelection
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.scHoriz = new System.Windows.Forms.SplitContainer();
            this.button1 = new System.Windows.Forms.Button();
            this.scVert = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer();
            this.flpVsaInfos = new Keyence.AS.ImagerApplication.Views.Common.Controls.VsaInfoLayoutPanel();
            this.picboxSeparator = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.scHoriz.Panel1.SuspendLayout();
            this.scHoriz.Panel2.SuspendLayout();
            this.scHoriz.SuspendLayout();
            this.scVert.Panel2.SuspendLayout();
            this.scVert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxSeparator)).BeginInit();
            this.SuspendLayout();
            // 
            // scHoriz
            // 
            this.scHoriz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scHoriz.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scHoriz.IsSplitterFixed = true;
            this.scHoriz.Location = new System.Drawing.Point(0, 0);
            this.scHoriz.Name = "scHoriz";
            this.scHoriz.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scHoriz.Panel1.Controls.Add(this.button1);
            this.scHoriz.Panel1.Controls.Add(this.scVert);
            this.scHoriz.Panel1.Controls.Add(this.picboxSeparator);
            this.scHoriz.Panel1.Controls.Add(this.label1);
            this.scHoriz.Panel2.Controls.Add(this.btnCancel);
            this.scHoriz.Panel2.Controls.Add(this.btnOK);
            this.scHoriz.Size = new System.Drawing.Size(792, 496);
            this.scHoriz.SplitterDistance = 462;
            this.scHoriz.SplitterWidth = 1;
            this.scHoriz.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.Color.Gray;
            this.button1.Location = new System.Drawing.Point(581, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 22;
            this.button1.Text = "GuiDoc";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // scVert
            // 
            this.scVert.BackColor = System.Drawing.Color.Transparent;
            this.scVert.BackgroundImage = Keyence.AS.ImagerApplication.Properties.Resources.SplitterVert;
            this.scVert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scVert.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scVert.IsSplitterFixed = true;
            this.scVert.Location = new System.Drawing.Point(0, 47);
            this.scVert.Name = "scVert";
            this.scVert.Panel2.Controls.Add(this.flpVsaInfos);
            this.scVert.Size = new System.Drawing.Size(792, 415);
            this.scVert.SplitterDistance = 461;
            this.scVert.SplitterWidth = 7;
            this.scVert.TabIndex = 0;
            this.scVert.ThumbImage = null;
            // 
            // flpVsaInfos
            // 
            this.flpVsaInfos.AutoScroll = true;
            this.flpVsaInfos.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.flpVsaInfos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpVsaInfos.Location = new System.Drawing.Point(0, 0);
            this.flpVsaInfos.Name = "flpVsaInfos";
            this.flpVsaInfos.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.flpVsaInfos.Size = new System.Drawing.Size(324, 415);
            this.flpVsaInfos.TabIndex = 0;
            // 
            // picboxSeparator
            // 
            this.picboxSeparator.BackgroundImage = Keyence.AS.ImagerApplication.Properties.Resources.Running_Separator;
            this.picboxSeparator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picboxSeparator.Dock = System.Windows.Forms.DockStyle.Top;
            this.picboxSeparator.Location = new System.Drawing.Point(0, 40);
            this.picboxSeparator.Name = "picboxSeparator";
            this.picboxSeparator.Size = new System.Drawing.Size(792, 7);
            this.picboxSeparator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxSeparator.TabIndex = 21;
            this.picboxSeparator.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(792, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "対象とするツールを選択してください。";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(680, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(574, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmToolSelection
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(792, 496);
            this.Controls.Add(this.scHoriz);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 530);
            this.Name = "FrmToolSelection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ツール選択";
            this.scHoriz.Panel1.ResumeLayout(false);
            this.scHoriz.Panel2.ResumeLayout(false);
            this.scHoriz.ResumeLayout(false);
            this.scVert.Panel2.ResumeLayout(false);
            this.scVert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picboxSeparator)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer scVert;
        private System.Windows.Forms.SplitContainer scHoriz;
        private System.Windows.Forms.Button btnOK;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.VsaInfoLayoutPanel flpVsaInfos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picboxSeparator;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnCancel;
    }
}
