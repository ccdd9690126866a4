/*
 * Runs when the test-count button is pressed. It reads the active VSA index and loads that VSA's
 * stored count settings. It then copies the name, angle, counts, tolerance and precision from the
 * NaviVsaCountData into a count helper. The helper's data is committed synchronously to LogicCtrl
 * while a progress dialog is shown. After that, it shows registration warnings, requests running
 * outline info and switches the camera to the setting test-run state, passing each avlc result to
 * ErrorHandler.VerifyAvlc. Finally it raises the completion event with the helper.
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
    /// <summary>
    /// テスト計測ボタン押下時の制御を行うコマンド・クラス
    /// </summary>
    public class StartTestCountVsaCommand : AsCommandCompleteEvent
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="canExecuteHandler">コマンドの実行状態取得デリゲート</param>
        public StartTestCountVsaCommand(CanExecuteDelegate canExecuteHandler) :
            base(canExecuteHandler)
        {

        }
    	
    	public override void Execute(object executeData)
    	{
    		// The settings must be loaded before GetActiveVsaIndex can return the active index.
    		VsaSettingAccessor mySetting = new VsaSettingAccessor();
    		mySetting.Load();
    		short activeVsaIndex = mySetting.GetActiveVsaIndex();
    		
    		// The stored count settings are loaded so the saved upper work count can be reused
    		// when the requested one is not accepted.
    		CountVsaAccessor accessor = new CountVsaAccessor();
    		accessor.SetIndex(activeVsaIndex);
    		accessor.Load();
    		
    		// Both casts assume specific types, the helper here and executeData below; any other
    		// type throws InvalidCastException.
    		CountVsaSettingHelper helper = (CountVsaSettingHelper)(CreateVsaHelper.Create(activeVsaIndex));
    		
    		NaviVsaCountData test = (NaviVsaCountData)executeData;
    		// The upper count limit is enabled only when the requested upper count is 20 or less.
    		// For example, 15 is sent with the limit enabled, while 25 keeps the stored upper
    		// count and disables the limit.
    		bool isExcessUpper = test.UpperWorkCount <= 20;
    		byte upperCount = isExcessUpper ? test.UpperWorkCount : accessor.GetUpperWorkCount();
    		
    		helper.SetName(test.Name);
    		// The angle is sent in tenths, so an angle of 12.5 becomes 125.
    		helper.SetAngle((short)(test.Angle * 10));
    		helper.SetLowerWorkCount(test.LowerWorkCount);
    		helper.SetUpperWorkCount(upperCount);
    		helper.SetEnableUpperCountLimit(isExcessUpper);
    		helper.SetScore(test.Tolerance);
    		helper.SetSearchPrecision(test.Precision);
    		
    		bool overMemory = false;
    		teRET_CODE ret;
    		// The finally block closes the dialog even if avlcSetVsaSetting throws, and using then
    		// disposes it.
    		using (FrmProgressBar progressBar = new FrmProgressBar()) {
    			progressBar.Message = StringResources.SID_MESSAGE_PROCESS_SET_VSA_SETTING;
    			try {
    				AppCtrl.Show(progressBar);
    				progressBar.Refresh();
    				ret = LogicCtrl.avlcSetVsaSetting(activeVsaIndex, helper.GetData(), teVSA_SETTING_MODE.VSA_SETTING_ALL,
    				                                                  teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC, ref overMemory);
    			} finally {
    				progressBar.Close();
    			}
    		}
    		
    		// The over-memory message appears only when the commit failed and LogicCtrl set
    		// overMemory by reference. It is shown before VerifyAvlc handles the failure code.
    		if (ret == teRET_CODE.RET_CODE_FAILED) {
    			if (overMemory) {
    				VsaUtility.ShowOverMemoryError();
    			}
    		}
    		ErrorHandler.VerifyAvlc(ret);
    		{
    			// The registration status is loaded after the commit, so the warnings reflect the
    			// settings just sent.
    			RegistStatusAccessor accessorStatus = new RegistStatusAccessor();
    			accessorStatus.Load();
    			VsaUtility.ShowVsaRegistStatusWarnings(accessorStatus, activeVsaIndex);
    			
    			ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetOutlineInfo(teOUTLINE_INFO_TYPES.OUTLINE_INFO_TYPE_RUNNING, activeVsaIndex));
    			ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_TESTRUN));
    			
    			// The completion event comes last and carries the helper, so listeners receive the
    			// values that were committed.
    			NotifyCommandCompleted(new CommandCompletedEventArgs(helper));
    		}
    	}
    }
}
