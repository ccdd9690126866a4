/*
 * Writes the VSA setting data passed as executeData back to the active VSA while a progress form
 * is shown. When the program is simulating, CreateInstance hands creation to the simulator type
 * instead. Execute commits all settings synchronously and closes the form even if the call throws.
 * On failure it shows an over-memory error, then lets ErrorHandler check the return code before
 * signalling completion.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    public class CancelEditVsaCommand:AsCommandCompleteEvent
    {
        public static CancelEditVsaCommand CreateInstance(CanExecuteDelegate canExecuteHandler)
        {
            if (Program.OperationState.IsSimurating)
            {
                return CancelEditVsaCommandSim.CreateInstance(canExecuteHandler);
            }
            return new CancelEditVsaCommand(canExecuteHandler);
        }

        protected CancelEditVsaCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)

        {
        }

        public override void Execute(object executeData)
        {
            var va = new VsaSettingAccessor();
            va.Load();
            short currentVsaIndex = va.GetActiveVsaIndex();

            bool overMemory = false;
            teRET_CODE ret;
            using (var frm = new FrmProgressBar()
            {
                Message = Properties.StringResources.SID_MESSAGE_PROCESS_SET_VSA_SETTING,
            })
            {
                try
                {
                    ShowFrmProgressBar(frm);
                    // executeData must be a VsaSettingHelperBase or the cast throws; SYNC commit
                    // and ALL mode write the whole setting in one call.
                    ret = LogicCtrl.avlcSetVsaSetting(currentVsaIndex,
                        ((VsaSettingHelperBase)executeData).GetData(), teVSA_SETTING_MODE.VSA_SETTING_ALL,
                        teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC, ref overMemory);
                }
                finally
                {
                    // Runs in finally so the form closes even when the cast or call throws; the
                    // using then disposes it.
                    CloseFrmProgressBar(frm);
                }
            }
            if (ret == teRET_CODE.RET_CODE_FAILED)
            {
                // overMemory is read only on failure, and its dialog is shown before VerifyAvlc
                // handles the failed code.
                if (overMemory)
                {
                    VsaUtility.ShowOverMemoryError();
                }
            }
            ErrorHandler.VerifyAvlc(ret);

            // Completion carries null data and is reached only if VerifyAvlc returns.
            NotifyCommandCompleted(null);
        }

        /// <summary>
        /// Virtual so a subclass can change how the form appears; Refresh paints it at once because
        /// the synchronous call that follows keeps the thread busy.
        /// </summary>
        protected virtual void ShowFrmProgressBar(FrmProgressBar frm)
        {
            Controllers.AppCtrl.Show(frm);
            frm.Refresh();
        }

        protected virtual void CloseFrmProgressBar(FrmProgressBar frm)
        {
            frm.Close();
        }
    }
}
