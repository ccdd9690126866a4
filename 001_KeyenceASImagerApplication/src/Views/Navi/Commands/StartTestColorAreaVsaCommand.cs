/*
 * Applies the area values entered on the navigation screen to the active setting and reports
 * completion. CreateInstance picks the V2 subclass when the program's GUI version is at least
 * GUI_VERSION_200, and this class otherwise. Execute casts its input and chooses the color or mono
 * helper by sensor type. It lets the virtual Set…Setting methods copy the screen values into the
 * helper, then sends all of the helper's data in one synchronous call behind a progress form.
 * Afterwards it checks the result and shows registration warnings. Subclasses change only which
 * values the two virtual methods copy.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Error;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.States;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    /// <summary>
    /// VSA画像スキャン(カラーエリア)のコマンドクラス
    /// </summary>
    public class StartTestColorAreaVsaCommand : AsCommandCompleteEvent
    {
        /// <summary>
        /// インスタンス作成
        /// </summary>
        /// <param name="canExecuteHandler"></param>
        /// <returns></returns>
        public static StartTestColorAreaVsaCommand CreateInstance(CanExecuteDelegate canExecuteHandler)
        {
            var guiVersion = Program.GuiVersion;
            // A GUI version equal to or above GUI_VERSION_200 gets the V2 command, which also
            // sends the base-area fix mode.
            if (guiVersion >= LogicCtrl.GUI_VERSION_200)
            {
                return new StartTestColorAreaVsaCommandV2(canExecuteHandler);
            }
            else
            {
                return new StartTestColorAreaVsaCommand(canExecuteHandler);
            }
        }

        /// <summary>コンストラクタ</summary>
        protected StartTestColorAreaVsaCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler) { }

        /// <summary>
        /// 実行処理
        /// </summary>
        public override void Execute(object executeData)
        {
            var accessor = new VsaSettingAccessor();
            accessor.Load();
            var activeVsaIndex = accessor.GetActiveVsaIndex();

            // The cast needs a NaviVsaColorAreaData; any other object type throws
            // InvalidCastException here, and a null input fails on the CmosType read just after.
            var inputData = (NaviVsaColorAreaData)executeData;
            // Only CMOS_COLOR takes the color branch; every other sensor type is handled as a mono
            // area.
            if (inputData.CmosType == teCMOS_TYPE.CMOS_COLOR)
            {
                #region カラーエリア指定

                // The helper created for the active index is cast to the color type; a helper of
                // another type throws InvalidCastException.
                var settingHelper = (ColorAreaVsaSettingHelper)CreateVsaHelper.Create(activeVsaIndex);
                this.SetColorAreaSetting(settingHelper, inputData);

                var overMemory = false;
                teRET_CODE ret;
                using (var frmProgress = new FrmProgressBar
                    {
                        Message = StringResources.SID_MESSAGE_PROCESS_SET_VSA_SETTING,
                    })
                {
                    try
                    {
                        AppCtrl.Show(frmProgress);

                        // Refresh paints the progress form now, because the call below runs on
                        // this same thread and the form would otherwise not be drawn until that
                        // call returned.
                        frmProgress.Refresh();
                        // Sends every field of the helper (VSA_SETTING_ALL) with a synchronous
                        // commit; overMemory is filled in by the call and is read only when the
                        // call reports failure.
                        ret = LogicCtrl.avlcSetVsaSetting(
                            activeVsaIndex,
                            settingHelper.GetData(),
                            teVSA_SETTING_MODE.VSA_SETTING_ALL,
                            teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC,
                            ref overMemory);
                    }
                    finally
                    {
                        // Closing in finally removes the progress form even when the call throws;
                        // the using block then disposes it.
                        frmProgress.Close();
                    }
                }
                // The memory message is shown before the return code goes to
                // ErrorHandler.VerifyAvlc, so the user sees that specific cause first; a failure
                // without the flag set gets no extra message here.
                if (ret == teRET_CODE.RET_CODE_FAILED)
                {
                    if (overMemory)
                    {
                        VsaUtility.ShowOverMemoryError();
                    }
                }
                ErrorHandler.VerifyAvlc(ret);

                // Registration status is reloaded after the setting is stored, so the warnings
                // reflect the new state of the active index.
                var vsaReg = new RegistStatusAccessor();
                vsaReg.Load();
                VsaUtility.ShowVsaRegistStatusWarnings(vsaReg, activeVsaIndex);

                // Completion carries the filled helper, not the index, so listeners receive the
                // values that were sent.
                NotifyCommandCompleted(new CommandCompletedEventArgs(settingHelper));

                #endregion
            }
            else
            {
                #region モノエリア指定

                // Same sequence as the color branch, using the mono helper; the cast throws
                // InvalidCastException if the active index's helper is of another type.
                var settingHelper = (MonoAreaVsaSettingHelper)CreateVsaHelper.Create(activeVsaIndex);
                this.SetMonoAreaSetting(settingHelper, inputData);

                var overMemory = false;
                teRET_CODE ret;

                using (var frmProgress = new FrmProgressBar
                {
                    Message = StringResources.SID_MESSAGE_PROCESS_SET_VSA_SETTING,
                })
                {
                    try
                    {
                        AppCtrl.Show(frmProgress);

                        frmProgress.Refresh();
                        ret = LogicCtrl.avlcSetVsaSetting(
                            activeVsaIndex,
                            settingHelper.GetData(),
                            teVSA_SETTING_MODE.VSA_SETTING_ALL,
                            teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC,
                            ref overMemory);
                    }
                    finally
                    {
                        frmProgress.Close();
                    }
                }
                if (ret == teRET_CODE.RET_CODE_FAILED)
                {
                    if (overMemory)
                    {
                        VsaUtility.ShowOverMemoryError();
                    }
                }
                ErrorHandler.VerifyAvlc(ret);

                var vsaReg = new RegistStatusAccessor();
                vsaReg.Load();
                VsaUtility.ShowVsaRegistStatusWarnings(vsaReg, activeVsaIndex);
                
                NotifyCommandCompleted(new CommandCompletedEventArgs(settingHelper));
                #endregion
            }
        }

        /// <summary>カラーエリアVSA設定に、画面を設定します。</summary>
        protected virtual void SetColorAreaSetting(
            ColorAreaVsaSettingHelper settingHelper,
            NaviVsaColorAreaData inputData)
        {
            // These four values are the common set; the V2 override calls this first and then adds
            // the base-area fix mode.
            settingHelper.SetName(inputData.Name);
            settingHelper.SetLowThreshold(inputData.LowThreshold);
            settingHelper.SetHiThreshold(inputData.HiThreshold);
            settingHelper.SetHiThresholdType(inputData.HiThresholdType);
        }

        /// <summary>モノエリアVSA設定に、画面を設定します。</summary>
        protected virtual void SetMonoAreaSetting(
            MonoAreaVsaSettingHelper settingHelper,
            NaviVsaColorAreaData inputData)
        {
            // Copies the same four values as the color version, but into the mono helper.
            settingHelper.SetName(inputData.Name);
            settingHelper.SetLowThreshold(inputData.LowThreshold);
            settingHelper.SetHiThreshold(inputData.HiThreshold);
            settingHelper.SetHiThresholdType(inputData.HiThresholdType);
        }

    }
}
