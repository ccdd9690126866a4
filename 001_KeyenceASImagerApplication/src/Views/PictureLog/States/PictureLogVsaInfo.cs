/*
 * Shows the summary of one measurement tool, identified by the number given at construction, for
 * the picture-log image that is currently selected. When the main window reports a new image or a
 * change of active tool, NewImage reloads the buffer index and then the buffer data. It then
 * writes the tool's name, icon, scale, thresholds, matching rate and judgment into the embedded
 * outline control. Mode drives the display: OnModeChanging refuses Valid or Active when no buffer
 * index is loaded, and Active also needs a controller call to succeed, while OnModeChanged sets
 * the frame and visibility and raises VsaInfoPanelActiveSelected. Construct subscribes to
 * main-window messages and Destruct unsubscribes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Common.Forms;

namespace Keyence.AS.ImagerApplication.Views.PictureLog.States
{
    /// <summary>
    /// PictureLogVsaInfo画面クラス
    /// </summary>
    public class PictureLogVsaInfo : PictureLogVsaInfoBase, IVsaInfoLayoutPanel
    {
        #region メンバー定義

        /// <summary>VSA番号</summary>
        private readonly short _vsaNo = 255;
        /// <summary>画像バッファ番号アクセサ</summary>
        private ImageBufferIndexAccessor _imageBufferIndexAccessor = new ImageBufferIndexAccessor();
        /// <summary>画像バッファアクセサ</summary>
        private ImageBufferAccessor _imageBufferAccessor = new ImageBufferAccessor();
        /// <summary>コンポーネント</summary>
        private IContainer components = null;
        /// <summary>VSA概要表示コントロール</summary>
        private VsaOutlineControl vsaOutlineControl;
        #endregion

        #region プロパティメソッド

        /// <summary>
        /// VsaInfo枠がアクティブか
        /// </summary>
        public bool IsActive
        {
            // Only Active counts; a Valid panel is shown but not active.
            get { return this.Mode == PictureLogVsaInfoState.Active; }
        }

        #endregion

        #region イベント

        /// <summary>
        /// VsaInfoパネルのアクティブ状態変更時に発生するイベント
        /// </summary>
        public event EventHandler<EventArgs> VsaInfoPanelActiveSelected;
        #endregion

        #region コンストラクタ・デストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="nVsaNo">VSA番号</param>
        /// <param name="cameraVersion">カメラバージョン</param>
        public PictureLogVsaInfo(short nVsaNo, CameraVersion cameraVersion) : base(cameraVersion)
        {
            // Creates vsaOutlineControl, so it has to run before the ActiveChanged subscription
            // below or that line would dereference null.
            InitializeComponent();
            // フォント設定
            FontManager.SetCultureFont(this);
            // VSA番号作成
            _vsaNo = nVsaNo;
            // アクティブ切り替わり
            vsaOutlineControl.ActiveChanged += vsaOutlineControl_ActiveChanged;
        }

        /// <summary>
        /// 構築
        /// </summary>
        /// <param name="param">パラメータ（null：無し）</param>
        /// <returns>初期化結果</returns>
        public override bool Construct(object param)
        {
            // メインウィンドウ －ユーザメッセージイベント・ハンドラ登録
            Program.MainWindow.UserMessage += MainWindow_UserMessage;

            // The parameter is ignored and the result is always true; the message subscription is
            // what makes NewImage run later.
            return true;
        }

        /// <summary>
        /// 破棄
        /// </summary>
        public override void Destruct()
        {
            // メインウィンドウ －ユーザメッセージイベント・ハンドラ登録解除
            Program.MainWindow.UserMessage -= MainWindow_UserMessage;

            // A panel still in Init (never loaded) is left as is; any other mode drops to Invalid,
            // which hides the panel through OnModeChanged.
            if (this.Mode != PictureLogVsaInfoState.Init)
            {
                // OFFモードへ変更
                this.Mode = PictureLogVsaInfoState.Invalid;
            }
        }
        #endregion

        #region <In/Out> イベントハンドラ

        /// <summary>表示時イベントハンドラ</summary>
        /// <param name="e">イベント引数</param>
        protected override void OnLoad(EventArgs e)
        {
            // Calls the base first so the usual Load handling runs before the mode change.
            base.OnLoad(e);
            // Leaving Init here is what lets NewImage do work later, and Invalid keeps the panel
            // hidden until an image shows a valid tool.
            this.Mode = PictureLogVsaInfoState.Invalid;
        }

        /// <summary>
        /// ValidActive切り替えトグル発生
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント データを格納しているEventArgs オブジェクト</param>
        private void vsaOutlineControl_ActiveChanged(object sender, AsSelectablePanel.AsSelectablePanelEventArgs e)
        {
            // Checks validity against whatever buffer data NewImage last loaded; an invalid tool
            // is forced to Invalid whatever the toggle asked for.
            if (false == this._imageBufferAccessor.GetValidVsa(_vsaNo))
            {
                // ModeをInvalidに変更
                this.Mode = PictureLogVsaInfoState.Invalid;
                return;
            }

            //ModeをActiveかValidに変更
            this.Mode = e.IsActivate ? PictureLogVsaInfoState.Active : PictureLogVsaInfoState.Valid;
        }

        #endregion <In/Out> イベントハンドラ

        #region モードチェック＆有効な変更

        /// <summary>
        /// モード変更時処理
        /// </summary>
        /// <param name="beforeMode">ビフォアのモード</param>
        /// <param name="afterMode">アフターのモード</param>
        /// <returns>処理後の結果（true:処理可能、false:処理不可能）</returns>
        protected override bool OnModeChanging(PictureLogVsaInfoState beforeMode, PictureLogVsaInfoState afterMode)
        {
            // Init and Invalid have no case, so changes to them are always allowed.
            switch (afterMode)
            {
                case PictureLogVsaInfoState.Active:
                    {
                        // A negative index means no picture-log buffer is selected, so there is
                        // nothing to make active.
                        if (this._imageBufferIndexAccessor.GetIndex() < 0)
                        {
                            return false;
                        }

                        bool succeeded = false;

                        // If the lambda doesn't run to its end, succeeded stays false and the
                        // change to Active is refused.
                        ErrorHandler.WithErrorHandler(() =>
                        {
                            // Tells the controller which tool is active for the selected buffer
                            // entry.
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureLogActiveVsaNumber(this._imageBufferIndexAccessor.GetIndex(), _vsaNo));
                            succeeded = true;
                        });

                        if (!succeeded)
                        {
                            return false;
                        }

                        break;
                    }
                case PictureLogVsaInfoState.Valid:
                    {
                        // Valid has the same buffer rule as Active but needs no controller call.
                        if (this._imageBufferIndexAccessor.GetIndex() < 0)
                        {
                            return false;
                        }
                        break;
                    }
            }
            return true;
        }

        /// <summary>
        /// モード変更イベント
        /// </summary>
        /// <param name="beforeMode">変更前モード</param>
        /// <param name="afterMode">変更後モード</param>
        protected override void OnModeChanged(PictureLogVsaInfoState beforeMode, PictureLogVsaInfoState afterMode)
        {
            // Active gives frame on and visible, Valid gives frame off and visible, Invalid gives
            // hidden; Init has no case and leaves the visuals unchanged.
            switch (afterMode)
            {
                case PictureLogVsaInfoState.Active:
                    // 有効・枠ON
                    vsaOutlineControl.Activate = true;
                    // 表示する
                    this.Visible = true;
                    break;
                case PictureLogVsaInfoState.Valid:
                    // 有効・枠OFF
                    vsaOutlineControl.Activate = false;
                    // 表示する
                    this.Visible = true;
                    break;
                case PictureLogVsaInfoState.Invalid:
                    // 無効・枠OFF
                    vsaOutlineControl.Activate = false;
                    // 表示しない
                    this.Visible = false;
                    break;
            }

            // Active切り替え
            if (VsaInfoPanelActiveSelected != null)
            {
                // Raised after every mode change, not only a change to Active, with a null sender,
                // so listeners need IsActive on each panel to find the active one.
                VsaInfoPanelActiveSelected.Invoke(null, EventArgs.Empty);
            }
        }
        #endregion

        #region パネルパブリック処理

        /// <summary>
        /// 新規画像イベント
        /// </summary>
        public override void NewImage()
        {
            // Before OnLoad the panel is still in Init and ignores images.
            if (this.Mode == PictureLogVsaInfoState.Init)
            {
                return;
            }

            // The index has to be loaded first because the buffer accessor is pointed at it below.
            this._imageBufferIndexAccessor.Load();
            short nBufferNo = this._imageBufferIndexAccessor.GetIndex();

            if (nBufferNo < 0)
            {

                // No selected buffer, so the panel is hidden and no values are written.
                this.Mode = PictureLogVsaInfoState.Invalid;

                return;

            }

            // Selects the buffer entry before loading it, so the Get calls below read that entry.
            this._imageBufferAccessor.SetIndex(nBufferNo);
            this._imageBufferAccessor.Load();

            // 計測ツールの有効性判定
            if (false == this._imageBufferAccessor.GetValidVsa(_vsaNo))
            {

                // A tool not valid in this image is hidden and its old values stay in the control.
                this.Mode = PictureLogVsaInfoState.Invalid;
                return;
            }

            // A change to Active passes through OnModeChanging, which calls the controller again.
            // The values below are written whether or not that change is accepted.
            this.Mode = this._imageBufferAccessor.GetActiveVsaIndex() == _vsaNo ? PictureLogVsaInfoState.Active : PictureLogVsaInfoState.Valid;

            // VSA名
            string vsaName = VsaUtility.GetVsaNameForView(_vsaNo, this._imageBufferAccessor.GetVsaType(_vsaNo), this._imageBufferAccessor.GetVsaName(_vsaNo));

            // 計測ツールタイプ情報取得
            teVSA_KIND vsaKind = this._imageBufferAccessor.GetVsaType(_vsaNo);

            // 閾値情報の取得
            uint minLowerThreshold = this._imageBufferAccessor.GetMinLowerThreshold(_vsaNo);
            // Threshold limits are used only for the area kinds below.
            uint maxUpperThreshold = this._imageBufferAccessor.GetMaxUpperThreshold(_vsaNo);

            // ツールアイコン
            vsaOutlineControl.ToolKindImage = VsaUtility.GetVsaIconImage(vsaKind);

            // 計測ツールタイプにより値を変更
            switch (vsaKind)
            {
                // 絶対位置
                case teVSA_KIND.VSA_KIND_POS:
                    // Position and shape tools use a fixed 0 to 100 scale.
                    vsaOutlineControl.ToolName = vsaName;
                    vsaOutlineControl.MinValue = 0;
                    vsaOutlineControl.MaxValue = 100;
                    break;
                // 形状サーチ
                case teVSA_KIND.VSA_KIND_SHAPE:
                    vsaOutlineControl.ToolName = vsaName;
                    vsaOutlineControl.MinValue = 0;
                    vsaOutlineControl.MaxValue = 100;
                    break;
                // カウント
                case teVSA_KIND.VSA_KIND_COUNT:
                    // Count tools use a fixed 0 to 20 scale.
                    vsaOutlineControl.ToolName = vsaName;
                    vsaOutlineControl.MinValue = 0;
                    vsaOutlineControl.MaxValue = 20;
                    break;
                // 面積（カラー、モノクロ）
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                // Both area kinds take their scale from the tool's threshold limits; for example,
                // limits of 0 and 5000 give a 0 to 5000 scale. The uint to int casts turn values
                // above int.MaxValue negative.
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    vsaOutlineControl.ToolName = vsaName;
                    vsaOutlineControl.MinValue = (int)minLowerThreshold;
                    vsaOutlineControl.MaxValue = (int)maxUpperThreshold;
                    break;
                // Other kinds keep the name and scale from the previous image, though the icon
                // above is still updated.
                default:

                    break;
            }

            // 下限値
            vsaOutlineControl.JudgmentLowerValue = (int)this._imageBufferAccessor.GetLowerThreshold(_vsaNo);

            // 上限値表示状態
            if (this._imageBufferAccessor.GetUpperThresholdState(_vsaNo))
            {
                // 上限値
                vsaOutlineControl.UpperLimitShow = true;
                // The upper value is written only when it is shown; when hidden, the control keeps
                // its previous upper value.
                vsaOutlineControl.JudgmentUpperValue = (int)this._imageBufferAccessor.GetUpperThreshold(_vsaNo);
            }
            else
            {
                vsaOutlineControl.UpperLimitShow = false;
            }

            // 一致度
            vsaOutlineControl.JudgmentValue = this._imageBufferAccessor.GetMatchingRate(_vsaNo);
            // The matching rate and per-tool judgment are written for every valid tool, including
            // kinds that fall to the default case.
            vsaOutlineControl.SensorJudgeResult = this._imageBufferAccessor.GetEachResult(_vsaNo);

        }
        #endregion

        #region メッセージイベントハンドラ

        /// <summary>
        /// メインウィンドウ －ユーザーメッセージイベントを通知したときに発生します。
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント データを格納している EventArgs オブジェクト</param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // Both messages get the same full reload, because a change of active tool can change
            // Mode as well as values.
            switch (e.Message)
            {
                // 新規に画像バッファへ画像が登録された場合
                case teUSER_MESSAGES.UM_NEW_IMAGE:
                // 表示中のVSAの履歴を指し示す番号が切り替わった場合
                case teUSER_MESSAGES.UM_LOG_ACTIVE_VSA_CHANGED:
                    NewImage();
                    // Marks the message handled; other messages pass through untouched.
                    e.Done = true;
                    break;
            }
        }
        #endregion

        #region Dispose メソッド

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を破棄しない場合は false</param>
        protected override void Dispose(bool disposing)
        {
            // Each accessor is nulled after disposal, so a second Dispose call skips it.
            if (disposing && (this._imageBufferIndexAccessor != null))
            {
                this._imageBufferIndexAccessor.Dispose();
                this._imageBufferIndexAccessor = null;
            }

            if (disposing && (this._imageBufferAccessor != null))
            {
                this._imageBufferAccessor.Dispose();
                this._imageBufferAccessor = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed last, after this panel's own resources.
            base.Dispose(disposing);
        }

        #endregion Dispose メソッド

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.vsaOutlineControl = new VsaOutlineControl();
            this.SuspendLayout();
            // 
            // vsaOutlineControl
            // 
            this.vsaOutlineControl.Activate = false;
            this.vsaOutlineControl.BackColor = System.Drawing.Color.Transparent;
            this.vsaOutlineControl.BackgroundColorSelected = System.Drawing.Color.Transparent;
            this.vsaOutlineControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vsaOutlineControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vsaOutlineControl.IsSensorResult = true;
            this.vsaOutlineControl.JudgmentLowerValue = 0;
            this.vsaOutlineControl.JudgmentTextVisible = true;
            this.vsaOutlineControl.JudgmentUpperValue = 100;
            this.vsaOutlineControl.JudgmentValue = 50;
            this.vsaOutlineControl.Location = new System.Drawing.Point(0, 0);
            this.vsaOutlineControl.Margin = new System.Windows.Forms.Padding(0);
            this.vsaOutlineControl.MaxValue = 100;
            this.vsaOutlineControl.MinimumSize = new System.Drawing.Size(300, 54);
            this.vsaOutlineControl.MinValue = 0;
            this.vsaOutlineControl.Name = "vsaOutlineControl";
            this.vsaOutlineControl.Selectable = false;
            this.vsaOutlineControl.Size = new System.Drawing.Size(320, 54);
            this.vsaOutlineControl.TabIndex = 0;
            this.vsaOutlineControl.TabStop = false;
            this.vsaOutlineControl.ToolKindImage = Resources.Tool_Unknown;
            this.vsaOutlineControl.ToolName = "ツール";
            this.vsaOutlineControl.UpperLimitShow = false;
            this.vsaOutlineControl.ValidActiveToggle = false;
            // 
            // PictureLogVsaInfo
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.vsaOutlineControl);
            this.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.Name = "PictureLogVsaInfo";
            this.Size = new System.Drawing.Size(320, 54);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
