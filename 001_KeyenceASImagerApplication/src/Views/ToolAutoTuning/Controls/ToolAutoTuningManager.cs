/*
 * Runs the tool auto-tuning workflow as a state machine. A static table of allowed (from, to)
 * state pairs goes to the StateList base, and the current Mode moves on through ModeChange.
 * ToolAutoTuningInit either loads an .ivm file or reads the current settings from the camera, then
 * starts tuning; each early exit from it raises TatManagerFinish. Long operations are started
 * through LogicCtrl calls and end asynchronously: their results come back as user messages in
 * MainWindow_UserMessage, which closes the shared progress form and sets _stateResult, and a
 * change of _stateResult during one message triggers one ModeChange. Dialog handlers gate tool
 * selection, image registration and finishing, and Dispose releases the forms, tables and
 * accessors the manager holds.
 */
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.States;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Forms;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.DataSource;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls
{
    /// <summary>
    /// [Tool Auto Tuning]のClass
    /// </summary>
    public partial class ToolAutoTuningManager : StateList<ToolAutoTuningManager.State>
    {
        #region Constant

        //最大のVSA数
        const int MAX_VSA_NUM = 17;

        //最大登録数
        const int MAX_REGIST_NUM = 500;

        //ivmファイルの拡張子
        const string IVM_EXTENSION = ".ivm";

        //破線とラインエリアファイルの拡張子
        const string FILE_EXT_IVA = ".iva";

        //文字エリア登録ファイルの拡張子
        const string FILE_EXT_IVP = ".ivp";

        //ツールごとの最大進捗数
        const int ONE_TOOL_MAX_TAT_PROGRESS = 100;

        const short TAT_FILE_TARGET_INDEX_INIT = -1;

        #endregion

        #region Private Field

        //状態の遷移表
        private static readonly State[,] CHANGEABLE_STATES;

        //現在処理中のVSA
        private short _nowVsaNo;

        //状態のチェックの戻り値
        private StateResult _stateResult;

        //プログレスバーForm
        private FrmProgressBar _frmProgressBar;

        //ツール選択Form
        private FrmToolSelection _frmToolSelection;

        //オートチューニングForm
        private FrmToolAutoTuning _frmToolAutoTuning;
        
        //ToolTuning操作画面
        private ToolAutoTuningPanel _pnlToolAutoTuning;
        
        //個別登録、ファイル登録ダイアログ
        private FrmSelectAdd _frmSelectAdd;
        
        //画像登録画面
        private FrmAutoTuneRegist _frmAutoTuneRegist;

        //A正解画像検索：イメージファイルリスト
        private FrmPictureLogForTat _frmPictureLog;

        //A正解画像検索：画像選択リスト
        private FrmSelectLogPicture _frmSelectLogPicture;

        //A正解画像検索：破線とラインエリアの画像選択リスト
        private FrmSelectIvaLogPicture _frmSelectIvaLogPicture;

        //A正解画像検索：文字エリアの画像選択リスト
        private FrmSelectIvaMasterPicture _frmSelectIvaMasterPicture;

        //ivmファイルのパス
        private string _ivmFileName;

        /// <summary>
        /// ivmの読み込みフラグ
        /// </summary>
        private bool _isLoadIvmFile;

        /// <summary>
        /// 画像ログ取得呼び出し中か
        /// </summary>
        private bool _isLogProgress;

        /// <summary>
        /// メニューからログ画像追加かどうか
        /// </summary>
        private bool _isFromMenuAddLogImage;

        /// <summary>
        /// 検査画面から遷移してきた
        /// </summary>
        private bool _isDeletePicture;

        /// <summary>
        /// [TAT実行]のファイルからの場合、対象となるツール一覧
        /// </summary>
        private List<short> _tatFileTargetToolList;

        /// <summary>
        /// [TAT実行]のファイルからの場合、判定OFFしているベースでないBankが存在するVSA
        /// </summary>
        private List<short> _tatFileExsitBankToolList;

        /// <summary>
        /// [TAT実行]のファイルで実行中のツールのIndex
        /// </summary>
        private short _tatFileTargetToolIndex;

        /// <summary>
        /// 起動画面で表示しているツール群
        /// </summary>
        private bool _firstBoot;

        /// <summary>
        /// Set in ToolAutoTuningInit; it is true when GetdVsaCount returns exactly 1.
        /// </summary>
        private bool _isVsaOnlyOne;

        /// <summary>
        /// 画像の追加のタイプ
        /// </summary>
        private AddImageType _addImageType;

        /// <summary>
        /// 最初に取得したValidのVSAのNO
        /// </summary>
        private short _firstValidVsaNo;

        /// <summary>
        /// [TAT実行]時に取得したIVMファイルとセンサーセットが異なっていることを示すメッセージ
        /// </summary>
        private string _differentSizeMsg;

        /// <summary>
        /// TAT機能が1つでも表示されているフォーム群
        /// </summary>
        private readonly Form _owner;

        /// <summary>
        /// TATで使用する画像表示コントロール
        /// </summary>
        private ImageDisplayPanel _tatImagePanel;

        /// <summary>
        /// TATコントロールのロード後に呼ばれるイベント
        /// </summary>
        public event EventHandler TatManagerFinish;

        /// <summary>
        /// [TAT実行]のファイルからのチューニングをキャンセルしたかどうか
        /// </summary>
        private bool _isTuningFileCancled;

        /// <summary>
        ///　表示した画面を登録する辞書
        /// </summary>
        static Dictionary<string, FormInfo> _formInfoDic;

        /// <summary>
        /// [TAT実行]で処理中のIVMファイルのパス
        /// </summary>
        private string _selectFileName;

        #endregion

        #region Public Properties

        /// <summary>
        /// 現在アクティブなツールのツールデータ
        /// </summary>
        public ToolAutoTuningData ActiveToolData = new ToolAutoTuningData();

        /// <summary>
        /// 全てのVSAのツールデータ
        /// </summary>
        public ToolAutoTuningData[] ToolDatas = new ToolAutoTuningData[MAX_VSA_NUM];

        /// <summary>
        /// 実際に撮影したときに選択されている画像
        /// </summary>
        public RegressionPicture SelectPicture { get; set; }

        /// <summary>
        /// PGNo
        /// </summary>
        public int ProgramNumber { get; set; }

        /// <summary>
        /// 画像が切り替わったかどうか
        /// </summary>
        public bool IsImageChanged { get; set; }

        /// <summary>
        /// オートチューニングを外部記録から行っているかを示すフラグ
        /// </summary>
        public bool IsAutoTuningFromLocPicture { get; set; }

        /// <summary>
        /// 画像ログの選択フォルダ名
        /// </summary>
        public short AutoTuningLogIndex { get; set; }

        /// <summary>
        /// 呼び出し元インスタンス
        /// </summary>
        public ImageDisplayPanel OwnerImagePanel { get; set; }

        /// <summary>
        /// TATで使用する画像表示コントロール
        /// </summary>
        public ImageDisplayPanel TATImagePanel
        {
            get { return _tatImagePanel; }
        }

        /// <summary>
        /// 起動画面で表示しているツール群
        /// </summary>
        public bool FirstBoot
        {
            get { return _firstBoot; }
        }

        /// <summary>
        /// ivmの読み込みフラグ
        /// </summary>
        public bool IsLoadIvmFile
        {
            get { return _isLoadIvmFile; }
        }

        /// <summary>
        /// 呼び出し元の画面
        /// </summary>
        private Form OwnerForm
        {
            get
            {
                // Callers use this as the parent of message boxes and dialogs. A disposed owner is
                // reported as null instead of being handed on.
                if (_owner != null && !_owner.IsDisposed)
                    return _owner;
                else
                    return null;
            }
        }

        /// <summary>
        /// [TAT実行]の動作途中でGlobalの設定が異なる旨の警告メッセージを表示したことがあるか
        /// </summary>
        public bool IsShownDiffSettingMessage { get; set; }

        /// <summary>
        /// [TAT実行]のファイルに含まれるVSAのBankにセンサーセットが存在しているか
        /// </summary>
        public bool IsTatFileTargetExsit { get; set; }

        #endregion

        #region Private Field

        /// <summary>
        /// VSAのデータの取り扱い
        /// </summary>
        private VsaSettingHelperBase[] _baseHelperTable = new VsaSettingHelperBase[MAX_VSA_NUM];

        /// <summary>
        /// 領域以外のAutoTuningの設定データ
        /// </summary>
        public tsSHAPE_AUTOTUNING_TABLE[,] ShapeTuningTable = new tsSHAPE_AUTOTUNING_TABLE[MAX_VSA_NUM, 24];

        /// <summary>
        /// 領域のAutoTuningの設定データ
        /// </summary>
        public tsREGRESSION_AREA_SENSOR_TAT_SET[] ArerTuningTable = new tsREGRESSION_AREA_SENSOR_TAT_SET[MAX_VSA_NUM];

        /// <summary>
        /// Ivmファイル警告の辞書
        /// </summary>
        Dictionary<string, string> _ivmWarningDic = new Dictionary<string, string>();

        /// <summary>
        /// Ivmファイルメッセージの辞書
        /// </summary>
        Dictionary<string, string> _ivmMessageDic = new Dictionary<string, string>();

        #endregion

        #region Property

        /// <summary>
        /// 画像ログの登録画像情報を取得するクラス
        /// </summary>
        RegisteredImageAccessor _registeredImageAc = new RegisteredImageAccessor();

        /// <summary>
        /// 選択されたVSAの設定情報を取得するクラス
        /// </summary>
        VsaSettingAccessor _vsaSettingAc = new VsaSettingAccessor();

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cameraVersion">機種情報</param>
        /// <param name="owner">処理中のフォーム</param>
        public ToolAutoTuningManager(CameraVersion cameraVersion, Form owner)
            : base(cameraVersion, State.Init, CHANGEABLE_STATES)
        {
            // Fills every slot so the rest of the class can index ToolDatas without null checks;
            // Dispose still checks each slot because it runs after partial teardown too.
            for (int i = 0; i < ToolDatas.Length; i++)
            {
                ToolDatas[i] = new ToolAutoTuningData();
            }

            // Starts false; ToolAutoTuningInit makes it true only for the duration of
            // ToolAutoTuningStart when the user chose to load an .ivm file.
            _isLoadIvmFile = false;
            _firstBoot = false;

            _isVsaOnlyOne = false;
            _firstValidVsaNo = 255;
            // Kept readonly; OwnerForm hides it once the form is disposed.
            _owner = owner;
        }

        #endregion

        #region IDispose

        /// <summary>
        /// IDisposable I/F実装
        /// </summary>
        public override void Dispose()
        {
            // Each form is disposed only if it still exists and isn't disposed, and a
            // ForceCloseException during disposal is swallowed so the remaining resources are
            // still released. Each field is then nulled, which makes a second Dispose call skip
            // it.
            if (_frmProgressBar != null && !_frmProgressBar.IsDisposed)
            {
                try
                {
                    _frmProgressBar.Dispose();
                }
                catch (ForceCloseException)
                {
                    // 無視する
                }
            }
            _frmProgressBar = null;

            if (_frmToolSelection != null && !_frmToolSelection.IsDisposed)
            {
                try
                {
                    _frmToolSelection.Dispose();
                }
                catch (ForceCloseException)
                {
                    // 無視する
                }
            }
            _frmToolSelection = null;

            if (_frmToolAutoTuning != null && !_frmToolAutoTuning.IsDisposed)
            {
                try
                {
                    _frmToolAutoTuning.Dispose();
                }
                catch (ForceCloseException)
                {
                    // 無視する
                }
            }
            _frmToolAutoTuning = null;

            if (_frmSelectAdd != null && !_frmSelectAdd.IsDisposed)
            {
                try
                {
                    _frmSelectAdd.Dispose();
                }
                catch (ForceCloseException)
                {
                    // 無視する
                }
            }
            _frmSelectAdd = null;

            if (_frmPictureLog != null && !_frmPictureLog.IsDisposed)
            {
                try
                {
                    _frmPictureLog.Dispose();
                }
                catch (ForceCloseException)
                {
                    // 無視する
                }
            }
            _frmPictureLog = null;

            if (_frmSelectLogPicture != null && !_frmSelectLogPicture.IsDisposed)
            {
                try
                {
                    _frmSelectLogPicture.Dispose();
                }
                catch (ForceCloseException)
                {
                    // 無視する
                }
            }
            _frmSelectLogPicture = null;

            if (_frmSelectIvaLogPicture != null && !_frmSelectIvaLogPicture.IsDisposed)
            {
                try
                {
                    _frmSelectIvaLogPicture.Dispose();
                }
                catch (ForceCloseException)
                {
                    // 無視する
                }
            }
            _frmSelectIvaLogPicture = null;

            if (_frmSelectIvaMasterPicture != null && !_frmSelectIvaMasterPicture.IsDisposed)
            {
                try
                {
                    _frmSelectIvaMasterPicture.Dispose();
                }
                catch (ForceCloseException)
                {
                    // 無視する
                }
            }
            _frmSelectIvaMasterPicture = null;

            if (_frmAutoTuneRegist != null && !_frmAutoTuneRegist.IsDisposed)
            {
                try
                {
                    _frmAutoTuneRegist.Dispose();
                }
                catch (ForceCloseException)
                {
                    // 無視する
                }
            }
            _frmAutoTuneRegist = null;

            // 画像表示用のパネルを破棄する
            if (_tatImagePanel != null && !_tatImagePanel.IsDisposed)
            {
                _tatImagePanel.Dispose();
            }
            _tatImagePanel = null;

            // Each element is checked for null because the arrays are created with null slots and
            // only some get filled.
            if (ShapeTuningTable != null)
            {
                foreach (tsSHAPE_AUTOTUNING_TABLE tsShapeTuningTable in ShapeTuningTable)
                {
                    if (tsShapeTuningTable != null)
                    {
                        tsShapeTuningTable.Dispose();
                    }
                }
                ShapeTuningTable = null;
            }

            if (ArerTuningTable != null)
            {
                foreach (tsREGRESSION_AREA_SENSOR_TAT_SET tsArerTuningTable in ArerTuningTable)
                {
                    if (tsArerTuningTable != null)
                    {
                        tsArerTuningTable.Dispose();
                    }
                }
                ArerTuningTable = null;
            }

            if (_registeredImageAc != null)
            {
                this._registeredImageAc.Dispose();
                _registeredImageAc = null;
            }

            if (_vsaSettingAc != null)
            {
                _vsaSettingAc.Dispose();
                _vsaSettingAc = null;
            }

            if (_baseHelperTable != null)
            {
                foreach (VsaSettingHelperBase vsaSettingHelperBase in _baseHelperTable)
                {
                    if (vsaSettingHelperBase != null)
                    {
                        vsaSettingHelperBase.Dispose();
                    }
                }
                _baseHelperTable = null;
            }

            if (_ivmWarningDic != null)
            {
                _ivmWarningDic.Clear();
                _ivmWarningDic = null;
            }

            if (_ivmMessageDic != null)
            {
                _ivmMessageDic.Clear();
                _ivmMessageDic = null;
            }
            // Clears the static dictionary shared by all instances, not only this instance's
            // entries.
            if (_formInfoDic != null)
            {
                ClearFormInfo();
            }
            
            if (ActiveToolData != null)
            {
                ActiveToolData.Dispose();
                ActiveToolData = null;
            }

            if (ToolDatas != null)
            {
                foreach (ToolAutoTuningData toolAutoTuningData in ToolDatas)
                {
                    if (toolAutoTuningData != null)
                    {
                        toolAutoTuningData.Dispose();
                    }
                }
                ToolDatas = null;
            }
            // The base class is disposed last, after all state this class owns is released.
            base.Dispose();
        }

        #endregion

        #region Public Method

        /// <summary>
        /// ToolAutoTuningの共通の処理
        /// </summary>
        public void ToolAutoTuningInit()
        {
            //TATが使用可能なVSAがあるか確認する
            if (!VsaUtility.HasTatValidVsa())
            {
                // No VSA can use TAT: the user is warned and listeners are told the session ended
                // before any tuning buffer or panel is created.
                AppCtrl.ShowMessageBox(OwnerForm, StringResources.SID_MSG_TAT_NOTAVAILABLE_TOOL,
                    StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                NotifyTatManagerFinish();
                return;
            }
            
            SetActiveVsaForTat();
            
            // Clears the tuning buffer before any tuning data is initialised. WithErrorHandler
            // keeps a failure here from ending the method, so setup continues either way.
            ErrorHandler.WithErrorHandler(delegate()
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcClearTuningBuffer(true, 0));
            });

            //TATに使用するデータの初期化
            InitAutoTuningInfo();
            
            //TATのパネルを作成する
            _tatImagePanel = new ImageDisplayPanel(CameraVersion);
            
            //最初にコンフィグファイルを読み込むか確認
            DialogResult result =
                AppCtrl.ShowMessageBox(OwnerForm, StringResources.SID_TAT_MSG_LOAD_IVM,
                    StringResources.SID_APPLICATION_NAME, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question); 
            
            // Note the order: the Yes/No/Cancel question above is answered before ChangeValidVsa
            // runs, but its answer is acted on only after ChangeValidVsa succeeds. A failed
            // ChangeValidVsa ends the session whatever was chosen.
            _isVsaOnlyOne = GetdVsaCount()==1 ;
            if (!ChangeValidVsa())
            {
                NotifyTatManagerFinish();
                return;
            }
            
            //ファイルを読み込むかどうかで分岐する
            switch (result)
            {
                case DialogResult.Yes:
                    // The flag is true only while ToolAutoTuningStart runs, so the code it calls
                    // can see that the settings come from an .ivm file; it is reset as soon as
                    // that call returns.
                    _isLoadIvmFile = true;
                    ToolAutoTuningStart();
                    _isLoadIvmFile = false;
                    break;
                case DialogResult.No:
                    //ファイルを読まない
                    //AvlcAPIよりカメラに書き込まれている、センサ設定情報、OFFSET情報、シェーディング情報を取得する
                    if (!GetVsaInfoFromCamera())
                    {
                        NotifyTatManagerFinish();
                        return;
                    }

                    if (!GetSettingAccessorTable())
                    {
                        NotifyTatManagerFinish();
                        return;
                    }

                    // TATで使用する管理クラスを初期化する
                    InitActiveToolData();

                    //一時保存領域に設定をバックアップする
                    BackupBankSetting();

                    ToolAutoTuningStart();
                    break;
                // Cancel, or the box closed another way, ends the session without starting tuning.
                default:
                    NotifyTatManagerFinish();
                    break;
            }
        }

        /// <summary>
        /// ivmファイル読込完了時の処理
        /// </summary>
        /// <param name="e">MessageEventArgs</param>
        public void LoadIvmFileFinished(MessageEventArgs e)
        {
            // The same progress form stays open past the .ivm load, so its Cancel button is
            // switched from cancelling the load to cancelling the tuning from file that follows.
            if (_frmProgressBar != null)
            {
                _frmProgressBar.Canceled -= ReadIvmFileCancel;
                _frmProgressBar.Canceled += AutoTuningFileCancel;
            }

            // LhsParam zero means the load failed: the progress form is closed, the user is
            // warned, and Cancel is stored so the caller's state check rolls the mode back.
            if ((int)e.LhsParam == 0)
            {
                if (_frmProgressBar != null)
                {
                    _frmProgressBar.Close();
                    _frmProgressBar = null;
                }
                AppCtrl.ShowMessageBox(OwnerForm, StringResources.SID_TAT_MSG_LOAD_FAILED,
                    StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _stateResult = StateResult.Cancel;
                return;
            }

            // Success only stores Continue; the transition itself happens in
            // MainWindow_UserMessage, and only if _stateResult held a different value before the
            // message.
            _stateResult = StateResult.Continue;
        }

        #endregion

        #region Private Method

        /// <summary>
        /// TAT終了イベントを通知する
        /// </summary>
        private void NotifyTatManagerFinish()
        {
            // Copies the event to a local first, so a handler removed between the null check and
            // the call can't cause a null reference.
            EventHandler handler = TatManagerFinish;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// ivmファイル読込のキャンセル
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void ReadIvmFileCancel(object sender, EventArgs e)
        {
            if (_frmProgressBar != null)
            {
                // Unhooks itself and greys the button so a second click can't send the cancel
                // request again. Refresh repaints the form at once, before the request below is
                // made.
                _frmProgressBar.Canceled -= ReadIvmFileCancel;
                _frmProgressBar.EnableCancel = false;
                _frmProgressBar.Refresh();
            }

            ErrorHandler.WithErrorHandler(delegate()
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcCancelLoadIvmFile());
            });
        }

        /// <summary>
        /// ファイルからのオートチューニングのキャンセル
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void AutoTuningFileCancel(object sender, EventArgs e)
        {
            if (_frmProgressBar != null)
            {
                _frmProgressBar.Canceled -= AutoTuningFileCancel;
                _frmProgressBar.EnableCancel = false;
                _frmProgressBar.Refresh();
            }

            ErrorHandler.WithErrorHandler(delegate()
            {
                // The request is sent through WithErrorHandler, and the flag below is set even
                // when the request fails, so later code treats the tuning from file as cancelled.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcCancelAutoTuningFromFile());
            });
            _isTuningFileCancled = true;
        }

        /// <summary>
        /// ivmファイルを読み込む
        /// </summary>
        /// <returns>読込を開始できたか</returns>
        private bool LoadIvmFile()
        {
            bool succeeded = false;
            // succeeded turns true only if VerifyAvlc returns normally. A failure leaves it false
            // and goes to FileLoadError without opening the progress form.
            ErrorHandler.WithErrorHandler(delegate()
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcLoadIvmFile(_ivmFileName));
                succeeded = true;
            });

            if (!succeeded)
            {
                FileLoadError();
                return false;
            }

            // The field itself is assigned so the user-message handlers can reach and close this
            // form while ShowDialog blocks here. The range is 17 × 100 = 1700, one 100-unit block
            // per VSA, and the dialog returns when a handler closes the form.
            using (_frmProgressBar = new FrmProgressBar
            {
                Message = StringResources.SID_TAT_MSG_LOADING_IVM,
                MaxValue = MAX_VSA_NUM * ONE_TOOL_MAX_TAT_PROGRESS,
                ShowCancel = true
            })
            {
                _frmProgressBar.Canceled += ReadIvmFileCancel;
                AppCtrl.ShowDialog(_frmProgressBar, OwnerForm);
            }
            return true;
        }

        /// <summary>
        /// ivmファイル読込失敗時の処理
        /// </summary>
        private void LoadIvmFileFailed()
        {
            // Same clean-up as the failure branch of LoadIvmFileFinished: close the progress form,
            // warn the user, and store Cancel so the mode is rolled back.
            if (_frmProgressBar != null)
            {
                _frmProgressBar.Close();
                _frmProgressBar = null;
            }
            AppCtrl.ShowMessageBox(OwnerForm, StringResources.SID_TAT_MSG_LOAD_FAILED,
                StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            _stateResult = StateResult.Cancel;
        }

        #region State table, handlers of the dialogs

        /// <summary>
        /// The transitions ModeChange and the rollbacks use: each row is a pair (from, to).
        /// </summary>
        static ToolAutoTuningManager()
        {
            // Created once when the type is first used and shared by all instances, which is why
            // Dispose clears it instead of replacing it.
            _formInfoDic = new Dictionary<string, FormInfo>();
            // Every source state except Init has End as a possible target, and End appears only as
            // a target. Init can go only to IvmApp (load a file) or ToolSelecting (use the camera
            // settings).
            CHANGEABLE_STATES = new[,]
            {
                { State.Init, State.IvmApp },
                { State.Init, State.ToolSelecting },
                { State.IvmApp, State.IvmLoading },
                { State.IvmApp, State.End },
                { State.IvmLoading, State.IvmLoadFinished },
                { State.IvmLoading, State.IvmApp },
                { State.IvmLoading, State.End },
                { State.IvmLoadFinished, State.IvmAutoTuningExecuting },
                { State.IvmLoadFinished, State.End },
                { State.IvmAutoTuningExecuting, State.ToolSelecting },
                { State.IvmAutoTuningExecuting, State.IvmAutoTuningCancel },
                { State.IvmAutoTuningExecuting, State.IvmApp },
                { State.IvmAutoTuningExecuting, State.End },
                { State.IvmAutoTuningCancel, State.IvmApp },
                { State.IvmAutoTuningCancel, State.End },
                { State.ToolSelecting, State.StartAutoTuning },
                { State.ToolSelecting, State.End },
                { State.StartAutoTuning, State.AutoTuningOperation },
                { State.StartAutoTuning, State.End },
                { State.AutoTuningOperation, State.ToolSelecting },
                { State.AutoTuningOperation, State.ImageSelecting },
                { State.AutoTuningOperation, State.ImageConfirm },
                { State.AutoTuningOperation, State.End },
                { State.ImageSelecting, State.LiveImageApp },
                { State.ImageSelecting, State.LogImageThumbnail },
                { State.ImageSelecting, State.FileImageApp },
                { State.ImageSelecting, State.AutoTuningOperation },
                { State.ImageSelecting, State.End },
                { State.LiveImageApp, State.AutoTuningApp },
                { State.LiveImageApp, State.AutoTuningOperation },
                { State.LiveImageApp, State.End },
                { State.LogImageThumbnail, State.ImageConfirm },
                { State.LogImageThumbnail, State.AutoTuningOperation },
                { State.LogImageThumbnail, State.End },
                { State.FileImageApp, State.ImageConfirm },
                { State.FileImageApp, State.AutoTuningOperation },
                { State.FileImageApp, State.End },
                { State.ImageConfirm, State.AutoTuningApp },
                { State.ImageConfirm, State.LogImageThumbnail },
                { State.ImageConfirm, State.FileImageApp },
                { State.ImageConfirm, State.AutoTuningOperation },
                { State.ImageConfirm, State.End },
                { State.AutoTuningApp, State.AutoTuningExecuting },
                { State.AutoTuningApp, State.LiveImageApp },
                { State.AutoTuningApp, State.ImageConfirm },
                { State.AutoTuningApp, State.LogImageThumbnail },
                { State.AutoTuningApp, State.FileImageApp },
                { State.AutoTuningApp, State.AutoTuningOperation },
                { State.AutoTuningApp, State.End },
                { State.AutoTuningExecuting, State.AutoTuningApp },
                { State.AutoTuningExecuting, State.LiveImageApp },
                { State.AutoTuningExecuting, State.LogImageThumbnail },
                { State.AutoTuningExecuting, State.FileImageApp },
                { State.AutoTuningExecuting, State.AutoTuningOperation },
                { State.AutoTuningExecuting, State.End },
            };
        }

        // Listeners of the picture-log load messages (progress, finished, cancelled) while the log
        // picture selection is shown; see ShowFrmSelectLogPicture.
        private MessageEventDelegate _getPictureLogProgress;
        private MessageEventDelegate _getPictureLogFinished;
        private MessageEventDelegate _getPictureLogCanceled;

        /// <summary>
        /// Each Notify method forwards a message to whichever delegate is set at that moment. With
        /// no listener set, the message is dropped.
        /// </summary>
        private void NotifyGetPictureLogProgress(object sender, MessageEventArgs e)
        {
            _getPictureLogProgress?.Invoke(sender, e);
        }

        private void NotifyGetPictureLogFinished(object sender, MessageEventArgs e)
        {
            _getPictureLogFinished?.Invoke(sender, e);
        }

        private void NotifyGetPictureLogCanceled(object sender, MessageEventArgs e)
        {
            _getPictureLogCanceled?.Invoke(sender, e);
        }

        /// <summary>
        /// ivmファイル名
        /// </summary>
        private string GetIvmFileName(FileNameType type)
        {
            // DefaultFileName pads the program number to at least two digits: program 5 gives the
            // prefix plus "05.ivm", and program 123 gives the prefix plus "123.ivm".
            // SettingFileName drops the folder part of the loaded path.
            switch (type)
            {
                case FileNameType.DefaultFileName:
                    return StringResources.SID_TAT_IVM_FILE_NAME_PREFIX + ProgramNumber.ToString("00") + IVM_EXTENSION;
                case FileNameType.SettingFileName:
                    return Path.GetFileName(_ivmFileName);
                case FileNameType.NewFileName:
                    return StringResources.SID_NEW_FILE_NAME;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// ファイルからのチューニングを取り消し、バンク設定を元に戻す。
        /// The restore ends with UM_RECOVER_BANK_SETTING_FINISHED, which closes the progress form.
        /// </summary>
        /// <returns>要求を出せた場合はtrue</returns>
        private bool CancelSetting()
        {
            var succeeded = false;
            // Both calls sit in one delegate, so if the bank recovery request fails the tuning
            // buffer is not cleared and false is returned.
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcRecoverBankSetting(true));
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcClearTuningBuffer(true, 0));
                succeeded = true;
            });
            return succeeded;
        }

        /// <summary>
        /// 選択したツールが自動チューニングできるか
        /// </summary>
        protected virtual bool CheckTatValidVsaSelected()
        {
            // Reloads the accessor on every call, so the check uses the current settings. The
            // active VSA must be both valid and accepted by the TAT checker; otherwise the user is
            // warned and false is returned.
            _vsaSettingAc.Load();
            if (_vsaSettingAc.GetValid(ActiveToolData.VsaNo)
                && VsaSettingChecker.CreateInstance().IsTatValidVsa(_vsaSettingAc, (byte)ActiveToolData.VsaNo))
            {
                return true;
            }
            AppCtrl.ShowMessageBox(OwnerForm, StringResources.SID_MSG_TAT_NOTAVAILABLE_TOOL,
                StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        /// <summary>
        /// 選択画像の回帰分析が終わった: 結果を回帰画像に設定し、画像の確認へ進む
        /// </summary>
        private void RegressionFinishHandler(object sender, MessageEventArgs e)
        {
            // Results for any picture other than the one currently selected are ignored, so a
            // stale analysis can't overwrite the current selection.
            var picture = sender as RegressionPicture;
            if (picture == null || picture != SelectPicture)
            {
                return;
            }
            // A zero LhsParam is treated as failure without calling RegressionSetData. When
            // LhsParam is non-zero, RegressionSetData must also succeed.
            if (IntPtr.Zero == e.LhsParam || !picture.RegressionSetData())
            {
                AppCtrl.ShowMessageBox(OwnerForm, StringResources.SID_AUTOTUNE_REGIST_MSG_FAILD,
                    StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The picker states go back to the tuning screen; from the tuning screen itself
                // (a log picture handed over) nothing is left to undo.
                if (Mode == State.LogImageThumbnail || Mode == State.FileImageApp)
                {
                    _stateResult = StateResult.Cancel;
                    ModeChange();
                }
                return;
            }
            // On success the mode is set directly to ImageConfirm, and ContinueImageRegistration
            // then moves on from there if the resulting state needs no user input.
            Mode = State.ImageConfirm;
            ContinueImageRegistration();
        }

        /// <summary>
        /// Moves on from the states a registration dialog leaves behind without a next step:
        /// after "register and take another" the flow goes back to where the picture came from.
        /// It stops in a state that waits for the user or for the sensor.
        /// </summary>
        private void ContinueImageRegistration()
        {
            // Each pass handles one of two states that have an automatic next step:
            // AutoTuningExecuting moves on with Continue, and AutoTuningApp with a live image
            // moves on with ExecCancel. Any other state returns. If ModeChange leaves Mode
            // unchanged the loop also stops, so it can't spin forever.
            while (true)
            {
                var mode = Mode;
                if (mode == State.AutoTuningExecuting)
                {
                    _stateResult = StateResult.Continue;
                }
                else if (mode == State.AutoTuningApp && _addImageType == AddImageType.Live)
                {
                    _stateResult = StateResult.ExecCancel;
                }
                else
                {
                    return;
                }
                ModeChange();
                if (mode == Mode)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// 現在のツールのチューニングを終了する (確定する場合は設定を反映する)。
        /// The end is reported by UM_FINISH_AUTO_TUNING_FINISHED/FAILED, which closes the progress form.
        /// </summary>
        private bool FinishAutoTuning(bool commit)
        {
            // Only a request that was accepted opens the progress form. It has no cancel button
            // and no range, because the end comes only from UM_FINISH_AUTO_TUNING_FINISHED/FAILED,
            // which closes it. The message shown depends on commit: reflecting the result, or
            // cancelling.
            var succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcFinishAutoTuning(commit));
                succeeded = true;
            });
            if (!succeeded)
            {
                return false;
            }
            using (_frmProgressBar = new FrmProgressBar
            {
                Message = commit ? StringResources.SID_TAT_FINISH_REFLECTING : StringResources.SID_STEP_CHANGER_CANCELING,
                MaxValue = 0,
                ShowCancel = false
            })
            {
                // The tuning screen is the parent here, not OwnerForm, so the progress form sits
                // over the screen the user just acted on.
                AppCtrl.ShowDialog(_frmProgressBar, _frmToolAutoTuning);
            }
            return true;
        }

        /// <summary>
        /// Checks run in order and each can stop the selection: the VSA must be TAT-capable, any
        /// registration warnings must be accepted by the user, and the tuning memory check for the
        /// active VSA must report OK.
        /// </summary>
        private bool frmToolSlection_OkHandler(object sender, ParamEventArgs e)
        {
            if (!CheckTatValidVsaSelected())
            {
                return false;
            }
            using (var accessor = new RegistStatusAccessor())
            {
                accessor.Load();
                if (accessor.GetExistWarning()
                    && !VsaUtility.ShowVsaRegistStatusWarningsForToolAutoTuning(accessor, ActiveToolData.VsaNo))
                {
                    return false;
                }
            }
            var checkMemoryResults = CheckTuningMemory(new List<short> { ActiveToolData.VsaNo });
            // Only a memory shortage gets a message. Any other result that isn't OK still rejects
            // the selection, without a message.
            if (teTUNING_CHECK_RESULTS.TUNING_CHECK_RESULT_MEMORY_SHORT == checkMemoryResults)
            {
                AppCtrl.ShowMessageBox(_frmToolSelection, StringResources.SID_MSG_WARNING_REGIST_MEMORY_OVER_FOR_TAT,
                    StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return teTUNING_CHECK_RESULTS.TUNING_CHECK_RESULT_OK == checkMemoryResults;
        }

        private bool frmToolSlection_CancelHandler(object sender, ParamEventArgs e)
        {
            return true;
        }

        private bool frmToolAutoTuning_AddImageHandler(object sender, ParamEventArgs e)
        {
            Mode = State.ImageSelecting;
            ContinueImageRegistration();
            return true;
        }

        /// <summary>
        /// チューニング後: しきい値をツールデータに取り込み、登録画像の表示を更新する
        /// </summary>
        private bool frmToolAutoTuning_AutoTunedHandler(object sender, ParamEventArgs e)
        {
            // Thresholds are copied only when at least one OK or NG image is registered. Shape
            // tools take threshold 1 as the score, and colour and monochrome area tools take the
            // low/high thresholds and the upper-limit flag. Other tool kinds keep their values,
            // and the panel is refreshed in every case.
            _registeredImageAc.Load();
            if (0 < _registeredImageAc.GetCountOK() + _registeredImageAc.GetCountNG())
            {
                switch (ActiveToolData.VsaKind)
                {
                    case teVSA_KIND.VSA_KIND_SHAPE:
                        ActiveToolData.Score = (ushort)_registeredImageAc.GetActiveVsaThreshold1();
                        break;
                    case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                        ActiveToolData.LowThreshold = _registeredImageAc.GetActiveVsaThreshold1();
                        ActiveToolData.HiThreshold = _registeredImageAc.GetActiveVsaThreshold2();
                        ActiveToolData.EnableUpperThresholdLimit = _registeredImageAc.GetActiveVsaThreshold2State();
                        break;
                }
            }
            _pnlToolAutoTuning?.UpdateRegisteredImageInfo();
            return true;
        }

        private bool frmToolAutoTuning_DisplayImageHandler(object sender, ParamEventArgs e)
        {
            MenuDisplayImage();
            return true;
        }

        private bool frmToolAutoTuning_DisplayMasterHandler(object sender, ParamEventArgs e)
        {
            MenuDisplayMaster();
            return true;
        }

        private bool frmToolAutoTuning_TestRunHandler(object sender, ParamEventArgs e)
        {
            ShowTestRun();
            return true;
        }

        private bool frmToolAutoTuning_DeleteImageHandler(object sender, ParamEventArgs e)
        {
            return MenuDeleteImage();
        }

        /// <summary>
        /// 次のツールへ: 今のツールの調整結果を反映してから移る
        /// </summary>
        private bool frmToolAutoTuning_NextToolHandler(object sender, ParamEventArgs e)
        {
            return FinishAutoTuning(true);
        }

        /// <summary>
        /// 終了: 変更があれば反映するか確認する (取消なら画面に残る)
        /// </summary>
        private bool frmToolAutoTuning_ExitHandler(object sender, ParamEventArgs e)
        {
            var commit = false;
            // With no changed image or setting, the tuning ends without a question and without
            // committing. Otherwise Yes commits, No discards, and Cancel (or closing the box)
            // keeps the screen open with Result false.
            if (IsImageChanged || ActiveToolData.IsSettingChanged)
            {
                switch (AppCtrl.ShowMessageBox(_frmToolAutoTuning, StringResources.SID_TAT_FINISH_CONFIRM,
                            StringResources.SID_APPLICATION_NAME, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        commit = true;
                        break;
                    case DialogResult.No:
                        break;
                    default:
                        e.Result = false;
                        return false;
                }
            }
            e.Result = FinishAutoTuning(commit);
            return (bool)e.Result;
        }

        private bool frmAutoTuneRegist_PreCheckedHandler(object sender, ParamEventArgs e)
        {
            // Params[0] tells whether the pre-check passed; a failed check ends the dialog.
            return (bool)e.Params[0];
        }

        private bool frmAutoTuneRegist_AutoTuningExecutingHandler(object sender, ParamEventArgs e)
        {
            // The tuning screen's buttons stay disabled while the registration dialog is tuning.
            // The succeeded, cancel and failed handlers below re-enable them.
            _frmToolAutoTuning.ButtonEnabled(false);
            return true;
        }

        /// <summary>
        /// 調整成功: 結果のメッセージを出し、選ばれたボタン(OK/キャンセル)をResultで返す
        /// </summary>
        private bool frmAutoTuneRegist_AutoTuningSucceededHandler(object sender, ParamEventArgs e)
        {
            // The handler itself always returns true. The button the user picked in the finish
            // message is passed back through e.Result.
            var message = (MessageEventArgs)e.Params[0];
            e.Result = ShowAutoTuneFinishMsg(message, States.AutoTuneMessage.MessageType.ImageRegit, _frmAutoTuneRegist);
            _frmToolAutoTuning.ButtonEnabled(true);
            return true;
        }

        private bool frmAutoTuneRegist_AutoTuningCancelHandler(object sender, ParamEventArgs e)
        {
            _frmToolAutoTuning.ButtonEnabled(true);
            return true;
        }

        private bool frmAutoTuneRegist_AutoTuningFailedHandler(object sender, ParamEventArgs e)
        {
            _frmToolAutoTuning.ButtonEnabled(true);
            return true;
        }

        /// <summary>
        /// 登録画面の調整が終わった: 調整画面の表示を更新し、登録画面を閉じるかを返す
        /// </summary>
        private bool frmAutoTuneRegist_AutoTuneFinishedHandler(object sender, ParamEventArgs e)
        {
            // Tells the tuning screen first, with fresh empty arguments, then decides from the
            // exit flag in Params[0] whether the registration dialog closes.
            _frmToolAutoTuning.AutoTuneFinishedHandler(sender, new ParamEventArgs());
            return IsAutoTuneRegistClosing((AutoTuneExitFlag)e.Params[0]);
        }

        /// <summary>
        /// The registration dialog stays open after Cancel (back to the picture) and after None
        /// (a new live shot was started); every other exit closes it.
        /// </summary>
        internal static bool IsAutoTuneRegistClosing(AutoTuneExitFlag exitFlag)
        {
            return exitFlag != AutoTuneExitFlag.None && exitFlag != AutoTuneExitFlag.AutoTuneCancel;
        }

        private bool frmAutoTuneRegist_LiveReShootHandler(object sender, ParamEventArgs e)
        {
            // Asks the main window for a new image; the registration dialog stays open for it, as
            // IsAutoTuneRegistClosing shows for the None flag.
            Program.MainWindow.NewImage();
            return true;
        }

        #endregion

        #region UM Process

        /// <summary>
        /// usser messageの処理
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MessageEventArgs</param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // Handlers below may change _stateResult. Saving it first lets one ModeChange run at
            // the end only when a handler actually changed it, and not on every message.
            StateResult beforeStateResult = this._stateResult;

            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_GET_PICTURE_LOG_FINISHED:
                    // 起動項目が`画像ログ`または、`IV6差し替え用画像ログ`、`IV6マスタ`の検索を完了した
                    NotifyGetPictureLogFinished(this, e);
                    e.Done = true;
                    // The search has ended, so the busy flag drops. It is true only between a
                    // progress message and the finished or cancelled message.
                    _isLogProgress = false;
                    break;

                case teUSER_MESSAGES.UM_GET_PICTURE_LOG_PROGRESS:
                    // 起動項目が`画像ログ`または、`IV6差し替え用画像ログ`、`IV6マスタ`の検索中
                    NotifyGetPictureLogProgress(this, e);
                    e.Done = true;
                    _isLogProgress = true;
                    break;

                case teUSER_MESSAGES.UM_GET_PICTURE_LOG_CANCELED:
                    // 起動項目が`画像ログ`または、`IV6差し替え用画像ログ`、`IV6マスタ`の検索を中止した
                    NotifyGetPictureLogCanceled(this, e);
                    e.Done = true;
                    // When a log picture was added from the menu, the cancelled search starts the
                    // regression of SelectPicture, and its result comes back through
                    // RegressionFinishHandler. The flag is reset so this happens once;
                    // SelectPicture must be set whenever the flag is true.
                    if (_isFromMenuAddLogImage)
                    {
                        SelectPicture.RegressionFinishHandler =
                            this.RegressionFinishHandler;
                        SelectPicture.RegressionExecute();
                        _isFromMenuAddLogImage = false;
                    }
                    _isLogProgress = false;
                    break;

                case teUSER_MESSAGES.UM_IVM_FILE_LOAD_FINISHED:
                    // Remembers the folder of the loaded .ivm file in the registry, so the next
                    // file dialog opens there, before the result is handled.
                    RegistryOperation.FileFileDlgDir_Ivm.StringValue = Path.GetDirectoryName(_ivmFileName);
                    LoadIvmFileFinished(new MessageEventArgs(e.Message, e.LhsParam, e.RhsParam));
                    e.Done = true;
                    break;

                case teUSER_MESSAGES.UM_IVM_FILE_LOAD_FAILED:

                    LoadIvmFileFailed();
                    e.Done = true;
                    break;

                case teUSER_MESSAGES.UM_IVM_FILE_LOAD_CANCELED:
                    LoadIvmFileCanceled();
                    e.Done = true;
                    break;

                //チューニングファイル成功
                case teUSER_MESSAGES.UM_AUTO_TUNING_FILE_FINISHED:
                    switch (Mode)
                    {
                        //　IVM内TAT実行中
                        case State.IvmAutoTuningExecuting:    
                        case State.IvmAutoTuningCancel:       
                            // During tuning from a file (running or being cancelled), LhsParam
                            // non-zero means success and RhsParam carries the result detail code.
                            var isSuccess = ((int)e.LhsParam != 0);
                            var tuningResult =
                                (teTUNING_RESULT_DETAILS)(int)e.RhsParam;
                            TunineFileFinished(isSuccess, tuningResult);
                            break;
                        
                        //それ以外
                        default:   
                            // In any other mode the progress form opened for this operation is
                            // closed before the success handling runs.
                            if (_frmProgressBar != null)
                            {
                                _frmProgressBar.Close();
                                _frmProgressBar = null;
                            }
                            TunineFileSuccess(
                                new MessageEventArgs(teUSER_MESSAGES.UM_AUTO_TUNING_FILE_FINISHED,
                                                     e.LhsParam, e.RhsParam));
                            break;
                    }
                   
                    e.Done = true;
                    break;

                case teUSER_MESSAGES.UM_AUTO_TUNING_FILE_FAILED:
                    if (_frmProgressBar != null)
                    {
                        _frmProgressBar.Close();
                        _frmProgressBar = null;
                    }
                    TuningFileFailed();
                    e.Done = true;
                    break;

                case teUSER_MESSAGES.UM_AUTO_TUNING_FILE_PROGRESS:
                    // Progress is shown only while tuning from a file with the form open. The tool
                    // index turns the per-tool progress into a position on the 0–1700 bar: tool 3
                    // at 50 gives 350.
                    if (State.IvmAutoTuningExecuting == Mode
                        && _frmProgressBar != null)
                    {
                        var progress = ((int)e.RhsParam);
                        _frmProgressBar.Value = ((_tatFileTargetToolIndex * ONE_TOOL_MAX_TAT_PROGRESS) + progress);
                        _frmProgressBar.Refresh();
                    }
                    break;

                case teUSER_MESSAGES.UM_AUTO_TUNING_FILE_CANCELED:
                    TuningFileCanceled();
                    e.Done = true;
                    break;

            // Finished and failed are handled alike. During tuning from a file they move on to the
            // next target or complete the cancel; otherwise they close the progress form, which
            // ends the ShowDialog call in FinishAutoTuning.
            case teUSER_MESSAGES.UM_FINISH_AUTO_TUNING_FINISHED:
            case teUSER_MESSAGES.UM_FINISH_AUTO_TUNING_FAILED:
                switch (Mode)
                {
                    case State.IvmAutoTuningExecuting:
                        ToolAutoFileStart(e);
                        break;
                    case State.IvmAutoTuningCancel:
                        ToolAutoFileCancel();
                        break;
                    default:
                        if (_frmProgressBar != null)
                        {
                            _frmProgressBar.Close();
                            _frmProgressBar = null;
                        }
                        break;
                }
                    e.Done = true;
                    break;

                case teUSER_MESSAGES.UM_RECOVER_BANK_SETTING_FINISHED:
                    RecoverSettingFinish();
                    e.Done = true;
                    break;

                case teUSER_MESSAGES.UM_RECOVER_BANK_SETTING_FAILED:
                    // A failed recovery shows an error, then takes the same finishing path as a
                    // successful one, so the flow still ends.
                    AppCtrl.ShowMessageBox(StringResources.SID_JUDGEMENT_ADJUST_VIEW_FAILD_BANK_SETTING,
                      StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    RecoverSettingFinish();
                    e.Done = true;
                    break;

                // A failed log search is not acted on here; _isLogProgress is left as it was.
                case teUSER_MESSAGES.UM_GET_PICTURE_LOG_FAILED:
                    // 起動項目が`画像ログ`または、`IV6差し替え用画像ログ`、`IV6マスタ`の検索に失敗した
                    break;

                case teUSER_MESSAGES.UM_SAVE_AUTO_TUNING_FINISHED:
                    break;

                case teUSER_MESSAGES.UM_SAVE_AUTO_TUNING_FAILED:
                    break;

                case teUSER_MESSAGES.UM_IVM_FILE_LOAD_PROGRESS:
                    // vsaからファイル読込中
                    break;

                default:
                    // 何もしない
                    break;
            }
            // A message that changed the stored result triggers one transition. Messages that
            // store the same value as before, or none, leave Mode alone.
            if (beforeStateResult != this._stateResult)
            {
                ModeChange();
            }
        }

        #endregion
        #endregion
    }
}
