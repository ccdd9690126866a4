/*
 * Shows one tool's summary row on a selectable panel: a tool-kind image, a tool-name label placed
 * inside a judgment track bar, and a result image. Almost every property forwards to the track
 * bar. The setters for the judgment value, the upper and lower limits, the invalid flag and the
 * sensor result also call SetJudgmentImage, so the result image is rebuilt from the track bar's
 * state after each change. The constructor builds the child controls, applies culture fonts and
 * then creates extra fonts. Those fonts are kept in _customFonts so that Dispose can release them.
 * JudgeResultPictureBox is a PictureBox subclass that adds no behaviour.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Property = Keyence.AS.ImagerApplication.Properties;
using LogicWrapper = Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// 工程概要情報用コントロールクラス
    /// </summary>
    public class VsaOutlineControl : AsSelectablePanel
    {
        /// <summary>現在値フォントサイズ</summary>
        private const float TRACK_BAR_FONT_SIZE = 14.25f;

        /// <summary>判定値が無効かどうかを格納する。</summary>
        private bool _invalidJudgment;

        /// <summary>判定値をプロパティを通じて設定の有無を確認するフラグ</summary>
        private bool _resultImageVisible = true;

        /// <summary>カルチャに応じて生成したフォント</summary>
        private Font[] _customFonts;

        /// <summary>必要なデザイナ変数です。</summary>
        private IContainer components;

        /// <summary>判定値バー</summary>
        private AsJudgeTrackBar trackbarJudge;

        /// <summary>ツール種別画像</summary>
        private PictureBox picboxToolKind;

        /// <summary>ツール名ラベル</summary>
        private Label lblToolName;

        /// <summary>判定結果画像</summary>
        private JudgeResultPictureBox pbJudgeResultImage;

        #region プロパティ

        /// <summary>
        /// センサ工程のジャッジ結果表示有無の取得・設定
        /// </summary>
        [DefaultValue(false)]
        public bool IsSensorResult
        {
            // Setting this flag does not refresh the result image. The switch in SetJudgmentImage
            // takes effect on the next change to the judgment value, the limits, the invalid flag
            // or the sensor result.
            get { return this.trackbarJudge.IsSensorResult; }
            set { this.trackbarJudge.IsSensorResult = value; }
        }

        /// <summary>
        /// センサジャッジ結果の取得・設定
        /// </summary>
        [Browsable(false)]
        [DefaultValue(LogicWrapper.teSENSORJUDGERESULT.SENSORJUDGERESULT_MAX)]
        public LogicWrapper.teSENSORJUDGERESULT SensorJudgeResult
        {
            // Any value other than OK, NG, HIGH or LOW shows the neutral image in sensor mode.
            // This includes the SENSORJUDGERESULT_MAX value that the DefaultValue attribute names.
            get { return this.trackbarJudge.SensorJudgeResult; }
            set
            {
                // Assigning the same value again does nothing, so the image is not rebuilt.
                if (trackbarJudge.SensorJudgeResult != value)
                {
                    // The track bar is updated first because SetJudgmentImage reads the new value
                    // back from it.
                    trackbarJudge.SensorJudgeResult = value;
                    SetJudgmentImage();
                }
            }
        }

        /// <summary>
        /// 判定結果画像表示有無の取得・設定
        /// </summary>
        [Category("表示")]
        [Browsable(true)]
        [Description("判定結果画像表示有無の取得・設定")]
        [DefaultValue(true)]
        public bool ResultImageVisible
        {
            // The flag is kept in its own field rather than read from pbJudgeResultImage.Visible,
            // because SetJudgmentImage checks it to decide whether to update the image at all.
            get { return _resultImageVisible; }
            set
            {
                if (_resultImageVisible != value)
                {
                    // Sets the field and the picture box visibility in one chained assignment.
                    // While hidden, the image is not updated, so showing it again displays the
                    // last image until some value changes.
                    pbJudgeResultImage.Visible = _resultImageVisible = value;
                }
            }
        }

        /// <summary>
        /// 現在判定値の取得・設定
        /// </summary>
        [Category("データ")]
        [Browsable(true)]
        [Description("現在判定値の取得・設定")]
        public int JudgmentValue
        {
            // The getter returns the track bar's value, which is the source of truth for
            // JudgeResult.
            get { return this.trackbarJudge.JudgmentValue; }
            set
            {
                if (trackbarJudge.JudgmentValue != value)
                {
                    trackbarJudge.JudgmentValue = value;
                    // Runs after the track bar holds the new value, so the OK/NG choice uses it.
                    SetJudgmentImage();
                }
            }
        }

        /// <summary>
        /// 現在判定値が有効かどうかを保存する
        /// </summary>
        [Category("データ")]
        [Browsable(true)]
        [DefaultValue(false)]
        [Description("現在判定値が有効かどうかを示す。")]
        public bool InvalidJudgment
        {
            // The value is stored locally and also pushed to the track bar, so both sides see the
            // same flag.
            get { return _invalidJudgment; }
            set
            {
                if (_invalidJudgment != value)
                {
                    _invalidJudgment = value;
                    this.trackbarJudge.InvalidJudgment = _invalidJudgment;
                    // Outside sensor mode, a true flag forces the neutral image whatever
                    // JudgeResult reports.
                    SetJudgmentImage();
                }
            }
        }

        /// <summary>
        /// 最小値の取得・設定
        /// </summary>
        [Category("データ")]
        [Browsable(true)]
        [Description("最小値の取得・設定")]
        public int MinValue
        {
            // Unlike the limit setters, changing the range does not call SetJudgmentImage, so the
            // result image stays as it was.
            get { return this.trackbarJudge.MinValue; }
            set
            {
                // 設定された値とバーの値が異なる場合に
                if (this.trackbarJudge.MinValue != value)
                {
                    // バーの値を変更
                    this.trackbarJudge.MinValue = value;
                }
            }
        }

        /// <summary>
        /// 最大値の取得・設定
        /// </summary>
        [Category("データ")]
        [Browsable(true)]
        [Description("最大値の取得・設定")]
        public int MaxValue
        {
            // Same as MinValue: only the track bar changes and the result image is left untouched.
            get { return this.trackbarJudge.MaxValue; }
            set
            {
                // 設定された値とバーの値が異なる場合に
                if (this.trackbarJudge.MaxValue != value)
                {
                    // バーの値を変更
                    this.trackbarJudge.MaxValue = value;
                }
            }
        }

        /// <summary>
        /// 判定値下限値の取得・設定
        /// </summary>
        [Category("データ")]
        [Browsable(true)]
        [Description("判定値下限値の取得・設定")]
        public int JudgmentLowerValue
        {
            get { return this.trackbarJudge.JudgmentLowerValue; }
            set
            {
                // 設定された値とバーの値が異なる場合に
                if (this.trackbarJudge.JudgmentLowerValue != value)
                {
                    // バーの値を変更
                    this.trackbarJudge.JudgmentLowerValue = value;
                    // Moving a limit can flip JudgeResult, so the image is rebuilt after the track
                    // bar is updated.
                    SetJudgmentImage();
                }
            }
        }

        /// <summary>
        /// 判定値上限値の取得・設定
        /// </summary>
        [Category("データ")]
        [Browsable(true)]
        [Description("判定値上限値の取得・設定")]
        public int JudgmentUpperValue
        {
            get { return this.trackbarJudge.JudgmentUpperValue; }
            set
            {
                // 設定された値とバーの値が異なる場合に
                if (this.trackbarJudge.JudgmentUpperValue != value)
                {
                    // バーの値を変更
                    this.trackbarJudge.JudgmentUpperValue = value;
                    // Rebuilds the image for the same reason as the lower limit setter.
                    SetJudgmentImage();
                }
            }
        }

        /// <summary>
        /// 現在判定値表示状態の取得・設定
        /// </summary>
        [Category("表示")]
        [Browsable(true)]
        [Description("現在判定値表示状態の取得・設定")]
        [DefaultValue(false)]
        public bool JudgmentTextVisible
        {
            // This only toggles whether the current value is drawn as text on the track bar. It
            // has no effect on the result image.
            get { return this.trackbarJudge.JudgmentTextVisible; }
            set
            {
                // 設定された値とバーの値が異なる場合に
                if (this.trackbarJudge.JudgmentTextVisible != value)
                {
                    this.trackbarJudge.JudgmentTextVisible = value;
                }
            }
        }

        /// <summary>
        /// 判定値上限値表示の取得・設定
        /// </summary>
        [Category("表示")]
        [Browsable(true)]
        [Description("判定値上限値表示の取得・設定")]
        public bool UpperLimitShow
        {
            // Controls whether the track bar shows its upper-limit marker. The designer starts it
            // as false.
            get { return this.trackbarJudge.UpperLimitShow; }
            set {
                // 設定された値とバーの値が異なる場合に
                if (this.trackbarJudge.UpperLimitShow != value)
                {
                    this.trackbarJudge.UpperLimitShow = value;
                }
            }
        }

        /// <summary>
        /// ツール名の取得・設定
        /// </summary>
        [Category("表示")]
        [Browsable(true)]
        [Description("ツール名の取得・設定")]
        public string ToolName
        {
            get { return this.lblToolName.Text; }
            set
            {
                // 設定された文字列と現在の文字列が異なる場合に
                if (!this.lblToolName.Text.Equals(value))
                {
                    // 現在の表示文字列を変更
                    this.lblToolName.Text = value;
                }
            }
        }

        /// <summary>
        /// ツール種別画像の取得・設定
        /// </summary>
        [Category("表示")]
        [Browsable(true)]
        [Description("ツール種別画像の取得・設定")]
        public Image ToolKindImage
        {
            // object.Equals accepts null on either side, so clearing the image or setting one for
            // the first time both work.
            get { return this.picboxToolKind.Image; }
            set
            {
                // 設定された画像と現在の画像が異なる場合に
                if (!object.Equals(this.picboxToolKind.Image, value))
                {
                    // 現在表示画像を変更
                    this.picboxToolKind.Image = value;
                }
            }
        }

        /// <summary>
        /// 判定結果の取得 (表示用装飾が抜けています。)
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        public bool JudgeResult
        {
            // Read-only and hidden from the designer. SetJudgmentImage uses the same track bar
            // value to choose between the OK and NG images.
            get { return this.trackbarJudge.JudgeResult; }
        }

        /// <summary>
        /// 背景画像（BackgroundImageのRead only版)
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        public new Image BackgroundImage
        {
            // Hides the base property only to attach ReadOnly and Browsable(false) for the
            // designer. Code, including InitializeComponent, can still assign it.
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }

        /// <summary>
        /// 選択状態時背景画像（BackgroundImageのRead only版)
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        public new Image BackgroundImageSelected
        {
            // Passes straight through to the base for the same designer-only reason as
            // BackgroundImage.
            get { return base.BackgroundImageSelected; }
            set { base.BackgroundImageSelected = value; }
        }

        /// <summary>
        /// Hover状態時背景画像（BackgroundImageのRead only版）
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        public new Image BackgroundImageHover
        {
            // Passes straight through to the base, like the other two background image properties.
            get { return base.BackgroundImageHover; }
            set { base.BackgroundImageHover = value; }
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// 工程概要情報用コントロールクラスが生成されたときの処理を記述します
        /// </summary>
        public VsaOutlineControl()
        {
            // Must run first, because the calls below use lblToolName and trackbarJudge, which it
            // creates.
            InitializeComponent();
            FontManager.SetCultureFont(this);

            //選択したControlにFocusを移動させるPanelではFalseに設定する。
            this.TabStop = false;

            // Runs last because it builds its fonts from this.Font as left by the preceding calls.
            SetCustomFont();
        }
        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 判定画像表示切り替え
        /// </summary>
        private void SetJudgmentImage()
        {
            // When the result image is hidden the method returns without touching it, so hidden
            // updates are skipped rather than queued.
            if (ResultImageVisible)
            {
                // Starts from the neutral image, which every branch either keeps or replaces.
                var resultImage = Property.Resources.ToolPanel__;
                // Sensor mode takes precedence: the InvalidJudgment flag and JudgeResult are
                // ignored here.
                if (IsSensorResult)
                {
                    switch (SensorJudgeResult)
                    {
                        // An OK sensor result shows the OK panel image.
                        case LogicWrapper.teSENSORJUDGERESULT.SENSORJUDGERESULT_OK:
                            resultImage = Property.Resources.ToolPanelOK;
                            break;

                        // NG, HIGH and LOW all count as failing, so all three share the NG image.
                        case LogicWrapper.teSENSORJUDGERESULT.SENSORJUDGERESULT_NG:
                        case LogicWrapper.teSENSORJUDGERESULT.SENSORJUDGERESULT_HIGH:
                        case LogicWrapper.teSENSORJUDGERESULT.SENSORJUDGERESULT_LOW:
                            resultImage = Property.Resources.ToolPanelNG;
                            break;

                        // Any other enumeration value falls back to the neutral image.
                        default:
                            resultImage = Property.Resources.ToolPanel__;
                            break;
                    }
                }
                else
                {
                    // When the value is valid, the track bar's JudgeResult alone decides OK or NG.
                    if (InvalidJudgment == false)
                    {
                        // OK or NGのみの工程
                        resultImage = this.trackbarJudge.JudgeResult
                            ? Property.Resources.ToolPanelOK
                            : Property.Resources.ToolPanelNG;
                    }
                    else
                    {
                        //IVは1/100(端数)で処理を丸めてしまうため、判定画像出力信号と判定表示を
                        //合わせることができないため随時判定画像を「−」の状態に書き換えている
                        resultImage = Property.Resources.ToolPanel__;
                    }
                }

                // Only one picture box image changes; the background images of the panel stay as
                // they are.
                pbJudgeResultImage.Image = resultImage;
            }
        }

        /// <summary>
        ///      現在選択されているカルチャに応じたフォントを設定する。
        /// </summary>
        private void SetCustomFont()
        {
            // Chooses the label font by the current culture. Only the size differs between culture
            // groups, and every group uses bold.
            switch (CultureManager.GetCurrentCulture())
            {
                // These cultures keep the control's own font size and only make the label bold.
                case CultureManager.Lcid.JapaneseJapan:
                case CultureManager.Lcid.ChineseTaiwan:
                case CultureManager.Lcid.ChineseChina:
                    lblToolName.Font = new Font(this.Font, FontStyle.Bold);
                    break;

                // These cultures get a fixed 7-point bold label in the control's font family.
                case CultureManager.Lcid.EnglishUnitedStates:
                case CultureManager.Lcid.GermanGermany:
                case CultureManager.Lcid.Italy:
                case CultureManager.Lcid.France:
                case CultureManager.Lcid.Espanol:
                case CultureManager.Lcid.Portugal:
                    lblToolName.Font = new Font(this.Font.FontFamily, 7.0f, FontStyle.Bold);
                    break;

                // Korean gets a fixed 8.25-point bold label.
                case CultureManager.Lcid.Korean:
                    lblToolName.Font = new Font(this.Font.FontFamily, 8.25f, FontStyle.Bold);
                    break;

                // Other cultures leave the label font as InitializeComponent and FontManager set
                // it.
                default:
                    break;
            }
            // Replaces the designer's judgment text font with a bold 14.25-point font in the
            // control's own font family.
            trackbarJudge.JudgmentTextFont = new Font(this.Font.FontFamily, TRACK_BAR_FONT_SIZE, FontStyle.Bold);
            // Records both fonts so that Dispose releases them together.
            _customFonts = new[] { this.lblToolName.Font, trackbarJudge.JudgmentTextFont };
        }

        #endregion

        #region クリーンナップ
        /// <summary> 使用されているリソースに後処理を実行します。</summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Fonts are released only on an explicit dispose. Setting the array to null afterwards
            // means a second Dispose call skips the loop.
            if (disposing && _customFonts != null && _customFonts.Length > 0)
            {
                foreach (Font font in _customFonts)
                { font.Dispose(); }
                _customFonts = null;
            }

            // Releases the designer container, if there is one, before the base class disposes the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call comes last so that the child controls are still alive while the fonts
            // and components are released.
            base.Dispose(disposing);
        }
        #endregion

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容をエディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VsaOutlineControl));
            AsTrackBar.AsTrackBarThumb asTrackBarThumb1 = new AsTrackBar.AsTrackBarThumb();
            AsTrackBar.AsTrackBarThumb asTrackBarThumb2 = new AsTrackBar.AsTrackBarThumb();
            this.trackbarJudge = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsJudgeTrackBar();
            this.lblToolName = new System.Windows.Forms.Label();
            this.pbJudgeResultImage = new Keyence.AS.ImagerApplication.Views.Common.Controls.JudgeResultPictureBox();
            this.picboxToolKind = new System.Windows.Forms.PictureBox();
            this.trackbarJudge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbJudgeResultImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxToolKind)).BeginInit();
            this.SuspendLayout();
            // 
            // trackbarJudge
            // 
            this.trackbarJudge.AccessibleDescription = null;
            this.trackbarJudge.AccessibleName = null;
            resources.ApplyResources(this.trackbarJudge, "trackbarJudge");
            this.trackbarJudge.BackColor = System.Drawing.Color.Transparent;
            this.trackbarJudge.BackgroundImage = null;
            this.trackbarJudge.Controls.Add(this.lblToolName);
            this.trackbarJudge.EnableNoMoveMouseUpEvent = false;
            this.trackbarJudge.Font = null;
            asTrackBarThumb1.ThumbHoverImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb1.ThumbHoverImage")));
            asTrackBarThumb1.ThumbImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            asTrackBarThumb1.ThumbValue = 0;
            asTrackBarThumb2.ThumbHoverImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb2.ThumbHoverImage")));
            asTrackBarThumb2.ThumbImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            asTrackBarThumb2.ThumbShowFlag = false;
            asTrackBarThumb2.ThumbValue = 100;
            this.trackbarJudge.Items.AddRange(new AsTrackBar.AsTrackBarThumb[] {
            asTrackBarThumb1,
            asTrackBarThumb2});
            this.trackbarJudge.JudgmentText = "50";
            this.trackbarJudge.JudgmentTextFont = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.trackbarJudge.MinimumSize = new System.Drawing.Size(0, 36);
            this.trackbarJudge.Name = "trackbarJudge";
            this.trackbarJudge.TabStop = false;
            this.trackbarJudge.ThumbEditHoverImage = ((System.Drawing.Image)(resources.GetObject("trackbarJudge.ThumbEditHoverImage")));
            this.trackbarJudge.ThumbEditImage = null;
            this.trackbarJudge.ThumbEditLowerHoverImage = ((System.Drawing.Image)(resources.GetObject("trackbarJudge.ThumbEditLowerHoverImage")));
            this.trackbarJudge.ThumbEditLowerImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            this.trackbarJudge.ThumbEditUpperHoverImage = ((System.Drawing.Image)(resources.GetObject("trackbarJudge.ThumbEditUpperHoverImage")));
            this.trackbarJudge.ThumbEditUpperImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb;
            this.trackbarJudge.ThumbLargeImage = null;
            this.trackbarJudge.ThumbSmallImage = ((System.Drawing.Image)(resources.GetObject("trackbarJudge.ThumbSmallImage")));
            this.trackbarJudge.ThumbValueBkgrdHoverImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd_o;
            this.trackbarJudge.ThumbValueBkgrdImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd;
            this.trackbarJudge.TicksValueColor = System.Drawing.Color.Empty;
            this.trackbarJudge.TitleText = "Title";
            this.trackbarJudge.TitleTextColor = System.Drawing.SystemColors.ControlText;
            this.trackbarJudge.TitleTextLocation = new System.Drawing.Point(0, 0);
            ((AsTrackBar)this.trackbarJudge).TrackForeImage = null;
            this.trackbarJudge.Type = Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.TrackType.TrackTypeSmall;
            this.trackbarJudge.UpperLimitShow = false;
            // 
            // lblToolName
            // 
            this.lblToolName.AccessibleDescription = null;
            this.lblToolName.AccessibleName = null;
            resources.ApplyResources(this.lblToolName, "lblToolName");
            this.lblToolName.BackColor = System.Drawing.Color.Transparent;
            this.lblToolName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblToolName.Name = "lblToolName";
            this.lblToolName.UseMnemonic = false;
            // 
            // pbJudgeResultImage
            // 
            this.pbJudgeResultImage.AccessibleDescription = null;
            this.pbJudgeResultImage.AccessibleName = null;
            resources.ApplyResources(this.pbJudgeResultImage, "pbJudgeResultImage");
            this.pbJudgeResultImage.BackgroundImage = null;
            this.pbJudgeResultImage.Font = null;
            this.pbJudgeResultImage.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolPanelOK;
            this.pbJudgeResultImage.ImageLocation = null;
            this.pbJudgeResultImage.Name = "pbJudgeResultImage";
            this.pbJudgeResultImage.TabStop = false;
            // 
            // picboxToolKind
            // 
            this.picboxToolKind.AccessibleDescription = null;
            this.picboxToolKind.AccessibleName = null;
            resources.ApplyResources(this.picboxToolKind, "picboxToolKind");
            this.picboxToolKind.BackColor = System.Drawing.Color.Transparent;
            this.picboxToolKind.BackgroundImage = null;
            this.picboxToolKind.Font = null;
            this.picboxToolKind.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.Tool_Unknown;
            this.picboxToolKind.ImageLocation = null;
            this.picboxToolKind.Name = "picboxToolKind";
            this.picboxToolKind.TabStop = false;
            // 
            // VsaOutlineControl
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolPanel_n;
            this.BackgroundImageHover = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolPanel_o;
            this.BackgroundImageSelected = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolPanel_s;
            this.Controls.Add(this.pbJudgeResultImage);
            this.Controls.Add(this.picboxToolKind);
            this.Controls.Add(this.trackbarJudge);
            this.Font = null;
            this.MinimumSize = new System.Drawing.Size(360, 54);
            this.Name = "VsaOutlineControl";
            this.ValidActiveToggle = false;
            this.trackbarJudge.ResumeLayout(false);
            this.trackbarJudge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbJudgeResultImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxToolKind)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }

    /// <summary>
    /// 判定結果画像表示用クラス
    /// </summary>
    [Designer(
        "System.Windows.Forms.Design.PictureBoxDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [Description("判定結果画像表示用クラス")]
    public class JudgeResultPictureBox : PictureBox
    {
        /// <summary>
        /// 判定結果画像表示用クラスが生成されたときの処理を記述します
        /// </summary>
        public JudgeResultPictureBox()
        {
            // Do nothing
        }
    }
}
