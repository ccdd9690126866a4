/*
 * Shows the active tool's judgment histogram, judgment limits, current value, OK/NG counts and
 * max/min/average statistics. The main window's new-image, active-tool and active-setting messages
 * all lead to NewImage, which rebuilds the whole display from the setting and running-info
 * accessors. NewImage first checks the active tool index, copies the histogram bins and sets the
 * axis range and images by tool kind, then lines the track bar up with the histogram ticks and
 * fills the labels. Construct gives the track bar a first left padding, which NewImage later
 * replaces. SetCustomFont keeps the fonts it creates in _customFonts so that Dispose in the
 * designer partial can release them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;

namespace Keyence.AS.ImagerApplication.Views.Running.States
{
    /// <summary>
    /// Running view detail showing the judgment histogram of the active tool.
    /// </summary>
    public partial class RunningVsaDetailJudgmentHistogram : RunningVsaDetailBase
    {
        /// <summary>
        /// Raised when the judgment track bar is clicked.
        /// </summary>
        [Category("アクション")]
        [Description("一致度バーをマウスクリックしたときに発生します。")]
        [Browsable(true)]
        public event MouseEventHandler TrackBarMouseClick;

        /// <summary>
        /// Upper display limit of the OK/NG counts.
        /// </summary>
        public const uint GROUP_RESULT_VALUE_MAX = 999999;

        /// <summary>
        /// Font size of the tool name.
        /// </summary>
        private const float TOOL_NAME_FONT_SIZE = 9.75F;

        /// <summary>
        /// Font size of the judgment text on the track bar.
        /// </summary>
        private const float TRACK_BAR_FONT_SIZE = 14.25F;

        #region Fields
        /// <summary>Fonts created by SetCustomFont, released in Dispose.</summary>
        private Font[] _customFonts;
        #endregion

        #region Load
        /// <summary>
        /// Sets the initial state after loading.
        /// </summary>
        /// <param name="e">Event data.</param>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // Runs after the base load, so the view starts out in the Invalid state and stays
            // there until NewImage finds a valid active tool.
            Mode = RunningVsaDetailState.Invalid;
        }
        #endregion

        #region Update
        /// <summary>
        /// Updates the display with the current results.
        /// </summary>
        public override void NewImage() {
            // In the Init state nothing is read and every control keeps what it last showed.
            if (Mode == RunningVsaDetailState.Init) {
                return;
            }

            // The index must lie in 0 to GetMaxVsaCount() - 1 and be marked valid. Otherwise the
            // view switches to Invalid and returns before any label is touched, so the old texts
            // stay in place.
            VsaNo = RunningView.VSA_SETTING_ACCESSOR.GetActiveVsaIndex();
            if (VsaNo < 0 || VsaNo >= RunningView.VSA_SETTING_ACCESSOR.GetMaxVsaCount() || !RunningView.VSA_SETTING_ACCESSOR.GetValid(VsaNo)) {
                Mode = RunningVsaDetailState.Invalid;
                return;
            }
            Mode = RunningVsaDetailState.Valid;

            // Tool name
            lblToolName.Text = VsaUtility.GetVsaNameForView(VsaNo, RunningView.VSA_SETTING_ACCESSOR.GetType(VsaNo), RunningView.VSA_SETTING_ACCESSOR.GetName(VsaNo));

            // Histogram data
            uint divideCount = RunningView.RUNNING_INFO_ACCESSOR.GetHistogramDivideCount();
            // Reuses the control's array when its length already matches the divide count. For
            // example, a divide count of 64 against a 50-element array gets a new 64-element
            // array.
            uint[] histData = ctlHistogram.DataArray;
            if (divideCount != histData.Length) {
                histData = new uint[divideCount];
            }
            // Fetches each bin by its index into the running-info histogram; bin i goes to slot i.
            for (short index = 0; index < divideCount; index++) {
                histData[index] = RunningView.RUNNING_INFO_ACCESSOR.GetHistogram(index);
            }

            // Range and images by tool type
            switch (RunningView.VSA_SETTING_ACCESSOR.GetType(VsaNo)) {
                case teVSA_KIND.VSA_KIND_POS:
                case teVSA_KIND.VSA_KIND_SHAPE:
                    ctlHistogram.HistogramPanelImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Bkgrd;
                    ctlHistogram.LineNgValueImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Line_NG;
                    ctlHistogram.LineOkValueImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Line_OK;
                    // Position and shape tools use a 0 to 100 scale with the standard background
                    // and OK/NG line images.
                    ctlHistogram.MinValue = ctlJudgeTrackBar.MinValue = 0;
                    ctlHistogram.MaxValue = ctlJudgeTrackBar.MaxValue = 100;
                    ctlHistogram.TicksMultiplesOfTen = false;
                    break;

                // Count tools use their own images and a 0 to 21 range, with TicksMultiplesOfTen
                // turned on.
                case teVSA_KIND.VSA_KIND_COUNT:
                    ctlHistogram.HistogramPanelImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Bkgrd_Cnt;
                    ctlHistogram.LineNgValueImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Line_NG_Cnt;
                    ctlHistogram.LineOkValueImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Line_OK_Cnt;
                    ctlHistogram.MinValue = ctlJudgeTrackBar.MinValue = 0;
                    ctlHistogram.MaxValue = ctlJudgeTrackBar.MaxValue = 21;
                    ctlHistogram.TicksMultiplesOfTen = true;
                    break;

                case teVSA_KIND.VSA_KIND_COLOR_AREA: {
                    ctlHistogram.HistogramPanelImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Bkgrd;
                    ctlHistogram.LineNgValueImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Line_NG;
                    ctlHistogram.LineOkValueImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Line_OK;

                    // A new accessor is created and loaded on each call, only to read the
                    // high-threshold setting that chooses the maximum.
                    ColorAreaVsaAccessor colArea = new ColorAreaVsaAccessor();
                    colArea.SetIndex(VsaNo);
                    colArea.Load();

                    teHITHRESHOLDSETTING type = colArea.GetHiThresholdType();
                    switch (type) {
                        case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                            // Each threshold type maps to its own LogicCtrl limit. A type not
                            // matched here leaves MaxValue as it was before.
                            ctlHistogram.MaxValue = ctlJudgeTrackBar.MaxValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                            break;
                        case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                            ctlHistogram.MaxValue = ctlJudgeTrackBar.MaxValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                            break;
                        case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                            ctlHistogram.MaxValue = ctlJudgeTrackBar.MaxValue = LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
                            break;
                    }
                    ctlHistogram.MinValue = ctlJudgeTrackBar.MinValue = 0;
                    ctlHistogram.TicksMultiplesOfTen = false;
                    break;
                }

                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA: {
                    ctlHistogram.HistogramPanelImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Bkgrd;
                    ctlHistogram.LineNgValueImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Line_NG;
                    ctlHistogram.LineOkValueImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Histogram_Line_OK;

                    // Same steps as the color area case, but the high-threshold type is read
                    // through the monochrome area accessor.
                    MonoAreaVsaAccessor colArea = new MonoAreaVsaAccessor();
                    colArea.SetIndex(VsaNo);
                    colArea.Load();
                    teHITHRESHOLDSETTING type = colArea.GetHiThresholdType();
                    switch (type) {
                        case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                            ctlHistogram.MaxValue = ctlJudgeTrackBar.MaxValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                            break;
                        case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                            ctlHistogram.MaxValue = ctlJudgeTrackBar.MaxValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                            break;
                        case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                            ctlHistogram.MaxValue = ctlJudgeTrackBar.MaxValue = LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
                            break;
                    }
                    ctlHistogram.MinValue = ctlJudgeTrackBar.MinValue = 0;
                    ctlHistogram.TicksMultiplesOfTen = false;
                    break;
                }
            }
            // Assigned only after the range is set, so the control receives the new bins together
            // with the scale chosen for this tool kind.
            ctlHistogram.DataArray = histData;

            // Align the track bar with the histogram ticks
            Rect ticksRect = ctlHistogram.TicksXDrawRect;
            // Left padding is the tick area's left edge minus the tick line width. Right padding
            // is the track bar's client right minus the tick area's right minus the histogram's
            // Left. For example, ticks 20..340, line width 2, client right 360 and histogram Left
            // 5 give paddings of 18 and 15. Top and bottom padding are kept.
            ctlJudgeTrackBar.Padding = new Padding(ticksRect.Left - ctlJudgeTrackBar.TicksLineWidth, ctlJudgeTrackBar.Padding.Top, ctlJudgeTrackBar.ClientRectangle.Right - ticksRect.Right - ctlHistogram.Left, ctlJudgeTrackBar.Padding.Bottom);

            // Judgment limits
            ctlHistogram.JudgmentLowerValue = ctlJudgeTrackBar.JudgmentLowerValue = (int)RunningView.RUNNING_INFO_ACCESSOR.GetVsaSetting1(VsaNo);
            // The setting-2 state decides whether an upper limit exists. When it is false, the
            // upper limit is hidden on both controls, and JudgmentUpperValue keeps its earlier
            // value unseen.
            if (RunningView.RUNNING_INFO_ACCESSOR.GetVsaSetting2State(VsaNo)) {
                ctlHistogram.UseJudgmentUpperLimit = ctlJudgeTrackBar.UpperLimitShow = true;
                ctlHistogram.JudgmentUpperValue = ctlJudgeTrackBar.JudgmentUpperValue = (int)RunningView.RUNNING_INFO_ACCESSOR.GetVsaSetting2(VsaNo);
            }
            else {
                ctlHistogram.UseJudgmentUpperLimit = ctlJudgeTrackBar.UpperLimitShow = false;
            }

            // Current value and judgment
            ctlJudgeTrackBar.JudgmentValue = (int)RunningView.RUNNING_INFO_ACCESSOR.GetVsaThreshold(VsaNo);
            // The value comes from GetVsaThreshold, and the OK/NG result from
            // VsaUtility.GetJudgmentResult for the same tool.
            ctlJudgeTrackBar.SensorJudgeResult = VsaUtility.GetJudgmentResult(VsaNo, RunningView.RUNNING_INFO_ACCESSOR);

            // OK/NG
            {
                string str;
                // Counts are capped at 999999 before "#,0" formatting. For example, 1234567
                // becomes 999999 and shows as "999,999", with the group separator set by the
                // current culture. Text is assigned only when the formatted string differs from
                // what is shown.
                uint value1 = Math.Min(RunningView.RUNNING_INFO_ACCESSOR.GetVsaOKCount(VsaNo), GROUP_RESULT_VALUE_MAX);
                str = value1.ToString("#,0");
                if (string.Compare(str, this.lblOkNum.Text) != 0) {
                    this.lblOkNum.Text = str;
                }
                uint value2 = Math.Min(RunningView.RUNNING_INFO_ACCESSOR.GetVsaNGCount(VsaNo), GROUP_RESULT_VALUE_MAX);
                str = value2.ToString("#,0");
                if (string.Compare(str, this.lblNgNum.Text) != 0) {
                    this.lblNgNum.Text = str;
                }
            }

            // Max/Min/Average
            if (RunningView.RUNNING_INFO_ACCESSOR.GetTotalDataState()) {
                {
                    string str;
                    // These values are written only while GetTotalDataState reports data. They are
                    // formatted without group separators and, like the counts, assigned only when
                    // the text changes.
                    uint value = RunningView.RUNNING_INFO_ACCESSOR.GetVsaMaxThreshold(VsaNo);
                    str = value.ToString();
                    if (string.Compare(str, this.lblMaxNum.Text) != 0) {
                        this.lblMaxNum.Text = str;
                    }
                    uint value1 = RunningView.RUNNING_INFO_ACCESSOR.GetVsaMinThreshold(VsaNo);
                    str = value1.ToString();
                    if (string.Compare(str, this.lblMinNum.Text) != 0) {
                        this.lblMinNum.Text = str;
                    }
                    str = RunningView.RUNNING_INFO_ACCESSOR.GetVsaAverageThreshold(VsaNo).ToString();
                    if (string.Compare(str, this.lblAveNum.Text) != 0) {
                        this.lblAveNum.Text = str;
                    }
                }
            }
            else {
                // With no total data, all three labels get the same placeholder resource string,
                // assigned without any comparison.
                this.lblMaxNum.Text = Keyence.AS.ImagerApplication.Properties.StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR3;
                this.lblMinNum.Text = Keyence.AS.ImagerApplication.Properties.StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR3;
                this.lblAveNum.Text = Keyence.AS.ImagerApplication.Properties.StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR3;
            }
        }
        #endregion

        #region Construction
        /// <summary>
        /// Creates the instance.
        /// </summary>
        /// <param name="cameraVersion">Camera version.</param>
        public RunningVsaDetailJudgmentHistogram(CameraVersion cameraVersion)
            : base(cameraVersion) {
            // Controls must exist before FontManager adjusts the fonts for the culture.
            InitializeComponent();
            FontManager.SetCultureFont(this);
        }

        /// <summary>
        /// Constructs the view.
        /// </summary>
        /// <param name="param">Construction parameter.</param>
        public override bool Construct(object param) {
            // If the base construction fails, the method returns false and the padding is left
            // alone.
            if (!base.Construct(param)) {
                return false;
            }

            // Left padding is the histogram's Padding.X plus half of DrawDataWidth + 1, using
            // integer division. For example, 13 + (4 + 1) / 2 = 15. Right, top and bottom padding
            // stay as they were.
            ctlJudgeTrackBar.Padding = new Padding(ctlHistogram.Padding.X + (ctlHistogram.DrawDataWidth + 1) / 2, ctlJudgeTrackBar.Padding.Top, ctlJudgeTrackBar.Padding.Right, ctlJudgeTrackBar.Padding.Bottom);

            return true;
        }

        /// <summary>
        /// Sets the display strings.
        /// </summary>
        public override void SetStringTable() {
            // Only the caption labels come from string resources here; the number labels are
            // filled by NewImage.
            lblNg.Text = Keyence.AS.ImagerApplication.Properties.StringResources.SID_RUNNING_HISTOGRAM_NG;
            lblOk.Text = Keyence.AS.ImagerApplication.Properties.StringResources.SID_RUNNING_HISTOGRAM_OK;
            lblAve.Text = Keyence.AS.ImagerApplication.Properties.StringResources.SID_RUNNING_HISTOGRAM_AVE;
            lblMin.Text = Keyence.AS.ImagerApplication.Properties.StringResources.SID_RUNNING_HISTOGRAM_MIN;
            lblMax.Text = Keyence.AS.ImagerApplication.Properties.StringResources.SID_RUNNING_HISTOGRAM_MAX;
        }

        /// <summary>
        /// Sets the fonts.
        /// </summary>
        public override void SetCustomFont() {
            // The bold font is built from the view's current font, while the normal font has a
            // fixed face and size. Each one is shared by five labels.
            Font bold = new Font(this.Font, System.Drawing.FontStyle.Bold);
            Font normal = new Font("Microsoft Sans Serif", 8.25f);
            lblOk.Font = bold;
            lblNg.Font = bold;
            lblOkNum.Font = normal;
            lblNgNum.Font = normal;
            lblMax.Font = bold;
            lblMin.Font = bold;
            lblAve.Font = bold;
            lblMaxNum.Font = normal;
            lblMinNum.Font = normal;
            lblAveNum.Font = normal;
            lblToolName.Font = new Font(this.Font.FontFamily, TOOL_NAME_FONT_SIZE, System.Drawing.FontStyle.Bold);
            ctlJudgeTrackBar.JudgmentTextFont = new Font(this.Font.FontFamily, TRACK_BAR_FONT_SIZE, System.Drawing.FontStyle.Bold);
            // Holds each of the four created fonts exactly once, so Dispose frees each of them a
            // single time even though bold and normal are used by several labels.
            _customFonts = new System.Drawing.Font[] {
                bold,
                lblToolName.Font,
                ctlJudgeTrackBar.JudgmentTextFont,
                normal
            };
        }
        #endregion

        #region Event handlers
        private void ctlJudgeTrackBar_MouseClick(object sender, MouseEventArgs e)
        {
            // With no subscribers the click is ignored. Otherwise the track bar is passed on as
            // the sender.
            if (TrackBarMouseClick != null)
            {
                TrackBarMouseClick(sender, e);
            }
        }

        private void ctlJudgeTrackBar_MouseEnter(object sender, EventArgs e) {
            // Sets the cursor on the whole view, not only on the track bar, while the pointer is
            // over the bar.
            this.Cursor = Cursors.Hand;
        }

        private void ctlJudgeTrackBar_MouseLeave(object sender, EventArgs e) {
            // Puts back the default cursor that MouseEnter replaced.
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region User messages
        /// <summary>
        /// Handles user messages from the main window.
        /// </summary>
        /// <param name="e">Message event data.</param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e) {
            // The three listed messages refresh the view and set Done. Any other message passes
            // through with Done left unchanged.
            switch (e.Message) {
                case teUSER_MESSAGES.UM_NEW_IMAGE:
                case teUSER_MESSAGES.UM_ACTIVE_VSA_CHANGED:
                case teUSER_MESSAGES.UM_ACTIVE_SETTING_CHANGED:
                    NewImage();
                    e.Done = true;
                    break;
            }
        }
        #endregion
    }
}
