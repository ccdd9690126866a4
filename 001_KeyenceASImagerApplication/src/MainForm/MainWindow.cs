/*
 * Hosts the application's main window and routes control between connecting, the two working views
 * and shutdown. OnLoad shows the connection menu, checks the GUI version, camera state and IO
 * type, then picks the running view or the setting view based on the camera state. Incoming user
 * messages pass through NotifyUserMessage and are re-raised on the UserMessage event; a new-image
 * message whose subscribers do not set Done gets its VRAM transfer acknowledged here. A polling
 * timer checks for forced closing and forwards its interval to subscribers. On closing, the window
 * settles simulator or online state, saves its geometry, may wait for logic control to stop, and
 * destructs the current view.
 */
namespace Keyence.AS.ImagerApplication.MainForm {
    using System;
    using System.Threading;
    using System.Drawing;
    using System.Drawing.Text;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Keyence.AS.ImagerApplication.Views.Common;
    using Keyence.AS.ImagerApplication.Properties;
    using Keyence.AS.ImagerApplication.Controllers;
    using Keyence.AS.ImagerApplication.Exceptions;
    using Keyence.AS.ImagerApplication.Factories;
    using Keyence.AS.ImagerApplication.Views.Common.Controls;
    using Keyence.AS.ImagerApplication.Views.Common.Events;
    using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
    using View = Keyence.AS.ImagerApplication.Views;
    using Keyence.AS.ImagerApplication.Views.Common.Forms;
    using Keyence.AS.ImagerApplication.Views.Navi.Controls;
    using Keyence.AS.ImagerApplication.Views.Running;
    using Keyence.AS.ImagerApplication.Views.Setting;
    using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;
    using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
    using Keyence.AS.ImagerApplication.MainForm.Error;
    using Keyence.AS.ImagerApplication.MainForm.Forms;

    public partial class MainWindow : KeyDownManualForm, IUserMessage {

        #region 定数定義

        /// <summary> 表示場所デフォルト(メイン画面の横幅) </summary>
        private const int DEF_SPLITTER_POS_X = 624;
        /// <summary> 表示場所デフォルト(メイン画面の縦幅に対しての割合) </summary>
        private const int DEF_SPLITTER_POS_Y = 168;

        /// <summary> スプリットパネル2のWidth。これを基準に半分の配置とする </summary>
        public const int SPLITTER_PANEL2_WIDTH_MAX = 407;

        /// <summary>ウィンドウ画面の状態</summary>
        public const FormWindowState FORM_STATUS_INIT          = FormWindowState.Normal;
        /// <summary>ウィンドウの幅のデフォルト値</summary>
        private const int FORM_SIZE_INIT_X = 960;
        /// <summary>ウィンドウの高さのデフォルト値</summary>
        private const int FORM_SIZE_INIT_Y = 720;

        /// <summary>ウィンドウの幅の最小値</summary>
        private const int FORM_SIZE_MIN_X = 920;
        /// <summary>ウィンドウの高さの最小値</summary>
        private const int FORM_SIZE_MIN_Y = 660;

        private const string REGISTRY_KEY_PDF = ".pdf";

        /// <summary>ﾏｽﾀｰ画像の区別用エリア枠で使用するフォントサイズ</summary>
        private const int DISTINCTION_AREA_TEXT_FONT_SIZE = 20;

        /// <summary>統計情報表示</summary>
        public  const bool  VISIBLE_STATISTICS                 = false;
        /// <summary>ツール情報表示</summary>
        public  const bool  VISIBLE_TOOL_INFO                  = true;
        /// <summary>画像を表示する</summary>
        public  const bool  VISIBLE_RUNNING_IMAGE              = true;
        /// <summary>手動トリガ実行する</summary>
        public  const bool  VISIBLE_MANUAL_TRIGGER             = true;
        /// <summary>RUNNING画面にシミュレーターのヘルプを表示する</summary>
        public  const bool  VISIBLE_RUNNING_SIMULATION_HELP    = true;

        /// <summary>不正なバンク番号</summary>
        public const short BANK_INVALID_INDEX = 255;

        #endregion // 定数定義

        #region メンバ変数

        private bool _disconnectedMessageReceived;

        /// <summary>
        /// Shown by ChangeView when a ViewTypes.Running change is requested, or on load when the
        /// camera is running and a valid bank exists.
        /// </summary>
        private RunningView _runningView;

        /// <summary>
        /// Target for the Vsasetting, JudgementAdjust and AutoTuning view types, and the fallback
        /// view on load whenever the running view is not chosen.
        /// </summary>
        private VsaSettingView _vsasettingView;

        /// <summary>
        /// The save and open handlers compare this by reference with _runningView and cast it to
        /// one of the two view types, so it must hold one of them. OnClosing calls Destruct on it
        /// unless it is already disposed.
        /// </summary>
        private BaseView _currentView;

        //接続メニュー
        private FrmConnectionMenu _frmConnectionMenu;

        private FrmOftenChangedOccur _frmOftenChangedOccur;

        private readonly ErriManager _erriManager;

        /// <summary>画面がロードされたか</summary>
        private bool _isLoaded;

        /// <summary>コントロールがあるバンクの番号</summary>
        private short _activeBankNumber;

        /// <summary>フォントプライベートコレクション</summary>
        private Font[] _customFonts;

        /// <summary>ディスプレイ</summary>
        public Screen LastScreen;

        #endregion // メンバ変数

        #region コントロール

        private IContainer components;
        private AsMenuStrip menuStrip;
        private ToolStripMenuItem tsMenuItemFile;
        private ToolStripMenuItem tsMenuItemEnd;
        private ToolStripMenuItem tsMenuItemHelp;
        private ToolStripMenuItem tsMenuItemVersion;
        private AsDoubleBufferedPanel pnlMain;
        private ToolStripMenuItem tsMenuItemSave;
        private ToolStripMenuItem tsMenuItemOpen;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem tsMenuItemExport;
        private ToolStripMenuItem tsMenuItemExportSetting;
        private ToolStripMenuItem tsMenuItemExportData;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem tsMenuItemSensor;
        private ToolStripMenuItem tsMenuItemDisconnect;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem tsMenuItemResetStatistics;
        private ToolStripMenuItem tsMenuItemImage;
        private ToolStripMenuItem tsMenuItemZoom;
        private ToolStripMenuItem tsMenuItemSmall;
        private ToolStripMenuItem tsMenuItemLarge;
        private ToolStripMenuItem tsMenuItemFit;
        private ToolStripMenuItem tsMenuItemDisplayPattern;
        private ToolStripMenuItem tsMenuItemManualTrigger;
        private ToolStripMenuItem tsMenuItemCapture;
        private ToolStripMenuItem tsMenuItemDisplayPatternThrough;
        private ToolStripMenuItem tsMenuItemDisplayPatternSimple;
        private ToolStripMenuItem tsMenuItemDisplayPatternZone;
        private ToolStripMenuItem tsMenuItemDisplayPatternZone1;
        private ToolStripMenuItem tsMenuItemDisplayPatternZone2;
        private ToolStripMenuItem tsMenuItemSaveImage;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem tsMenuItemSaveFolder;
        private ToolStripMenuItem tsMenuItemSetting;
        private ToolStripMenuItem tsMenuItemManualTriggerButton;
        private ToolStripMenuItem tsMenuItemRunningImage;
        private ToolStripMenuItem tsMenuItemManualTriggerButtonShow;
        private ToolStripMenuItem tsMenuItemManualTriggerButtonHide;
        private ToolStripMenuItem tsMenuItemRunningImageShow;
        private ToolStripMenuItem tsMenuItemRunningImageHide;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem tsMenuItemLanguage;
        private ToolStripMenuItem tsMenuItemLanguageJapanese;
        private ToolStripMenuItem tsMenuItemLanguageEnglish;
        private ToolStripMenuItem tsMenuItemLanguageChineseTaiwan;
        private ToolStripMenuItem tsMenuItemLanguageChineseChina;
        private ToolStripMenuItem tsMenuItemLanguageGerman;
        private ToolStripMenuItem tsMenuItemWindow;
        private ToolStripMenuItem tsMenuItemProgramList;
        private ToolStripMenuItem tsMenuItemImageLogs;
        private ToolStripMenuItem tsMenuItemIoSetting;
        private ToolStripMenuItem tsMenuItemDetailSetting;
        private ToolStripMenuItem tsMenuItemManual;
        /// <summary>
        /// Each tick's Interval in milliseconds is sent to subscribers as the lhsParam of a
        /// PollingTimer GUI message.
        /// </summary>
        private System.Windows.Forms.Timer tmPolling;
        private ToolStripMenuItem tsMenuItemView;
        private ToolStripMenuItem tsMenuItemViewStatisticsInfo;
        private ToolStripMenuItem tsMenuItemViewToolInfo;
        private ToolStripMenuItem tsMenuItemSaveFolderChange;
        private AsDoubleBufferedPanel pnlStatus;
        private StatusStrip statusStripRight;
        private ToolStripStatusLabel toolLblLock;
        private StatusStrip statusStripLeft;
        private ToolStripStatusLabel toolLblOperation;
        private ToolStripStatusLabel toolLblModelType;
        private ToolStripStatusLabel toolLblCameraName;
        private ToolStripStatusLabel toolLblIpAddress;
        private ToolStripStatusLabel toolLblMacAddress;
        private ToolStripMenuItem tsMenuItemInitializeSensor;
        private ToolStripMenuItem tsMenuItemSensorUpdate;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsMenuItemLanguageItaly;
        private ToolStripMenuItem tsMenuItemLanguageFrance;
        private ToolStripMenuItem tsMenuItemLanguageEspanol;
        private ToolStripMenuItem tsMenuItemLanguagePortugal;
        private ToolStripMenuItem tsMenuItemOpenSim;
        private ToolStripMenuItem tsMenuItemSaveSim;
        private ToolStripMenuItem tsMenuItemEndSim;
        private ToolStripMenuItem tsMenuItemViewStatisticsInfoSim;
        private ToolStripMenuItem tsMenuItemRuningSimulationHelp;
        private ToolStripMenuItem tsMenuItemRuningSimulationHelpShow;
        private ToolStripMenuItem tsMenuItemRuningSimulationHelpHide;
        private ToolStripMenuItem tsMenuItemLanguageKorean;
        private ToolStripMenuItem tsMenuItemExportDataSim;

        #endregion // コントロール

        #region プロパティ

        /// <summary>オートチューニング ロギングインデックス</summary>
        public short AutoTuningLogIndex { get; set; }

        /// <summary>オートチューニング　起動元のスカイラインから遷移したか</summary>
        public bool IsAutoTuningFromLocPicture { get; set; }
        #endregion // プロパティ

        #region イベント処理

        /// <summary>
        /// Closing runs in a fixed order: settle simulator or online state (either can cancel),
        /// record the screen and geometry, stop logic control when reconnecting, and destruct the
        /// current view. base.OnClosing always runs from the finally block, including after a
        /// cancel.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e) {
            try {
                // In simulation mode the save question is skipped while reconnecting. Yes and No
                // both continue the close; any other result cancels it.
                if( Program.OperationState.IsSimurating ) {
                    if( Program.Reconnecting == false ) {
                        switch( EndSimulatorSaveSetting() ) {
                        case DialogResult.Yes:
                        case DialogResult.No: {
                        } break;
                        default: {
                            // The return still passes through finally, so base.OnClosing receives
                            // e with Cancel already set.
                            e.Cancel = true;
                            return;
                        }
                        }
                    }
                }
                else {
                    // オンライン時の終了処理
                    if( EndOnline().CloseCanceled ) {
                        // EndOnline reports through CloseCanceled that the user backed out, which
                        // cancels the close in the same way as the simulator branch.
                        e.Cancel = true;
                        return;
                    }
                }

                // 最後に表示していた画面を取得
                LastScreen = Screen.FromControl( this );

                // _isLoaded is set only when OnLoad actually showed a view, so a window closed
                // during connection or startup checks leaves the saved size untouched.
                if( _isLoaded ) {
                    if( WindowState == FormWindowState.Normal ) {
                        // 通常状態の場合は現在のサイズを保存
                        RegistryOperation.FormMainFormSizeX.IntValue = Width;
                        RegistryOperation.FormMainFormSizeY.IntValue = Height;
                        RegistryOperation.FormMainFormStatus.IntValue = (int)FormWindowState.Normal;
                    }
                    else if( WindowState == FormWindowState.Minimized ) {
                        // A minimized window's Width and Height are not its real size, so
                        // RestoreBounds is saved instead. The status is stored as Normal so the
                        // next start does not open minimized.
                        RegistryOperation.FormMainFormSizeX.IntValue = RestoreBounds.Width;
                        RegistryOperation.FormMainFormSizeY.IntValue = RestoreBounds.Height;
                        RegistryOperation.FormMainFormStatus.IntValue = (int)FormWindowState.Normal;
                    }
                    else if( WindowState == FormWindowState.Maximized ) {
                        // 最大化状態の場合は戻す前の通常サイズを保存
                        RegistryOperation.FormMainFormSizeX.IntValue = RestoreBounds.Width;
                        RegistryOperation.FormMainFormSizeY.IntValue = RestoreBounds.Height;
                        RegistryOperation.FormMainFormStatus.IntValue = (int)FormWindowState.Maximized;
                    }
                }

                if( Program.Reconnecting == true && !Program.Aborting ) {
                    // The result is preset to FINISHED and passed by ref. NEED_WAIT means the stop
                    // completes later and is reported by a UM_STOP_LOGIC_CTRL_FINISHED user
                    // message.
                    teSTOP_LOGIC_CTRL_RESULTS skipped = teSTOP_LOGIC_CTRL_RESULTS.STOP_LOGIC_CTRL_RESULT_FINISHED;
                    LogicCtrl.avlcStopLogicCtrl( ref skipped );
                    if( skipped == teSTOP_LOGIC_CTRL_RESULTS.STOP_LOGIC_CTRL_RESULT_NEED_WAIT ) {
                        // A modal progress bar without a cancel button keeps the UI responsive
                        // until the finish message closes it from the handler below.
                        using( var progressBar = new FrmProgressBar() { Message = StringResources.SID_LOGIC_CTRL_STOPPING, ShowCancel = false } ) {
                            EventHandler<MessageEventArgs> onUserMessage =
                                ( sender, e1 ) => {
                                    if( teUSER_MESSAGES.UM_STOP_LOGIC_CTRL_FINISHED == e1.Message ) {
                                        // The stop result arrives in LhsParam. Any result other
                                        // than FINISHED clears Reconnecting, just as the
                                        // synchronous branch does.
                                        teSTOP_LOGIC_CTRL_RESULTS rv = (teSTOP_LOGIC_CTRL_RESULTS)(int)e1.LhsParam;
                                        if( rv != teSTOP_LOGIC_CTRL_RESULTS.STOP_LOGIC_CTRL_RESULT_FINISHED ) {
                                            Program.Reconnecting = false;
                                        }
                                        Thread.Sleep( 500 );
                                        progressBar.Close();     // 待ち画面を閉じる
                                        // Setting Done makes NotifyUserMessage report the message
                                        // as handled to its caller.
                                        e1.Done = true;
                                    }
                                };

                            // The handler is attached before ShowDialog so a finish message
                            // delivered during the modal loop is caught. The finally block
                            // detaches it so the disposed progress bar is not referenced
                            // afterwards.
                            UserMessage += onUserMessage;
                            try {
                                progressBar.ShowDialog();
                            }
                            finally {
                                UserMessage -= onUserMessage;
                            }
                        }
                    }
                    else if( teSTOP_LOGIC_CTRL_RESULTS.STOP_LOGIC_CTRL_RESULT_FINISHED != skipped ) {
                        // The stop finished synchronously with a result other than FINISHED, so
                        // reconnection is abandoned without waiting.
                        Program.Reconnecting = false;
                    }
                }


                if( _currentView != null && !_currentView.IsDisposed ) {
                    _currentView.Destruct(); // ここで終了処理をする
                }
            }
            catch( ForceCloseException ) {
            } finally {
                base.OnClosing( e );
            }
        }

        protected override void OnClosed(EventArgs e) {
            try {
                // Clears the window handle registered with logic control before the operation
                // state is disposed.
                LogicCtrl.avlcClearMainWindowHandle();
                Program.DisposeOperationState();
            } catch( ForceCloseException ) {
                // アプリケーション終了なのでスルー
            } finally {
                base.OnClosed( e );
            }
        }

        #endregion // イベント処理

        #region メッセージイベント処理

        /// <summary>
        /// <see cref="T:MainWindow"/>のインスタンスにスクリプトからのメッセージを受け取ることを命令します。
        /// </summary>
        public event EventHandler<MessageEventArgs> UserMessage;

        /// <summary>
        /// スクリプトからのメッセージをハンドルする。
        /// </summary>
        /// <param name="msgType">メッセージタイプ</param>
        /// <param name="lhsParam">第一メッセージリソース</param>
        /// <param name="rhsParam">第二メッセージリソース</param>
        /// <returns>メッセージを正しく処理したことを示す。trueを返した場合は、デフォルトのスクリプトからのメッセージリソースを返す。</returns>
        private bool NotifyUserMessage( teUSER_MESSAGES msgType, IntPtr lhsParam, IntPtr rhsParam ) {
            // A fresh argument object is created per message. Subscribers signal through Done that
            // they handled it, which becomes the return value.
            MessageEventArgs e = new MessageEventArgs( msgType, lhsParam, rhsParam );

            if( this.UserMessage != null ) { // イベントバブリング
                // A new image that arrives while IsValidAccessor is false is not passed to
                // subscribers. Its VRAM transfer is acknowledged at once, and Done is returned
                // unchanged.
                if( teUSER_MESSAGES.UM_NEW_IMAGE == msgType // 画像Readyの通知
                    && Program.IsValidAccessor == false ) // 修正中でないなら、処理を続行しない
                {
                    if (e.Done == false) {
                        ErrorHandler.WithErrorHandler(() => { ErrorHandler.VerifyAvlc(LogicCtrl.avlcNotifyVramTransferCompleted()); });
                    }
                    return e.Done;
                }
                // Subscribers may set Done on a new-image message to take over acknowledging the
                // VRAM transfer themselves.
                this.UserMessage( this, e ); // 購読者へメッセージを伝搬
                if( teUSER_MESSAGES.UM_NEW_IMAGE == msgType // 画像Readyの通知
                    || teUSER_MESSAGES.UM_ACTIVE_SETTING_CHANGED == msgType ) // コントロールが編集状態に遷移した
                {
                    // Update forces an immediate repaint so the new image or the newly active
                    // setting shows before the method returns.
                    this.Update();
                }
            }

            // Acknowledges the VRAM transfer here when no subscriber marked a new image as done,
            // including the case of no subscribers at all.
            if( teUSER_MESSAGES.UM_NEW_IMAGE == msgType // 画像Readyの通知
                && e.Done == false ) {
                ErrorHandler.WithErrorHandler(() => { ErrorHandler.VerifyAvlc(LogicCtrl.avlcNotifyVramTransferCompleted()); });
            }

            return e.Done;
        }

        /// <summary>
        /// GUIからのメッセージを送信する。
        /// </summary>
        /// <param name="msgType">メッセージタイプ</param>
        /// <param name="lhsParam">第一メッセージリソース</param>
        /// <param name="rhsParam">第二メッセージリソース</param>
        private void NotifyGuiUserMessage( GuiUserMessages msgType, IntPtr lhsParam, IntPtr rhsParam ) {
            // Raised on the same UserMessage event, so MessageGuiEventArgs must derive from
            // MessageEventArgs. Unlike NotifyUserMessage, nothing is acknowledged and Done is
            // ignored.
            MessageGuiEventArgs e = new MessageGuiEventArgs( msgType, lhsParam, rhsParam );
            if( this.UserMessage != null ) { // イベントバブリング
                this.UserMessage( this, e ); // 購読者へメッセージを伝搬
            }
        }

        #endregion //メッセージイベント処理

        #region 初期化

        /// <summary>
        /// Startup aborts at the first failed step by closing or disconnecting. The window is made
        /// opaque and marked loaded only after a view has been shown.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad( e );
            SetStringTable();

            // Menus start in their disconnected state until a connection is established.
            TsMenuItemStateDiscconect();

            try {
                // Closing here runs OnClosing with _isLoaded still false, so no geometry is saved.
                if( this.ShowConnectionMenu() != DialogResult.OK ) {
                    this.Close();
                    return;
                }
                this.SetLanguageMenu( CultureManager.LanguageLcid );

                if (!Program.LoadGuiVersion()) {
                    this.Disconnect();
                    return;
                }
                // A camera in the setting-update state can only continue through SensorUpdate.
                // Declining the prompt, or a SensorUpdate that returns false, disconnects.
                if( CameraUtility.GetCurrentCameraState() == teCAMERA_STATES.CAMERA_STATE_SETTING_UPDATE ) {
                    if( AppCtrl.ShowMessageBox( StringResources.SID_MSG_CAMERA_UPDATE_CONNECTED, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk ) != DialogResult.OK) {
                        this.Disconnect();
                        return;
                    }
                    if( this.SensorUpdate() ) {
                        return;
                    }

                    this.Disconnect();
                    return;
                }
                bool isIoTypeUndefined;
                // The accessor is disposed right after reading the IO type; only the boolean
                // result is kept.
                using( var accessor = new InOutSettingAccessor() ) {
                    accessor.Load();
                    isIoTypeUndefined = CameraUtility.IsIoTypeUndefined( accessor.GetIOType() );
                }
                // The simulator cannot start with an undefined IO type. An online camera with the
                // same state is handled later by asking for the IO type.
                if( isIoTypeUndefined && Program.OperationState.IsSimurating ) {
                    AppCtrl.ShowMessageBox( StringResources.SID_ERROR_MSG_CANNOT_START_SIMULATOR_IO_TYPE_UNDEFINED, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation ); // カメラはIO未定義
                    this.Disconnect();
                    return;
                }

                // Stays false when the error handler stops the block or the block returns early.
                // In both cases the status bar update and the showing of the window are skipped.
                bool viewChanged = false;
                ErrorHandler.WithErrorHandler( () => {
                    // The distinction area label uses the window's own font name at size 20.
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDistinctionAreaText( StringResources.SID_LOGIC_CTRL_DETERMINE_AREA,
                        Font.Name,
                        DISTINCTION_AREA_TEXT_FONT_SIZE ));
                    LoadView( CameraVersion.CameraVersion1 );

                    SetTsMenuItem();
                    SetSimulatorControlDisplay();
                    NaviSettingOnImageManager.Instance.ClearEventHandler();

                    // An online camera without an IO type first gets the setting view, then a
                    // modal dialog to set the IO type. The return below exits only this lambda,
                    // not OnLoad.
                    if( isIoTypeUndefined && !Program.OperationState.IsSimurating ) {
                        viewChanged = this.ChangeView( _vsasettingView, null );
                        if( viewChanged == false ) {
                            return;
                        }

                        using( var dlg = new FrmSetIoType() { ShowInTaskbar = false } ) {
                            this.ShowInTaskbarDialog( dlg, this );
                        }
                    }

                    bool isCameraStateChanged = false;
                    teCAMERA_STATES cameraState = teCAMERA_STATES.CAMERA_STATE_MAX;
                    // CAMERA_STATE_MAX is only an initial value; the call overwrites it with the
                    // camera's current state.
                    ErrorHandler.VerifyAvlc( LogicCtrl.avlcGetCameraState( ref isCameraStateChanged, ref cameraState ) );
                    switch( cameraState ) {
                    case teCAMERA_STATES.CAMERA_STATE_RUNNING: {
                        // This result overwrites viewChanged from the IO type branch, so it
                        // decides alone whether the window is shown.
                        viewChanged = CameraUtility.IsExistValidBank ? this.ChangeView( _runningView, null ) : this.ChangeView( _vsasettingView, null );
                    } break;
                    default: {
                        viewChanged = this.ChangeView( _vsasettingView, null );
                    } break;
                    }
                } );
                if( viewChanged ) {
                    UpdateStatusBar();

                    // The refresh is queued with BeginInvoke so it runs after load processing. It
                    // checks IsDisposed because the window may close before it runs.
                    this.BeginInvoke( (ErrorHandler.Action)( () => { if( !this.IsDisposed ) { this.Refresh(); } } ) );

                    // 強制終了処理が始まっていなければ表示する
                    if( AppCtrl.ForceCloseStarted == false ) {
                        // The window becomes opaque and _isLoaded enables geometry saving on
                        // close, but only if forced closing has not begun.
                        this.Opacity = 100d;
                        this._isLoaded = true;
                    }
                }
            }
            catch( ForceCloseException ) {
                // A ForceCloseException during startup hands shutdown to AppCtrl.ForceClose
                // instead of returning normally.
                AppCtrl.ForceClose();
            }
        }

        protected override void OnActivated( EventArgs e ) {
            base.OnActivated( e );

            // Activating the main window passes activation to the last modal dialog tracked by
            // AppCtrl.
            AppCtrl.ActivateLastModalDialog();
        }

        #endregion // 初期化

        #region イベントハンドラ

        /// <summary>
        /// ポーリングタイマーのTick。Windowsではタイマーの例外が<see cref="Application.ThreadException"/>に届くが、
        /// Monoでは届かずアプリケーションが落ちるため、ここで同じ処理へ渡す。
        /// </summary>
        private void tmPolling_TickHandled( object sender, EventArgs e ) {
            try {
                tmPolling_Tick( sender, e );
            }
            catch( Exception error ) {
                // The exception is wrapped in ThreadExceptionEventArgs so the application-wide
                // handler receives it in the same form as a UI thread exception.
                Program.ApplicationException( this, new System.Threading.ThreadExceptionEventArgs( error ) );
            }
        }

        /// <summary>
        /// タイマーのTick。
        /// 強制終了の確認とポーリングの通知を行う。
        /// </summary>
        /// <param name="sender">イベントを送信したオブジェクトを示すオブジェクト。</param>
        /// <param name="e">イベント データを格納しているオブジェクト。 </param>
        private void tmPolling_Tick( object sender, EventArgs e ) {
            // Forced closing is checked first on every tick, before any polling is forwarded.
            AppCtrl.CheckForceClosing();

            // パスワードマネージャにポーリングを通知する
            if( Program.PasswordManager != null ) {
                Program.PasswordManager.NotifyPollingTick();
            }
            // The PollingTimer message goes out only while IsValidAccessor is true.
            if( Program.IsValidAccessor ) {
                // ポーリングタイマ値の更新
                NotifyGuiUserMessage( GuiUserMessages.PollingTimer, (IntPtr)tmPolling.Interval, IntPtr.Zero );
            }
        }

        /// <summary>
        /// 表示Viewの変更
        /// </summary>
        /// <param name="sender">イベントを送信したオブジェクト</param>
        /// <param name="e">イベント データを格納している<see cref="ChangingViewEventArgs"/>オブジェクト。</param>
        void CurrentView_ChangingView( object sender, ChangingViewEventArgs e ) {
            // Running maps to the running view, and the three setting-related types map to the
            // setting view. Any other view type leaves view null, which is passed to ChangeView
            // together with the requested ViewState.
            BaseView view = null;
            switch( e.ViewType ) {
            case ViewTypes.Running: {
                view = _runningView;
            }
            break;
            case ViewTypes.Vsasetting:
            case ViewTypes.JudgementAdjust:
            case ViewTypes.AutoTuning: {
                view = _vsasettingView;
            } break;
            }

            this.ChangeView( view, e.ViewState );
        }

        #endregion // イベントハンドラ

        #region メニューのイベントハンドラ

        /// <summary>
        /// 運転画面でロックラベルをクリックした時のイベントハンドラ
        /// </summary>
        private void toolLblLock_Click(object sender, EventArgs e) {
            // All three conditions must hold: passwords in use, not already locked, and auto-lock
            // enabled. Otherwise the click does nothing.
            if ((Program.PasswordManager.IsUsePassword) // パスワードの使用が有効な場合のみ
                && (!Program.PasswordManager.IsPasswordLocked) // 非ロック状態
                && Program.PasswordManager.AutoLock) {   // 自動ロックが有効
                // ロック状態に切り替える
                Program.PasswordManager.IsPasswordLocked = true;
            }
        }

        /// <summary>
        /// 設定ファイルの保存メニュークリック時のイベントハンドラ
        /// </summary>
        private void tsMenuItemSave_Click( object sender, EventArgs e ) {
            // Reference equality with the running view decides the cast. Any other current view is
            // treated as a VsaSettingView.
            bool isPreview = ( this._currentView == this._runningView );
            ImageDisplayPanel pnl = isPreview ? ( (RunningView)this._currentView ).ImageDisplayPanel : ( (View.Setting.VsaSettingView)this._currentView ).ImageDisplayPanel;
            // Image drawing on the panel is suspended while the backup dialog is open. The finally
            // block restores it even when Construct fails or an exception is thrown.
            pnl.ImageDrawClear = true;
            try {
                using( FrmBackUp dlg = FrmBackUp.CreateInstance() ) {
                    if( dlg.Construct() == false ) {
                        return;
                    }
                    this.ShowInTaskbarDialog( dlg, this );
                }
            }
            finally {
                pnl.ImageDrawClear = false;
            }
        }

        /// <summary>
        /// 設定ファイルの送信メニュークリック時のイベントハンドラ
        /// </summary>
        private void tsMenuItemOpen_Click( object sender, EventArgs e ) {
            bool isPreview = ( this._currentView == this._runningView );
            ImageDisplayPanel pnl = isPreview ? ( (RunningView)this._currentView ).ImageDisplayPanel : ( (View.Setting.VsaSettingView)this._currentView ).ImageDisplayPanel;
            // The dialog receives the preview flag, the current panel and this window.
            using( FrmSettingSend dlg = FrmSettingSend.CreateInstance( isPreview, pnl, this ) ) {
                if( dlg.Construct() == false ) {
                    return;
                }
                this.ShowInTaskbarDialog( dlg, this );
            }

            // After the dialog closes, whichever view is current reloads its data. This is skipped
            // when Construct fails, because the method has already returned.
            if( this._currentView == this._runningView ) {
                if( this._runningView != null ) {
                    this._runningView.UpdatedData();
                }
            }
            else {
                if( this._vsasettingView != null ) {
                    this._vsasettingView.UpdatedData();
                }
            }
        }

        #endregion // メニューのイベントハンドラ
    }
}
