/*
 * Models one reported ERRI error. The constructor builds a flag set from the error code, the
 * disconnect flag and the error level queried from native code. Process then does one of two
 * things. It either passes the error to the timed path in Progress, or it shows a modal message,
 * clears the error natively and raises NotifyProcess so subscribers carry out the follow-up work.
 * The nested ErriMessageBox is an invisible, topmost dummy form whose OnShown opens the real
 * message box through AppCtrl and then closes itself. Each box records a show order taken from a
 * static counter shared by all boxes. For timed errors, Progress must be called repeatedly with
 * elapsed time, and NotifyProcess handlers steer it through IsContinue and Done.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.MainForm.Error
{
    public class ErriError : IDisposable
    {
        /// <summary>
        /// The flags are grouped by nibble. The kind sits in 0x0f (MaskKind) and the follow-up
        /// process in 0xf0 (MaskProcess). Notification uses 0xf00, deletion 0x3000 and error
        /// clearing 0xC000. Trigger is 0x03 and SensorInit is 0x30, so kinds and processes are
        /// compared after masking rather than tested bit by bit.
        /// </summary>
        [Flags]
        public enum ErrorProcessKind
        {
            /// <summary> 
            /// 通常エラー
            /// </summary>
            Normal = 0x01,
            /// <summary> 
            /// 切断発生エラー
            /// </summary>
            Disconnected = 0x02,
            /// <summary> 
            /// トリガエラー(固定)
            /// </summary>
            Trigger = Normal | Disconnected,

            /// <summary> 
            /// プロセス種別マスキング用
            /// </summary>
            MaskKind = 0x0f,

            /// <summary> 
            /// アプリケーションを終了する
            /// </summary>
            ApplicationAbort = 0x10,
            /// <summary> 
            /// IVAファイルを見つけて保存する
            /// </summary>
            IvaSave = 0x20,
            /// <summary> 
            /// センサの初期化
            /// </summary>
            SensorInit = ApplicationAbort | IvaSave,

            /// <summary> 
            /// アプリケーションに通知
            /// </summary>
            NotifyMainWindow = 0x100,

            /// <summary> 
            /// プロセス削除種別マスキング用
            /// </summary>
            MaskProcess = 0xf0,

            /// <summary> 
            /// 全部削除するようにする
            /// </summary>
            AllDelete = 0x1000,

            /// <summary> 
            /// 通知種別マスキング用
            /// </summary>
            MaskNotify = 0xf00,

            /// <summary> 
            /// 遅延エラー解除 
            /// </summary>
            DelayClearError = 0x4000,

            /// <summary> 
            /// 削除種別マスキング用
            /// </summary>
            MaskDelete = 0x3000,

            /// <summary> 
            /// エラークリア種別マスキング用
            /// </summary>
            MaskClearError = 0xC000,
        }

        /// <summary>
        /// ERRIメッセージボックスクラス
        /// </summary>
        public class ErriMessageBox : Form
        {
            #region 定数

            // ダミーフォームのサイズ
            private const int DUMMY_FORM_SIZE = 10;

            /// <summary> 表示状態 </summary>
            public enum ShowState
            {
                /// <summary>
                /// Init is the default value, so a new box counts as neither showing nor showed.
                /// </summary>
                Init,

                /// <summary> 表示中 </summary>
                Showing,

                /// <summary> 表示完了 </summary>
                Showed,
            }

            #endregion

            #region メンバ

            /// <summary> ERRIエラーエラー番号 </summary>
            private readonly teERRI _eErri;

            /// <summary> 所有者フォーム Center配置の座標計算用 </summary>
            private Form _owner;

            /// <summary> 表示状態 </summary>
            private ShowState _showState;

            /// <summary> 表示順番号 </summary>
            private uint _showOrderNum;

            #endregion

            #region プロパティ

            /// <summary>
            /// 表示中フラグ取得 
            /// </summary>
            public bool IsShowing
            {
                get { return ShowState.Showing == _showState; }
            }

            /// <summary>
            /// 表示完了フラグ取得
            /// </summary>
            public bool IsShowed
            {
                get { return ShowState.Showed == _showState; }
            }

            /// <summary>
            /// 表示順番号取得
            /// </summary>
            public uint ShowOrderNum
            {
                // Zero before OnLoad and again after OnClosed, so a nonzero value means the box is
                // loaded and open.
                get { return _showOrderNum; }
            }
            #endregion

            #region コンストラクタ

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="eErri">エラー</param>
            /// <param name="owner">所有者フォーム</param>
            public ErriMessageBox(teERRI eErri, Form owner)
            {
                _eErri = eErri;
                _owner = owner;

                // Builds a 10x10 borderless, fully transparent, topmost shell. It only acts as the
                // owner of the real message box opened in OnShown.
                TopMost = true;
                ControlBox = false;
                Opacity = 0;
                Size = new Size(DUMMY_FORM_SIZE, DUMMY_FORM_SIZE);
                FormBorderStyle = FormBorderStyle.None;

                SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                BackColor = Color.Transparent;
                DoubleBuffered = true;
                Text = string.Empty;
                ShowInTaskbar = false;
                AutoScaleMode = AutoScaleMode.None;
                StartPosition = FormStartPosition.CenterScreen;
            }                 
            #endregion

            #region フォームHandle

            /// <summary>
            /// ロード
            /// </summary>
            /// <param name="eventArgs"></param>
            protected override void OnLoad(EventArgs eventArgs)
            {
                // After the base load, each box takes the next value of the shared counter. For
                // example, the third box loaded in the process gets 3, which orders the open
                // boxes.
                base.OnLoad(eventArgs);

                // 順番連番設定
                _showOrderNum = MessageCounter;

                // 透明にする
                GraphicsPath path = new GraphicsPath();
                // A zero-size ellipse region clips the whole form away, so no part of the shell is
                // drawn or receives clicks.
                path.AddEllipse(new Rectangle(0, 0, 0, 0));
                Region = new Region(path);
            }            

            /// <summary>
            /// 表示ハンドル
            /// </summary>
            /// <param name="e">イベント引数</param>
            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                // The box is marked Showed before the inner message box opens, so IsShowed is
                // already true while the user still sees the message.
                _showState = ShowState.Showed;

                // DialogResult.OK    ... OK 
                // DialogResult.Abort ... NG
                try
                {
                    // The inner box's result becomes this form's DialogResult, which ShowDialog
                    // then returns. The finally block closes the shell even if the call throws,
                    // which ends the modal loop.
                    DialogResult = AppCtrl.ShowMessageBox(this, GetErriString(_eErri),
                                                                string.Format(StringResources.SID_ERROR_MSG_TITLE_FORMAT, (int)_eErri),
                                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Close();
                }
            }

            /// <summary>
            /// クローズハンドル
            /// </summary>
            /// <param name="e"></param>
            protected override void OnClosed(EventArgs e)
            {
                base.OnClosed(e);
                
                // 順番連番クリア
                _showOrderNum = 0;
            }

            #endregion

            #region メッセージ処理

            /// <summary>
            /// モーダル表示
            /// </summary>
            /// <param name="owner">所有者フォーム</param>
            public DialogResult Show(IWin32Window owner)
            {
                return ShowDialog(owner);
            }

            /// <summary>
            /// モーダル表示
            /// </summary>
            public DialogResult Show()
            {
                return ShowDialog();
            }

            /// <summary>
            /// モーダル
            /// </summary>
            /// <param name="owner">所有者フォーム</param>
            public new DialogResult ShowDialog(IWin32Window owner)
            {
                // Replaces the owner given to the constructor. The owner becomes null when the
                // window passed in is not a Form.
                _owner = owner as Form;
                return ShowDialog();
            }

            /// <summary>
            /// モーダル
            /// </summary>
            public new DialogResult ShowDialog()
            {
                DialogResult result = DialogResult.None;

                // Showing is set before the forced-close check. If closing has started, the box is
                // reported as Showed and Cancel is returned without opening any window.
                _showState = ShowState.Showing;

                // プログラム終了が始まっていれば、表示しない
                if (AppCtrl.ForceCloseStarted)
                {
                    _showState = ShowState.Showed;
                    return DialogResult.Cancel;
                }

                // The owner is used only if it exists, is not disposed, is visible and has nonzero
                // opacity. Otherwise the dialog is shown without an owner.
                if ( null != _owner && !_owner.IsDisposed && _owner.Visible && 0 < _owner.Opacity )
                {
                    result = base.ShowDialog(_owner);
                }
                else
                {
                    result = base.ShowDialog();
                }

                return result;
            } 
            #endregion
        }

        #region メンバ

        /// <summary> エラー種別 </summary>
        private readonly teERRI _eErri;
        /// <summary> エラーレベル種別 </summary>
        private readonly teERROR_LEVELS _level;
        /// <summary> エラー発生時の処理種別 </summary>
        private readonly ErrorProcessKind _errorProcessKind;

        /// <summary> エラー発生後の最大有効時間 </summary>
        private int _errorValidTime;
        /// <summary> タイマで加算していくカウンタ </summary>
        private int _progressTime;
        /// <summary> 今回発生したエラーを処理するすべての処理が成功したかのフラグ </summary>
        private bool _processSucceed;

        /// <summary> エラーメッセージボックス </summary>
        private readonly ErriMessageBox _messageBox;

        #region 定数

        /// <summary> エラーIDに対するエラーIDを変換する辞書
        /// ※.ivaファイル検証で起こるエラーIDをシミュレータで起こるエラーメッセージへ変換する
        /// ※.ivaファイル検証で起こるエラーを、シミュレータでエラーが起こるエラーとして扱うのと、シミュレータに影響が無いようにするために変換している
        /// <remarks> 
        /// ※シミュレータは、シミュレータのPCにインストールしてあるソフトウェアで検証している。
        ///   実際の装置で検証し起こるエラーは無い
        /// </remarks>
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<teERRI, teERRI> SIM_CONVERT_ERRI_ERRROR = new System.Collections.Generic.Dictionary<teERRI, teERRI>
            {
                { teERRI.ERRI_MONITER_SENSOR_VERSION_NG_IV_FILE,    teERRI.ERRI_SIMULATOR_VERSION_NG_IV_FILE },
                { teERRI.ERRI_IMAGE_VERSION_NG_IV_FILE,             teERRI.ERRI_SIMULATOR_VERSION_NG_IV_FILE },
                { teERRI.ERRI_LOWEST_VERSION_NG_IV_FILE,            teERRI.ERRI_SIMULATOR_VERSION_NG_IV_FILE },
            };
        #endregion
        #endregion

        #region プロパティ

        /// <summary>
        /// エラー種別
        /// </summary>
        public teERRI Erri
        {
            get { return _eErri; }
        }

        /// <summary>
        /// エーラフォームを取得する
        /// </summary>
        public Form Form
        {
            get { return _messageBox; }
        }

        /// <summary>
        /// エラーレベルを取得する
        /// </summary>
        public teERROR_LEVELS Level
        {
            get { return _level; }
        }

        /// <summary>
        /// エラーの処理種別を取得する
        /// </summary>
        public ErrorProcessKind ProcessKind
        {
            get { return _errorProcessKind; }
        }

        /// <summary>
        /// エラーが今回発生したエラーを処理するすべての処理が成功したかのフラグを取得する
        /// </summary>
        public bool IsProcessSucceed
        {
            get { return _processSucceed; }
        }

        /// <summary>
        /// メッセージボックスが表示中か
        /// </summary>
        public bool IsShowing
        {
            // True in both the Init and Showing states, that is, for as long as the box has not
            // reached Showed.
            get { return !_messageBox.IsShowed; }
        }

        /// <summary>
        /// 表示順番号取得
        /// </summary>
        public uint ShowOrderNum
        {
            get
            {
                if (null == _messageBox)
                {
                    return 0;
                }

                return _messageBox.ShowOrderNum;
            }
        }

        /// <summary>
        /// _iMessageCounter インクリメントして値を返す
        /// </summary>
        public static uint MessageCounter
        {
            // Pre-increments a static counter shared by all boxes, so the first value handed out
            // is 1.
            get { return ++_messageCounter; }
        }

        /// <summary> _iMessageCounter </summary>
        private static uint _messageCounter;

        #endregion

        #region イベント定義

        /// <summary>
        /// 処理実行イベント
        /// </summary>
        public event EventHandler<ErriNotifyProcessEventArgs> NotifyProcess;
        #endregion

        #region コンストラクタ

        /// <summary>
        ///  コンストラクタ
        /// </summary>
        /// <param name="eErri">発生したERRI</param>
        /// <param name="isDiscconected">システム切断発生か</param>
        /// <param name="errorValidTime">エラー発生後の最大有効時間</param>
        /// <param name="ownerForm">ERRI Message Boxの親にするフォーム。nullの場合はメインフォームがセットされます</param>
        public ErriError( teERRI eErri, bool isDiscconected, int errorValidTime, Form ownerForm )
        {
            _eErri = eErri;

            // 継続時間
            if (teERRI.ERRI_TRIG == _eErri)
            {
                // ERRI_TRIG always gets the Trigger kind, whatever the disconnect flag says. Every
                // kind also gets NotifyMainWindow.
                _errorProcessKind = ErrorProcessKind.Trigger | ErrorProcessKind.NotifyMainWindow;
            }
            else if (isDiscconected)
            {
                _errorProcessKind = ErrorProcessKind.Disconnected | ErrorProcessKind.NotifyMainWindow;
            }
            else
            {
                _errorProcessKind = ErrorProcessKind.Normal | ErrorProcessKind.NotifyMainWindow;
            }

            // エラーレベル種別の取得
            BYTE_Array buffer = new BYTE_Array( 1 );
            // A one-byte native buffer receives the level. The byte is read and cast only when the
            // query succeeds. Otherwise _level keeps its default value and no process flags are
            // added.
            SWIGTYPE_p_unsigned_char point = buffer.cast();
            teRET_CODE code = LogicCtrl.avlcGetErrorLevel( eErri, point );
            if ( teRET_CODE.RET_CODE_SUCCESS == code )
            {
                buffer = BYTE_Array.frompointer( point ); 
                _level = ( teERROR_LEVELS )buffer.getitem( 0 ); ;
                // For example, level 4 gives Normal, NotifyMainWindow, IvaSave, AllDelete and
                // DelayClearError, which is 0x5121. Level 5 has 0x30 in MaskProcess, which equals
                // SensorInit. Levels other than 1 to 5 add nothing here.
                switch ( _level )
                {
                    case teERROR_LEVELS.ERROR_LEVEL_1:
                    case teERROR_LEVELS.ERROR_LEVEL_2:
                    case teERROR_LEVELS.ERROR_LEVEL_3:
                        _errorProcessKind |= ErrorProcessKind.ApplicationAbort;     // エラーレベル 1~3 はアプリケーションを強制終了する
                        break;
                    case teERROR_LEVELS.ERROR_LEVEL_4:
                        _errorProcessKind |= ErrorProcessKind.IvaSave | ErrorProcessKind.AllDelete | ErrorProcessKind.DelayClearError;   // エラーレベル 4 は IVAファイルを保存し 表示しているデータを消しセンサーをリセットする
                        break;
                    case teERROR_LEVELS.ERROR_LEVEL_5:
                        _errorProcessKind |= ErrorProcessKind.ApplicationAbort | ErrorProcessKind.IvaSave | ErrorProcessKind.AllDelete | ErrorProcessKind.DelayClearError;   // エラーレベル 5 はアプリケーションを強制終了する
                        break;
                }
            }

            // A zero valid time turns Progress off. The message box is built here, and its owner
            // may be null.
            _errorValidTime = errorValidTime;

            // エラーメッセージボックスの作成
            _messageBox = new ErriMessageBox( _eErri, ownerForm );
        }       
        #endregion

        #region インターフェイス実装:IDisposable

        /// <summary>
        /// リソース解放
        /// </summary>
        public void Dispose()
        {
        }
        #endregion

        #region メッセージ処理

        /// <summary>
        /// エラーの処理名収
        /// </summary>
        /// <returns>処理結果</returns>
        public DialogResult Process()
        {
            DialogResult result = DialogResult.None;

            _processSucceed = true;
            // Only the Trigger kind (0x03 after masking) goes through Progress, with the whole
            // valid time passed as one step. Starting from a zero counter with a nonzero valid
            // time, the timeout is reached at once and NotifyProcess fires. This path never shows
            // a message box.
            if ( ErrorProcessKind.Trigger == ( ErrorProcessKind.MaskKind & _errorProcessKind ) )
            {
                Progress( _errorValidTime );
            }
            else
            {
                // メイン画面へ表示する内容を更新するため、通知する
                if (null != NotifyProcess)
                {
                    // This first notification carries Happend true and the result None, so the
                    // main window can update before any dialog appears.
                    var args = new ErriNotifyProcessEventArgs(result, true);
                    NotifyProcess(this, args);
                }
                
                // エラー時間は無視する
                if ( 0 >= _errorValidTime )
                {
                    // メッセージボックスを表示する
                    result = ShowMessageBox();
                    // Abort means one of three things: the box was already showing, the user did
                    // not answer OK, or the level is outside 1 to 7. In that case nothing is
                    // cleared and IsProcessSucceed becomes false. Otherwise the camera error and
                    // the error are both cleared natively, unless the DelayClearError bits are
                    // set, as they are for levels 4 and 5.
                    if ( DialogResult.Abort != result )
                    {
                        // 遅延エラー解除時はクリアしない
                        if ((int) ErrorProcessKind.DelayClearError !=
                            (((int) ErrorProcessKind.MaskClearError) & ((int) ProcessKind)))
                        {
                            // EL Function=avlcClearCameraError
                            LogicCtrl.avlcClearCameraError( _eErri );
                            // EL Function=avlcClearError
                            LogicCtrl.avlcClearError( _eErri );
                        }


                        // 発生したERRIエラーごとに、対応する処理を登録されたイベントで行う。
                        if (null != NotifyProcess)
                        {
                            // Happend false marks this as the follow-up notification. For IvaSave
                            // (level 4) or SensorInit (level 5), the level state is set to
                            // ignore-peek and pending async work is aborted before handlers run.
                            // The state is set back to normal in finally, even if a handler
                            // throws. Any other process just notifies.
                            var args = new ErriNotifyProcessEventArgs(result, false);

                            // IVAファイルの保存とセンサの初期化は非同期で通信する処理と処理が完了するまでカーソルを変えます
                            switch (ErrorProcessKind.MaskProcess & _errorProcessKind)
                            {
                                case ErrorProcessKind.IvaSave:
                                case ErrorProcessKind.SensorInit:
                                    try
                                    {
                                        // EL Function=avlcSetErrorLevelState
                                        LogicCtrl.avlcSetErrorLevelState(_level,
                                                                         teERROR_LEVEL_STATES.ERROR_LEVEL_STATE_IGNORE_PEEK);
                                        // EL Function=avlcAbortAsyncProcess
                                        LogicCtrl.avlcAbortAsyncProcess();
                                        NotifyProcess(this, args);
                                    }
                                    finally
                                    {
                                        // EL Function=avlcSetErrorLevelState
                                        LogicCtrl.avlcSetErrorLevelState(_level,
                                                                         teERROR_LEVEL_STATES.ERROR_LEVEL_STATE_NORMAL);
                                    }
                                    break;
                                default:
                                    NotifyProcess(this, args);
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // 中断反応
                        _processSucceed = false;
                    }
                }
            }

            return result;
        }
        
        /// <summary>
        /// エラーの有効時間チェック
        /// </summary>
        /// <param name="interval">加算する時間</param>
        public void Progress(int interval)
        {
            // エラーが発生してから、有効時間で加算した時間までに、エラーが解消されなかると、エラーに対する処理を実行する
            if (0 != _errorValidTime)
            {
                // Adds the elapsed interval to the counter. For example, a valid time of 3000 with
                // 1000 passed per call fires on the third call.
                _progressTime += interval;
                if (_errorValidTime <= _progressTime)
                {
                    // The counter is reset before notifying. A handler that sets IsContinue keeps
                    // the check alive. With Done false, the counter is set to the full valid time,
                    // so the next call fires again at once. With Done true, counting restarts from
                    // zero. With no handler, or without IsContinue, the valid time becomes zero
                    // and later calls do nothing.
                    _progressTime = 0;
                    if (null != NotifyProcess)
                    {
                        var args = new ErriNotifyProcessEventArgs(DialogResult.OK, false);
                        NotifyProcess(this, args);
                        if (args.IsContinue)
                        {
                            if (!args.Done)
                            {
                                _progressTime = _errorValidTime;
                            }
                            return;
                        }
                    }

                    _errorValidTime = 0;   // 以後動作する処理はない
                }
            }
        }

        /// <summary>
        /// ディスプレイへ表示するERRI文字列を取得する
        /// </summary>
        /// <param name="eErri"></param>
        /// <returns></returns>
        public static string GetErriString(teERRI eErri)
        {
            // Builds the resource key from Resources.StrPrefix followed by the enum name of the
            // code, then looks it up in the StringResources resources. While simulating, the three
            // iva-file version codes are first mapped to the simulator version code. A missing key
            // gives null from GetString.
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(StringResources));

            // ※.ivaファイル検証で起こるエラーをシミュレータ用のエラーメッセージへ変換する
            var eErri2 = ( Program.OperationState.IsSimurating && SIM_CONVERT_ERRI_ERRROR.ContainsKey(eErri) ) ? SIM_CONVERT_ERRI_ERRROR[eErri] : eErri;
            var stringcode = Resources.StrPrefix + eErri2;
            var ret        = resources.GetString( stringcode );
            return ret;
        }
        #endregion

        #region プライベートメソッド

        /// <summary>
        /// メッセージボックスを表示する
        /// </summary>
        /// <returns>処理結果</returns>
        private DialogResult ShowMessageBox()
        {
            // A box that is already in the Showing state is not opened a second time, and the
            // caller gets Abort.
            if (_messageBox.IsShowing)
            {
                return DialogResult.Abort;
            }

            var result = DialogResult.Abort;
            // Levels 1 to 7 show the box. Any other level returns Abort without showing anything.
            switch ( _level )
            {
                case teERROR_LEVELS.ERROR_LEVEL_1:
                case teERROR_LEVELS.ERROR_LEVEL_2:
                case teERROR_LEVELS.ERROR_LEVEL_3:
                case teERROR_LEVELS.ERROR_LEVEL_4:
                case teERROR_LEVELS.ERROR_LEVEL_5:
                case teERROR_LEVELS.ERROR_LEVEL_6:
                case teERROR_LEVELS.ERROR_LEVEL_7:
                    result = _messageBox.Show();
                    // Any result other than OK, such as Cancel from a forced close, is turned into
                    // Abort.
                    if (DialogResult.OK != result)
                    {
                        result = DialogResult.Abort;
                    }
                    break;
            }

            return result;
        }
        #endregion
    }

    /// <summary>
    /// 処理実行イベント引数
    /// </summary>
    public class ErriNotifyProcessEventArgs : EventArgs
    {
        /// <summary>
        /// Happend is true for the notification sent before any dialog. It is false for the
        /// follow-up notifications from Process and Progress.
        /// </summary>
        public bool Happend { get; private set; }
        [System.ComponentModel.DefaultValue(DialogResult.Abort)]
        public DialogResult DialogResult { get; private set; }
        /// <summary>
        /// Handlers write IsContinue and Done, and only Progress reads them. The DefaultValue
        /// attributes are metadata only; the constructor sets the actual values.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool IsContinue { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool Done { get; set; }

        public ErriNotifyProcessEventArgs(DialogResult dialogResult, bool happend)
        {
            DialogResult = dialogResult;
            Happend      = happend;
            IsContinue   = false;
            Done         = false;
        }
    }
}
