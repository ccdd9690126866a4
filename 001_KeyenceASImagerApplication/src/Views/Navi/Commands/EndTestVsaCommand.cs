/*
 * Ends a detection-area test by writing the settings from the test helper to the active area with
 * no commit. It then moves the camera into the setting-stopped state. The active area index is
 * read first, the settings are sent while a progress form is shown, and the return code is checked
 * before the state change.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands {
    /// <summary>
    /// 検出エリアのテストを終了するコマンド
    /// </summary>
    public class EndTestVsaCommand : AsCommandCompleteEvent {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="canExecuteHandler">CanExecute制御ハンドラ</param>
        public EndTestVsaCommand(CanExecuteDelegate canExecuteHandler) : base(canExecuteHandler){ }

        /// <summary>
        /// コマンド実行
        /// </summary>
        /// <param name="executeData">実行に必要なパラメータ</param>
        public override void Execute(object executeData) {
            //現在のアクティブな検出エリア番号を取得
            short vsa = 0;
            // The accessor is disposed right after reading the index, since only that number is
            // needed afterward.
            using (VsaSettingAccessor accessor = new VsaSettingAccessor()) {
                accessor.Load(); //仮登録開始の場合の変更点をとる
                vsa = accessor.GetActiveVsaIndex();
            }

            //判定条件登録済み判定用
            bool isRegisteredVSA = false;

            // executeData must be a VsaSettingHelperBase, or the cast throws before anything is
            // sent.
            VsaSettingHelperBase settingHelper = (VsaSettingHelperBase)executeData;
            teRET_CODE retCode;
            using (FrmProgressBar frmProgress = new FrmProgressBar() { Message = StringResources.SID_MESSAGE_PROCESS_SET_VSA_SETTING }) {
                try {
                    AppCtrl.Show(frmProgress);
                    frmProgress.Refresh();
                    // The commit type here is NONE, unlike the SYNC commit used when shape editing
                    // ends.
                    retCode = LogicCtrl.avlcSetVsaSetting(vsa, settingHelper.GetData(), teVSA_SETTING_MODE.VSA_SETTING_ALL, teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_NONE, ref isRegisteredVSA);
                }
                finally {
                    frmProgress.Close();
                }
            }

            // The memory message appears only for a failure on an already registered area, and
            // before the generic check runs.
            if (retCode == teRET_CODE.RET_CODE_FAILED) {
                if (isRegisteredVSA) {
                    VsaUtility.ShowOverMemoryError();
                }
            }
            // The state change comes after this check, so a failed settings call is reported
            // before the camera state is touched.
            ErrorHandler.VerifyAvlc(retCode);
            // avlcSetVsaSetting()で判定条件の更新もしているので、
            // テスト時に収集した入力画像を解放して次のテストに備える
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
        }
    }
}
