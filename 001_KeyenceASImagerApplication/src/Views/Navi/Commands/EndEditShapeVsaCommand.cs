/*
 * Ends editing of a shape detection area by writing the edited name, angle, score and search
 * precision into that area's settings and committing them synchronously. CreateInstance chooses
 * the simulator command, the V2 command, or this class, based on the operating state and GUI
 * version. Execute loads the active area index, builds a shape settings helper for it, lets
 * SetSetting copy in the input data, and sends the settings while a progress form is shown. It
 * then checks the result, shows a short-shape warning from the registration status, and notifies
 * completion. The protected virtual steps let subclasses change how values are set and how
 * progress is shown.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands {
    /// <summary>
    /// 形状検出エリア編集終了コマンド
    /// </summary>
    public class EndEditShapeVsaCommand:AsCommandCompleteEvent {

        /// <summary>
        /// EndEditShapeVsaCommandのインスタンス作成メソッド
        /// </summary>
        /// <param name="canExecuteHandler">コマンドを登録するハンドラ</param>
        public static EndEditShapeVsaCommand CreateInstance(CanExecuteDelegate canExecuteHandler) {
            // Simulation takes precedence over the version check, so the simulator command is
            // returned even on a new GUI version.
            if(Program.OperationState.IsSimurating){
                return EndEditShapeVsaCommandSim.CreateInstance(canExecuteHandler);
            }
            else {
                ushort guiVersion = Program.GuiVersion;

                // A version equal to GUI_VERSION_200 already gets the V2 command; only lower
                // versions use this class.
                if (guiVersion >= LogicCtrl.GUI_VERSION_200) {
                    return new EndEditShapeVsaCommandV2(canExecuteHandler);
                }
                else {
                    return new EndEditShapeVsaCommand(canExecuteHandler);
                }
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="canExecuteHandler">CanExecute制御ハンドラ</param>
        protected EndEditShapeVsaCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler) {
        }

        /// <summary>
        /// コマンド実行
        /// </summary>
        /// <param name="executeData">実行に必要なパラメータ</param>
        public override void Execute(object executeData) {
            //現在のアクティブな検出エリア番号を取得
            VsaSettingAccessor accessor = new VsaSettingAccessor();
            // Load must run before GetActiveVsaIndex so the index reflects the current settings.
            accessor.Load(); //仮登録開始の場合の変更点をとる
            short vsa = accessor.GetActiveVsaIndex();

            //新規のverVsa 宣言
            ShapeVsaSettingHelper vsaSettingHelper = (ShapeVsaSettingHelper)(object)CreateVsaHelper.Create(vsa);
            // When no helper is created, Execute returns without sending anything and without
            // notifying completion.
            if (vsaSettingHelper == null) {
                return;
            }
            // The cast throws if executeData is not a NaviVsaShapeData, so callers must pass that
            // type.
            NaviVsaShapeData naviVsaShapeData = (NaviVsaShapeData)executeData;

            //各値をショートカットメニューから取得して設定
            SetSetting(vsaSettingHelper, naviVsaShapeData);

            //判定条件登録済み判定用
            bool isRegisteredVSA1 = false;

            // Assigned inside the try; if the call throws, the exception leaves Execute before
            // retCode1 is read.
            teRET_CODE retCode1;
            // Any exception from the settings call still closes the progress form through the
            // finally block before the using disposes it.
            using (var frmProgress = new FrmProgressBar() { Message = StringResources.SID_MESSAGE_PROCESS_SET_VSA_SETTING }) {
                try {
                    ShowFrmProgressBar(frmProgress);
                    //判定条件の更新
                    retCode1 = LogicCtrl.avlcSetVsaSetting(vsa, vsaSettingHelper.GetData(), teVSA_SETTING_MODE.VSA_SETTING_ALL, teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC, ref isRegisteredVSA1);
                }
                finally {
                    CloseFrmProgressBar(frmProgress);
                }
            }

            // The memory error message is shown only when the call failed and the area was already
            // registered, and before VerifyAvlc sees the code.
            if (retCode1 == teRET_CODE.RET_CODE_FAILED) {
                if (isRegisteredVSA1) {
                    VsaUtility.ShowOverMemoryError();
                }
            }
            ErrorHandler.VerifyAvlc(retCode1);

            //今回登録のみエリアが短小であるかの判定とメッセージ表示
            RegistStatusAccessor registStatusAccessor = new RegistStatusAccessor();
            // The status is loaded after the commit so the short-shape check sees the settings
            // just sent.
            registStatusAccessor.Load();
            VsaUtility.ShowVsaRegistStatusShortShapeWarning(registStatusAccessor, vsa);

            //コマンド完了を通知
            NotifyCommandCompleted(null);
        }

        /// <summary>
        /// 設定情報の編集
        /// </summary>
        /// <param name="settingHelper">Vsaの設定helper</param>
        /// <param name="inputData">新しい入力情報</param>
        protected virtual void SetSetting(ShapeVsaSettingHelper settingHelper, NaviVsaShapeData inputData) {
            settingHelper.SetName(inputData.Name);
            // The angle is scaled by ten before the short cast, so an input of 45 is sent as 450.
            settingHelper.SetAngle((short)(inputData.Angle * 10));
            settingHelper.SetScore(inputData.Tolerance);
            settingHelper.SetSearchPrecision(inputData.Precision);
        }


        /// <summary>
        /// ProgressBarを表示する
        /// </summary>
        /// <param name="frm">FrmProgressBar</param>
        protected virtual void ShowFrmProgressBar(FrmProgressBar frm) {
            // Refresh paints the form right away, because the settings call that follows runs on
            // the same thread.
            AppCtrl.Show(frm);
            frm.Refresh();
        }

        /// <summary>
        /// ProgressBarを閉じる
        /// </summary>
        /// <param name="frm">FrmProgressBar</param>
        protected virtual void CloseFrmProgressBar(FrmProgressBar frm) {
            // Only closes the form; disposal is left to the using block in Execute.
            frm.Close();
        }
    }
}
