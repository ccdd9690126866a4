namespace Keyence.AS.ImagerApplication.Views.Simulator.Forms
{
    partial class FrmSummaryHistogram
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && _customFonts != null && _customFonts.Length > 0 ) {
                foreach( System.Drawing.Font font in _customFonts ) {
                    font.Dispose();
                }
                _customFonts = null;
            }
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSummaryHistogram));
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb1 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb2 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblTotal = new System.Windows.Forms.Label();
            this.rndpnlTime = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel();
            this.lblTimeAveNum = new System.Windows.Forms.Label();
            this.lblTimeMinNum = new System.Windows.Forms.Label();
            this.lblTimeMaxNum = new System.Windows.Forms.Label();
            this.lblTimeAveUnit = new System.Windows.Forms.Label();
            this.lblTimeMinUnit = new System.Windows.Forms.Label();
            this.lblTimeMaxUnit = new System.Windows.Forms.Label();
            this.lblTimeAve = new System.Windows.Forms.Label();
            this.lblTimeMin = new System.Windows.Forms.Label();
            this.lblTimeMax = new System.Windows.Forms.Label();
            this.lblTimeProcess = new System.Windows.Forms.Label();
            this.rndpnlResult = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel();
            this.lblResultErrorNum = new System.Windows.Forms.Label();
            this.lblResultNgNum = new System.Windows.Forms.Label();
            this.lblResultOkNum = new System.Windows.Forms.Label();
            this.lblResultError = new System.Windows.Forms.Label();
            this.lblResultNg = new System.Windows.Forms.Label();
            this.lblResultOk = new System.Windows.Forms.Label();
            this.rndpnlTrigger = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel();
            this.lblResultTriggerNumNum = new System.Windows.Forms.Label();
            this.lblResultTriggerNum = new System.Windows.Forms.Label();
            this.ctlJudgeTrackBar = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsJudgeTrackBar();
            this.cboVsaList = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox();
            this.lblProgram = new System.Windows.Forms.Label();
            this.ctlHistogram = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsHistogramControl();
            this.grpboxJudgmentNum = new System.Windows.Forms.GroupBox();
            this.lblAve = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblAveNum = new System.Windows.Forms.Label();
            this.lblMinNum = new System.Windows.Forms.Label();
            this.lblMaxNum = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblVsa = new System.Windows.Forms.Label();
            this.grpboxResultNum = new System.Windows.Forms.GroupBox();
            this.lblNg = new System.Windows.Forms.Label();
            this.lblNgNum = new System.Windows.Forms.Label();
            this.lblOkNum = new System.Windows.Forms.Label();
            this.lblOk = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.rndpnlTime.SuspendLayout();
            this.rndpnlResult.SuspendLayout();
            this.rndpnlTrigger.SuspendLayout();
            this.grpboxJudgmentNum.SuspendLayout();
            this.grpboxResultNum.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.AccessibleDescription = null;
            this.splitContainer1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BackgroundImage = null;
            this.splitContainer1.Font = null;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AccessibleDescription = null;
            this.splitContainer1.Panel1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(115, 115, 115);
            this.splitContainer1.Panel1.BackgroundImage = null;
            this.splitContainer1.Panel1.Controls.Add(this.lblTotal);
            this.splitContainer1.Panel1.Controls.Add(this.rndpnlTime);
            this.splitContainer1.Panel1.Controls.Add(this.rndpnlResult);
            this.splitContainer1.Panel1.Controls.Add(this.rndpnlTrigger);
            this.splitContainer1.Panel1.Font = null;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AccessibleDescription = null;
            this.splitContainer1.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.BackgroundImage = null;
            this.splitContainer1.Panel2.Controls.Add(this.ctlJudgeTrackBar);
            this.splitContainer1.Panel2.Controls.Add(this.cboVsaList);
            this.splitContainer1.Panel2.Controls.Add(this.lblProgram);
            this.splitContainer1.Panel2.Controls.Add(this.ctlHistogram);
            this.splitContainer1.Panel2.Controls.Add(this.grpboxJudgmentNum);
            this.splitContainer1.Panel2.Controls.Add(this.lblVsa);
            this.splitContainer1.Panel2.Controls.Add(this.grpboxResultNum);
            this.splitContainer1.Panel2.Font = null;
            // 
            // lblTotal
            // 
            this.lblTotal.AccessibleDescription = null;
            this.lblTotal.AccessibleName = null;
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.ForeColor = System.Drawing.Color.White;
            this.lblTotal.Name = "lblTotal";
            // 
            // rndpnlTime
            // 
            this.rndpnlTime.AccessibleDescription = null;
            this.rndpnlTime.AccessibleName = null;
            resources.ApplyResources(this.rndpnlTime, "rndpnlTime");
            this.rndpnlTime.BackColor = System.Drawing.Color.Gainsboro;
            this.rndpnlTime.BackgroundImage = null;
            this.rndpnlTime.BorderColor = System.Drawing.Color.Transparent;
            this.rndpnlTime.Controls.Add(this.lblTimeAveNum);
            this.rndpnlTime.Controls.Add(this.lblTimeMinNum);
            this.rndpnlTime.Controls.Add(this.lblTimeMaxNum);
            this.rndpnlTime.Controls.Add(this.lblTimeAveUnit);
            this.rndpnlTime.Controls.Add(this.lblTimeMinUnit);
            this.rndpnlTime.Controls.Add(this.lblTimeMaxUnit);
            this.rndpnlTime.Controls.Add(this.lblTimeAve);
            this.rndpnlTime.Controls.Add(this.lblTimeMin);
            this.rndpnlTime.Controls.Add(this.lblTimeMax);
            this.rndpnlTime.Controls.Add(this.lblTimeProcess);
            this.rndpnlTime.Font = null;
            this.rndpnlTime.Name = "rndpnlTime";
            // 
            // lblTimeAveNum
            // 
            this.lblTimeAveNum.AccessibleDescription = null;
            this.lblTimeAveNum.AccessibleName = null;
            resources.ApplyResources(this.lblTimeAveNum, "lblTimeAveNum");
            this.lblTimeAveNum.Font = null;
            this.lblTimeAveNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeAveNum.Name = "lblTimeAveNum";
            // 
            // lblTimeMinNum
            // 
            this.lblTimeMinNum.AccessibleDescription = null;
            this.lblTimeMinNum.AccessibleName = null;
            resources.ApplyResources(this.lblTimeMinNum, "lblTimeMinNum");
            this.lblTimeMinNum.Font = null;
            this.lblTimeMinNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeMinNum.Name = "lblTimeMinNum";
            // 
            // lblTimeMaxNum
            // 
            this.lblTimeMaxNum.AccessibleDescription = null;
            this.lblTimeMaxNum.AccessibleName = null;
            resources.ApplyResources(this.lblTimeMaxNum, "lblTimeMaxNum");
            this.lblTimeMaxNum.Font = null;
            this.lblTimeMaxNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeMaxNum.Name = "lblTimeMaxNum";
            // 
            // lblTimeAveUnit
            // 
            this.lblTimeAveUnit.AccessibleDescription = null;
            this.lblTimeAveUnit.AccessibleName = null;
            resources.ApplyResources(this.lblTimeAveUnit, "lblTimeAveUnit");
            this.lblTimeAveUnit.Font = null;
            this.lblTimeAveUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeAveUnit.Name = "lblTimeAveUnit";
            // 
            // lblTimeMinUnit
            // 
            this.lblTimeMinUnit.AccessibleDescription = null;
            this.lblTimeMinUnit.AccessibleName = null;
            resources.ApplyResources(this.lblTimeMinUnit, "lblTimeMinUnit");
            this.lblTimeMinUnit.Font = null;
            this.lblTimeMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeMinUnit.Name = "lblTimeMinUnit";
            // 
            // lblTimeMaxUnit
            // 
            this.lblTimeMaxUnit.AccessibleDescription = null;
            this.lblTimeMaxUnit.AccessibleName = null;
            resources.ApplyResources(this.lblTimeMaxUnit, "lblTimeMaxUnit");
            this.lblTimeMaxUnit.Font = null;
            this.lblTimeMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeMaxUnit.Name = "lblTimeMaxUnit";
            // 
            // lblTimeAve
            // 
            this.lblTimeAve.AccessibleDescription = null;
            this.lblTimeAve.AccessibleName = null;
            resources.ApplyResources(this.lblTimeAve, "lblTimeAve");
            this.lblTimeAve.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeAve.Name = "lblTimeAve";
            // 
            // lblTimeMin
            // 
            this.lblTimeMin.AccessibleDescription = null;
            this.lblTimeMin.AccessibleName = null;
            resources.ApplyResources(this.lblTimeMin, "lblTimeMin");
            this.lblTimeMin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeMin.Name = "lblTimeMin";
            // 
            // lblTimeMax
            // 
            this.lblTimeMax.AccessibleDescription = null;
            this.lblTimeMax.AccessibleName = null;
            resources.ApplyResources(this.lblTimeMax, "lblTimeMax");
            this.lblTimeMax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeMax.Name = "lblTimeMax";
            // 
            // lblTimeProcess
            // 
            this.lblTimeProcess.AccessibleDescription = null;
            this.lblTimeProcess.AccessibleName = null;
            resources.ApplyResources(this.lblTimeProcess, "lblTimeProcess");
            this.lblTimeProcess.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeProcess.Name = "lblTimeProcess";
            // 
            // rndpnlResult
            // 
            this.rndpnlResult.AccessibleDescription = null;
            this.rndpnlResult.AccessibleName = null;
            resources.ApplyResources(this.rndpnlResult, "rndpnlResult");
            this.rndpnlResult.BackColor = System.Drawing.Color.Gainsboro;
            this.rndpnlResult.BackgroundImage = null;
            this.rndpnlResult.BorderColor = System.Drawing.Color.Transparent;
            this.rndpnlResult.Controls.Add(this.lblResultErrorNum);
            this.rndpnlResult.Controls.Add(this.lblResultNgNum);
            this.rndpnlResult.Controls.Add(this.lblResultOkNum);
            this.rndpnlResult.Controls.Add(this.lblResultError);
            this.rndpnlResult.Controls.Add(this.lblResultNg);
            this.rndpnlResult.Controls.Add(this.lblResultOk);
            this.rndpnlResult.Font = null;
            this.rndpnlResult.Name = "rndpnlResult";
            // 
            // lblResultErrorNum
            // 
            this.lblResultErrorNum.AccessibleDescription = null;
            this.lblResultErrorNum.AccessibleName = null;
            resources.ApplyResources(this.lblResultErrorNum, "lblResultErrorNum");
            this.lblResultErrorNum.Font = null;
            this.lblResultErrorNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResultErrorNum.Name = "lblResultErrorNum";
            // 
            // lblResultNgNum
            // 
            this.lblResultNgNum.AccessibleDescription = null;
            this.lblResultNgNum.AccessibleName = null;
            resources.ApplyResources(this.lblResultNgNum, "lblResultNgNum");
            this.lblResultNgNum.Font = null;
            this.lblResultNgNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResultNgNum.Name = "lblResultNgNum";
            // 
            // lblResultOkNum
            // 
            this.lblResultOkNum.AccessibleDescription = null;
            this.lblResultOkNum.AccessibleName = null;
            resources.ApplyResources(this.lblResultOkNum, "lblResultOkNum");
            this.lblResultOkNum.Font = null;
            this.lblResultOkNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResultOkNum.Name = "lblResultOkNum";
            // 
            // lblResultError
            // 
            this.lblResultError.AccessibleDescription = null;
            this.lblResultError.AccessibleName = null;
            resources.ApplyResources(this.lblResultError, "lblResultError");
            this.lblResultError.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResultError.Name = "lblResultError";
            // 
            // lblResultNg
            // 
            this.lblResultNg.AccessibleDescription = null;
            this.lblResultNg.AccessibleName = null;
            resources.ApplyResources(this.lblResultNg, "lblResultNg");
            this.lblResultNg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResultNg.Name = "lblResultNg";
            // 
            // lblResultOk
            // 
            this.lblResultOk.AccessibleDescription = null;
            this.lblResultOk.AccessibleName = null;
            resources.ApplyResources(this.lblResultOk, "lblResultOk");
            this.lblResultOk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResultOk.Name = "lblResultOk";
            // 
            // rndpnlTrigger
            // 
            this.rndpnlTrigger.AccessibleDescription = null;
            this.rndpnlTrigger.AccessibleName = null;
            resources.ApplyResources(this.rndpnlTrigger, "rndpnlTrigger");
            this.rndpnlTrigger.BackColor = System.Drawing.Color.Gainsboro;
            this.rndpnlTrigger.BackgroundImage = null;
            this.rndpnlTrigger.BorderColor = System.Drawing.Color.Transparent;
            this.rndpnlTrigger.Controls.Add(this.lblResultTriggerNumNum);
            this.rndpnlTrigger.Controls.Add(this.lblResultTriggerNum);
            this.rndpnlTrigger.Font = null;
            this.rndpnlTrigger.Name = "rndpnlTrigger";
            // 
            // lblResultTriggerNumNum
            // 
            this.lblResultTriggerNumNum.AccessibleDescription = null;
            this.lblResultTriggerNumNum.AccessibleName = null;
            resources.ApplyResources(this.lblResultTriggerNumNum, "lblResultTriggerNumNum");
            this.lblResultTriggerNumNum.Font = null;
            this.lblResultTriggerNumNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResultTriggerNumNum.Name = "lblResultTriggerNumNum";
            // 
            // lblResultTriggerNum
            // 
            this.lblResultTriggerNum.AccessibleDescription = null;
            this.lblResultTriggerNum.AccessibleName = null;
            resources.ApplyResources(this.lblResultTriggerNum, "lblResultTriggerNum");
            this.lblResultTriggerNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResultTriggerNum.Name = "lblResultTriggerNum";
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
            asTrackBarThumb1.ThumbHoverImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            asTrackBarThumb1.ThumbImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            asTrackBarThumb1.ThumbValue = 0;
            asTrackBarThumb2.ThumbHoverImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            asTrackBarThumb2.ThumbImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            asTrackBarThumb2.ThumbShowFlag = false;
            asTrackBarThumb2.ThumbValue = 100;
            this.ctlJudgeTrackBar.Items.AddRange(new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb[] {
            asTrackBarThumb1,
            asTrackBarThumb2});
            this.ctlJudgeTrackBar.JudgmentText = "---";
            this.ctlJudgeTrackBar.JudgmentTextFont = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ctlJudgeTrackBar.JudgmentValue = 0;
            this.ctlJudgeTrackBar.MinimumSize = new System.Drawing.Size(360, 35);
            this.ctlJudgeTrackBar.Name = "ctlJudgeTrackBar";
            this.ctlJudgeTrackBar.ThumbEditHoverImage = null;
            this.ctlJudgeTrackBar.ThumbEditImage = null;
            this.ctlJudgeTrackBar.ThumbEditLowerHoverImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            this.ctlJudgeTrackBar.ThumbEditLowerImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            this.ctlJudgeTrackBar.ThumbEditUpperHoverImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            this.ctlJudgeTrackBar.ThumbEditUpperImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            this.ctlJudgeTrackBar.ThumbLargeImage = null;
            this.ctlJudgeTrackBar.ThumbSmallImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            this.ctlJudgeTrackBar.ThumbValueBkgrdHoverImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd_o;
            this.ctlJudgeTrackBar.ThumbValueBkgrdImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd;
            this.ctlJudgeTrackBar.TicksValueColor = System.Drawing.Color.Black;
            this.ctlJudgeTrackBar.TitleText = "Title";
            this.ctlJudgeTrackBar.TitleTextColor = System.Drawing.SystemColors.ControlText;
            this.ctlJudgeTrackBar.TitleTextLocation = new System.Drawing.Point(0, 0);
            ((Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar)(this.ctlJudgeTrackBar)).TrackForeImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_OK;
            this.ctlJudgeTrackBar.Type = Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.TrackType.TrackTypeSmall;
            this.ctlJudgeTrackBar.UpperLimitShow = false;
            // 
            // cboVsaList
            // 
            this.cboVsaList.AccessibleDescription = null;
            this.cboVsaList.AccessibleName = null;
            resources.ApplyResources(this.cboVsaList, "cboVsaList");
            this.cboVsaList.BackgroundImage = null;
            this.cboVsaList.DisplayMember = "Value";
            this.cboVsaList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVsaList.Font = null;
            this.cboVsaList.FormattingEnabled = true;
            this.cboVsaList.Name = "cboVsaList";
            this.cboVsaList.ValueMember = "Key";
            // 
            // lblProgram
            // 
            this.lblProgram.AccessibleDescription = null;
            this.lblProgram.AccessibleName = null;
            resources.ApplyResources(this.lblProgram, "lblProgram");
            this.lblProgram.Name = "lblProgram";
            this.lblProgram.UseMnemonic = false;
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
            this.ctlHistogram.MinimumSize = new System.Drawing.Size(370, 174);
            this.ctlHistogram.Name = "ctlHistogram";
            this.ctlHistogram.Padding = new System.Drawing.Point(13, 13);
            this.ctlHistogram.TabStop = false;
            this.ctlHistogram.TicksValueColor = System.Drawing.Color.Black;
            // 
            // grpboxJudgmentNum
            // 
            this.grpboxJudgmentNum.AccessibleDescription = null;
            this.grpboxJudgmentNum.AccessibleName = null;
            resources.ApplyResources(this.grpboxJudgmentNum, "grpboxJudgmentNum");
            this.grpboxJudgmentNum.BackColor = System.Drawing.Color.Transparent;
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
            this.lblAveNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAveNum.Name = "lblAveNum";
            // 
            // lblMinNum
            // 
            this.lblMinNum.AccessibleDescription = null;
            this.lblMinNum.AccessibleName = null;
            resources.ApplyResources(this.lblMinNum, "lblMinNum");
            this.lblMinNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMinNum.Name = "lblMinNum";
            // 
            // lblMaxNum
            // 
            this.lblMaxNum.AccessibleDescription = null;
            this.lblMaxNum.AccessibleName = null;
            resources.ApplyResources(this.lblMaxNum, "lblMaxNum");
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
            // lblVsa
            // 
            this.lblVsa.AccessibleDescription = null;
            this.lblVsa.AccessibleName = null;
            resources.ApplyResources(this.lblVsa, "lblVsa");
            this.lblVsa.Name = "lblVsa";
            // 
            // grpboxResultNum
            // 
            this.grpboxResultNum.AccessibleDescription = null;
            this.grpboxResultNum.AccessibleName = null;
            resources.ApplyResources(this.grpboxResultNum, "grpboxResultNum");
            this.grpboxResultNum.BackColor = System.Drawing.Color.Transparent;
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
            this.lblNgNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNgNum.Name = "lblNgNum";
            // 
            // lblOkNum
            // 
            this.lblOkNum.AccessibleDescription = null;
            this.lblOkNum.AccessibleName = null;
            resources.ApplyResources(this.lblOkNum, "lblOkNum");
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
            // btnClose
            // 
            this.btnClose.AccessibleDescription = null;
            this.btnClose.AccessibleName = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackgroundImage = null;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // FrmSummaryHistogram
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.BackgroundImage = null;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.btnClose);
            this.DoubleBuffered = true;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSummaryHistogram";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.rndpnlTime.ResumeLayout(false);
            this.rndpnlResult.ResumeLayout(false);
            this.rndpnlTrigger.ResumeLayout(false);
            this.grpboxJudgmentNum.ResumeLayout(false);
            this.grpboxResultNum.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel rndpnlTime;
        private System.Windows.Forms.Label lblTimeAveNum;
        private System.Windows.Forms.Label lblTimeMinNum;
        private System.Windows.Forms.Label lblTimeMaxNum;
        private System.Windows.Forms.Label lblTimeAveUnit;
        private System.Windows.Forms.Label lblTimeMinUnit;
        private System.Windows.Forms.Label lblTimeMaxUnit;
        private System.Windows.Forms.Label lblTimeAve;
        private System.Windows.Forms.Label lblTimeMin;
        private System.Windows.Forms.Label lblTimeMax;
        private System.Windows.Forms.Label lblTimeProcess;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel rndpnlResult;
        private System.Windows.Forms.Label lblResultErrorNum;
        private System.Windows.Forms.Label lblResultNgNum;
        private System.Windows.Forms.Label lblResultOkNum;
        private System.Windows.Forms.Label lblResultError;
        private System.Windows.Forms.Label lblResultNg;
        private System.Windows.Forms.Label lblResultOk;
        private System.Windows.Forms.Label lblResultTriggerNumNum;
        private System.Windows.Forms.Label lblResultTriggerNum;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel rndpnlTrigger;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblVsa;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox cboVsaList;
        private System.Windows.Forms.GroupBox grpboxResultNum;
        private System.Windows.Forms.Label lblNg;
        private System.Windows.Forms.Label lblNgNum;
        private System.Windows.Forms.Label lblOkNum;
        private System.Windows.Forms.Label lblOk;
        private System.Windows.Forms.GroupBox grpboxJudgmentNum;
        private System.Windows.Forms.Label lblAve;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblAveNum;
        private System.Windows.Forms.Label lblMinNum;
        private System.Windows.Forms.Label lblMaxNum;
        private System.Windows.Forms.Label lblMax;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsHistogramControl ctlHistogram;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label lblProgram;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsJudgeTrackBar ctlJudgeTrackBar;
    }
}
