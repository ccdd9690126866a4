/*
 * Writes a navigation position entry into the device's current position VSA setting and then puts
 * the camera into the setting test-run state. CreateInstance picks the class by GUI version.
 * Execute loads the VSA index and builds a settings helper for it. It fills the helper through the
 * overridable SetSetting hook and commits all settings synchronously while a progress bar shows.
 * It then reports memory and registration problems, checks outline info, changes camera state and
 * raises the completion event with the helper.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    public class StartTestPositionVsaCommand : AsCommandCompleteEvent
    {
        /// <summary>
        /// Callers get the base class when Program.GuiVersion is below GUI_VERSION_200, and the V2
        /// subclass, which also sends an angle margin, otherwise.
        /// </summary>
        public new static StartTestPositionVsaCommand CreateInstance(CanExecuteDelegate canExecuteHandler)
        {
            ushort guiVersion = Program.GuiVersion;
            if (guiVersion < LogicCtrl.GUI_VERSION_200)
            {
                return new StartTestPositionVsaCommand(canExecuteHandler);
            }
            return new StartTestPositionVsaCommandV2(canExecuteHandler);
        }

        protected StartTestPositionVsaCommand(CanExecuteDelegate canExecuteHandler) : base(canExecuteHandler)
        {
        }

        public override void Execute(object executeData)
        {
            var positionVsaAccessor = new PositionVsaAccessor();
            positionVsaAccessor.Load();
            short vsaIndex = positionVsaAccessor.GetVsaIndex();

            var vsaHelper = (PositionVsaSettingHelper)CreateVsaHelper.Create(vsaIndex);
            // With no helper for this index, nothing is sent and no completion event is raised.
            if (vsaHelper == null)
            {
                return;
            }

            // executeData must be a NaviPosData, since a direct cast throws on any other type.
            var posData = (NaviPosData)executeData;
            SetSetting(vsaHelper, posData);

            bool isTempMemory = false;
            teRET_CODE retCode;
            using (var progressBar = new FrmProgressBar()
            {
                Message = StringResources.SID_MESSAGE_PROCESS_SET_VSA_SETTING
            })
            {
                try
                {
                    AppCtrl.Show(progressBar);
                    progressBar.Refresh();
                    // The call sets isTempMemory through ref, and the finally block closes the
                    // progress bar even if the call throws.
                    retCode = LogicCtrl.avlcSetVsaSetting(vsaIndex, vsaHelper.GetData(), teVSA_SETTING_MODE.VSA_SETTING_ALL, teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC, ref isTempMemory);
                }
                finally
                {
                    progressBar.Close();
                }
            }
            // The over-memory message appears only for a failed call that also flagged temp
            // memory; VerifyAvlc still checks retCode afterwards.
            if (retCode == teRET_CODE.RET_CODE_FAILED && isTempMemory)
            {
                VsaUtility.ShowOverMemoryError();
            }
            ErrorHandler.VerifyAvlc(retCode);

            var registStatusAccessor = new RegistStatusAccessor();
            registStatusAccessor.Load();
            VsaUtility.ShowVsaRegistStatusWarnings(registStatusAccessor, vsaIndex);

            ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetOutlineInfo(teOUTLINE_INFO_TYPES.OUTLINE_INFO_TYPE_RUNNING, vsaIndex));
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_TESTRUN));
            
            NotifyCommandCompleted(new CommandCompletedEventArgs(vsaHelper));
        }

        protected virtual void SetSetting(PositionVsaSettingHelper settingHelper, NaviPosData inputData)
        {
            // The angle is sent in tenths, so an Angle of 15 goes out as 150.
            settingHelper.SetAngle((short)(inputData.Angle * 10));
            settingHelper.SetScore(inputData.Tolerance);
        }
    }
}
