/*
 * Cancel command for the VSA test screen. Execute writes the whole VSA setting held by the helper
 * passed in back to the active VSA slot without committing it, while a progress dialog is shown.
 * If that write fails because memory ran out, it shows the over-memory message. It then puts the
 * camera into the setting-stopped state and signals completion.
 */
using System;

using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    /// <summary>
    /// テスト画面VSAのキャンセルコマンド
    /// </summary>
	public class CancelTestVsaCommand : AsCommandCompleteEvent
	{
        /// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="canExecuteHandler">実行可能ハンドラ</param>
		public CancelTestVsaCommand(CanExecuteDelegate canExecuteHandler)
			: base(canExecuteHandler)
		{
        }

        public override void Execute(object executeData)
		{
            VsaSettingAccessor accessor = new VsaSettingAccessor();
            accessor.Load();
			Int16 index = accessor.GetActiveVsaIndex();
            // executeData must be a VsaSettingHelperBase; any other type makes this cast throw
            // InvalidCastException before any setting is sent.
            VsaSettingHelperBase settingData = ((VsaSettingHelperBase)executeData);

            // VSA設定の編集完了処理
            teRET_CODE result;
            {
                // Filled through the ref argument of avlcSetVsaSetting, and read only when that
                // call returns RET_CODE_FAILED.
                bool OverMemory = false;
                using (FrmProgressBar fpb = new FrmProgressBar() { Message = StringResources.SID_MESSAGE_PROCESS_SET_VSA_SETTING })
                {
                    try
                    {
                        AppCtrl.Show(fpb);
                        // Repaints the dialog so its message is drawn before avlcSetVsaSetting
                        // runs on this thread.
                        fpb.Refresh();
                        result = LogicCtrl.avlcSetVsaSetting(index,
                                                                settingData.GetData(),
                                                                teVSA_SETTING_MODE.VSA_SETTING_ALL,
                                                                teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_NONE,
                                                                ref OverMemory);
                    }
                    finally
                    {
                        // Closes the dialog even when the call throws; the using block then
                        // disposes it.
                        fpb.Close();
                    }
                }

                // エラー時はオーバーメモリーをチェックする
                if (result == teRET_CODE.RET_CODE_FAILED)
                {
                    if (OverMemory)
                    {
                        VsaUtility.ShowOverMemoryError();
                    }
                }

                // エラー時は強制終了とする
                ErrorHandler.VerifyAvlc(result);
                // Reached only if VerifyAvlc returns from the previous check, and this state
                // change's own return code is checked the same way.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
            }

            // Completion is signalled with no payload, after the camera state change.
            NotifyCommandCompleted(null);
        }
    }
}
