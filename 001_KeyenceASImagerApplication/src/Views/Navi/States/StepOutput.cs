/*
 * A WinForms navigation step that hosts an output-setting panel, where functions are assigned to
 * output lines. The constructor docks the panel into the lower split area, gives it fresh output
 * data, and relays its validity changes through NotifyValidChanged. Construct first moves the
 * camera into the stopped-setting state. It then passes param to the panel and sets Mode to
 * Active, whose handlers switch the drawing and image display modes. Destruct undoes this in
 * reverse order. Strings, custom fonts and user messages are set here and then passed on to the
 * panel, and the fonts created here are released in Dispose.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Views.Navi.Interfaces;

namespace Keyence.AS.ImagerApplication.Views.Navi.States
{
    /// <summary>
    /// 出力パターン設定 ステップコントローラ
    /// </summary>
    public partial class StepOutput : StepOutputBase
    {
        #region 定数

        /// <summary>
        /// タイトル フォントサイズ
        /// </summary>
        private const float TITLE_FONT_SIZE = 11.25F;

        #endregion

        #region 内部変数

        /// <summary>
        /// 出力パターン設定
        /// </summary>
        private IOutputSetting _outputSetting;

        /// <summary>
        /// ステップ固有の利用フォント
        /// </summary>
        /// <remarks>ステップ固有のフォントを利用している場合にはここに記述</remarks>
        private System.Drawing.Font[] _customFonts;

        #endregion

        
        #region モード変更時

        /// <summary>
        /// モード変更時にコールされる事前イベントハンドラ
        /// </summary>
        /// <param name="beforeMode">変更前のモード</param>
        /// <param name="afterMode">変更後のモード</param>        
        /// <returns>true:変更許可 false:変更拒否</returns>
        protected override bool OnModeChanging(StepOutputMode beforeMode, StepOutputMode afterMode)
        {
            // Only the Active target has work to do; any other target mode is allowed at once with
            // no side effects.
            switch (afterMode)
            {
                case StepOutputMode.Active:
                    bool succeeded = false;
                    // succeeded becomes true only if the delegate finishes and ChangeMode returns
                    // true, so a throw inside it or a false result refuses the mode change.
                    ErrorHandler.WithErrorHandler(delegate
                    {
                        succeeded = NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_OUTSETTING);
                    });
                    if (!succeeded) return false;
                    break;
            }
            return true;
        }

        /// <summary>
        /// モード変更時にコールされる事後イベントハンドラ
        /// </summary>
        /// <param name="beforeMode">変更前のモード</param>
        /// <param name="afterMode">変更後のモード</param>
        protected override void OnModeChanged(StepOutputMode beforeMode, StepOutputMode afterMode)
        {
            switch (afterMode)
            {
                case StepOutputMode.Active:
                    // Once the mode is Active, the image panel switches to the display layout used
                    // by this output step.
                    NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep5OutputSetting);
                    break;

            }
        }

        #endregion


        #region イベントハンドラ

        /// <summary>
        /// アクティブ状態変更イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベントデータ</param>
        private void _outputSetting_ValidChanged(object sender, ValidChangedEventArgs e)
        {
            // The step's validity mirrors the panel's, so whatever listens to the step sees the
            // panel's state without polling.
            this.NotifyValidChanged(e.Valid);
        }
        #endregion

        #region 初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StepOutput()
            : this(CameraVersion.CameraVersion1)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cameraVersion">カメラバージョン</param>
        public StepOutput(CameraVersion cameraVersion)
            : this(cameraVersion, new OutputPatternSetting())
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cameraVersion"></param>
        /// <param name="outputSetting"></param>
        protected StepOutput(CameraVersion cameraVersion, IOutputSetting outputSetting)
            : base(cameraVersion)
        {
            // The field is assigned first because every later step of the constructor goes through
            // it.
            this._outputSetting = outputSetting;

            // This must run before the panel is added, because splitHolz is created in
            // InitializeComponent.
            this.InitializeComponent();

            //
            // 設定パネル
            //
            this.SuspendLayout();
            // Layout is suspended while the panel is named, docked and added, so it fills Panel2
            // in a single layout pass.
            this._outputSetting.AsControl().Name = "outputSetting";
            this._outputSetting.AsControl().Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitHolz.Panel2.Controls.Add(this._outputSetting.AsControl());
            this.ResumeLayout();

            //カルチャ情報を元に各ラベルのフォントを設定する
            FontManager.SetCultureFont(this);

            //
            // 表示初期化
            //
            this._outputSetting.OutputData = new NaviOutputData();

            //
            // 各種イベントハンドラ
            //
            this._outputSetting.ValidChanged += _outputSetting_ValidChanged;

            //
            // セットアップ
            //
            this._outputSetting.Setup(this);
        }

        #endregion


        #region 外部イベントハンドラ

        /// <summary>
        /// ユーザメッセージコールバック
        /// </summary>
        /// <remarks>
        /// ユーザメッセージがコールされた場合に実施する処理を記述する
        /// </remarks>
        /// <param name="sender">メッセージ送信元</param>
        /// <param name="e">イベント引数</param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // User messages are handled entirely by the panel; this step adds nothing of its own.
            this._outputSetting.OnUserMessage(sender, e);
        }

        #endregion

        #region コントロールライフサイクル制御

        public override Boolean Construct(object param)
        {
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(delegate
                                              {
                                                  // succeeded is set only after VerifyAvlc accepts the
                                                  // state-change result, so a failed switch returns
                                                  // false before the panel, the mode or base.Construct
                                                  // are touched.
                                                  ErrorHandler.VerifyAvlc(
                                                      LogicCtrl.avlcChangeState(
                                                          teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                                                  succeeded = true;
                                              });

            if (!succeeded)
                return false;

            //設定反映
            this._outputSetting.OnConstruct(param);

            //モードを出力設定にする
            this.Mode = StepOutputMode.Active;

            //基底で実施していること
            return base.Construct(param);
        }

        /// <summary>
        /// The mode is set to InActive before the panel is torn down, the reverse of the order in
        /// Construct.
        /// </summary>
        public override void Destruct()
        {
            //モードを待機中にする
            this.Mode = StepOutputMode.InActive;

            this._outputSetting.OnDestruct();

            //基底で実施していること
            base.Destruct();
        }

        /// <summary>
        /// A simulator run always gets the V2 list; otherwise the GUI version decides. The test is
        /// inclusive, so a version exactly equal to GUI_VERSION_200 also gets V2.
        /// </summary>
        public static System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, teOUT_PATTERN>> CreateOutPatternList()
        {
            if (Program.OperationState.IsSimurating)
                return OutputPatternSettingV2.CreateOutPatternList(); // シミュレーターアプリは常にV2対応

            if (Program.GuiVersion >= LogicCtrl.GUI_VERSION_200)
            {
                return OutputPatternSettingV2.CreateOutPatternList();
            }
            else
            {
                return OutputPatternSetting.CreateOutPatternList();
            }
        }

        #endregion

        #region 多言語対応

        /// <summary>
        /// 文字列テーブルを利用し、コントロールの内容を設定する
        /// </summary>
        public override void SetStringTable()
        {
            // In the designer this returns early, so the designer's literal texts stay in place
            // and the panel is left alone.
            if (this.DesignMode)
                return;
            //動作説明文
            this.lblInfo.Text = StringResources.SID_STEP_OUTPUT_MSG_INFO;
            //タイトル
            this.lblTitle.Text = StringResources.SID_STEP_OUTPUT_TITLE;
            this._outputSetting.SetStringTable();
        }

        /// <summary>
        /// カスタムフォントを設定する
        /// </summary>
        /// <remarks>
        /// 生成したフォントは、Dispose側でリソースを解放する
        /// </remarks>
        public override void SetCustomFont()
        {
            // The family comes from this.Font, which the culture font setup may have changed,
            // instead of the fixed face from the designer; only the size and bold style are kept.
            this.lblTitle.Font = new System.Drawing.Font(this.Font.FontFamily, TITLE_FONT_SIZE, System.Drawing.FontStyle.Bold);

            // Fonts created here are kept so Dispose can release them, because the label does not
            // own a font assigned this way.
            this._customFonts = new System.Drawing.Font[] {
                this.lblTitle.Font
            };
            this._outputSetting.SetCustomFont();
        }

        /// <summary>
        /// インスタンス破棄時に呼ばれるイベント
        /// </summary>
        /// <remarks>
        /// ステップ固有リソースを解放する。
        /// </remarks>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            //固有で利用しているインスタンスを解放する
            if (disposing)
            {
                // The null check covers a step whose SetCustomFont was never called. Setting the
                // array to null afterwards keeps a second Dispose from releasing the fonts twice.
                if (this._customFonts != null && this._customFonts.Length > 0)
                {
                    foreach (System.Drawing.Font font in this._customFonts)
                    {
                        font.Dispose();
                    }
                    this._customFonts = null;
                }
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base call runs whether or not disposing is true, so the base class can always
            // release its own resources.
            base.Dispose(disposing);
        }
        #endregion

    }
}
