/*
 * Implements the threshold-adjustment dialog. It builds an image panel, a simulation panel, one
 * summary control per tool slot and a detail panel, and drives the logic control through LogicCtrl
 * avlc calls and events that the child controls subscribe to. The constructor snapshots the valid
 * tools' thresholds into _arrayScoreOld. On completion, IsDataChanged compares the logic control's
 * current values with that snapshot; after a Yes/No/Cancel prompt, SendTheshold writes either the
 * on-screen scores or the snapshot back, and avlcConfirmBankSetting is requested. A progress
 * dialog then waits until MainWindow_UserMessage receives the confirm-finished or confirm-failed
 * message and closes everything. ModeType records whether picture and statistics come from live
 * capture or simulation, and UpdateCurrentMode and SetDrawMode turn it into camera state and drag
 * mode.
 */
namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Keyence.AS.ImagerApplication.Factories;
    using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
    using Keyence.AS.ImagerApplication.Properties;
    using Keyence.AS.ImagerApplication.Views.Common.Controls;
    using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
    using Keyence.AS.ImagerApplication.Views.JudgementAdjust.DataSource;
    using Keyence.AS.ImagerApplication.Views.JudgementAdjust.States;
    using Keyence.AS.ImagerApplication.Views.Navi.Controls;
    using Common.Forms;
    using Common.Events;
    using Keyence.AS.ImagerApplication.Exceptions;
    using Controllers;
    using ErrorHandler = Keyence.AS.ImagerApplication.Exceptions.ErrorHandler;

    /// <summary>
    /// しきい値調整画面
    /// </summary>
    public partial class JudgementAdjustView
        : KeyDownManualForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// シミュレーションウィンドウと画面上部の上下スプリッター
        /// </summary>
        private AsSplitContainer splitHorizontal;

        /// <summary>判定調整画面サイズ初期値</summary>
        public static readonly Size FORM_SIZE_INIT = new Size(FORM_SIZE_INIT_X, FORM_SIZE_INIT_Y);

        /// <summary> 判定調整処理時のツールごとの情報 </summary>
        private JudgementAdjustData[] _toolDatas = new JudgementAdjustData[MAX_VSA_NUM];

        /// <summary> 判定調整処理のモード</summary>
        [Flags]
        public enum CurrenModeType
        {
            /// <summary>
            /// Bits 0–1 pick the picture source and bits 2–3 the statistics source, and ModeType
            /// normally holds one of each, e.g. LivePicture|LiveStatistics = 1|4 = 5. ModeChange
            /// relies on the picture flags being the only values at or below 3.
            /// </summary>
            None = 0,
            LivePicture = 1 << 0,
            SimulatorPicture = 1 << 1,
            LiveStatistics = 1 << 2,
            SimulatorStatistics = 1 << 3,
        }

        /// <summary> 現在のモード</summary>
        public CurrenModeType ModeType;

        /// <summary> 終了ボタン</summary>
        private Button btnComplete;

        /// <summary> シミュレーションウィンドウ表示切替ボタン</summary>
        private CheckBox chkSimWindow;

        /// <summary> 画面上垂直スプリッター </summary>
        private AsSplitContainer splitVerticalUp;

        /// <summary> 判定調整一覧とハード上下スプリッター </summary>
        private AsSplitContainer asSplitToolList;

        /// <summary> 判定調整一覧済みパネル </summary>
        private VsaInfoLayoutPanel flwpVsaInfos;

        /// <summary>
        /// カメラバージョン情報
        /// </summary>
        private readonly CameraVersion _cameraVersion;

        /// <summary>画像表示コンポーネント</summary>
        private ImageDisplayPanel _imageDisplayPanel;

        /// <summary>登録VSA概略表示コンポーネント</summary>
        private JudgementAdjustVsaInfo[] _vsaInfos;

        /// <summary>登録VSA詳細情報コンポーネント</summary>
        private JudgementAdjustVsaDetailInfos _vsaDetailInfos;

        /// <summary>シミュレーションパネル</summary>
        private SimulationPanel _simulationPanel;

        /// <summary>スコア保存切替待ち時間ダイアログ </summary>
        private FrmProgressBar _frmProgressBar;

        /// <summary>OK/Cancelボタンが押されたかどうか</summary>
        private bool _isBtnOkOrCancel;

        /// <summary> 最大VSA数 </summary>
        private const int MAX_VSA_NUM = 17; // 物撮りモデルは17

        /// <summary> シミュレーションウィンドウ表示時の画面高さ </summary>
        private const int SIM_WINDOW_HEIGHT = 170;

        /// <summary> 変更前閾値情報 </summary>
        private readonly ushort[,] _arrayScoreOld;

        /// <summary> ポップアップメッセージ選択結果 </summary>
        private DialogResult _result;

        #region イベント

        /// <summary> 登録結果画像更新通知 </summary>
        public event EventHandler CallVsaInfoNewImage;

        /// <summary> ヒストグラム ドラッグモード 解除 </summary>
        public event EventHandler CallVsaInfoDrawModeNone;

        /// <summary> ドラッグモード 解除以外への変更通知 </summary>
        public EventHandler CallVsaInfoNotDrawModeNoe;

        /// <summary> 対象登録結果画像取得通知 </summary>
        public event EventHandler CallNewImage;

        /// <summary> 設定ボタン 使用不可に変更通知 </summary>
        public event EventHandler CallVsaDataDrawModeNone;

        /// <summary> シミュレーション登録画面表示通知 </summary>
        public event EventHandler CallDataSet;

        /// <summary> シミュレーション結果 使用不可に変更通知 </summary>
        public event EventHandler CallVsaDataNotDrawModeNone;
        #endregion

        /// <summary> 有効なVSA設定番号 </summary>
        private short _tempActiveVsaNum     = INVALID_INDEX;
        /// <summary>
        /// Index of the tool that VsaModeChanged last read as active. _tempActiveVsaNum above holds
        /// the previous one, so a repeated event for the same tool does nothing. Both start at
        /// INVALID_INDEX and are used directly as indices into _toolDatas.
        /// </summary>
        private short _nowActiveVsaNum      = INVALID_INDEX;

        /// <summary> ドラッグモード </summary>
        private teDRAW_MODE _teDrawMode     = teDRAW_MODE.DRAW_MODE_TEST_RUNNING;

        /// <summary>
        /// Encoding of the count tool's upper-limit switch in slot 0 of a score row: 1 when
        /// enabled, 0 when not.
        /// </summary>
        private const ushort                    ENABLE_COUNT_FALSE      = 0;
        private const ushort                    ENABLE_COUNT_TRUE       = 1;

        /// <summary>
        /// btnComplete_Click polls up to SIM_STOP_INTERVAL times, SIM_STOP_SLEEP_TIME ms apart, for
        /// the regression to stop, so it blocks the UI thread for at most 5 × 100 = 500 ms.
        /// </summary>
        private const int                       SIM_STOP_INTERVAL       = 5;
        private const int                       SIM_STOP_SLEEP_TIME     = 100;

        /// <summary>
        /// Second dimension of every score table: three ushort slots per tool, whose meaning
        /// depends on the tool kind, as laid out in GetLogicCtrlScore.
        /// </summary>
        private const int                       ARRAY_SCORE_SECOND_SEGU_MAX = 3; //パターン
        /// <summary>
        /// Sentinel compared against the accessors' VSA indices to mean no tool; 255 lies outside
        /// _toolDatas, so it has to be checked before any indexing.
        /// </summary>
        private const short                     INVALID_INDEX               = 255;

        /// <summary>
        /// Upper count that SendTheshold writes for a count tool whose upper limit is disabled.
        /// </summary>
        public  const byte                      MAX_DETECT_COUNT                = 20;

        /// <summary>
        /// Widest the right-hand panel of splitVerticalUp may be; the constructor uses it both for
        /// the initial splitter distance and as Panel2MaxSize.
        /// </summary>
        private const int                       SPLITTER_PANEL2_WIDTH_MAX       = 440;

        /// <summary>
        /// The constructor assigns both widths again right after InitializeComponent.
        /// </summary>
        private const int                       SPLIT_VERTICAL_UP_SPLITTER_WIDTH    = 7; // スプリッター幅
        private const int                       AS_SPLIT_TOOL_LIST_SPLITTER_WIDTH   = 7; // スプリッター幅

        /// <summary>
        /// Components of FORM_SIZE_INIT, which is also assigned to MinimumSize, so the form cannot
        /// be shrunk below 920 × 580.
        /// </summary>
        private const int FORM_SIZE_INIT_X = 920;
        private const int FORM_SIZE_INIT_Y = 580;

        public const FormWindowState FORM_STATUS_INIT        = FormWindowState.Normal;

        /// <summary>
        /// Initial distance of the tool-list splitter used by InitializeComponent; OnLoad later
        /// replaces it with the distance saved in the registry.
        /// </summary>
        public const int SPLIT_DISTANCE_Y = 115;

        /// <summary>
        /// Visibility for chkSimWindow: the designer and both constructor branches assign this
        /// value, so the button stays hidden while it is false.
        /// </summary>
        public const bool VISIBLE_SIMULATION = false;

        /// <summary> 判定調整一覧パネルの最小サイズ </summary>
        public const int MATCH_PANEL_MIN_SIZE = 320;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The tool data are disposed whatever disposing says, and the field is set to null so
            // a second Dispose call skips this block; afterwards the JudgementAdjustData property
            // returns null.
            if (null != _toolDatas)
            {
                foreach(JudgementAdjustData v in _toolDatas)
                {
                    // The constructor fills every slot, but a null slot is skipped rather than
                    // dereferenced.
                    if(null != v)
                    {
                        v.Dispose();
                    }
                }
                _toolDatas = null;
            }

            if (disposing && (null != components))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnComplete = new System.Windows.Forms.Button();
            this.chkSimWindow = new System.Windows.Forms.CheckBox();
            this.splitHorizontal = new AsSplitContainer();
            this.splitVerticalUp = new AsSplitContainer();
            this.asSplitToolList = new AsSplitContainer();
            this.flwpVsaInfos = new VsaInfoLayoutPanel();
            this.splitHorizontal.Panel2.SuspendLayout();
            this.splitHorizontal.SuspendLayout();
            this.splitVerticalUp.Panel2.SuspendLayout();
            this.splitVerticalUp.SuspendLayout();
            this.asSplitToolList.Panel1.SuspendLayout();
            this.asSplitToolList.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnComplete
            // 
            this.btnComplete.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnComplete.Location = new System.Drawing.Point(825, 519);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(75, 23);
            this.btnComplete.TabIndex = 3;
            this.btnComplete.Text = "完了";
            this.btnComplete.UseVisualStyleBackColor = true;
            this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
            // 
            // chkSimWindow
            // 
            this.chkSimWindow.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkSimWindow.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSimWindow.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.SimWindowVisible;
            this.chkSimWindow.Location = new System.Drawing.Point(12, 516);
            this.chkSimWindow.Name = "chkSimWindow";
            this.chkSimWindow.Size = new System.Drawing.Size(208, 28);
            this.chkSimWindow.TabIndex = 1;
            this.chkSimWindow.Text = "シミュレーションウィンドウ表示";
            this.chkSimWindow.TextAlign = ((ContentAlignment)(ContentAlignment.MiddleRight));
            this.chkSimWindow.TextImageRelation = ((TextImageRelation)(TextImageRelation.ImageBeforeText));
            this.chkSimWindow.UseVisualStyleBackColor = true;
            this.chkSimWindow.Visible = VISIBLE_SIMULATION;
            this.chkSimWindow.CheckedChanged += new System.EventHandler(this.chkSimWindow_CheckedChanged);
            // 
            // splitHorizontal
            // 
            this.splitHorizontal.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)));
            this.splitHorizontal.FixedPanel = FixedPanel.Panel1;
            this.splitHorizontal.IsSplitterFixed = true;       // 画面分割線のドラッグによる初期値からの変更禁止
            this.splitHorizontal.Location = new System.Drawing.Point(0, 0);
            this.splitHorizontal.Name = "splitHorizontal";
            this.splitHorizontal.Orientation = Orientation.Horizontal;   // 垂直型スプリッタ
            this.splitHorizontal.Panel2.Controls.Add(this.splitVerticalUp);
            this.splitHorizontal.Size = new System.Drawing.Size(912, 512);
            this.splitHorizontal.SplitterDistance = 99;
            this.splitHorizontal.SplitterWidth = 1;   // スプリッタのバーの太さ(圧縮用) 
            this.splitHorizontal.TabIndex = 0;
            this.splitHorizontal.ThumbImage = null;
            // 
            // splitVerticalUp
            // 
            this.splitVerticalUp.BackColor = Color.Transparent;               //画面上垂直スプリッタ
            this.splitVerticalUp.BackgroundImage = Resources.SplitterVert;
            this.splitVerticalUp.Dock = DockStyle.Fill;
            this.splitVerticalUp.FixedPanel = FixedPanel.Panel2;
            this.splitVerticalUp.IsSplitterFixed = true;       // 画面分割線のドラッグによる初期値からの変更禁止
            this.splitVerticalUp.Location = new System.Drawing.Point(0, 0);
            this.splitVerticalUp.Name = "splitVerticalUp";
            this.splitVerticalUp.Panel2.Controls.Add(this.asSplitToolList);    //判定調整一覧とハード上下スプリッター
            this.splitVerticalUp.Size = new System.Drawing.Size(912, 371);
            this.splitVerticalUp.SplitterDistance = 430;
            this.splitVerticalUp.SplitterWidth = SPLIT_VERTICAL_UP_SPLITTER_WIDTH;   // スプリッタのバーの太さ(圧縮用) 
            this.splitVerticalUp.TabIndex = 0;
            this.splitVerticalUp.ThumbImage = null;
            // 
            // asSplitToolList
            // 
            this.asSplitToolList.BackgroundImage = Keyence.AS.ImagerApplication.Properties.Resources.SplitterHorz;
            this.asSplitToolList.Dock = DockStyle.Fill;
            this.asSplitToolList.FixedPanel = FixedPanel.Panel2;
            this.asSplitToolList.Location = new System.Drawing.Point(0, 0);
            this.asSplitToolList.Name = "asSplitToolList";
            this.asSplitToolList.Orientation = Orientation.Horizontal;   // 垂直型スプリッタ
            this.asSplitToolList.Panel1.Controls.Add(this.flwpVsaInfos);
            this.asSplitToolList.Panel2.BackColor = System.Drawing.Color.LightGray;
            this.asSplitToolList.Size = new System.Drawing.Size(475, 371);
            this.asSplitToolList.SplitterDistance = SPLIT_DISTANCE_Y;
            this.asSplitToolList.SplitterWidth = AS_SPLIT_TOOL_LIST_SPLITTER_WIDTH;   // スプリッタのバーの太さ(圧縮用) 
            this.asSplitToolList.TabIndex = 0;
            this.asSplitToolList.TabStop = false;
            this.asSplitToolList.ThumbImage = Keyence.AS.ImagerApplication.Properties.Resources.SplitterHorz_Thumb;
            this.asSplitToolList.SplitterMoved += asSplitToolList_SplitterMoved;
            // 
            // flwpVsaInfos
            // 
            this.flwpVsaInfos.AutoScroll = true;
            this.flwpVsaInfos.BackColor = Color.LightGray;
            this.flwpVsaInfos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flwpVsaInfos.Location = new System.Drawing.Point(0, 0);
            this.flwpVsaInfos.Margin = new System.Windows.Forms.Padding(0);
            this.flwpVsaInfos.Name = "flwpVsaInfos";
            this.flwpVsaInfos.Size = new System.Drawing.Size(475, 115);
            this.flwpVsaInfos.TabIndex = 0;
            // 
            // JudgementAdjustView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(912, 546);
            this.Controls.Add(this.chkSimWindow);
            this.Controls.Add(this.splitHorizontal);
            this.Controls.Add(this.btnComplete);
            this.DoubleBuffered = true;
            this.MinimumSize = FORM_SIZE_INIT;
            this.Name = "JudgementAdjustView";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "しきい値調整";
            this.splitHorizontal.Panel2.ResumeLayout(false);
            this.splitHorizontal.ResumeLayout(false);
            this.splitVerticalUp.Panel2.ResumeLayout(false);
            this.splitVerticalUp.ResumeLayout(false);
            this.asSplitToolList.Panel1.ResumeLayout(false);
            this.asSplitToolList.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// しきい値調整のデータを返す
        /// </summary>
        public JudgementAdjustData[] JudgementAdjustData
        {
            // Returns the array itself, not a copy, so callers see and change the same per-tool
            // data this form uses.
            get { return _toolDatas; }
        }

        /// <summary>判定調整処理時のフォームの初期化</summary>
        /// <param name="cameraVersion"> カメラバージョン情報</param>
        /// <param name="readOnly">ReadOnly Mode(MVPUE/ZFEXはfalse)</param>
        public JudgementAdjustView(Factories.CameraVersion cameraVersion,
            bool readOnly)
        {
            // Has to be set before LoadDisplay, because the per-tool controls are built from this
            // field rather than from the parameter.
            _cameraVersion = cameraVersion;
            InitializeComponent();

            // InitializeComponentで画面分割線サイズが正常でないので再設定
            this.splitVerticalUp.SplitterWidth      = SPLIT_VERTICAL_UP_SPLITTER_WIDTH;
            this.asSplitToolList.SplitterWidth      = AS_SPLIT_TOOL_LIST_SPLITTER_WIDTH;

            FontManager.SetCultureFont(this);

            this.Icon = Resources.App;

            // Places the splitter so the right panel gets SPLITTER_PANEL2_WIDTH_MAX: with a Width
            // of, say, 928, the distance is 928 − 440 − 7 = 481, leaving 440 px right of the 7 px
            // bar. Width is still the designer size here; the registry size is applied later.
            this.splitVerticalUp.SplitterDistance = (this.Width - SPLITTER_PANEL2_WIDTH_MAX)
                - this.splitVerticalUp.SplitterWidth;

            // 分割下限固定
            this.splitVerticalUp.Panel2MaxSize = SPLITTER_PANEL2_WIDTH_MAX;

            // One data object per possible tool slot (17), independent of how many tools the logic
            // control reports; GetCurrentScore iterates over all of them.
            for (int i = 0; i < _toolDatas.Length; i++)
            {
                _toolDatas[i] = new JudgementAdjustData();
            }

            // Resets the close-flow state shared by btnComplete_Click and OnFormClosing.
            _isBtnOkOrCancel = false;
            _result = DialogResult.None;

            // ウィンドウ初期化で動きが見えると格好悪いので折りたたんでおく
            this.splitHorizontal.Panel1Collapsed = true;

            // Order matters: LoadDisplay creates the panels that Construct initialises, and the
            // score snapshot right after is taken before the user can change anything, so it
            // serves as the undo baseline.
            LoadDisplay(cameraVersion);
            Construct(null);

            //閾値情報取得
            _arrayScoreOld = GetLogicCtrlScore();

            // 画面のサイズ変更
            this.Width  = RegistryOperation.FormAdjFormSizeX.IntValue;
            // Restores the size saved by OnFormClosing; this replaces the designer size, but
            // WinForms still keeps it at or above MinimumSize.
            this.Height = RegistryOperation.FormAdjFormSizeY.IntValue;

            // Setting Checked to true raises chkSimWindow_CheckedChanged and opens the simulation
            // area; in the other branch the box is already unchecked, so no event fires.
            if (Program.OperationState.IsSimurating)
            {
                this.chkSimWindow.Visible = VISIBLE_SIMULATION;
                this.chkSimWindow.Checked = true;
            }
            else
            {
                this.chkSimWindow.Visible = VISIBLE_SIMULATION;
                this.chkSimWindow.Checked = VISIBLE_SIMULATION;
            }
        }

        /// <summary>
        /// 初期化処理を行う。
        /// </summary>
        private void Construct(object param)
        {
            // Each step ends the whole initialisation at the first failure, so a failing tool
            // control leaves the later tools and the detail panel unconstructed.
            if (!_imageDisplayPanel.Construct(param)) { return; }

            _imageDisplayPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.JudgmentAdjustRunning;

            foreach (JudgementAdjustVsaInfo tmpVsaInfo in _vsaInfos)
            {
                if (!tmpVsaInfo.Construct(param)) { return; }
            }
            _vsaDetailInfos.Construct(param);
        }

        /// <summary>
        /// 終了処理を行う。
        /// </summary>
        private void Destruct()
        {
            // フリーラン 停止
            ErrorHandler.WithErrorHandler(() =>
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetFreeRun(false))
                );

            // Runs after free run has been stopped; the tool controls, detail panel and image
            // panel are torn down and the simulation panel disposed. OnFormClosed calls this after
            // base.OnFormClosed.
            foreach (JudgementAdjustVsaInfo tmpVsaInfo in _vsaInfos)
            {
                tmpVsaInfo.Destruct();
            }
            _vsaDetailInfos.Destruct();
            _imageDisplayPanel.Destruct();
            _simulationPanel.Dispose();
            _vsaDetailInfos.Destruct();
        }

        /// <summary>
        /// 表示コンポーネントを生成
        /// </summary>
        private void LoadDisplay(Factories.CameraVersion cameraVersion)
        {
            // 画像表示パネルを生成して配置
            _imageDisplayPanel = new ImageDisplayPanel(cameraVersion)
            {
                Dock = DockStyle.Fill,
                DisplayMode = ImageDisplayPanel.ImageDisplayMode.JudgmentAdjustRunning
            };
            // The image panel fills the left side of splitVerticalUp; its inner ImageDisplay
            // control, not the panel, gets the mouse handlers that drive region editing.
            splitVerticalUp.Panel1.Controls.Add(_imageDisplayPanel);

            _imageDisplayPanel.ImageDisplay.MouseDown += ImageDisplayPanel_MouseDown;
            _imageDisplayPanel.ImageDisplay.MouseMove += ImageDisplayPanel_MouseMove;
            _imageDisplayPanel.ImageDisplay.MouseUp   += ImageDisplayPanel_MouseUp;

            // シミュレーションパネルを生成して配置
            _simulationPanel = new SimulationPanel()
            {
                Dock = DockStyle.Fill,
                TabStop = false
            };
            // The simulation panel reports finished regressions and removal of its active picture;
            // OnFormClosed detaches both handlers.
            _simulationPanel.RegressionFinished  += SimRegressionFinished;
            _simulationPanel.ActivePictureRemove += SimPanelControlRemove;

            // It sits in splitHorizontal's top panel, which the constructor collapses until
            // chkSimWindow is checked.
            splitHorizontal.Panel1.Controls.Add(_simulationPanel);

            // VSA関連情報パネルを生成して配置
            _vsaDetailInfos = new JudgementAdjustVsaDetailInfos(cameraVersion, _simulationPanel, this)
            {
                Dock = DockStyle.Fill
            };
            // The detail panel is given the simulation panel and this form, and fills the lower
            // part of the right-hand splitter.
            asSplitToolList.Panel2.Controls.Add(_vsaDetailInfos);

            VsaSettingAccessor vsaSetting = new VsaSettingAccessor();
            vsaSetting.Load();

            // One summary control per tool slot the logic control reports, which may be fewer than
            // the 17 entries in _toolDatas; each control gets its slot number i and this form.
            short MaxVsaCount = vsaSetting.GetMaxVsaCount();
            _vsaInfos = new JudgementAdjustVsaInfo[MaxVsaCount];

            //物撮りモデルの場合は17
            for (short i = 0; i < MaxVsaCount; i++)
            {
                JudgementAdjustVsaInfo tmpVsaInfo
                                    = new JudgementAdjustVsaInfo(i, _cameraVersion, this)
                                    {
                                        Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                                        TabStop = false
                                    };
                // Outline activation clears the active tool's data, and a radio change re-reads
                // the active tool through VsaModeChanged.
                tmpVsaInfo.VsaOutlineControlActiveChange  += new EventHandler(this.VsaOutlineControl_ActiveChange);
                tmpVsaInfo.VsaModeChange                  += new EventHandler(this.VsaModeChanged);
                this.flwpVsaInfos.Controls.Add(tmpVsaInfo);

                this._vsaInfos[i] = tmpVsaInfo;
            }

            //シミュレーション中かどうかに応じて調整モード切替
            if (Program.OperationState.IsSimurating)
            {
                // The initial mode follows the operation state: both picture and statistics
                // simulated (2|8 = 10) or both live (1|4 = 5).
                ModeType = CurrenModeType.SimulatorPicture | CurrenModeType.SimulatorStatistics;
            }
            else
            {
                ModeType = CurrenModeType.LivePicture | CurrenModeType.LiveStatistics;
            }
        }

        /// <summary>
        /// ロジックコントロールからスコア情報を取得
        /// </summary>
        private ushort[,] GetLogicCtrlScore()
        {
            // Reads the current thresholds of each valid tool from the logic control into a
            // MaxVsaCount × 3 table, used as the undo snapshot and by IsDataChanged. Invalid tools
            // and unknown kinds keep zero rows.
            VsaSettingAccessor vsaSetting = new VsaSettingAccessor();
            vsaSetting.Load();
            PositionVsaAccessor posVsa = new PositionVsaAccessor();
            ShapeVsaAccessor shpVsa = new ShapeVsaAccessor();
            CountVsaAccessor cntVsa = new CountVsaAccessor();
            ColorAreaVsaAccessor colVsa = new ColorAreaVsaAccessor();
            MonoAreaVsaAccessor monVsa = new MonoAreaVsaAccessor();

            short MaxVsaCount = vsaSetting.GetMaxVsaCount();
            //スコアの数だけ用意する
            ushort[,] arrayScore = new ushort[MaxVsaCount, ARRAY_SCORE_SECOND_SEGU_MAX];
            // Any exception ends the read; rows filled so far are kept and the rest stay zero, so
            // a partial table is still returned.
            try
            {
                for (short i = 0; i < MaxVsaCount; i++)
                {
                    if (!vsaSetting.GetValid(i))
                    {
                        continue;
                    }
                    switch (vsaSetting.GetType(i))
                    {
                        case teVSA_KIND.VSA_KIND_POS:
                            {
                                posVsa.Load();
                                // Position tools use only slot 0, the score.
                                arrayScore[i, 0] = posVsa.GetScore();
                            }
                            break;
                        case teVSA_KIND.VSA_KIND_SHAPE:
                            {
                                shpVsa.SetIndex(i);
                                shpVsa.Load();
                                arrayScore[i, 0] = shpVsa.GetScore();
                            }
                            break;
                        case teVSA_KIND.VSA_KIND_COUNT:
                            {
                                cntVsa.SetIndex(i);
                                cntVsa.Load();
                                // Count row: slot 0 = upper limit enabled (1/0), slot 1 = lower
                                // count, slot 2 = upper count; e.g. enabled with counts 2..5 gives
                                // {1, 2, 5}.
                                ushort countUpperLimit = ENABLE_COUNT_FALSE;
                                if (cntVsa.GetEnableUpperCountLimit())
                                {
                                    countUpperLimit = ENABLE_COUNT_TRUE;
                                }
                                arrayScore[i, 0] = countUpperLimit;
                                arrayScore[i, 1] = cntVsa.GetLowerWorkCount();
                                arrayScore[i, 2] = cntVsa.GetUpperWorkCount();
                            }
                            break;
                        case teVSA_KIND.VSA_KIND_COLOR_AREA:
                            {
                                colVsa.SetIndex(i);
                                colVsa.Load();
                                // Area row: slot 0 = high-threshold type as its numeric value,
                                // slot 1 = low threshold, slot 2 = high threshold; GetCurrentScore
                                // and SendTheshold use the same layout.
                                arrayScore[i, 0] = (ushort)colVsa.GetHiThresholdType();
                                arrayScore[i, 1] = (ushort)(colVsa.GetLowThreshold());
                                arrayScore[i, 2] = (ushort)(colVsa.GetHiThreshold());
                            }

                            break;
                        case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                            {                                
                                monVsa.SetIndex(i);
                                monVsa.Load();
                                arrayScore[i, 0] = (ushort)monVsa.GetHiThresholdType();
                                arrayScore[i, 1] = (ushort)(monVsa.GetLowThreshold());
                                arrayScore[i, 2] = (ushort)(monVsa.GetHiThreshold());
                            }
                            break;
                        default:
                            {
                                ;
                            }
                            break;
                    }
                }
            }
            catch (System.Exception)
            {
                ;
            }

            return arrayScore;
        }

        /// <summary>
        /// 画面上ツール名ごとのスコアを返す
        /// </summary>
        /// <returns>　現在の画面で設定しているスコア情報</returns>
        private ushort[,] GetCurrentScore()
        {
            // Builds the same three-slot layout as GetLogicCtrlScore, but from the on-screen
            // _toolDatas, so the table has 17 rows; rows whose VsaKind matches no case stay zero.
            int len = _toolDatas.GetLength(0);
            ushort[,] arrayScore = new ushort[len, ARRAY_SCORE_SECOND_SEGU_MAX];

            for (int i = 0; i < len; i++)
            {
                switch (_toolDatas[i].VsaKind)
                {
                    case teVSA_KIND.VSA_KIND_POS:
                    case teVSA_KIND.VSA_KIND_SHAPE:
                        {
                            // Position and shape tools share the single score slot.
                            arrayScore[i, 0] = _toolDatas[i].Score;
                        }
                        break;

                    case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                        {
                            arrayScore[i, 0] = (ushort)_toolDatas[i].HiThresholdType;
                            arrayScore[i, 1] = (ushort)(_toolDatas[i].LowThreshold);
                            arrayScore[i, 2] = (ushort)(_toolDatas[i].HiThreshold);
                        }
                        break;

                    case teVSA_KIND.VSA_KIND_COUNT:
                        {
                            // The bool is encoded back to 1/0 so it compares equal with slot 0 of
                            // the snapshot.
                            arrayScore[i, 0] = (_toolDatas[i].EnableUpperCountLimit) ? ENABLE_COUNT_TRUE : ENABLE_COUNT_FALSE;
                            arrayScore[i, 1] = _toolDatas[i].LowerWorkCount;
                            arrayScore[i, 2] = _toolDatas[i].UpperWorkCount;
                        }
                        break;

                    default:
                        {
                            ;
                        }
                        break;
                }
            }
            return arrayScore;
        }

        /// <summary>
        /// 全体モード切替
        /// </summary>
        /// <param name="changeMode"></param>
        public void ModeChange(CurrenModeType changeMode)
        {
            //画像モードの切替
            if (changeMode <= (CurrenModeType.LivePicture | CurrenModeType.SimulatorPicture))
            {
                // Reached when changeMode is a picture flag (1 or 2; the statistic flags are 4 and
                // 8). Only the picture bit changes and the current statistics bit is kept, e.g.
                // ModeType 5 with SimulatorPicture gives 2|4 = 6. Any other ModeType combination
                // is left as it is.
                switch (ModeType)
                {
                    case CurrenModeType.LivePicture |
                         CurrenModeType.LiveStatistics:
                    case CurrenModeType.SimulatorPicture |
                         CurrenModeType.LiveStatistics:
                        {
                            ModeType = CurrenModeType.None;
                            ModeType = changeMode | CurrenModeType.LiveStatistics;
                        }
                        return;

                    case CurrenModeType.LivePicture |
                         CurrenModeType.SimulatorStatistics:
                    case CurrenModeType.SimulatorPicture |
                         CurrenModeType.SimulatorStatistics:
                        {
                            ModeType = CurrenModeType.None;
                            ModeType = changeMode | CurrenModeType.SimulatorStatistics;
                        }
                        return;

                    default:
                        return;
                }
            }

            // Reached for statistic flags: the picture bit is kept and changeMode is OR-ed in,
            // e.g. ModeType 6 (SimulatorPicture|LiveStatistics) with SimulatorStatistics gives 2|8
            // = 10.
            switch (ModeType)
            {
                case CurrenModeType.LivePicture |
                     CurrenModeType.LiveStatistics:
                case CurrenModeType.LivePicture |
                     CurrenModeType.SimulatorStatistics:
                    {
                        ModeType = CurrenModeType.None;
                        ModeType = CurrenModeType.LivePicture | changeMode;
                    }
                    break;

                case CurrenModeType.SimulatorPicture |
                     CurrenModeType.LiveStatistics:
                case CurrenModeType.SimulatorPicture |
                     CurrenModeType.SimulatorStatistics:
                    {
                        ModeType = CurrenModeType.None;
                        ModeType = CurrenModeType.SimulatorPicture | changeMode;
                    }
                    break;

                //上記以外で起こることはないので無視する
                case CurrenModeType.LivePicture |
                     CurrenModeType.SimulatorPicture |
                     CurrenModeType.LiveStatistics:
                case CurrenModeType.SimulatorStatistics:
                default:
                    {
                        ;
                    }
                    break;
            }
        }

        /// <summary>
        /// モード変更処理
        /// </summary>
        /// <returns></returns>
        private bool UpdateCurrentMode()
        {
            // Only the LivePicture bit decides. Set means live capture: camera state
            // SETTING_THRESHOLD, drag mode TEST_RUNNING, running display. Clear means simulation:
            // SETTING_STOPPED, REGRESSION_WORK, regression display.
            int mode = (int)ModeType & (int)CurrenModeType.LivePicture;

            bool succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                if (mode == (int)CurrenModeType.LivePicture)
                {
                    // ライブモード: テスト動作中(画像取り込み中)に切り替え
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_THRESHOLD));
                    _imageDisplayPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.JudgmentAdjustRunning;
                    SetDrawMode(teDRAW_MODE.DRAW_MODE_TEST_RUNNING);
                }
                else
                {
                    // シミュモード: 回帰停止中に切り替え
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                    _imageDisplayPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.JudgmentAdjustRegression;
                    SetDrawMode(teDRAW_MODE.DRAW_MODE_REGRESSION_WORK);
                }
                // True only when the lambda runs to this line, i.e. the state change did not leave
                // it early; the bool returned by SetDrawMode is not part of the result.
                succeeded = true;
            });

            return succeeded;
        }

        /// <summary>
        /// ドラッグモード変更処理（解除）
        /// </summary>
        private void SetDrawModeNone()
        {
            // Drag mode stays as it is while a regression runs or while the simulation panel has
            // an active picture; only otherwise is it reset to DRAW_MODE_NONE.
            if (_simulationPanel.IsRegressionning())
            {
                return;
            }
            if (null != _simulationPanel.GetActivePicture())
            {
                return;
            }
            // ドラッグモード 解除
            SetDrawMode(teDRAW_MODE.DRAW_MODE_NONE);
        }

        /// <summary>
        /// ドラッグモード変更処理
        /// </summary>
        private bool SetDrawMode(teDRAW_MODE teDrawMode)
        {
            // The stored mode and the notifications change only after the logic control accepted
            // the new mode; on failure _teDrawMode keeps its old value and false is returned.
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDrawMode));
                succeeded = true;
            });
            if (!succeeded)
            {
                return false;
            }

            _teDrawMode = teDrawMode;
            // Repaints the image so the overlay matches the new mode.
            _imageDisplayPanel.Invalidate();
            // Exactly one pair of notifications is raised: the 'none' pair when dragging is
            // switched off, the other pair for any other mode. Handlers receive a null sender.
            if (teDRAW_MODE.DRAW_MODE_NONE == teDrawMode)
            {
                // ドラッグモード 解除
                if (null != CallVsaInfoDrawModeNone)
                {
                    CallVsaInfoDrawModeNone(null, EventArgs.Empty);
                }
                if (null != CallVsaDataDrawModeNone)
                {
                    CallVsaDataDrawModeNone(null, EventArgs.Empty);
                }
            }
            else
            {
                // ドラッグモード 解除ではない
                if (null != CallVsaInfoNotDrawModeNoe)
                {
                    CallVsaInfoNotDrawModeNoe(null, EventArgs.Empty);
                }
                if (null != CallVsaDataNotDrawModeNone)
                {
                    CallVsaDataNotDrawModeNone(null, EventArgs.Empty);
                }
            }

            return true;
        }

        /// <summary>
        /// 終了時にスコアの変更の有無を返す(True 変更有り　　False 変更無し)
        /// </summary>
        /// <returns></returns>
        private bool IsDataChanged()
        {
            // Compares the logic control's current values, not _toolDatas, against the
            // constructor's snapshot, and returns true at the first valid tool whose row differs.
            // The values are read afresh on every call.
            VsaSettingAccessor vsaSetting = new VsaSettingAccessor();
            vsaSetting.Load();
            PositionVsaAccessor posVsa = new PositionVsaAccessor();
            ShapeVsaAccessor shpVsa = new ShapeVsaAccessor();
            CountVsaAccessor cntVsa = new CountVsaAccessor();
            ColorAreaVsaAccessor colVsa = new ColorAreaVsaAccessor();
            MonoAreaVsaAccessor monVsa = new MonoAreaVsaAccessor();

            // An exception ends the scan and the method returns false, i.e. it reports no change.
            try
            {
                for (short i = 0; i < vsaSetting.GetMaxVsaCount(); i++)
                {
                    if (!vsaSetting.GetValid(i))
                    {
                        continue;
                    }

                    teVSA_KIND vsaKind = vsaSetting.GetType(i);

                    switch (vsaKind)
                    {
                        case teVSA_KIND.VSA_KIND_POS:
                            {
                                //シミュレーションとライブでのスコアが違うので取得してから見る
                                posVsa.Load();
                                if (posVsa.GetScore() != _arrayScoreOld[i, 0])
                                {   // 変更の場合は登録を行う
                                    return true;
                                }
                            }
                            break;
                        case teVSA_KIND.VSA_KIND_SHAPE:
                            {
                                //シミュレーションとライブでのスコアが違うので取得してから見る
                                shpVsa.SetIndex(i);
                                shpVsa.Load();
                                if (shpVsa.GetScore() != _arrayScoreOld[i, 0])
                                {   // 変更の場合は登録を行う
                                    return true;
                                }
                            }
                            break;
                        case teVSA_KIND.VSA_KIND_COUNT:
                            {
                                // Encoded as in GetLogicCtrlScore so the 1/0 value can be compared
                                // with slot 0.
                                ushort countUpperLimit = ENABLE_COUNT_FALSE;
                                cntVsa.SetIndex(i);
                                cntVsa.Load();
                                if (cntVsa.GetEnableUpperCountLimit())
                                {
                                    countUpperLimit = ENABLE_COUNT_TRUE;
                                }

                                if (countUpperLimit != _arrayScoreOld[i, 0] ||
                                    cntVsa.GetLowerWorkCount() != _arrayScoreOld[i, 1] ||
                                    cntVsa.GetUpperWorkCount() != _arrayScoreOld[i, 2])
                                {   // 変更の場合は登録を行う
                                    return true;
                                }
                            }
                            break;
                        case teVSA_KIND.VSA_KIND_COLOR_AREA:
                            {
                                colVsa.SetIndex(i);
                                colVsa.Load();
                                // The type is compared through its numeric value, the form in
                                // which the snapshot stored it.
                                if (((ushort)colVsa.GetHiThresholdType() != _arrayScoreOld[i, 0]) ||
                                    (colVsa.GetLowThreshold() != _arrayScoreOld[i, 1]) ||
                                    (colVsa.GetHiThreshold() != _arrayScoreOld[i, 2]))
                                {
                                    // 変更の場合は登録を行う
                                    return true;
                                }
                            }

                            break;
                        case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                            {
                                monVsa.SetIndex(i);
                                monVsa.Load();

                                if (((ushort)monVsa.GetHiThresholdType() != _arrayScoreOld[i, 0]) ||
                                    (monVsa.GetLowThreshold() != _arrayScoreOld[i, 1]) ||
                                    (monVsa.GetHiThreshold() != _arrayScoreOld[i, 2]))
                                { 
                                    return true; // 変更の場合は登録を行う
                                }                                
                            }
                            break;
                        default:
                            {
                                ;
                            }
                            break;
                    }
                }
            }
            catch (System.Exception)
            {
                ;
            }

            return false;
        }

        /// <summary>
        /// スコア情報の送信（アンドゥ設定の送信）
        /// </summary>
        private void SendTheshold(ushort[,] arrayScoreNew, ushort[,] arrayScoreOld)
        {
            // Writes to the logic control only the tools whose row differs between the two tables,
            // using the new table's values. btnComplete_Click swaps the arguments: Yes sends the
            // screen values over the snapshot, No sends the snapshot back over the screen values.
            if (null == arrayScoreNew || null == arrayScoreOld)
            {
                return;
            }
            VsaSettingAccessor vsaSetting = new VsaSettingAccessor();
            vsaSetting.Load();
            short MaxVsaCount = vsaSetting.GetMaxVsaCount();

            try
            {
                for (short i = 0; i < MaxVsaCount; i++)
                {
                    if (!vsaSetting.GetValid(i))
                    {
                        continue;
                    }

                    // A valid tool index beyond any of the three tables ends the whole send, so
                    // later tools are skipped as well.
                    if ((_toolDatas.Length <= i) ||
                        (arrayScoreNew.GetLength(0) <= i) ||
                        (arrayScoreOld.GetLength(0) <= i))
                    {
                        return;
                    }
                    // Stays null when the row is unchanged or the kind is unknown, which skips the
                    // send below.
                    tsBANK_SETTING_VSA settingVsa = null;
                    // The branch is chosen by the kind stored in _toolDatas, not by
                    // vsaSetting.GetType.
                    switch (_toolDatas[i].VsaKind)
                    {
                        case teVSA_KIND.VSA_KIND_POS:
                            {
                                if (arrayScoreOld[i, 0] != arrayScoreNew[i, 0])
                                {   // 変更の場合は登録を行う
                                    ushort score = arrayScoreNew[i, 0];

                                    // CreateVsaHelper returns a helper for tool i, which is cast
                                    // to the type for this kind; GetData yields the setting block
                                    // that is sent below.
                                    PositionVsaSettingHelper vsaHelper = (PositionVsaSettingHelper)CreateVsaHelper.Create(i);
                                    vsaHelper.SetScore(score);
                                    settingVsa = vsaHelper.GetData();
                                }
                            }
                            break;
                        case teVSA_KIND.VSA_KIND_SHAPE:
                            {
                                if (arrayScoreOld[i, 0] != arrayScoreNew[i, 0])
                                {   // 変更の場合は登録を行う
                                    ushort score = arrayScoreNew[i, 0];

                                    ShapeVsaSettingHelper vsaHelper = (ShapeVsaSettingHelper)CreateVsaHelper.Create(i);
                                    vsaHelper.SetScore(score);
                                    settingVsa = vsaHelper.GetData();
                                }
                            }
                            break;
                        case teVSA_KIND.VSA_KIND_COUNT:
                            {
                                if (arrayScoreOld[i, 0] != arrayScoreNew[i, 0] ||
                                    arrayScoreOld[i, 1] != arrayScoreNew[i, 1] ||
                                    arrayScoreOld[i, 2] != arrayScoreNew[i, 2])
                                {   // 変更の場合は登録を行う
                                    // The lower count is narrowed with a plain cast, which in the
                                    // default unchecked context turns e.g. 300 into 44.
                                    // Convert.ToByte below throws for values above 255, and the
                                    // outer catch then stops the loop.
                                    byte countLower = (byte)(arrayScoreNew[i, 1]);
                                    // The upper limit counts as enabled when slot 0 of the new
                                    // array holds ENABLE_COUNT_TRUE. Otherwise 20 is sent as the
                                    // upper count.
                                    bool countEnableUpperLimit = (ENABLE_COUNT_TRUE == arrayScoreNew[i, 0]);
                                    byte countUpper = Convert.ToByte(arrayScoreNew[i, 2]);
                                    CountVsaSettingHelper vsaHelper = (CountVsaSettingHelper)CreateVsaHelper.Create(i);
                                    vsaHelper.SetEnableUpperCountLimit(countEnableUpperLimit);
                                    vsaHelper.SetLowerWorkCount(countLower);
                                    vsaHelper.SetUpperWorkCount(countEnableUpperLimit ? countUpper : MAX_DETECT_COUNT);
                                    settingVsa = vsaHelper.GetData();
                                }
                            }
                            break;
                        case teVSA_KIND.VSA_KIND_COLOR_AREA:
                            {
                                if ((arrayScoreOld[i, 0] != arrayScoreNew[i, 0]) ||
                                    (arrayScoreOld[i, 1] != arrayScoreNew[i, 1]) ||
                                    (arrayScoreOld[i, 2] != arrayScoreNew[i, 2]))
                                {
                                    // 変更の場合は登録を行う
                                    ColorAreaVsaSettingHelper vsaHelper = (ColorAreaVsaSettingHelper)CreateVsaHelper.Create(i);
                                    // The type slot is cast back to the enum it was read from.
                                    vsaHelper.SetHiThresholdType((teHITHRESHOLDSETTING)(arrayScoreNew[i, 0]));
                                    vsaHelper.SetLowThreshold(arrayScoreNew[i, 1]);
                                    vsaHelper.SetHiThreshold(arrayScoreNew[i, 2]);
                                    settingVsa = vsaHelper.GetData();
                                }
                            }
                            break;

                        case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                            {
                                if((arrayScoreOld[i, 0] != arrayScoreNew[i, 0]) ||
                                    (arrayScoreOld[i, 1] != arrayScoreNew[i, 1]) ||
                                    (arrayScoreOld[i, 2] != arrayScoreNew[i, 2]))
                                {
                                    // 変更の場合は登録を行う
                                    MonoAreaVsaSettingHelper vsaHelper = (MonoAreaVsaSettingHelper)CreateVsaHelper.Create(i);
                                    vsaHelper.SetHiThresholdType((teHITHRESHOLDSETTING)(arrayScoreNew[i, 0]));
                                    vsaHelper.SetLowThreshold(arrayScoreNew[i, 1]);
                                    vsaHelper.SetHiThreshold(arrayScoreNew[i, 2]);
                                    settingVsa = vsaHelper.GetData();
                                }
                            }
                            break;
                        default:
                            {
                                ;
                            }
                            break;
                    }

                    // スコア情報の送信
                    if (null != settingVsa)
                    {
                        // Each changed tool is written in operation mode with a synchronous
                        // commit.
                        bool overMemory = false;
                        // iTemp gives the lambda its own copy, since i is a single variable shared
                        // by every iteration of the for loop.
                        short iTemp= i;
                        ErrorHandler.WithErrorHandler(() =>
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetVsaSetting(iTemp, settingVsa, teVSA_SETTING_MODE.VSA_SETTING_OPERATION, teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC,
                                    ref overMemory))
                            );
                    }
                }
            }
            catch (System.Exception)
            {
                ;
            }
        }

        /// <summary>
        /// アクティブなVSAのVSA番号を返す
        /// </summary>
        private short GetActiveVsaIndex()
        {
            // Returns the logic control's active tool, or else the first valid tool, which is also
            // sent as the active number. With no valid tool the result is INVALID_INDEX, and that
            // value is sent.
            VsaSettingAccessor vsaSetting = new VsaSettingAccessor();
            vsaSetting.Load();
            short actIndex = vsaSetting.GetActiveVsaIndex();

            //アクティブなVSAがあればそれを返す
            if (actIndex != INVALID_INDEX)
            {
                return actIndex;
            }

            short firstVsa = INVALID_INDEX;
            // Example: if tools 0 and 1 are invalid and tool 2 is valid, 2 is chosen.
            for (short tmp = 0; tmp < vsaSetting.GetMaxVsaCount(); tmp++)
            {
                if (vsaSetting.GetValid(tmp))
                {
                    firstVsa = tmp;
                    break;
                }
            }

            bool  succeeded     = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                //「登録再起動」と様子を合わせることにする
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetActiveVsaNumber(firstVsa));
                succeeded       = true;
            });

            return firstVsa;
        }


        /// <summary>
        /// 文字列テーブル編集
        /// </summary>
        private void SetStringTable()
        {
            // Called from OnLoad, so it replaces the designer texts; the title depends on whether
            // the application is simulating.
            this.btnComplete.Text   = StringResources.SID_JUDGEMENT_ADJUST_VIEW_BTN_COMPLETE;
            this.Text               = (Program.OperationState.IsSimurating)
                ?(StringResources.SID_SETTING_VIEW_BUTTON_JUDGE_ADJUST_SIM)     // 閾値調整(シミュレーション)
                : StringResources.SID_JUDGEMENT_ADJUST_VIEW_TITLE;

        }

        /// <summary>
        /// フォーム クローズ時の処理の内、オーバーライド出来る最低限の処理を行う
        /// </summary>
        /// <param name="e">フォーム クローズ時のイベントのオブジェクト</param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // After disposal nothing is saved or asked; only the base handler runs.
            if (IsDisposed)
            {
                // 破棄完了済みならば何も行わない
                base.OnFormClosing(e);
                return;
            }

            // A close that did not come through the completion flow runs that flow now. _result
            // may be left at Cancel, because the user chose Cancel or because the simulation panel
            // was still switching images while changes were pending. In that case the close is
            // cancelled and _result is reset.
            if (!_isBtnOkOrCancel)
            {
                btnComplete_Click(this, e);

                if(DialogResult.Cancel == _result)
                {
                    // 変更有りなのでユーザが保存方法選択を行った結果だが、[キャンセル]ボタンが押下されているのでなにもしない
                    _result     = DialogResult.None;

                    // キャンセル
                    e.Cancel = true;

                    base.OnFormClosing(e);
                    return;
                }
            }

            // ウィンドウサイズステータス格納
            switch (this.WindowState)
            {
                // Window geometry is stored for the next open. For minimized or maximized windows
                // RestoreBounds gives the normal size, and a minimized window is stored as Normal
                // so it does not reopen minimized.
                case FormWindowState.Normal:
                    RegistryOperation.FormAdjFormSizeX.IntValue   = this.Width;
                    RegistryOperation.FormAdjFormSizeY.IntValue   = this.Height;
                    RegistryOperation.FormAdjFormStatus.IntValue = (int)FormWindowState.Normal;
                    break;
                case FormWindowState.Minimized:
                    RegistryOperation.FormAdjFormSizeX.IntValue   = this.RestoreBounds.Width;
                    RegistryOperation.FormAdjFormSizeY.IntValue   = this.RestoreBounds.Height;
                    RegistryOperation.FormAdjFormStatus.IntValue = (int)FormWindowState.Normal;
                    break;
                case FormWindowState.Maximized:
                    RegistryOperation.FormAdjFormSizeX.IntValue   = this.RestoreBounds.Width;
                    RegistryOperation.FormAdjFormSizeY.IntValue   = this.RestoreBounds.Height;
                    RegistryOperation.FormAdjFormStatus.IntValue = (int)FormWindowState.Maximized;
                    break;
                default:
                    break;
            }
            // The splitter position and the check-box value (as 0 or 1) are stored as well.
            RegistryOperation.FormAdjSplitDistanceY.IntValue
                        = this.asSplitToolList.SplitterDistance;
            RegistryOperation.FormAdjVisibleSimulation.IntValue = Convert.ToInt32(this.chkSimWindow.Checked);

            // 親のクローズ時の処理を呼び出す
            base.OnFormClosing(e);
        }

        /// <summary>
        /// フォーム クローズ時の処理の内、オーバーライド出来る最低限の処理を行う
        /// </summary>
        /// <param name="e">フォーム クローズ後のイベントのオブジェクト</param>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {

            // The base handler runs first; teardown and unsubscribing follow only if the form is
            // not yet disposed. Removing the UserMessage handler balances the subscription made in
            // OnLoad.
            base.OnFormClosed(e);

            if (IsDisposed)
            {
                // 破棄完了済みならば何も行わない
                return;
            }
            // 終了処理
            Destruct();

            // シミュレーションパネルのイベント全削除
            _simulationPanel.RegressionFinished      -= SimRegressionFinished;
            _simulationPanel.ActivePictureRemove     -= SimPanelControlRemove;


            // イベント：ユーザメッセージを購読終了
            Program.MainWindow.UserMessage              -= MainWindow_UserMessage;
        }

        /// <summary>
        /// 完了ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">イベントの発生元のオブジェクト</param>
        /// <param name="e">イベントのオブジェクト</param>
        private void btnComplete_Click(object sender, EventArgs e)
        {
            // isSetting becomes true when the user keeps the changes; bConfirmBankNeeded becomes
            // true once IsDataChanged found a change and the user did not cancel.
            bool isSetting =false;
            bool bConfirmBankNeeded = false;

            // シムレを止める
            _simulationPanel.SimulationStop();

            // Waits at most 5 polls of 100 ms; if the regression is still running afterwards the
            // flow continues anyway.
            for (int i=0; i < SIM_STOP_INTERVAL; i++)
            {
                if (!_simulationPanel.IsRegressionning())
                {
                    break;
                }
                System.Threading.Thread.Sleep(SIM_STOP_SLEEP_TIME);
            }

            // No prompt appears when nothing changed; _result is then None and the form simply
            // closes.
            if (IsDataChanged())
            {
                // 閾値のスコアに変更があった場合に以下実行
                _result = AppCtrl.ShowMessageBox(StringResources.SID_JUDGEMENT_ADJUST_VIEW_CONFIRM
                                                , StringResources.SID_APPLICATION_NAME
                                                , MessageBoxButtons.YesNoCancel
                                                , MessageBoxIcon.Question);

                // Cancel leaves _result at Cancel, which OnFormClosing uses to abort a pending
                // close.
                if (DialogResult.Cancel == _result)
                {
                    //キャンセル操作がされていたらその時点で終了する
                    return;
                }
                
                //いいえ以外ならば確定し、いいえならば確定しない
                isSetting     = (DialogResult.No != _result);
                // Yes keeps the edited values and No discards them; both lead to the bank
                // confirmation below.
                bConfirmBankNeeded = true;
            }
            else
            {
                _result = DialogResult.None;
            }


            // While the simulation panel is switching its active picture, the method returns
            // without confirming or closing. With pending changes _result becomes Cancel, so a
            // close in progress is aborted.
            if(_simulationPanel.IsImageChanged)
            {
                // アクティブ画像の切り替え中
                if (bConfirmBankNeeded)
                {
                    _result = DialogResult.Cancel;
                }
                return;
            }

            if (bConfirmBankNeeded)
            {
                // 変更有り

                // 上陣（変更している内容）と下陣（無操作）を入れ替えて送信すると、はい/いいえ での
                // 設定値の差を切り替えることができる
                ushort[,] arrayScoreNew = (isSetting) ? GetCurrentScore()   : _arrayScoreOld;
                // Example: a shape score with snapshot 60 and screen value 70. Yes sends 70,
                // because old 60 differs from new 70. No sends 60 with 70 as the old value, which
                // restores the logic control's setting.
                ushort[,] arrayScoreOld = (isSetting) ? _arrayScoreOld      : GetCurrentScore();
                // スコア情報の送信
                SendTheshold(arrayScoreNew, arrayScoreOld);

                // Set before anything can close the form, so OnFormClosing does not run this flow
                // a second time.
                _isBtnOkOrCancel = true;

                // 登録結果の確定完了通知を受けて画面を終了させます。

                bool succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcConfirmBankSetting(isSetting));
                    succeeded = true;
                });
                // If the confirm request itself failed, the form closes at once without waiting
                // for a confirmation message.
                if (!succeeded)
                {
                    // プロセスが死んでいるかもしれないのでそのまま終了
                    Close();
                    return;
                }

                // 登録結果の反映待ち
                using (_frmProgressBar = new FrmProgressBar())
                {
                    // The dialog is shown modally and stays open until MainWindow_UserMessage
                    // closes it on the confirm-finished or confirm-failed message; that handler
                    // also closes this form, and the using block disposes the dialog afterwards.
                    _frmProgressBar.Message = isSetting ? StringResources.SID_STEP_CHANGER_CONFIRMING : StringResources.SID_FINISH_CANCELING;

                    AppCtrl.ShowDialog(_frmProgressBar, this);
                }
            }
            else
            {
                _isBtnOkOrCancel = true;
                // 変更無し
                Close();
            }
        }

        /// <summary>
        /// シミュレーション表示コントロールを有効にするかを
        ///チェックされたときに起こるイベント
        /// </summary>
        private void chkSimWindow_CheckedChanged(object sender, EventArgs e)
        {
            // Layout stays suspended for the whole resize: the image panel is undocked at its
            // current size, the form height is changed, and the panel is docked again.
            this.SuspendLayout();

            // 画像表示パネルを一旦小さくしたのち、独立して拡大させるため
            this._imageDisplayPanel.Height = splitVerticalUp.Panel1.Height;
            this._imageDisplayPanel.Width = splitVerticalUp.Panel1.Width;
            this._imageDisplayPanel.Dock = DockStyle.None;

            // When maximized, the normal-state bounds are used so the stored restore size is the
            // one adjusted.
            int intWindowHeightOld  = (FormWindowState.Maximized == this.WindowState) ? this.RestoreBounds.Height : this.Height;
            // 画面上のY座標
            int intWindowTopLocation = (FormWindowState.Maximized == this.WindowState) ? this.RestoreBounds.Top : this.Top;

            // プライマリモニターの作業領域の下側位置に対して(画面外にはみ出す)。
            // ・作業領域を制限し、最大ﾒｯｾｰｼﾞ行がはみ出さない(内部座標が分からないとはみ出させるしかない)
            // ・表示ﾊﾟﾈﾙの高さが、最低かﾏｳｽで拡大が必要になる。
            int intAvailableHeight  = Screen.PrimaryScreen.WorkingArea.Height - intWindowTopLocation;
                // Room left below the form on the primary screen, e.g. working-area height 1040,
                // top 100 and height 580 give 1040 − 100 − 580 = 360.
                intAvailableHeight -= intWindowHeightOld;

            //SimWindowを表示する場合
            if (chkSimWindow.Checked)
            {
                // Showing grows the form by 170 px if that fits (360 gives height 750), otherwise
                // only by the remaining room (100 gives 680); hiding shrinks it by 170.
                if (intAvailableHeight > SIM_WINDOW_HEIGHT)
                {
                    this.Height = intWindowHeightOld + SIM_WINDOW_HEIGHT;
                }
                else
                {
                    this.Height = intWindowHeightOld + intAvailableHeight;
                }
            }
            //SimWindowを非表示にする場合
            else
            {
                this.Height = intWindowHeightOld - SIM_WINDOW_HEIGHT;
            }
            // The simulation panel gets 170 px at the top, and collapsing Panel1 hides it again
            // when unchecked.
            this.splitHorizontal.SplitterDistance = SIM_WINDOW_HEIGHT;

            this.splitHorizontal.Panel1Collapsed = !chkSimWindow.Checked;

            this._imageDisplayPanel.Dock = DockStyle.Fill;

            this.ResumeLayout();

            // カメラモードの切替

            VsaSettingAccessor vsaSetting = new VsaSettingAccessor();
            vsaSetting.Load();

            RegisteredImageAccessor regVsa = new RegisteredImageAccessor();
            regVsa.Load();

            // If the registered image has no valid tool but the logic control has an active one,
            // the active tool is sent as the regression image's tool. A failed send ends the
            // handler after the resize but before any mode change.
            short actIndex = vsaSetting.GetActiveVsaIndex();
            short imageRegistryIndex = regVsa.GetVsaIndex();
            if (((imageRegistryIndex == INVALID_INDEX) || !regVsa.IsValidIndex(imageRegistryIndex)) &&
                (INVALID_INDEX != actIndex))
            {
                //登録画像が無効ならば「登録再起動」と同じ挙動となるように合わせる
                bool succeeded = false;
                ErrorHandler.WithErrorHandler(()=>{
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetRegressionImageActiveVsaNumber(actIndex));
                    succeeded = true;
                });

                if(!succeeded)
                {// 送信に失敗した場合はなにもしない
                    return;
                }
                imageRegistryIndex = actIndex;
            }
            else
            {
                // When the registered image is already valid, or no tool is active, the index
                // becomes INVALID_INDEX, so in simulation mode no tool is sent and no refresh
                // follows.
                imageRegistryIndex = INVALID_INDEX;
            }
            
            // ライブモフリーラン    シミュモ回帰停止
            int mode = (int)ModeType & (int)CurrenModeType.LivePicture;
            bool isLivePicture = (mode == (int)CurrenModeType.LivePicture);
            short activeIndex = (isLivePicture) ? actIndex : imageRegistryIndex;
            // Unchecked: switch back to live picture, then restore the active tool. Checked:
            // switch the picture bit to simulation and apply it to the camera, then point the
            // regression image at the tool, redraw results and clear drag mode.
            if (!chkSimWindow.Checked)
            {
                // シミュレーションモード解除設定送信
                LivePicturePanelSelected(this, EventArgs.Empty);

                if (INVALID_INDEX != activeIndex)
                {
                    ErrorHandler.WithErrorHandler(() => ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetActiveVsaNumber(activeIndex)));
                }
            }
            else
            {
                // シミュレーションモード設定送信
                ModeChange(CurrenModeType.SimulatorPicture);
                UpdateCurrentMode();

                if (INVALID_INDEX != activeIndex)
                {
                    ErrorHandler.WithErrorHandler(()=> ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetRegressionImageActiveVsaNumber(activeIndex)));

                    //シミュレーション回帰結果表示
                    SimRegressionFinished(this, EventArgs.Empty);

                    //ヒストグラム情報
                    SetDrawModeNone();
                }
            }

        }

        /// <summary>
        /// 判定調整対象変更フラグをONにし、判定調整一覧更新処理を行う。
        /// </summary>
        public void HistgramScoreChanged(object sender, EventArgs e)
        {
            // 判定調整一覧に通知
            if (null != CallVsaInfoNewImage)
            {
                // Public handler that only forwards its sender and arguments to
                // CallVsaInfoNewImage subscribers.
                CallVsaInfoNewImage(sender, e);
            }
        }

        /// <summary>
        /// ラベル型のスコアが変更されたら、再度ラベル
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VsaOutlineControl_ActiveChange(object sender, EventArgs e)
        {
            // Clears the data of the tool VsaModeChanged last recorded, then asks CallDataSet
            // subscribers to reload it.
            _toolDatas[_nowActiveVsaNum].DataClear();

            // ラベル型スコアが変更された、結果画面にスコアを送信
            if (null != CallDataSet)
            {
                CallDataSet(this, EventArgs.Empty);
            }
        }




        /// <summary>
        /// VSAラジオ切り替え時のイベント
        /// </summary>
        private void VsaModeChanged(object sender, EventArgs e)
        {
            // Reads the active tool from the source that matches the picture mode: the logic
            // control's active index in live mode, the registered image's tool in simulation.
            VsaSettingAccessor vsaSetting = new VsaSettingAccessor();
            vsaSetting.Load();

            using (RegisteredImageAccessor regVsa = new RegisteredImageAccessor())
            {
                regVsa.Load();

                // ライブモードならば有効フリーランのボタンでないと切り替えない
                int mode = (int)ModeType & (int)CurrenModeType.LivePicture;
                _nowActiveVsaNum = (mode == (int)CurrenModeType.LivePicture) ?
                    vsaSetting.GetActiveVsaIndex() : regVsa.GetVsaIndex();
            }

            //無効なインデックスが来たら処理を飛ばす
            if (INVALID_INDEX == _nowActiveVsaNum)
            {
                return;
            }

            // Only a real change of tool resets data: the previous tool's data is fully cleared,
            // the new tool's kind is stored, and OnVsaSelected checks its registration status.
            // E.g. moving from tool 2 to 5 clears slot 2 and sets slot 5's kind.
            if (_tempActiveVsaNum != _nowActiveVsaNum)
            {
                if (INVALID_INDEX != _tempActiveVsaNum)
                {
                    _toolDatas[_tempActiveVsaNum].AllClear();
                }

                if(null != _toolDatas[_nowActiveVsaNum])
                {
                    _toolDatas[_nowActiveVsaNum].VsaKind = vsaSetting.GetType(_nowActiveVsaNum);
                }

                _tempActiveVsaNum = _nowActiveVsaNum;
                OnVsaSelected(_nowActiveVsaNum);
            }

            // The image is repainted on every call, even when the tool did not change.
            _imageDisplayPanel.Refresh();
        }

        /// <summary>
        /// [シミュ結果画面完了]イベント受信時のシミュ結果描画を以下の手順で実行する
        /// １．シミュレーション画像モードに遷移する。
        /// ２．ドラッグモード解除中ならば動作モードを更新する。
        /// ３．画像更新を通知する。
        /// </summary>
        private void SimRegressionFinished(object sender, EventArgs e)
        {
            // Switches the picture bit to simulation. The camera state is updated only when
            // dragging is off, and a failed update stops before any notification.
            ModeChange(CurrenModeType.SimulatorPicture);
            if (_teDrawMode == teDRAW_MODE.DRAW_MODE_NONE)
            {
                if (!UpdateCurrentMode())
                {
                    // シミュレーションの動作モードが変更できなければ
                    return;
                }
            }

            // ライブ画像取得コールバック
            Program.MainWindow.NewImage();

            // 画像分割結果画像入れ替え通知
            if (null != CallNewImage)
            {
                CallNewImage(this, EventArgs.Empty);
            }

            if (null != CallVsaInfoNewImage)
            {
                CallVsaInfoNewImage(sender, e);
            }
        }

        /// <summary>
        /// [シミュレーションボード選択状態を、非選択状態に変更]イベント受信時 回帰一時停上リクエスト送信
        /// </summary>
        private void LivePicturePanelSelected(object sender, EventArgs e)
        {
            // Only when the picture is not already live: set the live bit, apply it to the camera,
            // then stop the simulation and reset its thumbnail selection. The image-change
            // notification is raised in every case except a failed mode update.
            if ((ModeType & CurrenModeType.LivePicture) != CurrenModeType.LivePicture)
            {
                ModeChange(CurrenModeType.LivePicture);
                
                // シミュレーションパネルから来た通知：[シミュレーションボード選択状態]を[非選択状態]に変更
                if (!UpdateCurrentMode()) // 動作モード変更失敗
                {
                    // シミュレーション動作モードに、変更できなければ終了
                    return;
                }
                // シミュレーション停止リクエスト送信 
                _simulationPanel.SimulationStop();
                _simulationPanel.ThumbnailActivateReset();
            }

            // 画像分割結果画像入れ替え通知
            if (null != CallNewImage)
            {
                CallNewImage(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// [シミュレーションボードのアクティブ状態変更]イベント受信 クリア処理実行
        /// </summary>
        private void SimPanelControlRemove(object sender, EventArgs e)
        {
            // ドラッグモードを解除
            SetDrawModeNone();
        }


        /// <summary>
        /// 画像表示パネル MouseDown処理
        /// </summary>
        private void ImageDisplayPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // 手動描画モード中以外ならば検査しない
            if ((e.Button & MouseButtons.Left) == 0 ||    // 左ボタン以外
                teDRAW_MODE.DRAW_MODE_NONE == _teDrawMode)    // 非選択状態
            {
                return;
            }

            bool invalidateFlag = false;
            // Mouse coordinates are converted to the logic control's image coordinates before the
            // avlc call. The call sets invalidateFlag when the overlay needs repainting, and only
            // then is the display invalidated.
            Point point         = this._imageDisplayPanel.ConvertLogicCtrlPoint(e.Location);

            // 検出範囲コントロールに領域変更開始通知

            ErrorHandler.WithErrorHandler(() =>
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcOnSelectVsaStarted(new tsPOINT(){lX= point.X, lY= point.Y}, ref invalidateFlag))
            );

            if(invalidateFlag)
            {
                this._imageDisplayPanel.ctlImageDisplay.Invalidate();
            }
        }

        /// <summary>
        /// 画像表示パネル MouseMove処理
        /// </summary>
        private void ImageDisplayPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // 手動描画モード中以外ならば検査しない
            if (teDRAW_MODE.DRAW_MODE_NONE == _teDrawMode)
            {
                return;
            }

            bool invalidateFlag = false;
            // Without the left button the move is reported as a hover, with it as a drag of the
            // selected region; unlike down and up, hover is reported when no button is pressed.
            Point point         = this._imageDisplayPanel.ConvertLogicCtrlPoint(e.Location);

            // 検出範囲コントロール 検出範囲座標X軸Y軸入手

            ErrorHandler.WithErrorHandler(()=>
                    ErrorHandler.VerifyAvlc(((e.Button & MouseButtons.Left) == 0)
                        ? LogicCtrl.avlcOnMouseHover(new tsPOINT(){ lX= point.X, lY= point.Y}, ref invalidateFlag) //マウス座標取得引数
                        : LogicCtrl.avlcOnSelectVsaMove(new tsPOINT(){ lX= point.X, lY= point.Y}, ref invalidateFlag)
                    )
            );

            if(invalidateFlag)
            {
                this._imageDisplayPanel.ctlImageDisplay.Invalidate();
            }
        }

        /// <summary>
        /// 画像表示パネル ボタンMouseUp処理
        /// </summary>
        private void ImageDisplayPanel_MouseUp(object sender, MouseEventArgs e)
        {
            // 手動描画モード中以外ならば検査しない
            if ((e.Button & MouseButtons.Left) == 0 ||    // 左ボタン以外
                teDRAW_MODE.DRAW_MODE_NONE == _teDrawMode)    // 非選択状態
            {
                return;
            }
            bool invalidateFlag = false;
            // Ends the region drag begun in the MouseDown handler.
            Point point         = this._imageDisplayPanel.ConvertLogicCtrlPoint(e.Location);

            // 領域変更終了の通知

            ErrorHandler.WithErrorHandler(()=>
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcOnSelectVsaFinished(new tsPOINT(){lX= point.X, lY= point.Y},ref invalidateFlag))
            );
            if(invalidateFlag)
            {
                this._imageDisplayPanel.ctlImageDisplay.Invalidate();
            }
        }

        /// <summary>
        /// 判定調整一覧スプリッター移動時に詳細情報パネルを再描画する
        /// </summary>
        private void asSplitToolList_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Refresh repaints the detail panel right after the splitter moves.
            asSplitToolList.Panel2.Refresh();
        }

        /// <summary>
        /// ユーザからのメッセージの受信をモニターする
        /// </summary>
        private void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // Only the messages listed are handled; any other falls through to default unchanged.
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_NEW_IMAGE:
                case teUSER_MESSAGES.UM_ACTIVE_VSA_CHANGED: // このタイミングでは滅多に来ないらしい
                    // New images and active-tool changes force an immediate repaint and are marked
                    // handled through e.Done.
                    this.Update();
                    e.Done = true;
                    break;

                // 登録結果の確定が完了した。
                case teUSER_MESSAGES.UM_CONFIRM_BANK_SETTING_FINISHED:
                    {
                        // Closing the progress dialog opened in btnComplete_Click ends its modal
                        // ShowDialog, then this form closes.
                        _frmProgressBar.Close();
                        Close();
                    }
                    break;
                // 登録結果の確定に失敗した。
                case teUSER_MESSAGES.UM_CONFIRM_BANK_SETTING_FAILED:                
                    {
                        _frmProgressBar.Close();
                        // On failure the user is told, and the form still closes.
                        AppCtrl.ShowMessageBox(StringResources.SID_JUDGEMENT_ADJUST_VIEW_FAILD_BANK_SETTING
                                                        , StringResources.SID_APPLICATION_NAME
                                                        , MessageBoxButtons.OK
                                                        , MessageBoxIcon.Hand);

                        // プロセスが死んでいる可能性があるので、滅多に無いがそのまま終了させる

                        Close();
                    }
                    break;
                default:
                    {
                        ;
                    }
                    break;
            }
        }

        ///<summary>フォーム ロード時の処理を行う</summary>
        ///<param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Runs after the constructor. The subscription comes first so confirmation messages
            // reach this form; then the window state and splitter position saved by OnFormClosing
            // are restored, the texts are set and VsaModeChanged selects the initial tool.
            base.OnLoad(e);

            //ＡＰＬＣの状態遷移表推奨処理
            // イベント：ユーザメッセージを購読開始
            Program.MainWindow.UserMessage  += MainWindow_UserMessage;

            // ウインドウステータス取得
            this.WindowState = (FormWindowState)RegistryOperation.FormAdjFormStatus.IntValue;
            //スプリッター位置取得
            asSplitToolList.SplitterDistance = RegistryOperation.FormAdjSplitDistanceY.IntValue;

            // 「一覧に表示する未選択VSA情報数」として使われているSplitterの可動範囲を確保する
            this.asSplitToolList.Panel2MinSize = MATCH_PANEL_MIN_SIZE;
            if (null != flwpVsaInfos)
            {
                flwpVsaInfos.SetScrollActiveVsaPanel(null,EventArgs.Empty); //判定調整一覧サイズ取得してから呼び出し
            }

            //文字表にセットする
            SetStringTable();

            // VSA選択切り替え
            VsaModeChanged(null, EventArgs.Empty);
        }


        /// <summary>VSA切替</summary>
        /// <param name="vsaNo">新たにアクティブになった VSA番号</param>
        private void OnVsaSelected(short vsaNo)
        {
            // If refreshing the registration status fails, nothing is shown; otherwise the status
            // is reloaded and the warnings for the newly active tool are shown.
            if (!VsaUtility.UpdateRegistStatus())
            {
                return;
            }


            RegistStatusAccessor registStatus = new RegistStatusAccessor();
            registStatus.Load();

            VsaUtility.ShowVsaRegistStatusWarnings(registStatus, vsaNo);
        }
    }
}
