/*
 * A WinForms thumbnail for the judgement adjust screen. Besides showing an image, it keeps its own
 * native copy of the image used for regression analysis, plus the regression result and info
 * structures, and runs the analysis through a command. Image data comes in through SetImageColor,
 * SetImageMono or the RegressionImage setter. RegressionExecute passes that copy to
 * SetRegressionImageCommand. SetRegressionImg_CommandCompleted stores the result, refreshes the
 * regression info in the logic layer and reports the result's native pointer to
 * RegressionFinishHandler. The tolerance, threshold, UnRegistered and tuning-state fields feed
 * SetToleranceSetting, which recolours the result badge. _clearResultFlag links
 * RegressionClearResult, the CanExecute check and the completion handler, so that a clear
 * requested mid-run restarts the analysis.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using ASCmd = Keyence.AS.ImagerApplication.ASCommand;

namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls
{
    /// <summary>
    /// 調整画面で使用するThumbnailPictureクラスです。
    /// </summary>
    public class RegressionPicture : ThumbnailPicture
    {
        #region --- インスタンス変数 ---

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private IContainer components;

        /// <summary>
        /// 判定結果表示パネル
        /// </summary>
        private AsDoubleBufferedPanel pnlResult;

        /// <summary>
        /// トレランス表示ラベル
        /// </summary>
        private Label lblTolerance;

        /// <summary>
        /// 回帰分析種類
        /// </summary>
        private RegressionType _regressionType;

        /// <summary>
        /// 回帰入力用画像
        /// </summary>
        private tsREGRESSION_IMAGE _sRegressionImage;

        /// <summary>
        /// 回帰結果データ
        /// </summary>
        private tsREGRESSION_RESULT _sRegressionResult;

        /// <summary>
        /// 回帰情報データ
        /// </summary>
        private tsREGRESSION_INFO _sRegressionInfo;

        /// <summary>
        /// 回帰分析を開始するコマンドクラス
        /// </summary>
        private readonly SetRegressionImageCommand _setRegressionImgCmd;

        /// <summary>
        /// 回帰分析結果をクリアしリトライを実行するフラグ
        /// </summary>
        private bool _clearResultFlag;

        /// <summary>
        /// ティーチング状態
        /// </summary>
        private teTUNING_STATES _tuningState = teTUNING_STATES.TUNING_STATE_NONE;

        /// <summary>
        /// 判定結果
        /// </summary>
        private teSENSOR_DETECT _result;

        /// <summary>
        /// トレランス
        /// </summary>
        private uint _tolerance;

        /// <summary>
        /// トレランスの有効値使用フラグ
        /// </summary>
        private bool _enableUpperThresholdLimit;

        /// <summary>
        /// 下限値
        /// </summary>
        private uint _lowThreshold;

        /// <summary>
        /// 上限値
        /// </summary>
        private uint _hiThreshold;

        /// <summary>
        /// リソースの.NetふぉんとがALC対象外等の理由で変更されていた場合に戻すための退避用領域
        /// </summary>
        private Font[] _customFonts;

        /// <summary>
        /// サムネイルが未登録かどうか
        /// </summary>
        private bool _unRegistered;

        #endregion

        #region --- IDisposable 実装 ---

        /// <summary>
        /// 使用しているリソースをすべて解放します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The native wrappers are released only on the disposing path. Nulling the result
            // makes IsRegressionFinished report false afterwards. The command field is readonly,
            // so it is disposed but not nulled. With disposing false, only the base class runs.
            if (disposing && _sRegressionImage != null)
            {
                _sRegressionImage.Dispose();
                _sRegressionImage = null;
            }
            if (disposing && _sRegressionResult != null)
            {
                _sRegressionResult.Dispose();
                _sRegressionResult = null;
            }
            if (disposing && _setRegressionImgCmd != null)
            {
                _setRegressionImgCmd.Dispose();
            }
            if (disposing && _sRegressionInfo != null)
            {
                _sRegressionInfo.Dispose();
                _sRegressionInfo = null;
            }
            // The only font stored here is the bold font created in SetCustomFont, so this control
            // owns it and frees it here.
            if (disposing && (_customFonts != null) && (_customFonts.Length > 0))
            {
                foreach (var font in _customFonts)
                {
                    font.Dispose();
                }
                _customFonts = null;
            }
            // components is never assigned in this class, so this branch runs only if a base or
            // derived class fills it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region --- デザイナ用メソッド ---

        /// <summary>
        /// デザインサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlResult = new AsDoubleBufferedPanel();
            this.lblTolerance = new Label();
            ((ISupportInitialize)(this.picThumbnail)).BeginInit();
            this.pnlResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblID
            // 
            this.lblID.Location = new Point(44, 6);
            this.lblID.Size = new Size(93, 11);
            // 
            // pnlResult
            // 
            this.pnlResult.BackgroundImage = Resources.Thumbnail_OK;
            this.pnlResult.Controls.Add(this.lblTolerance);
            this.pnlResult.Location = new Point(6, 4);
            this.pnlResult.Name = "pnlResult";
            this.pnlResult.Size = new Size(39, 16);
            this.pnlResult.TabIndex = 1;
            this.pnlResult.Visible = false;
            // 
            // lblTolerance
            // 
            this.lblTolerance.BackColor = Color.FromArgb(18, 135, 32);
            this.lblTolerance.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(128)));
            this.lblTolerance.ForeColor = Color.White;
            this.lblTolerance.Location = new Point(1, 3);
            this.lblTolerance.Name = "lblTolerance";
            this.lblTolerance.Size = new Size(28, 12);
            this.lblTolerance.TabIndex = 0;
            this.lblTolerance.Text = "999";
            this.lblTolerance.TextAlign = ContentAlignment.MiddleCenter;
            this.lblTolerance.Visible = false;
            // 
            // RegressionPicture
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.pnlResult);
            this.Name = "RegressionPicture";
            this.Controls.SetChildIndex(this.pnlResult, 0);
            this.Controls.SetChildIndex(this.picThumbnail, 0);
            this.Controls.SetChildIndex(this.lblID, 0);
            ((ISupportInitialize)(this.picThumbnail)).EndInit();
            this.pnlResult.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 回帰分析を行っているかどうか取得します。
        /// </summary>
        public bool IsRegressionning
        {
            // True while the command is running. RegressionClearResult reads this to decide
            // whether the clear must be deferred to the completion handler.
            get { return this._setRegressionImgCmd.Executing; }
        }

        /// <summary>
        /// 回帰分析が終了かどうか取得します。
        /// </summary>
        public bool IsRegressionFinished
        {
            // A result exists only between a completed run and the next RegressionExecute,
            // RegressionClearResult, failed info refresh or Dispose; each of these nulls the
            // field.
            get { return null != this._sRegressionResult; }
        }

        /// <summary>
        /// 回帰分析の種類を設定及び取得します。
        /// </summary>
        public RegressionType RegressionType
        {
            get { return _regressionType; }
            set { _regressionType = value; }
        }

        /// <summary>
        /// 回帰分析入力用画像を設定及び取得します。
        /// </summary>
        public tsREGRESSION_IMAGE RegressionImage
        {
            // Returns the internal instance itself, so callers and this control share one native
            // structure.
            get
            {
                return _sRegressionImage;
            }
            set
            {
                // Assigning the instance this control already holds would copy a buffer onto
                // itself, so a reference-equal value is ignored. Any other value has its contents
                // copied in, and the reference is not kept.
                if (value == _sRegressionImage)
                {
                    return;
                }

                // A new structure is allocated only on first use. After that, the existing native
                // buffers are overwritten in place.
                if (_sRegressionImage == null)
                {
                    _sRegressionImage = new tsREGRESSION_IMAGE();
                }

                // カラー画像を退避する。
                {
                    // This control's buffer is passed first and the caller's second. This is the
                    // same order SetImageColor uses with orgScan0Color second, so pixels flow from
                    // value into this control's copy.
                    var from = (SWIGTYPE_p_unsigned_short.getCPtr
                                (_sRegressionImage.sImageSet.sImageSetColor.uColor.awImageBuffer)).Handle;
                    var to =
                        (SWIGTYPE_p_unsigned_short.getCPtr(value.sImageSet.sImageSetColor.uColor.awImageBuffer)).
                            Handle;

                    // The area fields are in scaled coordinates, so each side is divided by
                    // COORDINATESCALING before being multiplied by the bytes per pixel. If the
                    // scaling were 2, a 640 by 480 area would copy bytes-per-pixel times 320 times
                    // 240 bytes. Integer division drops any remainder.
                    VsaUtility.CopyMemory(
                        from,
                        to,
                        LogicCtrl.COLOR_IMAGE_BYTES_OF_PIXEL
                        * (value.sImageSet.sImageSetColor.sArea.wWidth / LogicCtrl.COORDINATESCALING)
                        * (value.sImageSet.sImageSetColor.sArea.wHeight / LogicCtrl.COORDINATESCALING));
                }

                // モノクロ画像を退避する
                {
                    // The colour image set also carries a mono buffer. It is sized with the mono
                    // bytes per pixel but uses the colour set's area.
                    var from = (SWIGTYPE_p_unsigned_char.getCPtr
                                (_sRegressionImage.sImageSet.sImageSetColor.uMono.abyImageBuffer)).Handle;
                    var to =
                        (SWIGTYPE_p_unsigned_char.getCPtr(value.sImageSet.sImageSetColor.uMono.abyImageBuffer)).
                            Handle;

                    VsaUtility.CopyMemory(
                        from,
                        to,
                        LogicCtrl.MONO_IMAGE_BYTES_OF_PIXEL
                        * (value.sImageSet.sImageSetColor.sArea.wWidth / LogicCtrl.COORDINATESCALING)
                        * (value.sImageSet.sImageSetColor.sArea.wHeight / LogicCtrl.COORDINATESCALING));
                }

                // The area is copied after the pixels. The byte counts above are computed from
                // value's area, not from the stale area held here.
                this._sRegressionImage.sImageSet.sImageSetColor.sArea.wCx =
                    value.sImageSet.sImageSetColor.sArea.wCx;
                this._sRegressionImage.sImageSet.sImageSetColor.sArea.wCy =
                    value.sImageSet.sImageSetColor.sArea.wCy;
                this._sRegressionImage.sImageSet.sImageSetColor.sArea.wWidth =
                    value.sImageSet.sImageSetColor.sArea.wWidth;
                this._sRegressionImage.sImageSet.sImageSetColor.sArea.wHeight =
                    value.sImageSet.sImageSetColor.sArea.wHeight;

                // モノクロ画像を退避する
                {
                    // The separate mono image set is copied with its own area, which can differ
                    // from the colour set's area.
                    var from = (SWIGTYPE_p_unsigned_char.getCPtr(
                                    _sRegressionImage.sImageSet.sImageSetMono.uMono.abyImageBuffer)).Handle;
                    var to =
                        (SWIGTYPE_p_unsigned_char.getCPtr(value.sImageSet.sImageSetMono.uMono.abyImageBuffer)).
                            Handle;

                    VsaUtility.CopyMemory(
                        from,
                        to,
                        LogicCtrl.MONO_IMAGE_BYTES_OF_PIXEL
                        * (value.sImageSet.sImageSetMono.sArea.wWidth / LogicCtrl.COORDINATESCALING)
                        * (value.sImageSet.sImageSetMono.sArea.wHeight / LogicCtrl.COORDINATESCALING));
                }

                // The four area fields of the mono set are copied the same way as those of the
                // colour set.
                this._sRegressionImage.sImageSet.sImageSetMono.sArea.wCx =
                    value.sImageSet.sImageSetMono.sArea.wCx;
                this._sRegressionImage.sImageSet.sImageSetMono.sArea.wCy =
                    value.sImageSet.sImageSetMono.sArea.wCy;
                this._sRegressionImage.sImageSet.sImageSetMono.sArea.wWidth =
                    value.sImageSet.sImageSetMono.sArea.wWidth;
                this._sRegressionImage.sImageSet.sImageSetMono.sArea.wHeight =
                    value.sImageSet.sImageSetMono.sArea.wHeight;
            }
        }

        /// <summary>
        /// 回帰分析後の判定結果を設定及び取得します。
        /// </summary>
        public tsREGRESSION_RESULT RegressionResult
        {
            get
            {
                return _sRegressionResult;
            }
            set
            {
                // As with RegressionImage, the incoming object is not kept: its fields are copied
                // into a structure this control owns. The completion handler bypasses this setter
                // and stores e.Result directly.
                if (value == _sRegressionResult)
                {
                    return;
                }

                if (_sRegressionResult == null)
                {
                    _sRegressionResult = new tsREGRESSION_RESULT();
                }

                // Sensor result, setting info, bank, light-adjust area and timing fields are each
                // copied individually. A field added to the structure later would have to be added
                // here to be kept.
                _sRegressionResult.sAttr.asSensorResult.byResult = value.sAttr.asSensorResult.byResult;
                _sRegressionResult.sAttr.asSensorResult.bySensorType =
                    value.sAttr.asSensorResult.bySensorType;
                _sRegressionResult.sAttr.asSensorResult.dwElapsedTime =
                    value.sAttr.asSensorResult.dwElapsedTime;
                _sRegressionResult.sAttr.sSettingInfo.asSensor.acSensorName =
                    value.sAttr.sSettingInfo.asSensor.acSensorName;
                _sRegressionResult.sAttr.sSettingInfo.sBankName.awcBankName =
                    value.sAttr.sSettingInfo.sBankName.awcBankName;
                _sRegressionResult.sAttr.sSettingInfo.sLightAdjust.sArea.wCx =
                    value.sAttr.sSettingInfo.sLightAdjust.sArea.wCx;
                _sRegressionResult.sAttr.sSettingInfo.sLightAdjust.sArea.wCy =
                    value.sAttr.sSettingInfo.sLightAdjust.sArea.wCy;
                _sRegressionResult.sAttr.sSettingInfo.sLightAdjust.sArea.wWidth =
                    value.sAttr.sSettingInfo.sLightAdjust.sArea.wWidth;
                _sRegressionResult.sAttr.sSettingInfo.sLightAdjust.sArea.wHeight =
                    value.sAttr.sSettingInfo.sLightAdjust.sArea.wHeight;
                _sRegressionResult.sAttr.sSettingInfo.sLightAdjust.byEnable =
                    value.sAttr.sSettingInfo.sLightAdjust.byEnable;
                _sRegressionResult.sAttr.sSettingInfo.byBrightnessMode =
                    value.sAttr.sSettingInfo.byBrightnessMode;
                _sRegressionResult.sAttr.byActiveBankNo = value.sAttr.byActiveBankNo;
                _sRegressionResult.sAttr.byDetectOk = value.sAttr.byDetectOk;
                _sRegressionResult.sAttr.byFocusValue = value.sAttr.byFocusValue;
                _sRegressionResult.sAttr.dwBankTriggerNo = value.sAttr.dwBankTriggerNo;
                _sRegressionResult.sAttr.dwDetectTime = value.sAttr.dwDetectTime;
                _sRegressionResult.sAttr.dwRunningTimer = value.sAttr.dwRunningTimer;
                _sRegressionResult.sAttr.dwSensorSettingChangeCounter =
                    value.sAttr.dwSensorSettingChangeCounter;
                _sRegressionResult.sAttr.dwTriggerNo = value.sAttr.dwTriggerNo;
                _sRegressionResult.sAttr.wLightAdjustCoefficient = value.sAttr.wLightAdjustCoefficient;
                _sRegressionResult.sAttr.wNonMaskedFpgaError = value.sAttr.wNonMaskedFpgaError;
            }
        }

        /// <summary>
        /// 回帰情報を取得します。
        /// </summary>
        public tsREGRESSION_INFO RegressionInfo
        {
            get
            {
                // The structure is created lazily. Every read rewrites its fields from the
                // control's current state, so a caller always gets values current at the moment of
                // the read.
                if (_sRegressionInfo == null)
                {
                    _sRegressionInfo = new tsREGRESSION_INFO();
                }

                // Convert.ToByte throws OverflowException if VsaNum or the numeric value of
                // VsaType falls outside 0 to 255.
                _sRegressionInfo.byVsaNum = Convert.ToByte(this.VsaNum);
                _sRegressionInfo.byVsaKind = Convert.ToByte(this.VsaType);
                _sRegressionInfo.byUnregist = Convert.ToByte(_unRegistered);
                // byEnable is always written as 1. byUnregist is 1 or 0 from _unRegistered.
                _sRegressionInfo.byEnable = Convert.ToByte(true);
                // Tuning states are stored in the judge-result encoding, for example
                // TUNING_STATE_NG_LARGE becomes SENSORJUDGERESULT_HIGH.
                _sRegressionInfo.byTuningState = Convert.ToByte(ConvertSensorJudgeResult(_tuningState));
                _sRegressionInfo._reserve_ = 0;

                return _sRegressionInfo;
            }
        }

        /// <summary>
        /// VSA種別を設定及び取得します。
        /// </summary>
        public teVSA_KIND VsaType { get; set; }

        /// <summary>
        /// VSAナンバーを設定及び取得します。
        /// </summary>
        public short VsaNum { get; set; }

        /// <summary>
        /// ティーチング結果を設定及び取得します。
        /// </summary>
        public teTUNING_STATES TuningState
        {
            get { return _tuningState; }
            set
            {
                // The field is set first, because reading RegressionInfo on the next line already
                // writes byTuningState from it. The explicit assignment then writes the same byte
                // again. This setter does not call SetToleranceSetting, so an unregistered
                // thumbnail's badge colour follows the new state only when a tolerance, threshold
                // or UnRegistered change next redraws it.
                _tuningState = value;
                RegressionInfo.byTuningState = Convert.ToByte(ConvertSensorJudgeResult(_tuningState));
            }
        }

        /// <summary>
        /// ティーチングリストのインデックスを設定及び取得します。
        /// </summary>
        public short TuningIndex { get; set; }

        #region Thumbnail

        /// <summary>
        /// サムネイルで表示するイメージデータを設定及び取得します。
        /// </summary>
        public override Image Image
        {
            set
            {
                // After the base class replaces the image, UnRegistered is reassigned its current
                // value to reapply the overlay text and outline font. Because the value is
                // unchanged, SetToleranceSetting is not triggered.
                base.Image = value;
                this.UnRegistered = this._unRegistered;
            }
            get { return base.Image; }
        }

        /// <summary>
        /// サムネイルが未登録かどうか設定及び取得します。
        /// </summary>
        public bool UnRegistered
        {
            set
            {
                // The text and outline font are applied on every assignment, even one that does
                // not change the value.
                ImageString = value ? StringResources.SID_STRING_IMAGE_TEXT_UNREGISTERED : string.Empty;
                UseOutlineFont = value;

                // The badge is recalculated only when the registered state actually flips.
                if (_unRegistered != value)
                {
                    _unRegistered = value;
                    this.SetToleranceSetting();
                }
            }
            get { return this._unRegistered; }
        }

        /// <summary>
        /// Write-only switch for the result badge panel. SetToleranceSetting and the Result setter
        /// both force it visible again.
        /// </summary>
        public bool PnlResultVisible
        {
            set { pnlResult.Visible = value; }
        }

        #endregion

        #region Result

        /// <summary>
        /// 判定結果を設定及び取得します。
        /// </summary>
        public override teSENSOR_DETECT Result
        {
            set
            {
                // Showing a result always makes the badge visible. Any later SetToleranceSetting
                // call replaces the background chosen here.
                pnlResult.Visible = true;
                _result = value;
                switch (value)
                {
                    case teSENSOR_DETECT.SENSOR_DETECT_OK:
                        pnlResult.BackgroundImage = Resources.Thumbnail_OK;
                        break;
                    case teSENSOR_DETECT.SENSOR_DETECT_NG:
                        pnlResult.BackgroundImage = Resources.Thumbnail_NG;
                        break;
                    // Every detect value other than OK and NG, including unknown ones, gets the
                    // neutral image.
                    default:
                        pnlResult.BackgroundImage = Resources.Thumbnail_Other;
                        break;
                }
            }
            get { return _result; }
        }

        /// <summary>
        /// トレランスラベルの表示を設定します。
        /// </summary>
        public bool LblToleranceVisible
        {
            set { lblTolerance.Visible = value; }
        }

        /// <summary>
        /// トレランスを設定します。
        /// </summary>
        public uint Tolerance
        {
            set
            {
                // Each of the tolerance and threshold setters stores its value and then recomputes
                // the badge from all of them together. The order in which they are set therefore
                // does not change the final colour.
                _tolerance = value;
                this.SetToleranceSetting();
            }
            get { return _tolerance; }
        }

        /// <summary>
        /// 時刻/ユニークIDの表示を設定します。
        /// </summary>
        public bool LblIdVisible
        {
            set { lblID.Visible = value; }
        }

        /// <summary>
        /// 上限の有効値有の場合True
        /// </summary>
        public bool EnableUpperThresholdLimit
        {
            set
            {
                _enableUpperThresholdLimit = value;
                this.SetToleranceSetting();
            }
            get { return _enableUpperThresholdLimit; }
        }

        /// <summary>
        /// 下限値を示す
        /// </summary>
        public uint LowThreshold
        {
            set
            {
                _lowThreshold = value;
                this.SetToleranceSetting();
            }
            get { return _lowThreshold; }
        }

        /// <summary>
        /// 上限値を示す
        /// </summary>
        public uint HiThreshold
        {
            set
            {
                _hiThreshold = value;
                this.SetToleranceSetting();
            }
            get { return _hiThreshold; }
        }
        #endregion

        /// <summary>
        /// 回帰分析終了ハンドラを設定します。
        /// </summary>
        public MessageEventDelegate RegressionFinishHandler { private get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RegressionPicture()
        {
            // The designer layout must exist before the culture font is applied to it.
            // SetCustomFont runs last so that its bold font derives from the font left on the
            // control by then.
            this.InitializeComponent();

            FontManager.SetCultureFont(this);

            // 回帰分析開始コマンドを生成し、属性情報を設定
            this._setRegressionImgCmd =
                new SetRegressionImageCommand(SetRegressionImgCommandCanExecute);
            this._setRegressionImgCmd.CommandCompleted += SetRegressionImg_CommandCompleted;

            this.SetCustomFont();
        }

        /// <summary>
        /// 指定したイメージをサムネイルで表示できるように設定します。
        /// </summary>
        /// <param name="width">オリジナルイメージの幅</param>
        /// <param name="height">オリジナルイメージの高さ</param>
        /// <param name="bytePerPixelColor">オリジナルイメージの1ピクセルのバイト数(色)</param>
        /// <param name="bytePerPixelMono">オリジナルイメージの1ピクセルのバイト数(モノクロ)</param>
        /// <param name="scan0Color">オリジナルイメージの先頭アドレス(色)</param>
        /// <param name="scan0Mono">オリジナルイメージの先頭アドレス(モノクロ)</param>
        /// <param name="orgWidth">回帰分析に使用する画像の幅</param>
        /// <param name="orgHeight">回帰分析に使用する画像の高さ</param>
        /// <param name="orgArea">回帰分析を行った領域</param>
        /// <param name="orgScan0Color">回帰分析に使用する画像の先頭アドレス(色)</param>
        /// <param name="orgScan0Mono">回帰分析に使用する画像の先頭アドレス(モノクロ)</param>
        public override void SetImageColor(
            short width,
            short height,
            short bytePerPixelColor,
            short bytePerPixelMono,
            IntPtr scan0Color,
            IntPtr scan0Mono,
            short orgWidth,
            short orgHeight,
            tsRECT_AREA orgArea,
            IntPtr orgScan0Color,
            IntPtr orgScan0Mono)
        {
            // 既読み込みから2重ロードした画像を開放しておく
            if (_sRegressionImage != null)
            {
                // Loading a second image releases the native buffers of the first before a fresh
                // structure replaces it.
                _sRegressionImage.Dispose();
            }

            _sRegressionImage = new tsREGRESSION_IMAGE();

            // カラー画像を退避する。
            {
                IntPtr from = SWIGTYPE_p_unsigned_short.getCPtr
                                  (_sRegressionImage.sImageSet.sImageSetColor.uColor.awImageBuffer).Handle;

                // The copy length is bytes per pixel times width times height of the analysis
                // image. For example, 3 times 100 times 80 is 24000 bytes. The short operands are
                // promoted to int, so the product does not wrap at 32767.
                VsaUtility.CopyMemory(from, orgScan0Color, bytePerPixelColor * orgWidth * orgHeight);
            }

            // モノクロ画像を退避する
            {
                IntPtr from = SWIGTYPE_p_unsigned_char.getCPtr
                                  (_sRegressionImage.sImageSet.sImageSetColor.uMono.abyImageBuffer).Handle;
                // The mono bytes go into the mono buffer inside the colour set. The separate mono
                // set is left as freshly allocated.
                VsaUtility.CopyMemory(from, orgScan0Mono, bytePerPixelMono * orgWidth * orgHeight);
            }

            // Only the colour set's area is filled here. The mono set's area keeps the new
            // structure's initial values.
            this._sRegressionImage.sImageSet.sImageSetColor.sArea.wCx = orgArea.wCx;
            this._sRegressionImage.sImageSet.sImageSetColor.sArea.wCy = orgArea.wCy;
            this._sRegressionImage.sImageSet.sImageSetColor.sArea.wWidth = orgArea.wWidth;
            this._sRegressionImage.sImageSet.sImageSetColor.sArea.wHeight = orgArea.wHeight;

            // The analysis copy is ready at this point. The display image is then handed to the
            // six-argument overload, which takes the thumbnail-size scan0 pointers rather than the
            // org ones.
            SetImageColor(width, height, bytePerPixelColor, bytePerPixelMono, scan0Color, scan0Mono);
        }

        /// <summary>
        /// 指定したイメージをサムネイルで表示できるように設定します。
        /// </summary>
        /// <param name="width">オリジナルイメージの幅</param>
        /// <param name="height">オリジナルイメージの高さ</param>
        /// <param name="bytePerPixel">オリジナルイメージの1ピクセルのバイト数</param>
        /// <param name="scan0">オリジナルイメージの先頭アドレス</param>
        /// <param name="orgWidth">回帰分析に使用する画像の幅</param>
        /// <param name="orgHeight">回帰分析に使用する画像の高さ</param>
        /// <param name="orgArea">回帰分析に使用する領域</param>
        /// <param name="orgScan0">回帰分析に使用する画像の先頭アドレス</param>
        public override void SetImageMono(
            short width,
            short height,
            short bytePerPixel,
            IntPtr scan0,
            short orgWidth,
            short orgHeight,
            tsRECT_AREA orgArea,
            IntPtr orgScan0)
        {
            // 既読み込みから2重ロードした画像を開放しておく
            if (_sRegressionImage != null)
            {
                // As in SetImageColor, any previously loaded analysis image is freed before a new
                // one is allocated.
                _sRegressionImage.Dispose();
            }

            _sRegressionImage = new tsREGRESSION_IMAGE();

            // モノクロ画像を退避する
            IntPtr from = SWIGTYPE_p_unsigned_char.getCPtr(_sRegressionImage.sImageSet.sImageSetMono.uMono.
                                                         abyImageBuffer).Handle;
            // Only the mono image set is filled in this path. The colour set's buffers and area
            // stay as allocated, for example a 1-byte, 100 by 80 image copies 8000 bytes.
            VsaUtility.CopyMemory(from, orgScan0, bytePerPixel * orgWidth * orgHeight);

            this._sRegressionImage.sImageSet.sImageSetMono.sArea.wCx = orgArea.wCx;
            this._sRegressionImage.sImageSet.sImageSetMono.sArea.wCy = orgArea.wCy;
            this._sRegressionImage.sImageSet.sImageSetMono.sArea.wWidth = orgArea.wWidth;
            this._sRegressionImage.sImageSet.sImageSetMono.sArea.wHeight = orgArea.wHeight;

            // The display image goes to the four-argument overload after the analysis copy is
            // stored.
            SetImageMono(width, height, bytePerPixel, scan0);
        }

        /// <summary>
        /// 回帰分析を実行します。
        /// </summary>
        /// <returns>回帰分析ができる場合True を返却</returns>
        public bool RegressionExecute()
        {
            // コマンド実行が可能かどうか
            if (!this._setRegressionImgCmd.CanExecute(this._sRegressionImage))
            {
                // Refused when no image is loaded or when a deferred clear is pending; see
                // SetRegressionImgCommandCanExecute.
                return false;
            }

            // 以前の回帰結果をクリア
            if (_sRegressionResult != null)
            {
                // The previous result is dropped before the request. IsRegressionFinished then
                // stays false until the completion handler stores a new one.
                _sRegressionResult.Dispose();
                _sRegressionResult = null;
            }

            var succeeded = false;

            // The same image object is passed as both arguments of the request. Success here means
            // only that the request was accepted; the result arrives later in
            // SetRegressionImg_CommandCompleted.
            ErrorHandler.WithErrorHandler(
                () =>
                    {
                        // 回帰分析の実行
                        if (ASCmd.AsCommandExecutor.RequestExecution(
                            this._setRegressionImgCmd,
                            this._sRegressionImage,
                            this._sRegressionImage))
                        {
                            succeeded = true;
                        }
                    });

            return succeeded;
        }

        /// <summary>
        /// 回帰分析に必要な情報を設定します。
        /// </summary>
        /// <returns>OKの場合True</returns>
        public bool RegressionSetData()
        {
            // All three structures must exist. _sRegressionInfo is created only by reading
            // RegressionInfo, which the TuningState setter and the completion handler do. The
            // field is passed directly, so it carries the values written at that last read.
            if (this._sRegressionImage == null || this._sRegressionResult == null ||
                this._sRegressionInfo == null)
            {
                return false;
            }

            var ret = false;

            ErrorHandler.WithErrorHandler(
                () =>
                    {
                        // ret becomes true only if the logic-layer call and VerifyAvlc's check
                        // complete without the lambda being left early. Otherwise the method
                        // reports false.
                        ErrorHandler.VerifyAvlc(
                            LogicCtrl.avlcSetRegressionImageAndResult(
                                this._sRegressionImage,
                                this._sRegressionResult,
                                this._sRegressionInfo));

                        ret = true;
                    });
            return ret;
        }

        /// <summary>
        /// 回帰分析結果をクリアします。
        /// </summary>
        public void RegressionClearResult()
        {
            // 回帰分析実行中であればフラグを立てておく
            this._clearResultFlag = this.IsRegressionning;

            // If a run is in progress, the flag set just above makes the completion handler
            // discard that run's result and start a new analysis. If no run is in progress, the
            // flag is reset to false and the result is simply freed.
            if (_sRegressionResult != null)
            {
                _sRegressionResult.Dispose();
                _sRegressionResult = null;
            }
        }

        /// <summary>
        /// ティーチングステートを変換して返します。
        /// </summary>
        /// <param name="sensorResult">結果</param>
        /// <returns>変換したステート</returns>
        public static teTUNING_STATES ConverTuningStates(teSENSORJUDGERESULT sensorResult)
        {
            // Any input outside the five handled cases returns TUNING_STATE_MAX.
            teTUNING_STATES state = teTUNING_STATES.TUNING_STATE_MAX;

            // Each case mirrors ConvertSensorJudgeResult, so the five named values round-trip
            // between the two enums.
            switch (sensorResult)
            {
                case teSENSORJUDGERESULT.SENSORJUDGERESULT_OK:
                    state = teTUNING_STATES.TUNING_STATE_OK;
                    break;
                case teSENSORJUDGERESULT.SENSORJUDGERESULT_NG:
                    state = teTUNING_STATES.TUNING_STATE_NG;
                    break;
                case teSENSORJUDGERESULT.SENSORJUDGERESULT_HIGH:
                    state = teTUNING_STATES.TUNING_STATE_NG_LARGE;
                    break;
                case teSENSORJUDGERESULT.SENSORJUDGERESULT_LOW:
                    state = teTUNING_STATES.TUNING_STATE_NG_SMALL;
                    break;
                case teSENSORJUDGERESULT.SENSORJUDGERESULT_INVALID:
                    state = teTUNING_STATES.TUNING_STATE_NONE;
                    break;
            }
            return state;
        }

        /// <summary>
        /// ティーチング状態を変換して返します。
        /// </summary>
        /// <param name="tuningState">ティーチング状態</param>
        /// <returns>判定結果</returns>
        public static teSENSORJUDGERESULT ConvertSensorJudgeResult(teTUNING_STATES tuningState)
        {
            // Any tuning state outside the five handled cases maps to SENSORJUDGERESULT_MAX. That
            // value is what the RegressionInfo getter then writes into byTuningState.
            teSENSORJUDGERESULT result = teSENSORJUDGERESULT.SENSORJUDGERESULT_MAX;

            switch (tuningState)
            {
                case teTUNING_STATES.TUNING_STATE_OK:
                    result = teSENSORJUDGERESULT.SENSORJUDGERESULT_OK;
                    break;
                case teTUNING_STATES.TUNING_STATE_NG:
                    result = teSENSORJUDGERESULT.SENSORJUDGERESULT_NG;
                    break;
                case teTUNING_STATES.TUNING_STATE_NG_LARGE:
                    result = teSENSORJUDGERESULT.SENSORJUDGERESULT_HIGH;
                    break;
                case teTUNING_STATES.TUNING_STATE_NG_SMALL:
                    result = teSENSORJUDGERESULT.SENSORJUDGERESULT_LOW;
                    break;
                case teTUNING_STATES.TUNING_STATE_NONE:
                    result = teSENSORJUDGERESULT.SENSORJUDGERESULT_INVALID;
                    break;
            }

            return result;
        }

        #region --- インスタンスメソッド ---

        /// <summary>
        /// トレランスの設定
        /// </summary>
        private void SetToleranceSetting()
        {
            // トレランスの結果の設定
            pnlResult.Visible = true;

            // トレランスを表示
            lblTolerance.Visible = true;

            // Registered thumbnails are judged by the numeric tolerance. Unregistered ones show a
            // bar and are coloured from the tuning state instead.
            if (!_unRegistered)
            {
                // トレランスの値を表示
                lblTolerance.Text = _tolerance.ToString();

                // With the upper limit disabled, only the lower threshold counts. For example,
                // with tolerance 40 and low 50 the badge turns red; at 50 or above it is green.
                if (!_enableUpperThresholdLimit)
                {
                    if (_tolerance < _lowThreshold)
                    {
                        pnlResult.BackgroundImage = Resources.Thumbnail_NG;
                        lblTolerance.BackColor = Color.FromArgb(200, 0, 0);
                    }
                    else
                    {
                        pnlResult.BackgroundImage = Resources.Thumbnail_OK;
                        lblTolerance.BackColor = Color.FromArgb(18, 135, 32);
                    }
                }
                else // 上下域の有効な値を使用している場合
                {
                    // Both bounds are inclusive. For example, with low 50 and high 80, tolerances
                    // 50 and 80 are OK, while 49 or 81 is NG.
                    if(_tolerance < _lowThreshold || _tolerance > _hiThreshold)
                    {
                        pnlResult.BackgroundImage = Resources.Thumbnail_NG;
                        lblTolerance.BackColor = Color.FromArgb(200, 0, 0);
                    }
                    else
                    {
                        pnlResult.BackgroundImage = Resources.Thumbnail_OK;
                        lblTolerance.BackColor = Color.FromArgb(18, 135, 32);
                    }
                }
            }
            else
            {
                // "-"を表示する
                lblTolerance.Text = StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR;

                // TUNING_STATE_NONE and any other unlisted state leave the background and label
                // colour as they were.
                switch (this._tuningState)
                {
                    case teTUNING_STATES.TUNING_STATE_OK:
                        pnlResult.BackgroundImage = Resources.Thumbnail_OK;
                        lblTolerance.BackColor = Color.FromArgb(18, 135, 32);
                        break;
                    case teTUNING_STATES.TUNING_STATE_NG:
                    case teTUNING_STATES.TUNING_STATE_NG_LARGE:
                    case teTUNING_STATES.TUNING_STATE_NG_SMALL:
                        pnlResult.BackgroundImage = Resources.Thumbnail_NG;
                        lblTolerance.BackColor = Color.FromArgb(200, 0, 0);
                        break;
                }
            }
        }

        /// <summary>
        /// コマンド実行可能か調査する
        /// </summary>
        /// <param name="canExecuteData">実行可能か確認するデータ</param>
        /// <returns>コマンドの実行が可能かどうか</returns>
        private bool SetRegressionImgCommandCanExecute(object canExecuteData)
        {
            // The data argument is ignored; the decision comes only from this control's fields. A
            // pending clear blocks new runs until the completion handler resets the flag.
            return ((this._sRegressionImage != null) && (!this._clearResultFlag));
        }

        /// <summary>
        /// 回帰分析終了イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント情報</param>
        private void SetRegressionImg_CommandCompleted(object sender, ASCmd.CommandCompletedEventArgs e)
        {
            // 回帰分析結果クリアが要求されていた場合はここで退避用データを破棄して回帰分析を起動する
            if (this._clearResultFlag)
            {
                // The stale result is freed and the flag is cleared before RegressionExecute,
                // because CanExecute would otherwise refuse the restart. The handler is not
                // notified for the discarded run.
                if (_sRegressionResult != null)
                {
                    _sRegressionResult.Dispose();
                    _sRegressionResult = null;
                }
                this._clearResultFlag = false;
                this.RegressionExecute();

                return;
            }

            // The cast throws InvalidCastException if the command returns another non-null type. A
            // null result is stored as is.
            _sRegressionResult = (tsREGRESSION_RESULT)e.Result;

            // The result is kept even when no handler is set. The info refresh happens only when
            // there is a handler to notify.
            if (this.RegressionFinishHandler != null)
            {
                // 結果OKで回帰情報が取れればセットする
                if (_sRegressionResult != null)
                {
                    // 回帰情報を新たに取り直す
                    bool succeeded = false;

                    ErrorHandler.WithErrorHandler(
                        () =>
                            {
                                // Reading RegressionInfo rewrites the info from current state
                                // before it is sent. If this fails, the result is discarded so the
                                // handler sees no result.
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetRegressionInfo(RegressionInfo));
                                succeeded = true;
                            });

                    if (!succeeded)
                    {
                        _sRegressionResult.Dispose();
                        _sRegressionResult = null;
                    }
                }

                // The handler receives the native address of a structure this control still owns,
                // or IntPtr.Zero when there is none. The address stays valid only until the result
                // is next cleared, re-run or disposed.
                this.RegressionFinishHandler(
                    this,
                    new MessageEventArgs(
                        teUSER_MESSAGES.UM_GET_IMAGE_PROCESSING_RESULT_FINISHED,
                        _sRegressionResult == null ? IntPtr.Zero :
                            tsREGRESSION_RESULT.getCPtr(_sRegressionResult).Handle, IntPtr.Zero));
            }
        }

        /// <summary>
        /// マスター画像の設定
        /// </summary>
        public void SetTextLocationMaster()
        {
            // When the badge is hidden, the ID label moves left into the badge's space. The badge
            // spans x 6 to 45, and the label moves from x 44 to 6 and widens from 93 to 128.
            if (!pnlResult.Visible)
            {
                lblID.Location = new Point(6, 6);
                lblID.Size = new Size(128, 14);
                lblID.TextAlign = ContentAlignment.MiddleLeft;
            }
        }

        /// <summary>
        /// カスタムフォントの設定
        /// </summary>
        private void SetCustomFont()
        {
            // Replaces the designer's font on the tolerance label with a bold variant of the
            // control's font. The array records it so that Dispose frees it.
            lblTolerance.Font = new Font(this.Font, FontStyle.Bold);
            _customFonts = new[] { lblTolerance.Font };
        }
        #endregion
    }
}
