namespace Keyence.AS.ImagerApplication.Views.Running.States
{
    partial class RunningVsaDetailJudgmentHistogram
    {
        private System.ComponentModel.IContainer components;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsHistogramControl ctlHistogram;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsJudgeTrackBar ctlJudgeTrackBar;
        private System.Windows.Forms.GroupBox grpboxResultNum;
        private System.Windows.Forms.Label lblNg;
        private System.Windows.Forms.Label lblNgNum;
        private System.Windows.Forms.Label lblOkNum;
        private System.Windows.Forms.Label lblOk;
        private System.Windows.Forms.GroupBox grpboxJudgmentNum;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblMinNum;
        private System.Windows.Forms.Label lblMaxNum;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblAve;
        private System.Windows.Forms.Label lblAveNum;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel pnlToolName;
        private System.Windows.Forms.Label lblToolName;

#region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// Dispose users resource.
        /// </summary>
        /// <param name="disposing">If true, dispose managed resource.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _customFonts != null && _customFonts.Length > 0)
            {
                foreach (var font in _customFonts)
                {
                    font.Dispose();
                }
                _customFonts = null;
            }
            // クラスの使用の起動は必ずコンストラクタでInitializeComponentを呼び出し。終了はDisposeで
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。コードエディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunningVsaDetailJudgmentHistogram));
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb1 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb2 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            this.ctlHistogram = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsHistogramControl();
            this.ctlJudgeTrackBar = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsJudgeTrackBar();
            this.grpboxResultNum = new System.Windows.Forms.GroupBox();
            this.lblNg = new System.Windows.Forms.Label();
            this.lblNgNum = new System.Windows.Forms.Label();
            this.lblOkNum = new System.Windows.Forms.Label();
            this.lblOk = new System.Windows.Forms.Label();
            this.grpboxJudgmentNum = new System.Windows.Forms.GroupBox();
            this.lblAve = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblAveNum = new System.Windows.Forms.Label();
            this.lblMinNum = new System.Windows.Forms.Label();
            this.lblMaxNum = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.pnlToolName = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel();
            this.lblToolName = new System.Windows.Forms.Label();
            this.grpboxResultNum.SuspendLayout();
            this.grpboxJudgmentNum.SuspendLayout();
            this.pnlToolName.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctlHistogram
            // 
            this.ctlHistogram.AccessibleDescription = null;
            this.ctlHistogram.AccessibleName = null;
            resources.ApplyResources(this.ctlHistogram, "ctlHistogram");
            this.ctlHistogram.BackColor = System.Drawing.Color.Transparent;
            this.ctlHistogram.BackgroundImage = null;
            this.ctlHistogram.DrawGraphMargin = new System.Windows.Forms.Padding(5, 5, 5, 6);
            this.ctlHistogram.Font = null;
            this.ctlHistogram.HistogramBkgrdNgImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Bkgrd_NG;
            this.ctlHistogram.HistogramBkgrdOkImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Bkgrd_OK;
            this.ctlHistogram.HistogramPanelImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Bkgrd;
            this.ctlHistogram.LineJudgmentLowerValueImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Line_Threshold;
            this.ctlHistogram.LineJudgmentUpperValueImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Line_Threshold;
            this.ctlHistogram.LineNgValueImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Line_NG;
            this.ctlHistogram.LineOkValueImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Line_OK;
            this.ctlHistogram.MinimumSize = new System.Drawing.Size(360, 174);
            this.ctlHistogram.Name = "ctlHistogram";
            this.ctlHistogram.Padding = new System.Drawing.Point(13, 13);
            this.ctlHistogram.TabStop = false;
            this.ctlHistogram.TicksValueColor = System.Drawing.Color.Black;
            // 
            // ctlJudgeTrackBar
            // 
            this.ctlJudgeTrackBar.AccessibleDescription = null;
            this.ctlJudgeTrackBar.AccessibleName = null;
            resources.ApplyResources(this.ctlJudgeTrackBar, "ctlJudgeTrackBar");
            this.ctlJudgeTrackBar.BackColor = System.Drawing.Color.Transparent;
            this.ctlJudgeTrackBar.BackgroundImage = null;
            this.ctlJudgeTrackBar.EnableNoMoveMouseUpEvent = false;
            this.ctlJudgeTrackBar.Font = null;
            this.ctlJudgeTrackBar.IsSensorResult = true;
            asTrackBarThumb1.ThumbHoverImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb1.ThumbHoverImage")));
            asTrackBarThumb1.ThumbImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            asTrackBarThumb1.ThumbValue = 0;
            asTrackBarThumb2.ThumbHoverImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb2.ThumbHoverImage")));
            asTrackBarThumb2.ThumbImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            asTrackBarThumb2.ThumbShowFlag = false;
            asTrackBarThumb2.ThumbValue = 100;
            this.ctlJudgeTrackBar.Items.AddRange(new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb[] {
            asTrackBarThumb1,
            asTrackBarThumb2});
            this.ctlJudgeTrackBar.JudgmentText = "---";
            this.ctlJudgeTrackBar.JudgmentTextFont = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ctlJudgeTrackBar.JudgmentTextVisible = true;
            this.ctlJudgeTrackBar.MinimumSize = new System.Drawing.Size(360, 35);
            this.ctlJudgeTrackBar.Name = "ctlJudgeTrackBar";
            this.ctlJudgeTrackBar.ThumbEditHoverImage = ((System.Drawing.Image)(resources.GetObject("ctlJudgeTrackBar.ThumbEditHoverImage")));
            this.ctlJudgeTrackBar.ThumbEditImage = null;
            this.ctlJudgeTrackBar.ThumbEditLowerHoverImage = ((System.Drawing.Image)(resources.GetObject("ctlJudgeTrackBar.ThumbEditLowerHoverImage")));
            this.ctlJudgeTrackBar.ThumbEditLowerImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            this.ctlJudgeTrackBar.ThumbEditUpperHoverImage = ((System.Drawing.Image)(resources.GetObject("ctlJudgeTrackBar.ThumbEditUpperHoverImage")));
            this.ctlJudgeTrackBar.ThumbEditUpperImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            this.ctlJudgeTrackBar.ThumbLargeImage = null;
            this.ctlJudgeTrackBar.ThumbSmallImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            this.ctlJudgeTrackBar.ThumbValueBkgrdHoverImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd_o;
            this.ctlJudgeTrackBar.ThumbValueBkgrdImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd;
            this.ctlJudgeTrackBar.TicksValueColor = System.Drawing.Color.Black;
            this.ctlJudgeTrackBar.TitleText = "Title";
            this.ctlJudgeTrackBar.TitleTextColor = System.Drawing.SystemColors.ControlText;
            this.ctlJudgeTrackBar.TitleTextLocation = new System.Drawing.Point(0, 0);
            this.ctlJudgeTrackBar.TrackForeImage = null;
            this.ctlJudgeTrackBar.Type = Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.TrackType.TrackTypeSmall;
            this.ctlJudgeTrackBar.UpperLimitShow = false;
            this.ctlJudgeTrackBar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ctlJudgeTrackBar_MouseClick);
            this.ctlJudgeTrackBar.MouseEnter += new System.EventHandler(this.ctlJudgeTrackBar_MouseEnter);
            this.ctlJudgeTrackBar.MouseLeave += new System.EventHandler(this.ctlJudgeTrackBar_MouseLeave);
            // 
            // grpboxResultNum
            // 
            this.grpboxResultNum.AccessibleDescription = null;
            this.grpboxResultNum.AccessibleName = null;
            resources.ApplyResources(this.grpboxResultNum, "grpboxResultNum");
            this.grpboxResultNum.BackgroundImage = null;
            this.grpboxResultNum.Controls.Add(this.lblNg);
            this.grpboxResultNum.Controls.Add(this.lblNgNum);
            this.grpboxResultNum.Controls.Add(this.lblOkNum);
            this.grpboxResultNum.Controls.Add(this.lblOk);
            this.grpboxResultNum.Font = null;
            this.grpboxResultNum.Name = "grpboxResultNum";
            this.grpboxResultNum.TabStop = false;
            // 
            // lblNg
            // 
            this.lblNg.AccessibleDescription = null;
            this.lblNg.AccessibleName = null;
            resources.ApplyResources(this.lblNg, "lblNg");
            this.lblNg.ForeColor = System.Drawing.Color.Red;
            this.lblNg.Name = "lblNg";
            // 
            // lblNgNum
            // 
            this.lblNgNum.AccessibleDescription = null;
            this.lblNgNum.AccessibleName = null;
            resources.ApplyResources(this.lblNgNum, "lblNgNum");
            this.lblNgNum.Font = null;
            this.lblNgNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNgNum.Name = "lblNgNum";
            // 
            // lblOkNum
            // 
            this.lblOkNum.AccessibleDescription = null;
            this.lblOkNum.AccessibleName = null;
            resources.ApplyResources(this.lblOkNum, "lblOkNum");
            this.lblOkNum.Font = null;
            this.lblOkNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOkNum.Name = "lblOkNum";
            // 
            // lblOk
            // 
            this.lblOk.AccessibleDescription = null;
            this.lblOk.AccessibleName = null;
            resources.ApplyResources(this.lblOk, "lblOk");
            this.lblOk.ForeColor = System.Drawing.Color.Green;
            this.lblOk.Name = "lblOk";
            // 
            // grpboxJudgmentNum
            // 
            this.grpboxJudgmentNum.AccessibleDescription = null;
            this.grpboxJudgmentNum.AccessibleName = null;
            resources.ApplyResources(this.grpboxJudgmentNum, "grpboxJudgmentNum");
            this.grpboxJudgmentNum.BackgroundImage = null;
            this.grpboxJudgmentNum.Controls.Add(this.lblAve);
            this.grpboxJudgmentNum.Controls.Add(this.lblMin);
            this.grpboxJudgmentNum.Controls.Add(this.lblAveNum);
            this.grpboxJudgmentNum.Controls.Add(this.lblMinNum);
            this.grpboxJudgmentNum.Controls.Add(this.lblMaxNum);
            this.grpboxJudgmentNum.Controls.Add(this.lblMax);
            this.grpboxJudgmentNum.Font = null;
            this.grpboxJudgmentNum.Name = "grpboxJudgmentNum";
            this.grpboxJudgmentNum.TabStop = false;
            // 
            // lblAve
            // 
            this.lblAve.AccessibleDescription = null;
            this.lblAve.AccessibleName = null;
            resources.ApplyResources(this.lblAve, "lblAve");
            this.lblAve.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAve.Name = "lblAve";
            // 
            // lblMin
            // 
            this.lblMin.AccessibleDescription = null;
            this.lblMin.AccessibleName = null;
            resources.ApplyResources(this.lblMin, "lblMin");
            this.lblMin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMin.Name = "lblMin";
            // 
            // lblAveNum
            // 
            this.lblAveNum.AccessibleDescription = null;
            this.lblAveNum.AccessibleName = null;
            resources.ApplyResources(this.lblAveNum, "lblAveNum");
            this.lblAveNum.Font = null;
            this.lblAveNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAveNum.Name = "lblAveNum";
            // 
            // lblMinNum
            // 
            this.lblMinNum.AccessibleDescription = null;
            this.lblMinNum.AccessibleName = null;
            resources.ApplyResources(this.lblMinNum, "lblMinNum");
            this.lblMinNum.Font = null;
            this.lblMinNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMinNum.Name = "lblMinNum";
            // 
            // lblMaxNum
            // 
            this.lblMaxNum.AccessibleDescription = null;
            this.lblMaxNum.AccessibleName = null;
            resources.ApplyResources(this.lblMaxNum, "lblMaxNum");
            this.lblMaxNum.Font = null;
            this.lblMaxNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMaxNum.Name = "lblMaxNum";
            // 
            // lblMax
            // 
            this.lblMax.AccessibleDescription = null;
            this.lblMax.AccessibleName = null;
            resources.ApplyResources(this.lblMax, "lblMax");
            this.lblMax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMax.Name = "lblMax";
            // 
            // pnlToolName
            // 
            this.pnlToolName.AccessibleDescription = null;
            this.pnlToolName.AccessibleName = null;
            resources.ApplyResources(this.pnlToolName, "pnlToolName");
            this.pnlToolName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(162)))));
            this.pnlToolName.BackgroundImage = null;
            this.pnlToolName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(162)))));
            this.pnlToolName.Controls.Add(this.lblToolName);
            this.pnlToolName.Curvature = 6;
            this.pnlToolName.Font = null;
            this.pnlToolName.Name = "pnlToolName";
            // 
            // lblToolName
            // 
            this.lblToolName.AccessibleDescription = null;
            this.lblToolName.AccessibleName = null;
            resources.ApplyResources(this.lblToolName, "lblToolName");
            this.lblToolName.BackColor = System.Drawing.Color.Transparent;
            this.lblToolName.Name = "lblToolName";
            this.lblToolName.UseMnemonic = false;
            // 
            // RunningVsaDetailJudgmentHistogram
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = null;
            this.Controls.Add(this.ctlHistogram);
            this.Controls.Add(this.pnlToolName);
            this.Controls.Add(this.ctlJudgeTrackBar);
            this.Controls.Add(this.grpboxResultNum);
            this.Controls.Add(this.grpboxJudgmentNum);
            this.Font = null;
            this.Name = "RunningVsaDetailJudgmentHistogram";
            this.grpboxResultNum.ResumeLayout(false);
            this.grpboxResultNum.PerformLayout();
            this.grpboxJudgmentNum.ResumeLayout(false);
            this.pnlToolName.ResumeLayout(false);
            this.pnlToolName.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
