/*
 * Runs the running-mode screen. Across the top are a mode button with a drawn caption, a button
 * that leaves for the setting screen, and an information panel. A vertical splitter puts the image
 * display and statistics on the left, and a per-tool judgement list above a detail panel on the
 * right. The constructor builds the layout and child views through LoadDisplay. Construct then
 * switches the logic controller to running draw mode, constructs every child view and subscribes
 * to main-window events; Destruct removes those subscriptions, saves splitter and view settings
 * and clears the draw mode. The shared static accessors are reloaded by LoadAccessor on
 * UpdatedData, NewImage or an active-setting message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Views.Common;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.IoSetting;
using Keyence.AS.ImagerApplication.Views.Running.States;
using Keyence.AS.ImagerApplication.Views.SystemSetting;
using Keyence.AS.ImagerApplication.Views.PictureLog;
using Keyence.AS.ImagerApplication.Views.BankList;
using Keyence.AS.ImagerApplication.MainForm;


namespace Keyence.AS.ImagerApplication.Views.Running
{
    /// <summary>
    /// ビュークラス（運転）
    /// </summary>
    public sealed class RunningView : BaseView, INewImage, IUpdatedData
    {
        #region Const

        // ボタンのキャプションのレイアウト位置（背景画像に依存しています）
        private const int BTN_CAPTION_MARGIN_X = 38;                        // キャプションのX位置
        private const int BTN_CAPTION_MARGIN_Y = 5;                         // キャプションのY位置

        // マッチ情報パネルの最小サイズ
        public const int MATCH_PANEL_MIN_SIZE = 340;

        // スプリッターの幅   ※splitVert.FixedPanel = FixedPanel.Panel2 , IsSplitterFixed = false 指定の場合は下記式の属性幅が必要(デザインツール表示時に確認), IsSplitterFixed = true指定の時は幅 7 で分割できます.
        private const int SPLIT_VERT_SPLITTER_WIDTH = 7;                    // 垂直スプリッター
        private const int SPLIT_HORZ_SPLITTER_WIDTH = 7;                    // 水平スプリッター

        #endregion



        #region Enum

        /// <summary>
        /// ビューの状態
        /// </summary>
        public enum RunningState
        {
            /// <summary>
            /// This is the only state, so CurrentState never really changes here; its setter would
            /// call UpdatedData only on a real change.
            /// </summary>
            Normal = 0,                                                     // 初期状態
        }

        /// <summary>
        /// Chooses which confirmation text GetChangeModeMessage returns before running mode is
        /// left.
        /// </summary>
        public enum DestinationKind
        {
            Setting = 0,
            AutoTuning,
            Threshold,
        }

        #endregion



        #region Field
        
        // 各アクセサーへのアクセス
        public static readonly RunningInfoAccessor RUNNING_INFO_ACCESSOR = new RunningInfoAccessor();
        /// <summary>
        /// These accessors are static and public, so every RunningView instance and any other
        /// reader share the same loaded data. LoadAccessor refreshes them, and the shape and count
        /// accessors are pointed at the active tool index before they load.
        /// </summary>
        public static readonly VsaSettingAccessor VSA_SETTING_ACCESSOR = new VsaSettingAccessor();
        public static readonly PositionVsaAccessor POSITION_VSA_ACCESSOR = new PositionVsaAccessor();
        public static readonly ShapeVsaAccessor SHAPE_VSA_ACCESSOR = new ShapeVsaAccessor();
        public static readonly CountVsaAccessor COUNT_VSA_ACCESSOR = new CountVsaAccessor();
        public static readonly InOutSettingAccessor IN_OUT_SETTING_ACCESSOR = new InOutSettingAccessor();
        public static readonly OutputPatternAccessor OUTPUT_PATTERN_ACCESSOR = new OutputPatternAccessor();

        // デザイナで配置したコントロール
        private System.ComponentModel.IContainer components = null;
        private AsSplitContainer splitVert;
        private AsTableLayoutPanel tbllpnlImageDisplay;
        private AsSplitContainer splitHorz;
        private VsaInfoLayoutPanel flwlpnlVsaInfos;
        private PictureBox picboxSeparator;
        private AsFlatButton btnRunning;
        private AsButton btnToSetting;
        private InfomationPanel pnlInfomation;

        // 描画モードのボタン
        private readonly Font _btnCaptionFontL;                             // フォントサイズ(標準サイズ)
        private readonly Font _btnCaptionFontS;                             // フォントサイズ(小)
        private readonly Brush _btnCaptionBrush;                            // ブラシ
        /// <summary>
        /// The caption box starts 38 px right of and 5 px below the top-left corner of the
        /// Running_s image and runs to its right and bottom edges. The same rectangle is also used
        /// when drawing on the Setting_n and Setting_o images in DrawModeButtonCaption.
        /// </summary>
        private readonly RectangleF _btnCaptionRect = new RectangleF(BTN_CAPTION_MARGIN_X, BTN_CAPTION_MARGIN_Y, Resources.Running_s.Width - BTN_CAPTION_MARGIN_X, Resources.Running_s.Height - BTN_CAPTION_MARGIN_Y);

        private RunningState _currentState = RunningState.Normal;                           // メインフォームの状態

        // 各ツールの判定状態の表示ビュー一覧
        private RunningVsaInfo[] _vsaInfos = null;
        // ツールの判定状態を詳細表示のビュー
        private RunningVsaDetailInfos _vsaDetailInfos = null;
        // マッチ情報を表示する統計情報表示ビュー
        private RunningStatisticsInfo _statisticsInfo = null;

        // 統計情報の表示状態
        private bool _visibleStatisticsInfo = false;                        // 表示状態を保存

        // 画像表示用のパネル
        private ImageDisplayPanel _imageDisplayPanel = null;

        #endregion



        #region Destructor

        /// <summary>
        /// リソースを解放する
        /// </summary>
        /// <param name="disposing">マネージドリソースとアンマネージドリソースの両方を解放する場合は <c>true</c>、マネージドリソースだけを解放する場合は <c>false</c></param>
        protected override void Dispose(bool disposing)
        {
            // 各ツールの判定状態を表示するビューを開放
            if (_vsaInfos != null)
            {
                // Each per-tool view is disposed one by one, skipping null slots, before the base
                // class disposes the control tree.
                foreach (RunningVsaInfo info in _vsaInfos)
                {
                    if (info != null)
                    {
                        info.Dispose();
                    }
                }
            }

            // ツール詳細情報を開放
            if (!_vsaDetailInfos.IsDisposed)
            {
                _vsaDetailInfos.Dispose();
            }

            // 各保持しているリソースのリリース
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // リソースが開放されていないなら
            if (!IsDisposed)
            {
                // The fonts and brush are released only on explicit disposal, and only while the
                // control is not yet marked disposed. IsDisposed becomes true once base.Dispose
                // has run, so a second Dispose call skips them.
                if (disposing)
                {
                    // 開放
                    if (_btnCaptionFontL != null)
                        _btnCaptionFontL.Dispose();
                    if (_btnCaptionFontS != null)
                        _btnCaptionFontS.Dispose();
                    if (_btnCaptionBrush != null)
                        _btnCaptionBrush.Dispose();
                }
            }

            // 親クラスのメソッド呼び出し
            base.Dispose(disposing);
        }

        #endregion



        #region InitializeComponent

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnToSetting = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsButton();
            this.splitVert = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer();
            this.tbllpnlImageDisplay = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTableLayoutPanel();
            this.splitHorz = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer();
            this.flwlpnlVsaInfos = new Keyence.AS.ImagerApplication.Views.Common.Controls.VsaInfoLayoutPanel();
            this.picboxSeparator = new System.Windows.Forms.PictureBox();
            this.btnRunning = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsFlatButton();
            this.pnlInfomation = new Keyence.AS.ImagerApplication.Views.Common.Controls.InfomationPanel();
            this.splitVert.Panel1.SuspendLayout();
            this.splitVert.Panel2.SuspendLayout();
            this.splitVert.SuspendLayout();
            this.splitHorz.Panel1.SuspendLayout();
            this.splitHorz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxSeparator)).BeginInit();
            this.SuspendLayout();
            // 
            // btnToSetting
            // 
            this.btnToSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnToSetting.FlatAppearance.BorderSize = 0;
            this.btnToSetting.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnToSetting.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnToSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToSetting.ForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnToSetting.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.Setting_n;
            this.btnToSetting.ImageHover = global::Keyence.AS.ImagerApplication.Properties.Resources.Setting_o;
            this.btnToSetting.ImageNormal = global::Keyence.AS.ImagerApplication.Properties.Resources.Setting_n;
            this.btnToSetting.Location = new System.Drawing.Point(194, 5);
            this.btnToSetting.MouseUpNonSelectable = true;
            this.btnToSetting.Name = "btnToSetting";
            this.btnToSetting.PressedShiftDraw = true;
            this.btnToSetting.Size = new System.Drawing.Size(180, 56);
            this.btnToSetting.TabIndex = 1;
            this.btnToSetting.TextHoverColor = System.Drawing.Color.Empty;
            this.btnToSetting.UseVisualStyleBackColor = false;
            this.btnToSetting.Click += new System.EventHandler(this.btnToSetting_Click);
            // 
            // splitVert
            // 
            this.splitVert.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitVert.BackColor = System.Drawing.Color.Transparent;
            this.splitVert.BackgroundImage = global::Keyence.AS.ImagerApplication.Properties.Resources.SplitterVert;
            this.splitVert.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitVert.ForeColor = System.Drawing.SystemColors.ControlText;
            this.splitVert.IsSplitterFixed = true;
            this.splitVert.Location = new System.Drawing.Point(0, 73);
            this.splitVert.Name = "splitVert";
            // 
            // splitVert.Panel1
            // 
            this.splitVert.Panel1.BackColor = System.Drawing.Color.FromArgb(115, 115, 115);
            this.splitVert.Panel1.Controls.Add(this.tbllpnlImageDisplay);
            this.splitVert.Panel1.ForeColor = System.Drawing.Color.Transparent;
            this.splitVert.Panel1MinSize = 0;
            // 
            // splitVert.Panel2
            // 
            this.splitVert.Panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.splitVert.Panel2.Controls.Add(this.splitHorz);
            this.splitVert.Size = new System.Drawing.Size(1018, 617);
            this.splitVert.SplitterDistance = 574;
            this.splitVert.SplitterWidth = 7;
            this.splitVert.TabIndex = 3;
            this.splitVert.TabStop = false;
            this.splitVert.ThumbImage = null;
            // 
            // tbllpnlImageDisplay
            // 
            this.tbllpnlImageDisplay.ColumnCount = 1;
            this.tbllpnlImageDisplay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbllpnlImageDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbllpnlImageDisplay.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tbllpnlImageDisplay.Location = new System.Drawing.Point(0, 0);
            this.tbllpnlImageDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.tbllpnlImageDisplay.Name = "tbllpnlImageDisplay";
            this.tbllpnlImageDisplay.RowCount = 2;
            this.tbllpnlImageDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbllpnlImageDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbllpnlImageDisplay.Size = new System.Drawing.Size(574, 617);
            this.tbllpnlImageDisplay.TabIndex = 0;
            // 
            // splitHorz
            // 
            this.splitHorz.BackColor = System.Drawing.Color.Transparent;
            this.splitHorz.BackgroundImage = global::Keyence.AS.ImagerApplication.Properties.Resources.SplitterHorz;
            this.splitHorz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitHorz.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitHorz.Location = new System.Drawing.Point(0, 0);
            this.splitHorz.Name = "splitHorz";
            this.splitHorz.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitHorz.Panel1
            // 
            this.splitHorz.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitHorz.Panel1.Controls.Add(this.flwlpnlVsaInfos);
            // 
            // splitHorz.Panel2
            // 
            this.splitHorz.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitHorz.Size = new System.Drawing.Size(437, 617);
            this.splitHorz.SplitterDistance = 286;
            this.splitHorz.SplitterWidth = 7;
            this.splitHorz.TabIndex = 2;
            this.splitHorz.ThumbImage = global::Keyence.AS.ImagerApplication.Properties.Resources.SplitterHorz_Thumb;
            // 
            // flwlpnlVsaInfos
            // 
            this.flwlpnlVsaInfos.AutoScroll = true;
            this.flwlpnlVsaInfos.BackColor = System.Drawing.Color.Transparent;
            this.flwlpnlVsaInfos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flwlpnlVsaInfos.Location = new System.Drawing.Point(0, 0);
            this.flwlpnlVsaInfos.Name = "flwlpnlVsaInfos";
            this.flwlpnlVsaInfos.Size = new System.Drawing.Size(437, 286);
            this.flwlpnlVsaInfos.TabIndex = 0;
            this.flwlpnlVsaInfos.Click += new System.EventHandler(this.flwlpnlVsaInfos_Click);
            // 
            // picboxSeparator
            // 
            this.picboxSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picboxSeparator.BackgroundImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Running_Separator;
            this.picboxSeparator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picboxSeparator.Location = new System.Drawing.Point(0, 66);
            this.picboxSeparator.Name = "picboxSeparator";
            this.picboxSeparator.Size = new System.Drawing.Size(1018, 7);
            this.picboxSeparator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxSeparator.TabIndex = 19;
            this.picboxSeparator.TabStop = false;
            // 
            // btnRunning
            // 
            this.btnRunning.BackColor = System.Drawing.Color.Transparent;
            this.btnRunning.FlatAppearance.BorderSize = 0;
            this.btnRunning.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRunning.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRunning.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRunning.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.Running_s;
            this.btnRunning.Location = new System.Drawing.Point(6, 5);
            this.btnRunning.Margin = new System.Windows.Forms.Padding(0);
            this.btnRunning.Name = "btnRunning";
            this.btnRunning.Size = new System.Drawing.Size(180, 56);
            this.btnRunning.TabIndex = 0;
            this.btnRunning.UseVisualStyleBackColor = false;
            // 
            // pnlInfomation
            // 
            this.pnlInfomation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlInfomation.BackColor = System.Drawing.Color.Transparent;
            this.pnlInfomation.Location = new System.Drawing.Point(380, 0);
            this.pnlInfomation.Name = "pnlInfomation";
            this.pnlInfomation.ReadOnly = true;
            this.pnlInfomation.Size = new System.Drawing.Size(638, 64);
            this.pnlInfomation.TabIndex = 2;
            // 
            // RunningView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.Controls.Add(this.pnlInfomation);
            this.Controls.Add(this.btnToSetting);
            this.Controls.Add(this.btnRunning);
            this.Controls.Add(this.picboxSeparator);
            this.Controls.Add(this.splitVert);
            this.Name = "RunningView";
            this.Size = new System.Drawing.Size(1018, 690);
            this.splitVert.Panel1.ResumeLayout(false);
            this.splitVert.Panel2.ResumeLayout(false);
            this.splitVert.ResumeLayout(false);
            this.splitHorz.Panel1.ResumeLayout(false);
            this.splitHorz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picboxSeparator)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion



        #region Properties

        // 水平スプリッター分割線位置
        [Category("表示"), Description("直スプリッター分割線位置の取得・設定"), Browsable(true)]
        public int SplitterHorzPos
        {
            // Before the designer controls exist, the getter falls back to the distance saved in
            // the registry.
            get
            {
                // オブジェクトが生成されていれば、分割線位置を返す
                if (splitHorz != null)
                {
                    return splitHorz.SplitterDistance;
                }
                else
                {
                    // 保存されている分割線位置を返す
                    return RegistryOperation.FormMainSplitDistanceY.IntValue;
                }
            }
            // Assignments made before splitHorz exists are dropped, not stored.
            set
            {
                // オブジェクトが生成されていれば、分割線位置を設定する
                if (splitHorz != null)
                {
                    splitHorz.SplitterDistance = value;
                }
            }
        }


        [Browsable(false), ReadOnly(true)]
        public override object CurrentState
        {
            get { return _currentState; }
            // Values that are not a RunningState are ignored, and UpdatedData runs only when the
            // state actually differs.
            protected set
            {
                if (value is RunningState)
                {
                    RunningState newState = (RunningState)value;
                    if (_currentState != newState)
                    {
                        _currentState = newState;
                        UpdatedData();
                    }
                }
            }
        }

        // 画像表示用のパネル
        [Browsable(false), ReadOnly(true)]
        public ImageDisplayPanel ImageDisplayPanel
        {
            get { return _imageDisplayPanel; }
        }

        // 統計情報の表示状態
        [Browsable(false), ReadOnly(true)]
        public bool VisibleStatisticsInfo
        {
            // Reports true only when the statistics view exists and the last stored visibility
            // flag is set.
            get
            {
                if (_statisticsInfo is RunningStatisticsInfo && _visibleStatisticsInfo)
                {
                    return true;
                }
                return false;
            }
            // The flag is read back from Visible, which WinForms reports as false while any parent
            // is hidden. The registry, by contrast, receives the requested value as 1 or 0.
            // Without a statistics view the whole assignment is ignored.
            set
            {
                // 統計情報オブジェクトが生成されていれば
                if (_statisticsInfo is RunningStatisticsInfo)
                {
                    _statisticsInfo.Visible = value;
                    _visibleStatisticsInfo = _statisticsInfo.Visible;
                    RegistryOperation.FormVisibleStatistics.IntValue = Convert.ToInt32(value);

                    // 再描画
                    Invalidate();
                }
            }
        }

        // 判定詳細の表示状態
        [Browsable(false), ReadOnly(true)]
        public bool VisibleToolInfo
        {
            // Tool information is visible exactly when the right-hand panel of splitVert is not
            // collapsed; the setter persists the choice as 1 or 0.
            get
            {
                return !splitVert.Panel2Collapsed;
            }
            set
            {
                splitVert.Panel2Collapsed = !value;
                RegistryOperation.FormVisibleToolInfo.IntValue = Convert.ToInt32(value);
            }
        }

        #endregion



        #region Implement BaseView

        #region Event Handler

        /// <summary>
        /// Loads the accessors and refreshes the panels once the control is first shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            UpdatedData();
        }

        /// <summary>
        /// Only the left button starts a tool-area selection. The click point is converted into
        /// logic-controller coordinates, and the image is redrawn only if the controller set
        /// invalidateFlag.
        /// </summary>
        protected override void ImageDisplayPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) != 0)
            {
                bool invalidateFlag = false;
                Point pt = _imageDisplayPanel.ConvertLogicCtrlPoint(e.Location);

                ErrorHandler.WithErrorHandler(() =>
                {
                    // 領域マウス押下開始要求
                    ErrorHandler.VerifyAvlc(
                        LogicCtrl.avlcOnSelectVsaStarted(
                            new tsPOINT { lX = pt.X, lY = pt.Y },
                            ref invalidateFlag));
                });

                if (invalidateFlag)
                {
                    _imageDisplayPanel.ctlImageDisplay.Invalidate();
                }
            }
        }

        /// <summary>
        /// Runs on every mouse move. With the left button held it sends a drag request; otherwise
        /// it sends a hover request, and both can ask for a redraw through invalidateFlag.
        /// </summary>
        protected override void ImageDisplayPanel_MouseMove(object sender, MouseEventArgs e)
        {
            bool invalidateFlag = false;
            Point pt = _imageDisplayPanel.ConvertLogicCtrlPoint(e.Location);

            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc((e.Button & MouseButtons.Left) != 0 ?
                    // 領域マウスドラッグ要求
                    LogicCtrl.avlcOnSelectVsaMove(
                        new tsPOINT { lX = pt.X, lY = pt.Y },
                        ref invalidateFlag) :
                    // マウス移動（ホバー）要求
                    LogicCtrl.avlcOnMouseHover(
                        new tsPOINT { lX = pt.X, lY = pt.Y },
                        ref invalidateFlag));
            });

            if (invalidateFlag)
            {
                _imageDisplayPanel.ctlImageDisplay.Invalidate();
            }
        }

        /// <summary>
        /// Ends the area selection started in the MouseDown handler, again for the left button
        /// only.
        /// </summary>
        protected override void ImageDisplayPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) != 0)
            {
                bool invalidateFlag = false;
                Point pt = _imageDisplayPanel.ConvertLogicCtrlPoint(e.Location);

                ErrorHandler.WithErrorHandler(() =>
                {
                    // 領域マウス押下終了要求
                    ErrorHandler.VerifyAvlc(
                        LogicCtrl.avlcOnSelectVsaFinished(
                            new tsPOINT { lX = pt.X, lY = pt.Y },
                            ref invalidateFlag));
                });

                if (invalidateFlag)
                {
                    _imageDisplayPanel.ctlImageDisplay.Invalidate();
                }
            }
        }

        #endregion

        #endregion



        #region Event Handler

        /// <summary>
        /// アクティブなパネル領域外クリックでのアクティブなVSAのリセット
        /// </summary>
        private void flwlpnlVsaInfos_Click(object sender, EventArgs e)
        {
            ErrorHandler.WithErrorHandler(() =>
            {
                // 領域の選択を解除
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetActiveVsaNumber(255));  // 255:編集モード解除
            });
        }

        /// <summary>
        /// ティーチングボタンクリック
        /// </summary>
        private void btnToSetting_Click(object sender, EventArgs e)
        {
            // The confirmation text depends on the non-volatile memory setting. OK switches to the
            // tool-setting view, while Cancel stays here and moves focus to the information panel.
            if (DialogResult.OK == AppCtrl.ShowMessageBox(GetChangeModeMessage(DestinationKind.Setting), StringResources.SID_APPLICATION_NAME,
                                                                MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
            {
                ChangeView(this, new ChangingViewEventArgs(ViewTypes.Vsasetting, null));
            }
            else
            {
                pnlInfomation.Focus();
            }
        }

        // トラックバーのクリック時処理
        private void vsaDetailInfos_TrackBarMouseClick(object sender, MouseEventArgs e)
        {
            // Right and middle clicks on the detail track bar do nothing.
            if ((e.Button & MouseButtons.Left) == 0)
                return;

            // The current program and tool are saved before the prompt appears, so the save
            // happens even if the user then cancels.
            Program.MainWindow.SaveNowBankAndVsa();

            if (DialogResult.OK == AppCtrl.ShowMessageBox(GetChangeModeMessage(DestinationKind.Threshold), StringResources.SID_APPLICATION_NAME,
                                                          MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
            {
                ChangeView(this, new ChangingViewEventArgs(ViewTypes.JudgementAdjust, ViewTypes.JudgementAdjust));
            }
        }


        #region 下部のイベント

        private void pnlInfomation_ImageLogsClicked(object sender, EventArgs e)
        {
            // ロギングのストップ確認ダイアログ表示
            bool loggingStop;
            // Closing the logging-stop dialog with anything but OK ends the handler before any
            // display state is touched.
            using (FrmConfirmLoggingStop frm = new FrmConfirmLoggingStop())
            {
                AppCtrl.AddChildFormEvent(frm);
                if (AppCtrl.ShowDialog(frm, this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                loggingStop = frm.IsLoggingStop;
            }

            // ロギングを停止しているなら
            if (loggingStop)
            {
                // パスワード照合に失敗していたらロギングを停止しない
                bool isSucceessLogin = Program.PasswordManager.CheckUnlockPassword();
                // Stopping the log needs a successful unlock password. If the check fails, a
                // message is shown and logging keeps running.
                if (!isSucceessLogin)
                {
                    AppCtrl.ShowMessageBox(StringResources.SID_RUNNING_VIEW_MSG_LOGGING_CONTINUE, StringResources.SID_APPLICATION_NAME,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    loggingStop = false;
                }
            }

            // 表示モードの変更
            _imageDisplayPanel.ImageDrawClear = true;

            // 画像ログ画面表示
            bool moveAutoTuningView = false;
            // Image drawing is cleared while the log dialog is open and turned back on as soon as
            // it returns.
            short activeLogIndex = 0;

            using (FrmPictureLog frm = FrmPictureLog.CreateInstance(CameraVersion, teDRAW_MODE.DRAW_MODE_RUNNING, loggingStop))
            {
                AppCtrl.AddChildFormEvent(frm);
                AppCtrl.ShowDialog(frm, this);

                _imageDisplayPanel.ImageDrawClear = false;
                // Only an auto-tuning exit records the chosen log index. The view change waits
                // until the dialog has been disposed.
                if (frm.SelectedExitKind == FrmPictureLog.ExitKind.AutoTuning)
                {
                    moveAutoTuningView = true;
                    activeLogIndex = frm.ActiveLogIndex;
                }
            }

            // The main window receives the log index and the from-log flag before the switch, so
            // the auto-tuning view can pick them up.
            if (moveAutoTuningView)
            {
                // 自動チューニング画面への遷移
                Program.MainWindow.AutoTuningLogIndex = activeLogIndex;
                Program.MainWindow.IsAutoTuningFromLocPicture = true;
                ChangeView(this, new ChangingViewEventArgs(ViewTypes.AutoTuning, ViewTypes.AutoTuning));
            }
        }

        /// <summary>
        /// Image drawing is suspended while the program list is open. The finally block re-enables
        /// it on every path, including the early returns below.
        /// </summary>
        private void pnlInfomation_ProgramListClicked(object sender, EventArgs e)
        {
            _imageDisplayPanel.ImageDrawClear = true;

            bool changedActiveProgram = false;
            try
            {
                using(FrmBankList frm = FrmBankList.CreateInstance(CameraVersion, teDRAW_MODE.DRAW_MODE_RUNNING))
                using (var selectBankAccessor = new SelectBankAccessor())
                {
                    AppCtrl.AddChildFormEvent(frm);
                    if (AppCtrl.ShowDialog(frm, this) == DialogResult.OK)
                    {
                        // 指定したプログラム番号
                        short selectBankNo = frm.GetSelectedBankNo();

                        // 現在のプログラム番号
                        selectBankAccessor.Load();
                        short nowBankNo = selectBankAccessor.GetActiveBankNumber();

                        // Choosing the program that is already active ends the handler without any
                        // prompt.
                        if (selectBankNo == nowBankNo)
                        {
                            // 現在使用中のプログラム番号を指定した場合は、処理を終了する
                            return;
                        }

                        if (AppCtrl.ShowMessageBox(StringResources.SID_RUNNING_CHANGE_ACTIVE_PROGRAM_CONFIRM, StringResources.SID_APPLICATION_NAME,
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                        {
                            // Declining or failing the password leaves the camera untouched.
                            if (!Program.PasswordManager.CheckUnlockPassword())
                            {
                                return;
                            }

                            // プログラム番号を取得し直す
                            selectBankAccessor.Load();
                            // The active program is read again after the password step, so no
                            // switch happens if it already equals the selection by then.
                            nowBankNo = selectBankAccessor.GetActiveBankNumber();

                            // パスワードを入力して確認し切り替える
                            if (selectBankNo != nowBankNo)
                            {
                                // The order matters: the camera is stopped into the setting state,
                                // the bank is changed, and only then is running restarted. The
                                // same order is used in the combo-box handler.
                                ErrorHandler.WithErrorHandler(() =>
                                {
                                    // 運転停止
                                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));

                                    // プログラムを切り替え
                                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeBank(selectBankNo));

                                    // 運転開始
                                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_RUNNING));
                                });

                                changedActiveProgram = true;
                            }
                        }
                    }
                }
            }
            finally
            {
                _imageDisplayPanel.ImageDrawClear = false;
            }

            // Panel data and the status bar are refreshed only after a switch was attempted and
            // after the finally block has restored drawing.
            if (changedActiveProgram)
            {
                UpdatedData();
                Program.MainWindow.UpdateStatusBar();
            }
        }

        /// <summary>
        /// Selection changes coming from anything but the read-only combo box are ignored, as is a
        /// cleared selection (-1).
        /// </summary>
        private void pnlInfomation_ProgramSelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is AsReadOnlyComboBox)
            {
                AsReadOnlyComboBox cbo = (AsReadOnlyComboBox)sender;
                if (-1 == cbo.SelectedIndex)
                {
                    return;
                }

                // 外部からのプログラム切替設定を確認
                var cba = new ChangeBankSettingAccessor();
                cba.Load();

                // When external program switching is enabled, the user is told and the combo
                // reverts to the active bank. Here and below, the combo index is treated as the
                // program number.
                if (cba.GetOuterProgramSwitch())
                {   // 外部切替が有効ならメッセージ
                    AppCtrl.ShowMessageBox(StringResources.SID_MSG_CAMERA_BANK_SELECT_EXTERNAL, StringResources.SID_APPLICATION_NAME,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // 値は元に戻しておく
                    var abank = new SelectBankAccessor();
                    abank.Load();
                    cbo.SelectedIndex = abank.GetActiveBankNumber();

                }
                else
                {   // コンボボックスのプログラムチェックイベント

                    // ユーザーが選択した値
                    int selectedIndex = cbo.SelectedIndex;

                    // 直前に選択されていたプログラム番号
                    int lsit = cbo.LastSelectedIndex;

                    // プログラム選択を確認
                    if (DialogResult.OK == AppCtrl.ShowMessageBox(StringResources.SID_RUNNING_CHANGE_ACTIVE_PROGRAM_CONFIRM, StringResources.SID_APPLICATION_NAME,
                                                                  MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                    {
                        // A failed password puts back the selection that was in place before the
                        // user's choice.
                        if (!Program.PasswordManager.CheckUnlockPassword())
                        {
                            cbo.SelectedIndex = lsit;
                            return;
                        }

                        // The wait cursor is shown for the stop, switch and restart sequence, and
                        // the finally block restores the previous cursor even if the sequence
                        // throws.
                        var originCursor = this.Cursor;
                        try
                        {
                            // 処理を行う場合は待機マークを出す
                            this.Cursor = Cursors.WaitCursor;

                            // The combo index is cast to short and used directly as the bank
                            // number for the switch.
                            ErrorHandler.WithErrorHandler(() =>
                            {
                                // 描画モードを設定停止に変更
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));

                                // プログラムを切り替え
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeBank((short)selectedIndex));

                                // 描画モードを運転に変更
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_RUNNING));
                            });
                            UpdatedData();
                            Program.MainWindow.UpdateStatusBar();
                        }
                        finally
                        {
                            this.Cursor = originCursor;
                        }
                    }
                    else
                    {
                        // On cancel, the selection reverts only if the active bank still equals
                        // the previous selection. For example, if the previous choice was 2 and
                        // the user picks 5 then cancels, the combo goes back to 2 when bank 2 is
                        // active; otherwise it is left as it is.
                        using (var abank = new SelectBankAccessor())
                        {
                            abank.Load();

                            short bankNo = abank.GetActiveBankNumber();

                            if (bankNo == lsit)
                            {
                                cbo.SelectedIndex = lsit;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The I/O setting dialog is created with true and disposed once it closes.
        /// </summary>
        private void pnlInfomation_IoSettingClicked(object sender, EventArgs e)
        {
            // I/O設定のモーダルを開く
            FrmIoSetting frmIoSetting = FrmIoSetting.CreateInstance(true);
            AppCtrl.ShowDialog(frmIoSetting, this);
            frmIoSetting.Dispose();
        }

        /// <summary>
        /// After the system setting dialog closes, the displayed data is reloaded while the form is
        /// still in scope.
        /// </summary>
        private void pnlInfomation_DetailSettingClicked(object sender, EventArgs e)
        {
            using (FrmSystemSetting frm = FrmSystemSetting.CreateInstance(CameraVersion, true, _imageDisplayPanel))
            {
                AppCtrl.ShowDialog(frm, this);
                // システム設定のモーダルを開く
                UpdatedData();
            }
        }

        #endregion



        /// <summary>
        /// 統計情報の表示変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MainWindow_StatisticsInfoClicked(object sender, EventArgs e)
        {
            // Only a ToolStripMenuItem sender is acted on, and its Checked value becomes the new
            // visibility; any other sender is ignored.
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (menuItem != null)
            {
                VisibleStatisticsInfo = menuItem.Checked;
            }
        }

        public void MainWindow_ToolInfoClicked(object sender, EventArgs e)
        {
            // Applies the menu item's Checked value to the tool information panel, which also
            // saves it to the registry.
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (menuItem != null)
            {
                VisibleToolInfo = menuItem.Checked;
            }
        }
        #endregion



        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cameraVersion">カメラバージョン</param>
        public RunningView(CameraVersion cameraVersion)
            : base(cameraVersion)
        {
            // コンポーネントの初期化
            InitializeComponent();

            // スプリッターの幅の設定
            splitVert.SplitterWidth = SPLIT_VERT_SPLITTER_WIDTH;
            splitHorz.SplitterWidth = SPLIT_HORZ_SPLITTER_WIDTH;

            // フォント環境設定
            FontManager.SetCultureFont(this);

            
            // 垂直分割線位置
            splitVert.SplitterDistance = Width - 407 - splitVert.SplitterWidth;
            // With the designer width of 1018 and a splitter of 7, the distance set just above is
            // 1018 - 407 - 7 = 604, which leaves the right panel 407 px wide.
            splitVert.Panel2MaxSize = 407; // ツールバーを非表示にしたときに固定する値に等しい. 0の時安定しないので.
            // 水平分割線位置
            splitHorz.Panel2MinSize = MATCH_PANEL_MIN_SIZE;
            
            

            // 各表示情報の値をロード
            LoadDisplay(cameraVersion);

            // ツールバーの表示
            ShowMainStrip = true;

            // 設定情報の取得要求
            RUNNING_INFO_ACCESSOR.SetInfoTypes(15u, false);

            // 描画モードボタンのフォントと色を決定
            MainWindow.ViewChangeButtonStyleInfo viewChangeButtonFontInfo = MainWindow.GetViewChangeButtonFontInfo();
            // The caption fonts use this view's family after SetCultureFont, with sizes supplied
            // by the main window. DrawModeButtonCaption needs these fonts and the brush, so
            // Construct must come after the constructor.
            _btnCaptionFontL = new Font(Font.FontFamily, viewChangeButtonFontInfo.FontSizeL, FontStyle.Bold);
            _btnCaptionFontS = new Font(Font.FontFamily, viewChangeButtonFontInfo.FontSizeS, FontStyle.Bold);
            _btnCaptionBrush = new SolidBrush(Color.FromArgb(70, 70, 70));
        }

        #endregion



        #region Method

        /// <summary>
        /// Layout is suspended while setup runs. Each step can return false, and nothing after a
        /// failed step runs, including the event subscriptions at the end.
        /// </summary>
        public override bool Construct(object param)
        {
            SuspendLayout();
            Dock = DockStyle.Fill;

            if (!base.Construct(param))
                return false;

            // 描画モードのボタン生成
            DrawModeButtonCaption();

            // 描画モードの変更
            bool succeeded = false;
            // The view setting is restored, then running draw mode, running state and image
            // logging are requested in that order. succeeded becomes true only if all four calls
            // pass.
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcRestoreViewSetting());
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_RUNNING));
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_RUNNING));
                // 描画モードをロギング表示に変更
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureLogState(teIMAGE_LOGGING_STATE.IMAGE_LOGGING_STATE_RUN));
                succeeded = true;
            }
            );
            if (!succeeded) { return false; }

            // 画像表示を設定するメソッド
            if (!_imageDisplayPanel.Construct(param))
                return false;

            // 表示モードを再描画
            _imageDisplayPanel.LogicCtrlDisplayPatternMemo(ImageDisplayPanel.ImageDisplayMode.Running);

            // Accessors and the information panel are refreshed before the child views are
            // constructed.
            UpdatedData();

            // 各ツールの判定状態の表示ビュー一覧を生成
            foreach (RunningVsaInfo info in _vsaInfos)
            {
                // If any per-tool view fails to construct, Construct stops and reports failure.
                if (!info.Construct(param))
                {
                    return false;
                }
            }

            // ツールの判定状態を詳細表示
            if (!_vsaDetailInfos.Construct(param))
            {
                return false;
            }

            // 統計情報表示のビューを生成
            if (!_statisticsInfo.Construct(param))
                return false;
            
            // プログラム切替のチェックイベント
            pnlInfomation.ProgramSelectedIndexChanged += new EventHandler(pnlInfomation_ProgramSelectedIndexChanged);

            // メイン画面の初期化
            Program.MainWindow.NewImage();

            // Layout resumes before the saved splitter position is applied, so the restored
            // distance is set against the final control sizes.
            ResumeLayout();

            // 保存されているスプリッター分割線位置を復元
            SplitterHorzPos = RegistryOperation.FormMainSplitDistanceY.IntValue;

            // スクロール量位置を最上行に戻し,炙り出しを防ぐ.
            // 収まりきらない位置でマキシマイズすると不一致表示の炙り出し位置に移る(行追加では発生しない). 表示が悪いので対応
            if (flwlpnlVsaInfos != null)
            {
                // Resets the tool list's scroll position to the top, so a maximized window does
                // not open scrolled to an unmatched tool.
                flwlpnlVsaInfos.SetScrollActiveVsaPanel(null, EventArgs.Empty);
            }

            Refresh();


            // メイン画面からのイベントを登録
            MainWindow.ImageLogsClicked += new EventHandler(pnlInfomation_ImageLogsClicked);
            // The same handlers are already attached to the information panel in LoadDisplay, so a
            // menu command and a panel click lead to the same code.
            MainWindow.ProgramListClicked += new EventHandler(pnlInfomation_ProgramListClicked);
            MainWindow.IoSettingClicked += new EventHandler(pnlInfomation_IoSettingClicked);
            MainWindow.DetailSettingClicked += new EventHandler(pnlInfomation_DetailSettingClicked);

            MainWindow.StatisticsInfoClicked += MainWindow_StatisticsInfoClicked;
            MainWindow.ToolInfoClicked += MainWindow_ToolInfoClicked;

            // Zoom, trigger, save and display-pattern commands from the main window go straight to
            // the image panel.
            MainWindow.SmallClicked += _imageDisplayPanel.toolBtnSmall_Click;
            MainWindow.LargeClicked += _imageDisplayPanel.toolBtnLarge_Click;
            MainWindow.FitClicked += _imageDisplayPanel.toolBtnFit_Click;
            MainWindow.ManualTriggerClicked += _imageDisplayPanel.toolBtnManualTrigger_Click;
            MainWindow.SaveImageClicked += _imageDisplayPanel.toolBtnSaveImage_Click;
            MainWindow.SaveFolderClicked += _imageDisplayPanel.toolBtnSaveFolder_Click;
            MainWindow.SelectedIndexChanged += _imageDisplayPanel.toolCmbDisplayPattern_SelectedIndexChanged;
            MainWindow.SaveFloderChangeClicked += _imageDisplayPanel.toolBtnSaveFolderChange_Click;

            return true;
        }

        /// <summary>
        /// Reverses Construct. Every main-window subscription added there is removed, the
        /// horizontal splitter position is saved, and the child views are destructed. Finally the
        /// logic controller saves its view setting and leaves running draw mode.
        /// </summary>
        public override void Destruct()
        {
            base.Destruct();

            // Unhooks the combo-box handler that Construct attached.
            pnlInfomation.ProgramSelectedIndexChanged -= pnlInfomation_ProgramSelectedIndexChanged;

            // メイン画面からのイベント破棄
            MainWindow.ImageLogsClicked -= pnlInfomation_ImageLogsClicked;
            MainWindow.ProgramListClicked -= pnlInfomation_ProgramListClicked;
            MainWindow.IoSettingClicked -= pnlInfomation_IoSettingClicked;
            MainWindow.DetailSettingClicked -= pnlInfomation_DetailSettingClicked;

            MainWindow.StatisticsInfoClicked -= MainWindow_StatisticsInfoClicked;
            MainWindow.ToolInfoClicked -= MainWindow_ToolInfoClicked;

            MainWindow.SmallClicked -= _imageDisplayPanel.toolBtnSmall_Click;
            MainWindow.LargeClicked -= _imageDisplayPanel.toolBtnLarge_Click;
            MainWindow.FitClicked -= _imageDisplayPanel.toolBtnFit_Click;
            MainWindow.ManualTriggerClicked -= _imageDisplayPanel.toolBtnManualTrigger_Click;
            MainWindow.SaveImageClicked -= _imageDisplayPanel.toolBtnSaveImage_Click;
            MainWindow.SaveFolderClicked -= _imageDisplayPanel.toolBtnSaveFolder_Click;
            MainWindow.SelectedIndexChanged -= _imageDisplayPanel.toolCmbDisplayPattern_SelectedIndexChanged;
            MainWindow.SaveFloderChangeClicked -= _imageDisplayPanel.toolBtnSaveFolderChange_Click;

            // スプリッター分割線位置を保存
            RegistryOperation.FormMainSplitDistanceY.IntValue = SplitterHorzPos;

            // 各ツールの判定状態を表示するビューを終了
            foreach (RunningVsaInfo runningVsaInfo in _vsaInfos)
            {
                runningVsaInfo.Destruct();
            }
            // ツールの判定状態を詳細表示のビューを終了
            _vsaDetailInfos.Destruct();
            // 統計情報のビューを終了
            _statisticsInfo.Destruct();
            // 画像表示用パネルの終了
            _imageDisplayPanel.Destruct();

            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSaveViewSetting());
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_NONE));
            });
        }

        // 表示の更新
        private void UpdatedActiveSettingChanged()
        {
            // Differs from UpdatedData in two ways: the information panel gets its active-setting
            // refresh, and the main window's status bar is updated.
            LoadAccessor();

            _imageDisplayPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.Running;

            pnlInfomation.UpdatedActiveSettingChanged();

            Program.MainWindow.UpdateStatusBar();
        }

        // 更新が走った場合の処理を記述
        public void UpdatedData()
        {
            // Shared refresh path for the constructor-free updates: reloads the accessors, forces
            // running display mode and refreshes the information panel.
            LoadAccessor();

            _imageDisplayPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.Running;

            pnlInfomation.UpdatedData();
        }

        // INewImageの実装
        public void NewImage()
        {
            // The detail panel is collapsed unless the active tool index is in range and that tool
            // is valid. For example, if GetMaxVsaCount returns 8, an index of -1 or 8 collapses
            // it, and so does a valid index whose tool is invalid.
            LoadAccessor();

            // 有効なVSAが見つからなければ判定パネルは非表示
            short activeVsaIndex = VSA_SETTING_ACCESSOR.GetActiveVsaIndex();
            if ((activeVsaIndex < 0) || (VSA_SETTING_ACCESSOR.GetMaxVsaCount() <= activeVsaIndex) ||
                !VSA_SETTING_ACCESSOR.GetValid(activeVsaIndex))
            {
                splitHorz.Panel2Collapsed = true;
            }
            else
            {
                splitHorz.Panel2Collapsed = false;
            }
        }

        #endregion

        /// <summary>
        /// Static, so it can be called without a view. Running info loads only when
        /// Program.IsValidRunningAccessor is set. The position, shape and count accessors load only
        /// if at least one tool is valid, and shape and count also need an active index in range;
        /// unlike NewImage, the tool's own validity is not checked here.
        /// </summary>
        public static void LoadAccessor()
        {
            if (Program.IsValidRunningAccessor)
            {
                RUNNING_INFO_ACCESSOR.Load();
            }
            VSA_SETTING_ACCESSOR.Load();
            IN_OUT_SETTING_ACCESSOR.Load();
            OUTPUT_PATTERN_ACCESSOR.Load();

            if (VSA_SETTING_ACCESSOR.GetValidVsaCount() > 0)
            {
                POSITION_VSA_ACCESSOR.Load();
                short activeVsaIndex = VSA_SETTING_ACCESSOR.GetActiveVsaIndex();
                if (activeVsaIndex >= 0 && activeVsaIndex < VSA_SETTING_ACCESSOR.GetMaxVsaCount())
                {
                    SHAPE_VSA_ACCESSOR.SetIndex(activeVsaIndex);
                    SHAPE_VSA_ACCESSOR.Load();
                    COUNT_VSA_ACCESSOR.SetIndex(activeVsaIndex);
                    COUNT_VSA_ACCESSOR.Load();
                }
            }
        }

        // ユーザーメッセージ処理
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // A new image and a change of active tool both run NewImage. Handled messages are
            // marked Done, and any other message is left untouched for other listeners.
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_NEW_IMAGE:
                case teUSER_MESSAGES.UM_ACTIVE_VSA_CHANGED:
                    NewImage();
                    e.Done = true;
                    break;

                case teUSER_MESSAGES.UM_ACTIVE_SETTING_CHANGED:
                    UpdatedActiveSettingChanged();
                    e.Done = true;
                    break;

                default:
                    break;
            }
        }

        // 表示の各値をロードする
        private void LoadDisplay(CameraVersion cameraVersion)
        {
            // 通常ティーチング情報パネルのイベント登録
            pnlInfomation.ImageLogsClicked += new EventHandler(pnlInfomation_ImageLogsClicked);
            // The information panel's buttons are wired here, once per instance, and Construct
            // later wires the main window to the same handlers.
            pnlInfomation.ProgramListClicked += new EventHandler(pnlInfomation_ProgramListClicked);
            pnlInfomation.IoSettingClicked += new EventHandler(pnlInfomation_IoSettingClicked);
            pnlInfomation.DetailSettingClicked += new EventHandler(pnlInfomation_DetailSettingClicked);

            // ツールの判定状態詳細情報パネルの作成
            _vsaDetailInfos = new RunningVsaDetailInfos(cameraVersion) { Dock = DockStyle.Fill };
            // A track-bar click in the detail panel can lead to the threshold adjustment screen.
            _vsaDetailInfos.TrackBarMouseClick += vsaDetailInfos_TrackBarMouseClick;
            splitHorz.Panel2.Controls.Add(_vsaDetailInfos);  

            // 統計情報のパネル作成と設定
            _statisticsInfo = RunningStatisticsInfo.CreateInstance(cameraVersion);
            _statisticsInfo.Dock = DockStyle.Fill;
            // Statistics go in the table's second, auto-sized row, and the image display in the
            // first row, which takes the remaining height.
            tbllpnlImageDisplay.Controls.Add(_statisticsInfo, 0, 1);

            // 画像表示用のパネル作成と設定
            _imageDisplayPanel = new ImageDisplayPanel(cameraVersion) { Dock = DockStyle.Fill };
            tbllpnlImageDisplay.Controls.Add(_imageDisplayPanel, 0, 0);
            // イベント登録
            _imageDisplayPanel.ImageDisplay.MouseDown += ImageDisplayPanel_MouseDown;
            _imageDisplayPanel.ImageDisplay.MouseMove += ImageDisplayPanel_MouseMove;
            _imageDisplayPanel.ImageDisplay.MouseUp += ImageDisplayPanel_MouseUp;


            // 各ツールの判定状態の表示ビュー一覧を作成
            VSA_SETTING_ACCESSOR.Load();
            // The tool accessor is loaded here so its maximum count can size the list. One view is
            // created per possible tool slot, the array index is the tool number, and a count of
            // zero leaves the list empty.
            short maxVsaCount = VSA_SETTING_ACCESSOR.GetMaxVsaCount();

            _vsaInfos = new RunningVsaInfo[maxVsaCount];
            for (short vsaNumber = 0; vsaNumber < maxVsaCount; vsaNumber++)
            {
                RunningVsaInfo info = new RunningVsaInfo(vsaNumber, cameraVersion) { Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right), TabStop = false };
                flwlpnlVsaInfos.Controls.Add(info);
                _vsaInfos[vsaNumber] = info;
            }

        }

        /// <summary>
        /// Each caption is drawn on a clone of the resource image, centred in _btnCaptionRect with
        /// anti-aliasing. The running button and the setting-hover image use the large font, while
        /// the setting-normal image uses the small one.
        /// </summary>
        private void DrawModeButtonCaption()
        {
            // 表示モードの切替ボタンの背景画像描画
            using (StringFormat stringFormat = new StringFormat())
            {
                // テキストの描画方法のパラメータ設定
                stringFormat.LineAlignment = StringAlignment.Center;
                stringFormat.Alignment = StringAlignment.Center;

                // ツールボタンの背景画像描画（運転中）
                Bitmap bitmapImg = Resources.Running_s.Clone() as Bitmap;
                if (bitmapImg != null)
                {
                    using (Graphics graphics = Graphics.FromImage(bitmapImg))
                    {
                        graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                        graphics.DrawString(StringResources.SID_RUNNING_BUTTON_CAPTION, _btnCaptionFontL, _btnCaptionBrush, _btnCaptionRect, stringFormat);
                    }
                    btnRunning.Image = bitmapImg;
                }
                // ツールボタンの背景画像描画（ティーチング）
                bitmapImg = Resources.Setting_n.Clone() as Bitmap;
                if (bitmapImg != null)
                {
                    using (Graphics graphics = Graphics.FromImage(bitmapImg))
                    {
                        graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                        graphics.DrawString(StringResources.SID_TO_SETTING_BUTTON_CAPTION, _btnCaptionFontS, _btnCaptionBrush, _btnCaptionRect, stringFormat);
                    }
                    // The same bitmap serves as both the current and the normal image, so
                    // hover-out restores the captioned version.
                    btnToSetting.Image = btnToSetting.ImageNormal = bitmapImg;
                }

                bitmapImg = Resources.Setting_o.Clone() as Bitmap;
                {
                    if (bitmapImg != null)
                    {
                        using (Graphics graphics = Graphics.FromImage(bitmapImg))
                        {
                            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                            graphics.DrawString(StringResources.SID_TO_SETTING_BUTTON_CAPTION, _btnCaptionFontL, _btnCaptionBrush, _btnCaptionRect, stringFormat);
                        }
                        // The hover image carries the caption drawn in the large font.
                        btnToSetting.ImageHover = bitmapImg;
                    }
                }
            }
        }

        /// <summary>
        /// Static, so other views can reuse it. Each destination has two texts, chosen by whether
        /// sensor settings are kept in non-volatile memory, and a value outside the enum returns an
        /// empty string.
        /// </summary>
        static public string GetChangeModeMessage(DestinationKind kind)
        {
            string message = string.Empty;

            switch (kind)
            {
                case DestinationKind.Setting:
                    message = CameraUtility.GetNonVolatileMemorySensorSetting() ?
                        StringResources.SID_MSG_RUNNING_STOP_AND_SETTING_COMMIT_FOR_SETTING : StringResources.SID_MSG_RUNNING_STOP_FOR_SETTING;
                    break;

                case DestinationKind.AutoTuning:
                    message = CameraUtility.GetNonVolatileMemorySensorSetting() ?
                        StringResources.SID_MSG_RUNNING_STOP_AND_SETTING_COMMIT_FOR_TEACH : StringResources.SID_MSG_RUNNING_STOP_FOR_TEACH;
                    break;

                case DestinationKind.Threshold:
                    message = CameraUtility.GetNonVolatileMemorySensorSetting() ?
                        StringResources.SID_MSG_START_TOLERANCE_AND_COMMIT_SETTING_FROM_RUN : StringResources.SID_MSG_START_TOLERANCE_FROM_RUN;
                    break;
            }

            return message;
        }
        
    }
}
