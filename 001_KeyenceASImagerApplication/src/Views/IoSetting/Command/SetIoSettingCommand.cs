/*
 * Turns an IoSettingData into native input and output setting structures and writes them to the
 * camera through LogicCtrl. It packs six input functions and four output styles into native
 * arrays. Delay and pulse come either from the stored setting, for output mode 0, or from the
 * data. Inside ErrorHandler.WithErrorHandler it reads the camera state, switches to
 * setting-stopped, writes the I/O and bank-switch settings, and switches back to the state it
 * read. It then raises CommandCompleted with null arguments.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.IoSetting.DataSource;

namespace Keyence.AS.ImagerApplication.Views.IoSetting.Command
{
    /// <summary>
    /// IO設定登録コマンド
    /// </summary>
    public class SetIoSettingCommand : AsCommandCompleteEvent
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="canExecuteHandler"> 実行可不可を判定するためのメソッド </param>
        public SetIoSettingCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        /// <summary>
        /// IO設定登録コマンド実行
        /// </summary>
        /// <param name="executeData"> IO設定情報 </param>
        public override void Execute(object executeData)
        {
            // executeData must be an IoSettingData. Any other type makes this cast throw.
            var data = (IoSettingData)executeData;

            var inSetting = new tsINPUT_SETTING { eTypes = data.InType, bSaveMaster = data.SaveMaster };
            // Six slots, filled in order from InFunc1 to InFunc6 at indexes 0 to 5.
            var funcs = new teIN_PATTERN_Array(6);
            funcs.setitem(0, data.InFunc1);
            funcs.setitem(1, data.InFunc2);
            funcs.setitem(2, data.InFunc3);
            funcs.setitem(3, data.InFunc4);
            funcs.setitem(4, data.InFunc5);
            funcs.setitem(5, data.InFunc6);
            inSetting.eFuncs = funcs.cast();
            var outSetting = new tsOUTPUT_SETTING { eMode = data.OutMode, wExtLight = data.ExtLight };
            // Four slots, filled from OutStyle1 to OutStyle4 at indexes 0 to 3.
            var styles = new teOUTPUT_STYLES_Array(4);
            styles.setitem(0, data.OutStyle1);
            styles.setitem(1, data.OutStyle2);
            styles.setitem(2, data.OutStyle3);
            styles.setitem(3, data.OutStyle4);
            outSetting.eStyle = styles.cast();

            // OneShot用の値を保持しておく関係上、最初に master切替時、Load()で読み込んでおく必要がある
            if ((int)data.OutMode == 0)
            {
                // In mode 0 the delay and pulse are read from the stored setting and written back
                // unchanged. In every other mode they come from DelayOneShot and PulseOneShot.
                var setting = new InOutSettingAccessor();
                setting.Load();
                outSetting.wDelay = setting.GetOutputSetting().wDelay;
                outSetting.wPulse = setting.GetOutputSetting().wPulse;
            }
            else
            {
                outSetting.wDelay = data.DelayOneShot;
                outSetting.wPulse = data.PulseOneShot;
            }

            bool connectedFlag = false;
            // Both values are overwritten by avlcGetCameraState and keep the state to restore at
            // the end.
            teCAMERA_STATES teCameraStates = teCAMERA_STATES.CAMERA_STATE_MAX;
            ErrorHandler.WithErrorHandler(() =>
            {
                /* エラーがあれば例外を投げる */
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetCameraState(ref connectedFlag, ref teCameraStates));

                // ステート遷移後にセットする
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                // Written only after the camera has been switched to setting-stopped.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetInOutSetting(inSetting, outSetting, data.IoType));

                var exBanksetting = new ChangeBankSettingAccessor();
                exBanksetting.Load();
                // The auto-focus flag is written back as loaded from the stored bank setting, so
                // only the outer bank switch comes from the data.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetChangeBankSetting(data.OuterBankSwitch, exBanksetting.GetAutoFocusSameAll()));
                // Returns the camera to the state captured at the start.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCameraStates));
            });
            NotifyCommandCompleted(null);
        }
    }
}
