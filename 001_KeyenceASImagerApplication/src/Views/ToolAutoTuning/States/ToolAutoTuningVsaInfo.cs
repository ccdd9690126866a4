/*
 * Displays one VSA tool in the tool auto-tuning screen as a VsaOutlineControl, configured in the
 * constructor from a ToolAutoTuningData: icon, display name, value range and judgment limits
 * chosen by VSA kind. The panel moves between Invalid (hidden), Valid (shown) and Active (shown
 * and highlighted). OnModeChanged applies each mode to the control and, in config-mode tuning,
 * first makes the logic controller switch its active VSA. Mode is decided on UM_NEW_IMAGE from
 * freshly loaded VSA settings and registered-image data, on UM_ACTIVE_VSA_CHANGED, and when the
 * outline control reports an activation change. Construct hooks main-window messages and Destruct
 * unhooks them; Dispose releases the three accessors, after which image and activation handling
 * return early.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.DataSource;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.States
{
    /// <summary>ツール自動調整 VSA情報表示パネル</summary>
    public class ToolAutoTuningVsaInfo : ToolAutoTuningVsaInfoBase, IVsaInfoLayoutPanel
    {
        #region コンポーネント

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region フィールド

        /// <summary>VSA No</summary>
        private readonly short _vsaNo = 255;

        /// <summary>VSA設定アクセサ</summary>
        private VsaSettingAccessor _vsaSettingAc = new VsaSettingAccessor();

        /// <summary>登録画像情報アクセサ</summary>
        private RegisteredImageAccessor _registeredImageAccessor = new RegisteredImageAccessor();

        /// <summary>実行情報アクセサ</summary>
        private RunningInfoAccessor _runningInfoAccessor = new RunningInfoAccessor();

        /// <summary>VSA情報アウトラインコントロール</summary>
        public VsaOutlineControl vsaOutlineControl;

        /// <summary>VSA情報アウトラインコントロール判定下限値(相当のツールが判定成立となる条件)</summary>
        ushort _tolerance;

        /// <summary>設定モード調整かどうか</summary>
        private readonly bool _isConfigActive;

        /// <summary>テスト撮像かどうか</summary>
        private bool _isTestRun;

        #endregion

        #region プロパティ

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Accessors are released and set to null only on explicit disposal; those null fields
            // are what NewImage and vsaOutlineControl_ActiveChanged check to stop working
            // afterwards.
            if (disposing)
            {
                if (_registeredImageAccessor != null)
                {
                    _registeredImageAccessor.Dispose();
                    _registeredImageAccessor = null;
                }

                if (_vsaSettingAc != null)
                {
                    _vsaSettingAc.Dispose();
                    _vsaSettingAc = null;
                }

                if (_runningInfoAccessor != null)
                {
                    _runningInfoAccessor.Dispose();
                    _runningInfoAccessor = null;
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        ///デザイナ サポートに必要なメソッドです。このメソッドの内容を
        ///コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            vsaOutlineControl = new VsaOutlineControl();
            this.SuspendLayout();

            // vsaOutlineControl
            vsaOutlineControl.Activate = false;
            vsaOutlineControl.BackColor = Color.Transparent;
            vsaOutlineControl.BackgroundImageLayout = ImageLayout.Stretch;
            vsaOutlineControl.JudgmentLowerValue = 0;
            vsaOutlineControl.JudgmentTextVisible = true;
            vsaOutlineControl.JudgmentUpperValue = 100;
            vsaOutlineControl.JudgmentValue = 50;
            vsaOutlineControl.Location = new Point(-1, 1);
            vsaOutlineControl.Margin = new Padding(0);
            vsaOutlineControl.MaxValue = 100;
            vsaOutlineControl.MinimumSize = new Size(330, 54);
            vsaOutlineControl.MinValue = 0;
            vsaOutlineControl.Name = "vsaOutlineControl";
            vsaOutlineControl.Selectable = false;
            vsaOutlineControl.Size = new Size(360, 54);
            vsaOutlineControl.TabIndex = 0;
            vsaOutlineControl.TabStop = false;
            vsaOutlineControl.ToolKindImage = Resources.Tool_Unknown;
            vsaOutlineControl.ToolName = "ツール";
            vsaOutlineControl.UpperLimitShow = false;
            vsaOutlineControl.ValidActiveToggle = false;

            // ToolAutoTuningVsaInfo
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(vsaOutlineControl);
            this.Margin = new Padding(1);
            this.Name = "ToolAutoTuningVsaInfo";
            this.Size = new Size(361, 54);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>VSA No</summary>
        public short VsaNo
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:破棄されるオブジェクトを失わせるパスがないことを確認", Justification = "プロパティ渡しをしている為")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2001:壊れる可能性のあるローカル オブジェクトの参照を渡します", Justification = "プロパティ渡しをしている為")]
            get { return _vsaNo; }
        }

        /// <summary>VSA情報アウトラインコントロール判定下限値(相当のツールが判定成立となる条件)</summary>
        public ushort VsaTolerance
        {
            get { return _tolerance; }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:破棄されるオブジェクトを失わせるパスがないことを確認", Justification = "プロパティ渡しをしている為")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2001:壊れる可能性のあるローカル オブジェクトの参照を渡します", Justification = "プロパティ渡しをしている為")]
            set
            {
                // Stores the tolerance and pushes it to the control as its lower judgment value;
                // the constructor sets that control value directly, so this getter returns 0 until
                // the setter is used.
                _tolerance = value;
                vsaOutlineControl.JudgmentLowerValue = _tolerance;
            }
        }

        /// <summary>登録画像を表示をするかどうか</summary>
        public bool ResultImageVisible
        {
            set
            {
                vsaOutlineControl.ResultImageVisible = value;
                // Hiding the result also marks the judgment invalid so the control keeps its fixed
                // colouring; showing it leaves InvalidJudgment as it was.
                if (!value)
                {
                    vsaOutlineControl.InvalidJudgment = true;
                }
            }
        }

        /// <summary>テスト撮像かどうか</summary>
        public bool IsTestRun
        {
            get
            {
                return _isTestRun;
            }
            set
            {
                // Skips the control update when the flag does not change.
                if (_isTestRun == value)
                {
                    return;
                }

                _isTestRun = value;
                // IsSensorResult on the control follows the test-run flag.
                vsaOutlineControl.IsSensorResult = _isTestRun;
            }
        }

        /// <summary>VSAがアクティブかどうか</summary>
        public bool IsActive
        {
            // True only in Active mode; Valid and Invalid both read false.
            get { return Mode == ToolAutoTuningVsaInfoState.Active; }
        }

        #endregion

        #region イベント処理

        /// <summary>
        /// 親要素のウインドウのほうに通知する際のイベント
        /// </summary>
        public event EventHandler VsaOutlineControlActiveChange;

        /// <summary>
        /// ロードイベント処理 
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Moves Mode to Invalid so the panel stays hidden until a new image finds the VSA
            // valid; NewImage returns early while Mode is still Init.
            Mode = ToolAutoTuningVsaInfoState.Invalid;
        }

        /// <summary>VSA情報アウトラインコントロールのアクティブ状態変更</summary>
        private void vsaOutlineControl_ActiveChanged(object sender, AsSelectablePanel.AsSelectablePanelEventArgs e)
        {
            // まだVsaSettingStateがロードされていない間もこのイベントが呼ばれる可能性がある
            if (_vsaSettingAc == null)
            {
                // After Dispose the accessor is null, so activation changes are ignored from then
                // on too.
                return;
            }

            // VSAの有効状態を確認してテキストボックスの編集可能状態を更新する
            if (!_vsaSettingAc.GetValid(_vsaNo))
            {
                // A disabled VSA is forced to Invalid and the parent is not notified, whatever
                // activation the control reported.
                Mode = ToolAutoTuningVsaInfoState.Invalid;
                return;
            }

            //アクティブ状態の変更
            Mode = (e.IsActivate) ? ToolAutoTuningVsaInfoState.Active : ToolAutoTuningVsaInfoState.Valid;

            //親要素のウインドウのほうに通知
            if (VsaOutlineControlActiveChange != null)
            {
                // Forwarded with the control's event args so the parent sees IsActivate; raised
                // only when the VSA is valid.
                VsaOutlineControlActiveChange(this, e);
            }
        }

        /// <summary>モード変更の際のオーバーライド</summary>
        /// <param name="beforeMode">変更前の状態</param>
        /// <param name="afterMode">変更後の状態</param>
        protected override void OnModeChanged(ToolAutoTuningVsaInfoState beforeMode, ToolAutoTuningVsaInfoState afterMode)
        {
            // 状態が変化していなければ何もしない
            if (beforeMode == afterMode)
            {
                return;
            }

            switch (afterMode)
            {
                case ToolAutoTuningVsaInfoState.Active:
                    // Only config-mode tuning changes the logic controller's active VSA and
                    // regression-image VSA; otherwise activation is purely visual.
                    if (_isConfigActive)
                    {
                        bool succeeded = false;
                        ErrorHandler.Action action = () =>
                        {
                            //アクティブVSA変更
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetActiveVsaNumber(_vsaNo));
                            //表示画像VSA変更
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetRegressionImageActiveVsaNumber(_vsaNo));
                            // Set only when both verified calls finish, so a failure in either
                            // leaves it false.
                            succeeded = true;
                        };
                        // WithErrorHandler runs the action; succeeded is how this method learns
                        // whether it ran to the end.
                        ErrorHandler.WithErrorHandler(action);

                        //設定モード調整の場合は、アクティブ変更に失敗したら終了
                        if (!succeeded)
                        {
                            // Returning here skips activating the control and raising
                            // VsaInfoPanelActiveSelected.
                            return;
                        }
                    }
                    vsaOutlineControl.Activate = true;
                    Visible = true;
                    break;
                case ToolAutoTuningVsaInfoState.Valid:
                    vsaOutlineControl.Activate = false;
                    Visible = true;
                    break;
                case ToolAutoTuningVsaInfoState.Invalid:
                    vsaOutlineControl.Activate = false;
                    // Invalid hides the whole panel, not just the highlight.
                    Visible = false;
                    break;
                default:
                    // Init and any other value reach here; the assertion reports them only in
                    // debug builds.
                    Debug.Assert(false, "Invalid State type");
                    break;
            }

            if (VsaInfoPanelActiveSelected != null)
            {
                // Raised with a null sender after every applied change, including Valid and
                // Invalid, so listeners cannot rely on the sender.
                VsaInfoPanelActiveSelected(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// VSA情報表示パネルのアクティブ状態
        /// </summary>
        public event EventHandler<EventArgs> VsaInfoPanelActiveSelected;

        #endregion

        #region 内部メソッド

        /// <summary>コンストラクタ</summary>
        public ToolAutoTuningVsaInfo(ToolAutoTuningData data, bool isConfigActive)
            : base(data.CameraVer)
        {
            InitializeComponent();
            FontManager.SetCultureFont(this);  //Font適用

            _isConfigActive = isConfigActive;

            // Replaces the field's initial 255 with the tool's own number; a readonly field may
            // still be assigned in the constructor.
            _vsaNo = data.VsaNo;

            // VsaOutlineのUIイベントを他のステートと疎通させる為に、ステート毎にセットする
            vsaOutlineControl.ActiveChanged += vsaOutlineControl_ActiveChanged;

            // 画像をセットする
            teVSA_KIND kindId = data.VsaKind;
            vsaOutlineControl.ToolKindImage = VsaUtility.GetVsaIconImage(kindId);

            // 判定結果の値を不正にしておく（値が0だと好ましくない色が表示されてしまうので色を固定する）
            vsaOutlineControl.InvalidJudgment = true;

            // Each of the five listed kinds builds the display name from the panel number and the
            // tool name; any other kind keeps the name set in InitializeComponent.
            switch (kindId)
            {
                case teVSA_KIND.VSA_KIND_POS:
                    vsaOutlineControl.ToolName = VsaUtility.GetVsaNameForView(_vsaNo, teVSA_KIND.VSA_KIND_POS, data.ToolName);
                    break;
                case teVSA_KIND.VSA_KIND_SHAPE:
                    vsaOutlineControl.ToolName = VsaUtility.GetVsaNameForView(_vsaNo, teVSA_KIND.VSA_KIND_SHAPE, data.ToolName);
                    break;
                case teVSA_KIND.VSA_KIND_COUNT:
                    vsaOutlineControl.ToolName = VsaUtility.GetVsaNameForView(_vsaNo, teVSA_KIND.VSA_KIND_COUNT, data.ToolName);
                    break;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    vsaOutlineControl.ToolName = VsaUtility.GetVsaNameForView(_vsaNo, teVSA_KIND.VSA_KIND_COLOR_AREA, data.ToolName);
                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    vsaOutlineControl.ToolName = VsaUtility.GetVsaNameForView(_vsaNo, teVSA_KIND.VSA_KIND_MONOCHROME_AREA, data.ToolName);
                    break;
            }

            // 調整値に値を代入
            vsaOutlineControl.MinValue = data.MinValue;
            vsaOutlineControl.MaxValue = data.MaxValue;
            // Judgment limits depend on the kind: position and shape use the score as lower limit,
            // count uses work counts, and area kinds use thresholds; any other kind keeps the
            // designer defaults of 0 and 100.
            switch (data.VsaKind)
            {
                case teVSA_KIND.VSA_KIND_POS:
                case teVSA_KIND.VSA_KIND_SHAPE:
                    vsaOutlineControl.JudgmentLowerValue = data.Score;
                    break;
                case teVSA_KIND.VSA_KIND_COUNT:
                    vsaOutlineControl.JudgmentLowerValue = data.LowerWorkCount;
                    if (data.EnableUpperCountLimit)
                    {
                        vsaOutlineControl.JudgmentUpperValue = data.UpperWorkCount;
                    }
                    else
                    {
                        vsaOutlineControl.UpperLimitShow = true;
                        vsaOutlineControl.JudgmentUpperValue = 21;    // 無限大表記を探すと"21"が用いられているので、踏襲する。
                    }
                    break;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    // Thresholds are cast to int for the control; the upper-limit marker is shown
                    // exactly when the upper threshold is enabled, while the upper value is set
                    // either way.
                    vsaOutlineControl.JudgmentLowerValue = (int)data.LowThreshold;
                    vsaOutlineControl.UpperLimitShow = data.EnableUpperThresholdLimit;
                    vsaOutlineControl.JudgmentUpperValue = (int)data.HiThreshold;
                    break;
            }

            // 実行情報をセットする
            _runningInfoAccessor.SetInfoTypes(15u, false);
        }

        /// <summary>コンストラクト</summary>
        /// <returns>コンストラクト成功ならtrue</returns>
        public override bool Construct(object param)
        {
            // UIイベント処理を追加
            ((IUserMessage)Program.MainWindow).UserMessage += MainWindow_UserMessage;

            // Always reports success; this subscription must be matched by Destruct, or the main
            // window's event keeps referencing the panel.
            return true;
        }

        /// <summary>デストラクト</summary>
        public override void Destruct()
        {
            // UIイベント処理を削除
            ((IUserMessage)Program.MainWindow).UserMessage -= MainWindow_UserMessage;
            // Also detaches the control handler and drops every parent subscriber of
            // VsaOutlineControlActiveChange, so no activation reaches the parent after Destruct.
            vsaOutlineControl.ActiveChanged -= vsaOutlineControl_ActiveChanged;
            VsaOutlineControlActiveChange = null;
        }

        /// <summary>画像取り込み</summary>
        public override void NewImage()
        {
            // まだ初期化処理を行っていない時やリソースを解放している時は、無効処理とする
            if (Mode == ToolAutoTuningVsaInfoState.Init
                || _registeredImageAccessor == null
                || _vsaSettingAc == null
                || _runningInfoAccessor == null)
            {
                return;
            }

            // VSA設定状態と登録画像をロード
            _vsaSettingAc.Load();
            // Both accessors are reloaded on every image so validity and the registered image's
            // VSA index reflect the current settings.
            _registeredImageAccessor.Load();

            // VSAの有効状態を確認してテキストボックスの編集可能状態を更新する
            if (!_vsaSettingAc.GetValid(_vsaNo))
            {
                Mode = ToolAutoTuningVsaInfoState.Invalid;
                return;
            }

            // The panel whose number matches the registered image's VSA index becomes Active;
            // every other valid panel becomes Valid. For example, index 2 makes panel 2 Active and
            // panel 3 Valid.
            Mode = (_registeredImageAccessor.GetVsaIndex() == _vsaNo) ? ToolAutoTuningVsaInfoState.Active : ToolAutoTuningVsaInfoState.Valid;

            //テスト撮像の場合
            if (IsTestRun)
            {
                // The measured value is read only when the running-info accessor is usable; the
                // judgment result below is set on every test-run image.
                if (Program.IsValidRunningAccessor)
                {
                    _runningInfoAccessor.Load();
                    // GetVsaThreshold's result is narrowed to ushort for the control.
                    vsaOutlineControl.JudgmentValue = (ushort)_runningInfoAccessor.GetVsaThreshold(_vsaNo);
                }

                //テスト撮像結果判定をセットする
                vsaOutlineControl.SensorJudgeResult = VsaUtility.GetJudgmentResult(_vsaNo);
            }
        }

        /// <summary>アクティブツール切替時の処理</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2001:壊れる可能性のあるローカル オブジェクトの参照を渡します", Justification = "プロパティ渡しをしている為")]
        private void ActiveVsaChange(short index)
        {
            // VSA情報表示パネルが担当するツールをアクティブにしたときのみ
            if (index == _vsaNo)
            {
                // Only the matching panel reacts; the others keep their mode until the next image
                // or activation change alters it.
                Mode = ToolAutoTuningVsaInfoState.Active;
            }
        }

        #endregion

        #region 継承メソッド

        /// <summary>UIイベント処理</summary>
        /// <param name="e">メッセージ引数</param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_ACTIVE_VSA_CHANGED:
                    // The message parameter is converted to int and then narrowed to short to
                    // compare with the panel number.
                    ActiveVsaChange((short)(int)e.RhsParam);
                    e.Done = true;
                    break;
                case teUSER_MESSAGES.UM_NEW_IMAGE:
                    // Image messages rely on NewImage's guards, so they do nothing before load or
                    // after disposal.
                    NewImage();
                    e.Done = true;
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
