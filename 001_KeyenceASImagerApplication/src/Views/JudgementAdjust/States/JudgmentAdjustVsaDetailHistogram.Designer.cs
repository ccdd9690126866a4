namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.States
{
    using Common.Controls;

    public partial class JudgmentAdjustVsaDetailHistogram
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            AsTrackBar.AsTrackBarThumb asTrackBarThumb1 = new AsTrackBar.AsTrackBarThumb();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JudgmentAdjustVsaDetailHistogram));
            AsTrackBar.AsTrackBarThumb asTrackBarThumb2 = new AsTrackBar.AsTrackBarThumb();
            AsTrackBar.AsTrackBarThumb asTrackBarThumb3 = new AsTrackBar.AsTrackBarThumb();
            AsTrackBar.AsTrackBarThumb asTrackBarThumb4 = new AsTrackBar.AsTrackBarThumb();
            this.ctlHistogram = new AsHistogramControl();
            this.jtbScore = new AsJudgeTrackBar();
            this.grpStatisticHistgram = new System.Windows.Forms.GroupBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.rdbRunnigResult = new System.Windows.Forms.RadioButton();
            this.rdbSimulator = new System.Windows.Forms.RadioButton();
            this.pnlToolName = new AsRoundPanel();
            this.lblToolName = new System.Windows.Forms.Label();
            this.jtbScoreForCount = new AsJudgeTrackBar();
            this.grpAreaHiRange = new System.Windows.Forms.GroupBox();
            this.cmbTestRange = new CustomComboBox();
            this.lblTestRange = new System.Windows.Forms.Label();
            this.chkLimitUpper = new System.Windows.Forms.CheckBox();
            this.grpStatisticHistgram.SuspendLayout();
            this.pnlToolName.SuspendLayout();
            this.grpAreaHiRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctlHistogram
            // 
            this.ctlHistogram.BackColor = System.Drawing.Color.Transparent;
            this.ctlHistogram.DrawGraphMargin = new System.Windows.Forms.Padding(5, 5, 5, 6);
            this.ctlHistogram.HistogramBkgrdNgImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Bkgrd_NG;
            this.ctlHistogram.HistogramBkgrdOkImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Bkgrd_OK;
            this.ctlHistogram.HistogramPanelImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Bkgrd;
            this.ctlHistogram.LineJudgmentLowerValueImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Line_Threshold;
            this.ctlHistogram.LineJudgmentUpperValueImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Line_Threshold;
            this.ctlHistogram.LineNgValueImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Line_NG;
            this.ctlHistogram.LineOkValueImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Line_OK;
            this.ctlHistogram.Location = new System.Drawing.Point(12, 30);
            this.ctlHistogram.MinimumSize = new System.Drawing.Size(370, 174);
            this.ctlHistogram.Name = "ctlHistogram";
            this.ctlHistogram.Padding = new System.Drawing.Point(13, 13);
            this.ctlHistogram.Size = new System.Drawing.Size(372, 178);
            this.ctlHistogram.TabIndex = 7;
            this.ctlHistogram.TabStop = false;
            this.ctlHistogram.TicksValueColor = System.Drawing.Color.Black;
            // 
            // jtbScore
            // 
            this.jtbScore.BackColor = System.Drawing.Color.Transparent;
            this.jtbScore.IsSensorResult = true;
            asTrackBarThumb1.ThumbHoverImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb1.ThumbHoverImage")));
            asTrackBarThumb1.ThumbImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb1.ThumbImage")));
            asTrackBarThumb1.ThumbValue = 0;
            asTrackBarThumb2.ThumbHoverImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb2.ThumbHoverImage")));
            asTrackBarThumb2.ThumbImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb2.ThumbImage")));
            asTrackBarThumb2.ThumbValue = 100;
            this.jtbScore.Items.AddRange(new AsTrackBar.AsTrackBarThumb[] {
            asTrackBarThumb1,
            asTrackBarThumb2});
            this.jtbScore.JudgmentAdjustButtonVisible = true;
            this.jtbScore.JudgmentText = "---";
            this.jtbScore.JudgmentTextFont = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.jtbScore.JudgmentTextVisible = true;
            this.jtbScore.Location = new System.Drawing.Point(1, 211);
            this.jtbScore.MinimumSize = new System.Drawing.Size(0, 40);
            this.jtbScore.Name = "jtbScore";
            this.jtbScore.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.jtbScore.Size = new System.Drawing.Size(394, 65);
            this.jtbScore.TabIndex = 9;
            this.jtbScore.ThumbEditHoverImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbEditHoverImage")));
            this.jtbScore.ThumbEditImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbEditImage")));
            this.jtbScore.ThumbEditLowerHoverImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbEditLowerHoverImage")));
            this.jtbScore.ThumbEditLowerImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbEditLowerImage")));
            this.jtbScore.ThumbEditUpperHoverImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbEditUpperHoverImage")));
            this.jtbScore.ThumbEditUpperImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbEditUpperImage")));
            this.jtbScore.ThumbLargeImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbLargeImage")));
            this.jtbScore.ThumbSmallImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbSmallImage")));
            this.jtbScore.ThumbValueBkgrdHoverImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd_o;
            this.jtbScore.ThumbValueBkgrdImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbValueBkgrdImage")));
            this.jtbScore.TicksMultiplesOfTen = true;
            this.jtbScore.TicksValueColor = System.Drawing.Color.Black;
            this.jtbScore.TitleText = "検出個数";
            this.jtbScore.TitleTextColor = System.Drawing.SystemColors.ControlText;
            this.jtbScore.TitleTextLocation = new System.Drawing.Point(4, 4);
            this.jtbScore.TitleTextVisible = true;
            ((AsTrackBar)this.jtbScore).TrackForeImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.TrackForeImage")));
            this.jtbScore.Type = AsTrackBar.TrackType.TrackTypeEdit;
            this.jtbScore.UpperLimitShow = true;
            this.jtbScore.ThumbValueChanged += new System.EventHandler<AsTrackBar.AsTrackBarEventArgs>(this.jtbScore_ThumbValueChanged);
            this.jtbScore.AdjustButtonClick += new System.EventHandler<AsTrackBar.AsTrackBarEventArgs>(this.jtbScore_ThumbValueChanged);
            // 
            // grpStatisticHistgram
            // 
            this.grpStatisticHistgram.Controls.Add(this.btnReset);
            this.grpStatisticHistgram.Controls.Add(this.rdbRunnigResult);
            this.grpStatisticHistgram.Controls.Add(this.rdbSimulator);
            this.grpStatisticHistgram.Location = new System.Drawing.Point(3, 415);
            this.grpStatisticHistgram.Name = "grpStatisticHistgram";
            this.grpStatisticHistgram.Size = new System.Drawing.Size(341, 50);
            this.grpStatisticHistgram.TabIndex = 12;
            this.grpStatisticHistgram.TabStop = false;
            this.grpStatisticHistgram.Text = "統計・ヒストグラム表示";
            this.grpStatisticHistgram.Visible = false;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(248, 16);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = "リセット";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // rdbRunnigResult
            // 
            this.rdbRunnigResult.AutoSize = true;
            this.rdbRunnigResult.Checked = true;
            this.rdbRunnigResult.Location = new System.Drawing.Point(158, 19);
            this.rdbRunnigResult.Name = "rdbRunnigResult";
            this.rdbRunnigResult.Size = new System.Drawing.Size(83, 16);
            this.rdbRunnigResult.TabIndex = 1;
            this.rdbRunnigResult.TabStop = true;
            this.rdbRunnigResult.Text = "運転時結果";
            this.rdbRunnigResult.UseVisualStyleBackColor = true;
            // 
            // rdbSimulator
            // 
            this.rdbSimulator.AutoSize = true;
            this.rdbSimulator.Location = new System.Drawing.Point(17, 19);
            this.rdbSimulator.Name = "rdbSimulator";
            this.rdbSimulator.Size = new System.Drawing.Size(99, 16);
            this.rdbSimulator.TabIndex = 0;
            this.rdbSimulator.Text = "シミュレート計測";
            this.rdbSimulator.UseVisualStyleBackColor = true;
            // 
            // pnlToolName
            // 
            this.pnlToolName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(162)))));
            this.pnlToolName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(162)))));
            this.pnlToolName.Controls.Add(this.lblToolName);
            this.pnlToolName.Curvature = 6;
            this.pnlToolName.Location = new System.Drawing.Point(5, 2);
            this.pnlToolName.Name = "pnlToolName";
            this.pnlToolName.Size = new System.Drawing.Size(390, 30);
            this.pnlToolName.TabIndex = 13;
            // 
            // lblToolName
            // 
            this.lblToolName.AutoSize = true;
            this.lblToolName.BackColor = System.Drawing.Color.Transparent;
            this.lblToolName.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblToolName.Location = new System.Drawing.Point(10, 9);
            this.lblToolName.Name = "lblToolName";
            this.lblToolName.Size = new System.Drawing.Size(42, 13);
            this.lblToolName.TabIndex = 5;
            this.lblToolName.Text = "ツール";
            this.lblToolName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblToolName.UseMnemonic = false;
            // 
            // jtbScoreForCount
            // 
            this.jtbScoreForCount.BackColor = System.Drawing.Color.Transparent;
            asTrackBarThumb3.ThumbHoverImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb3.ThumbHoverImage")));
            asTrackBarThumb3.ThumbImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb3.ThumbImage")));
            asTrackBarThumb3.ThumbValue = 0;
            asTrackBarThumb4.ThumbHoverImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb4.ThumbHoverImage")));
            asTrackBarThumb4.ThumbImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb4.ThumbImage")));
            asTrackBarThumb4.ThumbShowFlag = false;
            asTrackBarThumb4.ThumbValue = 100;
            this.jtbScoreForCount.Items.AddRange(new AsTrackBar.AsTrackBarThumb[] {
            asTrackBarThumb3,
            asTrackBarThumb4});
            this.jtbScoreForCount.JudgmentAdjustButtonVisible = true;
            this.jtbScoreForCount.JudgmentText = "50";
            this.jtbScoreForCount.JudgmentTextFont = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.jtbScoreForCount.JudgmentTextVisible = true;
            this.jtbScoreForCount.Location = new System.Drawing.Point(1, 283);
            this.jtbScoreForCount.MinimumSize = new System.Drawing.Size(0, 40);
            this.jtbScoreForCount.Name = "jtbScoreForCount";
            this.jtbScoreForCount.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.jtbScoreForCount.Size = new System.Drawing.Size(394, 65);
            this.jtbScoreForCount.TabIndex = 15;
            this.jtbScoreForCount.ThumbEditHoverImage = ((System.Drawing.Image)(resources.GetObject("jtbScoreForCount.ThumbEditHoverImage")));
            this.jtbScoreForCount.ThumbEditImage = ((System.Drawing.Image)(resources.GetObject("jtbScoreForCount.ThumbEditImage")));
            this.jtbScoreForCount.ThumbEditLowerHoverImage = ((System.Drawing.Image)(resources.GetObject("jtbScoreForCount.ThumbEditLowerHoverImage")));
            this.jtbScoreForCount.ThumbEditLowerImage = ((System.Drawing.Image)(resources.GetObject("jtbScoreForCount.ThumbEditLowerImage")));
            this.jtbScoreForCount.ThumbEditUpperHoverImage = ((System.Drawing.Image)(resources.GetObject("jtbScoreForCount.ThumbEditUpperHoverImage")));
            this.jtbScoreForCount.ThumbEditUpperImage = ((System.Drawing.Image)(resources.GetObject("jtbScoreForCount.ThumbEditUpperImage")));
            this.jtbScoreForCount.ThumbLargeImage = ((System.Drawing.Image)(resources.GetObject("jtbScoreForCount.ThumbLargeImage")));
            this.jtbScoreForCount.ThumbSmallImage = ((System.Drawing.Image)(resources.GetObject("jtbScoreForCount.ThumbSmallImage")));
            this.jtbScoreForCount.ThumbValueBkgrdHoverImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd_o;
            this.jtbScoreForCount.ThumbValueBkgrdImage = ((System.Drawing.Image)(resources.GetObject("jtbScoreForCount.ThumbValueBkgrdImage")));
            this.jtbScoreForCount.TicksValueColor = System.Drawing.SystemColors.ControlText;
            this.jtbScoreForCount.TitleText = "一致度";
            this.jtbScoreForCount.TitleTextColor = System.Drawing.SystemColors.ControlText;
            this.jtbScoreForCount.TitleTextLocation = new System.Drawing.Point(4, 4);
            this.jtbScoreForCount.TitleTextVisible = true;
            ((AsTrackBar)this.jtbScoreForCount).TrackForeImage = ((System.Drawing.Image)(resources.GetObject("jtbScoreForCount.TrackForeImage")));
            this.jtbScoreForCount.Type = AsTrackBar.TrackType.TrackTypeEdit;
            this.jtbScoreForCount.UpperLimitShow = false;
            this.jtbScoreForCount.ThumbValueChanged += new System.EventHandler<AsTrackBar.AsTrackBarEventArgs>(this.jtbScoreForCount_ThumbValueChanged);
            // 
            // grpAreaHiRange
            // 
            this.grpAreaHiRange.Controls.Add(this.cmbTestRange);
            this.grpAreaHiRange.Controls.Add(this.lblTestRange);
            this.grpAreaHiRange.Controls.Add(this.chkLimitUpper);
            this.grpAreaHiRange.Location = new System.Drawing.Point(5, 352);
            this.grpAreaHiRange.Name = "grpAreaHiRange";
            this.grpAreaHiRange.Size = new System.Drawing.Size(339, 50);
            this.grpAreaHiRange.TabIndex = 16;
            this.grpAreaHiRange.TabStop = false;
            this.grpAreaHiRange.Text = "上限しきい値設定";
            // 
            // cmbTestRange
            // 
            this.cmbTestRange.DisplayMember = "Key";
            this.cmbTestRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTestRange.FormattingEnabled = true;
            this.cmbTestRange.Location = new System.Drawing.Point(230, 19);
            this.cmbTestRange.Name = "cmbTestRange";
            this.cmbTestRange.Size = new System.Drawing.Size(91, 20);
            this.cmbTestRange.TabIndex = 36;
            this.cmbTestRange.ValueMember = "Value";
            this.cmbTestRange.SelectedIndexChanged += new System.EventHandler(this.HiThresholdType_Changed);
            // 
            // lblTestRange
            // 
            this.lblTestRange.Location = new System.Drawing.Point(127, 18);
            this.lblTestRange.Name = "lblTestRange";
            this.lblTestRange.Size = new System.Drawing.Size(97, 20);
            this.lblTestRange.TabIndex = 35;
            this.lblTestRange.Text = "設定スケール";
            this.lblTestRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkLimitUpper
            // 
            this.chkLimitUpper.AutoSize = true;
            this.chkLimitUpper.Location = new System.Drawing.Point(15, 21);
            this.chkLimitUpper.Name = "chkLimitUpper";
            this.chkLimitUpper.Size = new System.Drawing.Size(106, 16);
            this.chkLimitUpper.TabIndex = 34;
            this.chkLimitUpper.Text = "上限しきい値あり";
            this.chkLimitUpper.UseVisualStyleBackColor = true;
            this.chkLimitUpper.CheckedChanged += new System.EventHandler(this.HiThresholdType_Changed);
            // 
            // JudgmentAdjustVsaDetailHistogram
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpAreaHiRange);
            this.Controls.Add(this.grpStatisticHistgram);
            this.Controls.Add(this.jtbScoreForCount);
            this.Controls.Add(this.pnlToolName);
            this.Controls.Add(this.jtbScore);
            this.Controls.Add(this.ctlHistogram);
            this.Name = "JudgmentAdjustVsaDetailHistogram";
            this.Size = new System.Drawing.Size(400, 472);
            this.grpStatisticHistgram.ResumeLayout(false);
            this.grpStatisticHistgram.PerformLayout();
            this.pnlToolName.ResumeLayout(false);
            this.pnlToolName.PerformLayout();
            this.grpAreaHiRange.ResumeLayout(false);
            this.grpAreaHiRange.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private AsHistogramControl ctlHistogram;
        private AsJudgeTrackBar jtbScore;
        private System.Windows.Forms.GroupBox grpStatisticHistgram;
        private System.Windows.Forms.RadioButton rdbRunnigResult;
        private System.Windows.Forms.RadioButton rdbSimulator;
        private System.Windows.Forms.Button btnReset;
        private AsRoundPanel pnlToolName;
        private System.Windows.Forms.Label lblToolName;
        private AsJudgeTrackBar jtbScoreForCount;
        private System.Windows.Forms.GroupBox grpAreaHiRange;
        private CustomComboBox cmbTestRange;
        private System.Windows.Forms.Label lblTestRange;
        private System.Windows.Forms.CheckBox chkLimitUpper;
    }
}
