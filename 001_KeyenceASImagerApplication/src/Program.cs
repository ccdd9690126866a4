/*
 * Runs the application's startup and holds its process-wide static state. Main checks the command
 * line and reads settings. It then admits a single running instance through a named mutex plus a
 * locked temp file, builds the version string and initializes the native logic control layer.
 * Finally it shows the main window in a loop that repeats while a reconnect was requested and no
 * exit was chosen. Static members shared across the program hold the current Operation (with a
 * null-object fallback for readers), the cached GUI version, the reconnect delegate and the main
 * window. Unhandled UI-thread and app-domain exceptions are mapped to an error code, appended to a
 * size-capped log and shown to the user, and most of them end the process with exit code 1.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Runtime;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication
{
    /// <summary>
    /// All members are static, so this state is shared by every window and thread of the process,
    /// and the class itself takes no locks around it.
    /// </summary>
    internal static class Program
    {
        #region <<  Const Fields  >>
        /// <summary>
        /// 多重起動のチェック用Mutex名称
        /// </summary>
        private const string MUTEX_NAME = @"Global\KEYENCE_IV-Navigator_Mutex";

        /// <summary>
        /// IVアプリケーションソフトアプリケーションのバージョン分割用語字
        /// </summary>
        private const Char VERSION_SPLIT_LETTER = '.';

        /// <summary>
        /// 予期せぬ例外で終了した場合の終了コード
        /// </summary>
        private const int RETURN_CODE_UNHANDLED_EXCEPTION = 1;

        /// <summary>
        /// IVA拡張子
        /// </summary>
        private const String FILE_EXT_IVA = ".iva";
        #endregion

        #region <<  Static Readonly Fields  >>
        /// <summary>
        /// エラー出力ファイルパス
        /// </summary>
        private static readonly string ERROR_OUTPUT_FILE =
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
            @"\KEYENCE\IV-Navigator\exlog.dat";
        #endregion

        #region <<  Delegate Types  >>
        /// <summary>
        /// カメラ再起動完了後のGUIバージョン取得用のデリゲートメソッドです。
        /// </summary>
        /// <param name="connector">
        /// GUIバージョンを包含する<see cref="Connector"/>のインスタンスを指定します。
        /// </param>
        /// <returns>
        /// 通信結果を返します。
        /// </returns>
        public delegate ConnectResult AutoReconnectDelegate(Connector connector);
        #endregion

        #region <<  Property Backend Fields  >>
        /// <summary>
        /// アプリケーション動作状態オブジェクトを保持するバックエンドフィールドです。
        /// </summary>
        private static Operation _operationState;
        #endregion

        #region <<  Static Fields  >>
        /// <summary>
        /// パスワード認証機構です。
        /// </summary>
        public static PasswordManager PasswordManager;
        #endregion

        #region <<  Variables  >>
        /// <summary>
        /// バージョン
        /// </summary>
        private static String _version = null;

        /// <summary>
        /// シミュレーション起動するIVAフルパスファイル名
        /// </summary>
        public static String SimulationIvaPath = null;

        /// <summary>
        /// GUIバージョン保持用バックエンドフィールド
        /// </summary>
        private static ushort? _guiVersion;

        /// <summary>
        /// 起動中を示すロックファイル
        /// </summary>
        private static FileStream _instanceLock;
        #endregion

        #region <<  Public Properties  >>

        /// <summary>
        /// アプリケーション動作状態オブジェクトを取得し、保持している状態を設定します。
        /// </summary>
        /// <value>
        /// (set)
        /// 前回の<see cref="Operation"/>オブジェクトを<see cref="Operation.Dispose"/>経由で破棄し、
        /// <see cref="Operation"/>のインスタンスの指定を受入します。
        /// </value>
        public static Operation OperationState
        {
            get
            {
                // Readers get NullOperation.Instance instead of null, so callers such as
                // SetAutoReconnectorAfterCameraReboot can dereference OperationState.Connector
                // without a null check.
                return ( _operationState != null ) ?
                    ( _operationState ) : ( NullOperation.Instance );
            }
            set
            {
                // The previous instance is disposed only when it is replaced by a non-null one.
                // Assigning null just drops the reference without calling Dispose, while
                // DisposeOperationState both disposes and clears.
                if ( ( value != null ) && ( _operationState != null ) )
                {
                    _operationState.Dispose();
                }

                _operationState = value;
            }
        }

        /// <summary>
        /// 保持している<see cref="Operation"/>のインスタンスを破棄します。
        /// 破棄後、<see cref="OperationState"/>から取得するインスタンスは<see cref="NullOperation"/>に変わります。
        /// </summary>
        public static void DisposeOperationState()
        {
            if ( _operationState != null )
            {
                _operationState.Dispose();
                // Clearing after Dispose makes a second call a no-op and switches the getter to
                // the NullOperation fallback.
                _operationState = null;
            }
        }

        /// <summary>
        /// IVアプリケーションの「終了」が選択された状態かを取得し、状態を設定します。
        /// </summary>
        /// <value>
        /// (get)
        /// 終了シーケンスを開始した場合は<code>true</code>、それ以外は<code>false</code>。
        /// </value>
        public static bool Aborting
        {
            // Read by the loop condition in Main: once true, the window loop ends after the
            // current window closes, even if Reconnecting is also set.
            get;
            set;
        }

        /// <summary>
        /// IVアプリケーションの「カメラ情報の取得をスキップして再接続する」が
        /// 選択された状態かを取得し、状態を設定します。
        /// </summary>
        /// <value>
        /// (get)
        /// カメラ再起動シーケンスを開始した場合は<code>true</code>、それ以外は<code>false</code>。
        /// </value>
        public static bool Reconnecting
        {
            // Main resets this to false at the start of each pass. The window is recreated only if
            // it is true again when Application.Run returns.
            get;
            set;
        }

        /// <summary>
        /// カメラ情報が有効な状態かを取得します。
        /// これにより、カメラとオンラインか否かを推定します。
        /// この情報はキャッシュされたもので、実際のカメラの状態と異なる場合があります。
        /// 正確な情報が必要な場合は、UIスレッドから<see cref="AppCtrl.IsOnline"/>を参照して下さい。
        /// </summary>
        /// <value>
        /// (get) カメラ情報が有効な場合は<code>true</code>、それ以外は<code>false</code>。
        /// </value>
        public static bool IsValidAccessor
        {
            get
            {
                // Starts false and is assigned only after VerifyAvlc has returned, so a failed
                // state query that does not escape WithErrorHandler makes the property report
                // false.
                bool validAc = false;

                ErrorHandler.WithErrorHandler(delegate
                {
                    bool isBooted = false;
                    // These are placeholder values that the native call overwrites through ref.
                    // Only isValidAccessor feeds the result.
                    teCAMERA_STATES cameraState = teCAMERA_STATES.CAMERA_STATE_MAX;
                    bool isPrivileged = false;
                    bool isValidAccessor = false;
                    ErrorHandler.VerifyAvlc(
                        LogicCtrl.avlcGetCameraState(
                            ref isBooted,
                            ref cameraState,
                            ref isPrivileged,
                            ref isValidAccessor
                        )
                    );
                    // The booted, camera-state and privileged outputs are discarded here.
                    validAc = isValidAccessor;
                });

                return validAc;
            }
        }

        /// <summary>
        /// カメラとの通信でエラーを発生させずにオンラインの状態を推定します。
        /// この情報はキャッシュされたもので、実際のカメラの状態と異なる場合があります。
        /// 正確な情報が必要な場合は、UIスレッドから<see cref="AppCtrl.IsOnline"/>を参照して下さい。
        /// </summary>
        /// <value>
        /// (get) <c>true</c>の時オンラインと推定、<c>false</c>の時オフラインと推定します。
        /// </value>
        public static bool IsValidRunningAccessor
        {
            get
            {
                bool validRunningAc = false;

                ErrorHandler.WithErrorHandler(delegate
                {
                    bool isBooted = false;
                    teCAMERA_STATES cameraState = teCAMERA_STATES.CAMERA_STATE_MAX;
                    bool isPrivileged = false;
                    bool isValidAccessor = false;
                    ErrorHandler.VerifyAvlc(
                        LogicCtrl.avlcGetCameraState(
                            ref isBooted,
                            ref cameraState,
                            ref isPrivileged,
                            ref isValidAccessor
                        )
                    );
                    // This is stricter than IsValidAccessor because a privileged camera also
                    // yields false. For example, valid=true and privileged=true gives false, while
                    // valid=true and privileged=false gives true.
                    validRunningAc = isValidAccessor && !isPrivileged;
                });

                return validRunningAc;
            }
        }

        /// <summary>
        /// IVアプリケーションソフトアプリケーションのバージョンを管理
        /// </summary>
        public static string Version
        {
            // Null until Main builds the string, so a read before startup returns null.
            get { return _version; }
        }

        /// <summary>
        /// GUIバージョンが有効な状態かを取得します。
        /// </summary>
        /// <value>
        /// (get) GUIバージョンが有効な場合は<code>true</code>、それ以外は<code>false</code>。
        /// </value>
        public static bool HasGuiVersion
        {
            get { return _guiVersion.HasValue; }
        }

        /// <summary>
        /// GUIバージョンを取得します。
        /// </summary>
        /// <value>
        /// (get) 最後に取得したGUIバージョン。
        /// 最後に取得したGUIバージョンが無効になった場合は、
        /// 読み込みの失敗情報がキャッシュされます。
        /// </value>
        public static ushort GuiVersion
        {
            get
            {
                // The cache is cleared at the start of each Main loop pass and at the start of
                // each LoadGuiVersion call, so this holds only after a successful load since then.
                if ( HasGuiVersion )
                {
                    return _guiVersion.Value;
                }
                else
                {
                    // Throws instead of returning a default, so callers test HasGuiVersion first
                    // or use the boolean result of LoadGuiVersion.
                    throw new InvalidOperationException();
                }
            }
        }
        #endregion

        #region <<  Public Event Handlers  >>

        /// <summary>
        /// 保持しているカメラ情報を使用して再接続をするためのデリゲートを取得、及び設定します。
        /// </summary>
        /// <value>
        /// (get)
        /// 保持しているカメラ情報を使用して再接続をするための<see cref="AutoReconnectDelegate"/>を返却。
        /// (set)
        /// カメラ再起動後のGUIバージョン取得を委譲するためのメソッドを指すデレゲートを保持。
        /// </value>
        public static AutoReconnectDelegate AutoReconnector
        {
            // Null until SetAutoReconnectorAfterCameraReboot assigns a delegate.
            get;
            set;
        }

        /// <summary>
        /// メインウィンドウのインスタンスを取得、及び設定します。
        /// </summary>
        /// <value>
        /// (get)
        /// <see cref="MainWindow"/>から呼出時に保持されている参照、
        /// もしくは<see cref="MainWindow"/>のインスタンスを返却。
        /// <see cref="MainWindow"/>のインスタンス生成前の場合は<c>null</c>が返却。
        /// (set)
        /// メインウィンドウのインスタンスを保持。
        /// </value>
        public static MainWindow MainWindow
        {
            // Reassigned on each pass of the Main loop. HandleUnhandledError uses it to marshal
            // the error message onto the UI thread.
            get;
            set;
        }
        #endregion

        #region <<  Public Static Method [Main]  >>
        /// <summary>
        /// IVアプリケーションソフトアプリケーションのメインプロセス
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // An invalid command line ends the process here, before settings, culture or the mutex
            // are touched, and without any message.
            if ( !CheckCommandLine( Environment.GetCommandLineArgs() ) )
            {
                return;
            }

            //レジストリ情報読み込み
            RegistryOperation.Read();

            // カルチャ情報を設定
            CultureManager.SetCurrentCulture( CultureManager.LanguageLcid );

            // カルチャ情報が変更された場合にフォントを再生成する
            FontManager.CreateCultureFont();

            // このアプリケーション用のMutexを生成
            bool createdNew = false;
            // Declared outside the try so that the finally block and the later null check can see
            // whether a handle is held.
            Mutex applicationMutex = null;
            try
            {
                // With initiallyOwned true, ownership is granted only when this call creates the
                // mutex. createdNew false means another process already holds the name.
                applicationMutex = new Mutex( true, MUTEX_NAME, out createdNew );
                // Short-circuit evaluation means the lock file is tried only when the mutex was
                // newly created. A failure of either check leaves createdNew false.
                createdNew = createdNew && LockInstanceFile();
            }
            catch ( ApplicationException )
            {
                // The finally block below runs before this return, so the multi-launch message is
                // still shown.
                return;
            }
            catch ( UnauthorizedAccessException )
            {
                return;
            }
            catch ( IOException )
            {
                return;
            }
            finally
            {
                // 生成したMutexが既存ならば多重起動のため終了する
                if ( !createdNew )
                {
                    // Shown whenever createdNew is false on leaving the try, including when the
                    // try ended through one of the catch blocks above.
                    MessageBox.Show(
                        string.Format(
                            StringResources.SID_MULTI_LOAD_ERR,
                            StringResources.SID_APPLICATION_NAME
                        ),
                        StringResources.SID_APPLICATION_NAME,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation
                    );
                    if ( applicationMutex != null )
                    {
                        applicationMutex.Close();
                        // A null handle is what the check below uses to stop startup.
                        applicationMutex = null;
                    }
                }
            }

            // アプリケーション生成に失敗している場合は終了する
            if ( applicationMutex == null )
            {
                // Reached when another instance holds the mutex or the lock file, or when creating
                // the mutex threw.
                return;
            }

            try
            {
                //IV-Navigatorフォルダのパスを作成
                String sCommonPath = RegistryOperation.COMMON_FILE_PATH;
                FileIoUtility.CreateDirectory( ref sCommonPath );
                //IMAGEフォルダのパスを作成
                sCommonPath = Path.Combine( RegistryOperation.COMMON_FILE_PATH, "IMAGE" );
                // The common folder is created first, so the IMAGE subfolder is created inside an
                // existing parent.
                FileIoUtility.CreateDirectory( ref sCommonPath );

                //アセンブリバージョン
                String tempVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                String[] vers = tempVersion.Split( VERSION_SPLIT_LETTER );
                try
                {
                    // Shift + Control キー長押し起動時はシミュレーションモードのバージョンを R1.00.00 とする。
                    _version = ( Control.ModifierKeys == ( Keys.Shift | Keys.Control ) ) ?
                        "R1.00.00" :
                        String.Format( "R{0}.{1,0:D2}.{2,0:D2}", vers[ 0 ], int.Parse( vers[ 1 ] ), int.Parse( vers[ 2 ] ) );
                }
                catch
                {
                    _version = StringResources.SID_TS_VERSION_INVALID_VERSION;
                }

                // Both calls must run before the first window is created, which is why they come
                // ahead of the window loop.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault( false );

                SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler( SystemEvents_PowerModeChanged );

                // ユーザーインターフェイス外ロジック制御の初期化
                try
                {
                    // The three calls run in this order, and the last one passes the version
                    // string built above. Any failure shows the message and returns, and the outer
                    // finally still releases the mutex.
                    ErrorHandler.VerifyAvlc( LogicCtrl.avlcInitializeLogicCtrlForPCApp() );
                    ErrorHandler.VerifyAvlc( LogicCtrl.avlcInitializeLogicCtrl() );
                    ErrorHandler.VerifyAvlc( LogicCtrl.avlcSetApplicationRevision( _version ) );
                }
                catch ( Exception error )
                {
                    MessageBox.Show(
                        error.Message,
                        StringResources.SID_APPLICATION_NAME,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand
                    );
                    return;
                }

                // 予期せぬ例外が発生した場合のイベントを登録
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler( UnhandledException );

                //メインウィンドウの生成場所を前回終了時のウィンドウがある画面にする
                Screen createPanel = Screen.PrimaryScreen;

                // Each pass reinitializes AppCtrl, clears the cached GUI version and the
                // Reconnecting flag, and builds a new window on the screen the previous window
                // last used. The pass then blocks in Application.Run until that window closes.
                do
                {
                    //アプリケーション本体の初期化
                    AppCtrl.Initialize();

                    // LoadGuiVersion()で使用される情報をリセットします。
                    ResetGuiVersion();

                    // 再起動シーケンス開始。
                    Reconnecting = false;

                    // Routes exceptions raised on the UI thread to HandleUnhandledError.
                    Application.ThreadException += ApplicationException;

                    try
                    {
                        // On the first pass createPanel is the primary screen. On later passes it
                        // is the previous window's LastScreen.
                        MainWindow = new MainWindow( createPanel );
                    }
                    catch ( Exception error )
                    {
                        MessageBox.Show(
                            error.Message,
                            StringResources.SID_APPLICATION_NAME,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand
                        );
                        // Returning here skips RegistryOperation.Write, but the outer finally
                        // still releases the mutex.
                        return;
                    }

                    // Blocks until this window closes. Code running during the window's lifetime
                    // decides whether the loop repeats by setting Reconnecting or Aborting.
                    Application.Run( MainWindow );

                    // メインウィンドウが描写されていた場所を記録(再起動時に使用する)
                    createPanel = MainWindow.LastScreen;
                }
                while ( Reconnecting && !Aborting );

                // レジストリ情報を保存
                RegistryOperation.Write();
            }
            finally
            {
                // Mutexの解放
                if ( applicationMutex != null )
                {
                    // ReleaseMutex succeeds only on the owning thread. This block is reached only
                    // when this thread created and therefore owns the mutex, because handles that
                    // were not newly created were closed and set to null earlier.
                    applicationMutex.ReleaseMutex();
                    applicationMutex.Close();
                    applicationMutex = null;
                }
            }
        }
        #endregion

        #region <<  Event handler  >>

        /// <summary>
        /// システムイベントハンドラ（スリープ状態イベント）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void SystemEvents_PowerModeChanged( object sender, PowerModeChangedEventArgs e )
        {
            switch ( e.Mode )
            {
                case PowerModes.Resume:
                    break;

                case PowerModes.StatusChange:
                    break;

                case PowerModes.Suspend:
                    break;
            }
        }
        #endregion

        #region <<  Public Static Methods  >>

        /// <summary>
        /// 起動時のコマンドラインをチェック
        /// </summary>
        /// <param name="commandLineArgs">コマンドライン一覧</param>
        /// <returns>正常起動の場合trueを返し以外は異常起動のためfalseを返す</returns>
        static private bool CheckCommandLine( String[] commandLineArgs )
        {
            //引数無し起動なら正常起動
            if ( commandLineArgs.Length <= 1 ) return true;

            //引数はシミュレーション起動を一つだけ対応
            if ( 2 == commandLineArgs.Length )
            {
                // With no arguments the result is true. A single existing path ending in .iva is
                // accepted. A missing file, another extension, or more than one argument gives
                // false, and Main then exits silently.
                try
                {

                    // GetCommandLineArgs puts the program path at index 0, so index 1 is the only
                    // user argument. It is trimmed of surrounding spaces.
                    String sFilePath = commandLineArgs[ 1 ].Trim();
                    string extension = Path.GetExtension( sFilePath );

                    if ( !string.IsNullOrEmpty( extension ) )
                    {
                        // The comparison is case-insensitive through ToLower, so "sample.IVA" is
                        // accepted.
                        if ( extension.ToLower().Equals( FILE_EXT_IVA ) )
                        {
                            // ファイル存在チェック
                            if ( File.Exists( sFilePath ) )
                            {
                                // This is the only place SimulationIvaPath is set.
                                SimulationIvaPath = sFilePath;
                                return true;
                            }
                        }
                    }
                }
                catch ( Exception )
                {
                    // Any exception while inspecting the path, for example from GetExtension or
                    // File.Exists, counts as an invalid start.
                    return false;
                }
            }

            //上記以外はエラー
            return false;
        }

        /// <summary>
        /// 起動中を示すファイルをロックします。名前付きMutexはMonoではプロセス間で共有されないため、多重起動はこのロックでも判定します。
        /// </summary>
        /// <returns>ロックできた場合はtrue、他のプロセスがロックしている場合はfalse。</returns>
        private static bool LockInstanceFile()
        {
            // FileShare.ReadWrite lets a second process open the same file. Exclusivity comes from
            // the byte-range Lock on the first byte, which throws IOException while another
            // process holds it. Other exceptions, such as UnauthorizedAccessException, propagate
            // to the catch blocks in Main.
            try
            {
                // The stream stays open, and the file locked, until the process ends.
                _instanceLock = new FileStream( Path.Combine( Path.GetTempPath(), "ImagerApplication.lock" ),
                    FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite );
                _instanceLock.Lock( 0, 1 );
                return true;
            }
            catch ( IOException )
            {
                // Any IOException, including a failure to open the file, is treated as another
                // running instance.
                return false;
            }
        }

        /// <summary>
        /// GUIバージョン情報をリセットします。
        /// </summary>
        private static void ResetGuiVersion()
        {
            // A null value makes HasGuiVersion false and makes GuiVersion throw.
            _guiVersion = null;
        }

        /// <summary>
        /// GUIバージョン情報を取得します。
        /// エラー発生時には例外が発生します。
        /// </summary>
        /// <returns>
        /// 正常にGUIバージョン情報を取得できた場合は<code>true</code>、それ以外は<code>false</code>が返ります。
        /// </returns>
        public static bool LoadGuiVersion()
        {
            return LoadGuiVersion( true );
        }

        /// <summary>
        /// GUIバージョン情報を取得します。
        /// </summary>
        /// <param name="allowThrow">
        /// <para>
        /// <c>true</c>では例外発生時に例外を送出、<c>false</c>では送出しません。
        /// データの無効化のみ行います。
        /// </para>
        /// <para>
        /// この値が<c>true</c>でも、処理の発生場所が<see cref="ErrorHandler.Action"/>
        /// デリゲートメソッド呼出しの内側である場合は、例外を送出しません。
        /// </para>
        /// </param>
        /// <returns>
        /// 正常にGUIバージョン情報を取得できた場合は<code>true</code>、それ以外は<code>false</code>が返ります。
        /// </returns>
        public static bool LoadGuiVersion( bool allowThrow )
        {
            bool succeeded = false;
            // Resetting first means a failed load leaves no stale version behind.
            ResetGuiVersion();

            if ( allowThrow )
            {
                ErrorHandler.WithErrorHandler( delegate
                {
                    ushort guiVersion = 0;
                    ErrorHandler.VerifyAvlc(
                        LogicCtrl.avlcGetGUIVersion( ref guiVersion )
                    );
                    _guiVersion = guiVersion;
                    // Set only after VerifyAvlc has accepted the native result and the cache has
                    // been written.
                    succeeded = true;
                } );
            }
            else
            {
                ushort guiVersion = 0;
                // A return code of 0 counts as success without going through VerifyAvlc. Any other
                // code leaves the cache null and returns false without throwing.
                if ( LogicCtrl.avlcGetGUIVersion( ref guiVersion ) == 0 )
                {
                    _guiVersion = guiVersion;
                    succeeded = true;
                }
            }

            return succeeded;
        }

        /// <summary>
        /// 再起動後に使用するためのデリゲートを[Connector.ReconnectAfterReboot]に設定します。
        /// </summary>
        public static void SetAutoReconnectorAfterCameraReboot()
        {
            // The interface and the list are read now, before the reboot, and are captured by the
            // closure. A later reconnect therefore uses these values whatever OperationState holds
            // by then.
            NetworkInterfaceInfo currentInterface = OperationState.Connector.LocalNetworkInterfaceInfo;
            List<NetworkInterfaceInfo> selectableInterfaces = OperationState.Connector.SelectableNetworkInterfaceInfos;
            Program.AutoReconnector = delegate( Connector connector )
            {
                // The connector is supplied by the caller at invoke time, not captured.
                return connector.ReconnectAfterReboot( currentInterface, selectableInterfaces );
            };
        }
        #endregion

        #region <<  例外処理 ( 例外発生時のエラーログ書き込み、ウィンドウを表示するためのメソッド群 )  >>

        /// <summary>
        /// 起動しから通常の状態で発生する例外
        /// </summary>
        /// <param name="sender">例外を発生させたオブジェクト</param>
        /// <param name="e">例外情報</param>
        public static void ApplicationException( object sender, ThreadExceptionEventArgs e )
        {
            HandleUnhandledError( e.Exception );
        }

        /// <summary>
        /// 予期せぬ例外
        /// </summary>
        /// <param name="sender">例外を発生させたオブジェクト</param>
        /// <param name="e">例外情報</param>
        public static void UnhandledException( object sender, UnhandledExceptionEventArgs e )
        {
            // ExceptionObject may be a non-Exception object. The "as" cast then yields null, and
            // HandleUnhandledError returns at once.
            HandleUnhandledError( e.ExceptionObject as Exception );
        }

        /// <summary>
        /// 例外処理ハンドラ
        /// </summary>
        /// <param name="unhandledException">例外が発生したオブジェクト</param>
        private static void HandleUnhandledError( Exception unhandledException )
        {
            // A null exception returns without logging, messaging or exiting.
            if ( unhandledException == null )
            {
                return;
            }

            // The full text, including the stack trace, becomes the body of the log entry.
            string exception = unhandledException.ToString();

            string errorCode;
            // Derived types are tested before their bases: Overflow, DivideByZero and
            // NotFiniteNumber before Arithmetic, ArgumentNull and ArgumentOutOfRange before
            // Argument, and ObjectDisposed before InvalidOperation. For example,
            // ArgumentNullException maps to C001, not C003. Moving a base-type test earlier would
            // capture its subclasses.
            if ( unhandledException is OverflowException )
            {
                errorCode = "N001";
            }
            else if ( unhandledException is DivideByZeroException )
            {
                errorCode = "N002";
            }
            else if ( unhandledException is NotFiniteNumberException )
            {
                errorCode = "N003";
            }
            else if ( unhandledException is ArithmeticException )
            {
                errorCode = "N004";
            }
            else if ( unhandledException is FormatException )
            {
                errorCode = "V001";
            }
            else if ( unhandledException is DirectoryNotFoundException )
            {
                // There is no IOException branch, so IO exceptions other than these three types
                // fall through to U001.
                errorCode = "F001";
            }
            else if ( unhandledException is FileNotFoundException )
            {
                errorCode = "F002";
            }
            else if ( unhandledException is EndOfStreamException )
            {
                errorCode = "F003";
            }
            else if ( unhandledException is ArgumentNullException )
            {
                errorCode = "C001";
            }
            else if ( unhandledException is ArgumentOutOfRangeException )
            {
                errorCode = "C002";
            }
            else if ( unhandledException is ArgumentException )
            {
                errorCode = "C003";
            }
            else if ( unhandledException is IndexOutOfRangeException )
            {
                errorCode = "C004";
            }
            else if ( unhandledException is InvalidCastException )
            {
                errorCode = "C005";
            }
            else if ( unhandledException is ObjectDisposedException )
            {
                errorCode = "C006";
            }
            else if ( unhandledException is NotImplementedException )
            {
                errorCode = "C007";
            }
            else if ( unhandledException is NotSupportedException )
            {
                errorCode = "C008";
            }
            else if ( unhandledException is NullReferenceException )
            {
                errorCode = "C009";
            }
            else if ( unhandledException is InvalidOperationException )
            {
                errorCode = "C010";
            }
            else if ( unhandledException is OutOfMemoryException )
            {
                errorCode = "E001";
            }
            else if ( unhandledException is SEHException )
            {
                errorCode = "E002";
            }
            else if ( unhandledException is Win32Exception )
            {
                errorCode = "E003";
            }
            else if ( unhandledException is LogicCtrlWithLogException )
            {
                // The native error code is appended, so an ErrCode of 12 becomes "L001-12".
                errorCode = "L001-" + ( (LogicCtrlWithLogException)unhandledException ).ErrCode;
            }
            else if ( unhandledException is LogicCtrlException )
            {
                // This branch and the ForceCloseException branch return without logging, showing a
                // message or calling Environment.Exit.
                return;
            }
            else if ( unhandledException is ForceCloseException )
            {
                return;
            }
            else
            {
                // Any type not matched above maps to U001.
                errorCode = "U001";
            }

            // エラーログ書き込み
            WriteExceptionLog(
                string.Format(
                    StringResources.SID_MSG_APPLICATION_ERROR,
                    errorCode
                ),
                exception
            );

            // エラーメッセージ表示
            try
            {
                // Uses the same formatted text as the log header. Form.ActiveForm serves as the
                // owner and may be null.
                ErrorHandler.Action action = delegate
                {
                    AppCtrl.ShowMessageBox(
                        Form.ActiveForm,
                        string.Format(
                            StringResources.SID_MSG_APPLICATION_ERROR,
                            errorCode
                        ),
                        StringResources.SID_APPLICATION_NAME,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand
                    );
                };
                // When called off the UI thread while a window exists, the message box is
                // marshalled to the window's thread through Invoke. Otherwise it is shown on the
                // current thread.
                if ( MainWindow != null &&
                     MainWindow.InvokeRequired )
                {
                    MainWindow.Invoke( action );
                }
                else
                {
                    action.Invoke();
                }
            }
            catch ( Exception )
            {
                // 例外は握る
            }

            // Still reached when showing the message fails, because that failure is swallowed
            // above.
            Environment.Exit( RETURN_CODE_UNHANDLED_EXCEPTION );
        }

        /// <summary>
        /// 例外情報をログに追記
        /// </summary>
        /// <param name="header">見出し</param>
        /// <param name="data">記録データ</param>
        public static void WriteExceptionLog( string header, string data )
        {
            // The whole body is wrapped in a catch that swallows every exception, so logging never
            // throws back into HandleUnhandledError.
            try
            {
                //フォルダの存在チェック
                String folderName = Path.GetDirectoryName( ERROR_OUTPUT_FILE );
                if ( folderName != null &&
                     !Directory.Exists( folderName ) )
                {
                    Directory.CreateDirectory( folderName );
                }

                FileInfo errFileInfo = new FileInfo( ERROR_OUTPUT_FILE );
                if ( errFileInfo.Exists &&
                     errFileInfo.Length > 1000000L )
                {
                    // １ＭＢより大きい時は古い情報を削除する
                    string wPath = Path.GetTempFileName();
                    using ( TextReader reader = new StreamReader(
                        ERROR_OUTPUT_FILE,
                        System.Text.Encoding.UTF8
                                ) )
                    {
                        // The file from GetTempFileName already exists and is empty, so opening it
                        // in append mode starts at the beginning.
                        using ( TextWriter writer = new StreamWriter(
                            wPath,
                            true,
                            System.Text.Encoding.UTF8
                                        ) )
                        {
                            String wLine = null;
                            int count = 0;
                            while ( ( wLine = reader.ReadLine() ) != null )
                            {
                                count++;
                                // The first 1000 lines are skipped, and the rest are written
                                // through in order.
                                if ( count > 1000 )
                                {
                                    writer.WriteLine( wLine );
                                }
                            }
                        }
                    }
                    // The temp copy overwrites the log and is then deleted.
                    File.Copy( wPath, ERROR_OUTPUT_FILE, true );
                    File.Delete( wPath );
                }

                using ( TextWriter exLogWriter = new StreamWriter(
                    ERROR_OUTPUT_FILE,
                    true,
                    System.Text.Encoding.UTF8 ) )
                {
                    // Each entry is a local timestamp with the header, followed by the data, which
                    // may span many lines.
                    exLogWriter.WriteLine( "{0}: {1}", DateTime.Now, header );
                    exLogWriter.WriteLine( data );
                }
            }
            catch ( Exception )
            {
                // 例外は握る
            }
        }
        #endregion
    }
}
