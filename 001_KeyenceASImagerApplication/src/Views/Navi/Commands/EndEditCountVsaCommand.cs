/*
 * Writes the edited count-VSA settings for the active VSA index, which is read once and used for
 * the stored settings, the helper and the LogicCtrl write. Values from the NaviVsaCountData
 * argument go into the helper, with the angle scaled by ten and the stored upper work count kept
 * when the new value exceeds 20. The write runs behind a progress form and its result goes through
 * ErrorHandler.VerifyAvlc; only afterwards come the registration status warning and the completion
 * notification.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    public class EndEditCountVsaCommand : AsCommandCompleteEvent
    {
        /// <summary>
        /// 形状登録処理クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="canExecuteHandler">
        /// コントロールの実行を判別するメソッドのデリゲート
        /// </param>
        public EndEditCountVsaCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        public override void Execute(object executeData)
        {
            // アクティブVSAインデックスを取得
            VsaSettingAccessor vsaSettingAccessor = new VsaSettingAccessor();
            vsaSettingAccessor.Load();

            short activeIndex = vsaSettingAccessor.GetActiveVsaIndex();

            CountVsaAccessor accessor = new CountVsaAccessor();     // 入力VSA設定のアクセサ
            // SetIndex comes before Load so the stored values are those of the active index; in
            // this method they serve only as the fallback upper work count.
            accessor.SetIndex(activeIndex);
            accessor.Load();

            // カウントVSA設定UIから設定を更新
            CountVsaSettingHelper helper = (CountVsaSettingHelper)CreateVsaHelper.Create(activeIndex);
            NaviVsaCountData data = ((NaviVsaCountData)executeData);
            // A value up to 20 enables the upper limit and is sent as is: 15 gives enabled and 15.
            // A value of 21 or more disables the limit and resends the stored upper count instead.
            bool enableUpperWorkCount = (data.UpperWorkCount <= 20);
            byte upperWorkCount = enableUpperWorkCount ? data.UpperWorkCount : accessor.GetUpperWorkCount();

            helper.SetName(data.Name);                      // 形状検索番号名
            // Scaled by ten and cast to short, so an angle of 30 is sent as 300.
            helper.SetAngle((short)(data.Angle * 10));      // 角度[°]→{0.1°}
            helper.SetLowerWorkCount(data.LowerWorkCount);  // 下限ワーク数

            helper.SetUpperWorkCount(upperWorkCount);       // 上限ワーク数 20 < {0:数値がそのまま入力される模様}
            helper.SetEnableUpperCountLimit(enableUpperWorkCount);

            helper.SetScore(data.Tolerance);                // スコア
            helper.SetSearchPrecision(data.Precision);      // 検出精度
            bool bIsExceedMemorySize = false;
            teRET_CODE ret;

            using (FrmProgressBar frmPrgBar = new FrmProgressBar { Message = StringResources.SID_MESSAGE_PROCESS_SET_VSA_SETTING })	// プログレス バー フォーム
            {
                try
                {
                    // The form is closed in finally, so a write that throws still removes it
                    // before the exception leaves the using block.
                    AppCtrl.Show(frmPrgBar);
                    frmPrgBar.Refresh();
                    ret = LogicCtrl.avlcSetVsaSetting(activeIndex, helper.GetData(), teVSA_SETTING_MODE.VSA_SETTING_ALL, teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC, ref bIsExceedMemorySize);
                }
                finally
                {
                    frmPrgBar.Close();
                }

            }

            // The memory-size message comes first; VerifyAvlc still receives every return code,
            // and if it throws, the warning and completion notification below are skipped.
            if (ret == teRET_CODE.RET_CODE_FAILED)
            {
                if (bIsExceedMemorySize)
                {
                    VsaUtility.ShowOverMemoryError();
                }
            }
            ErrorHandler.VerifyAvlc(ret);

            // 登録状態//形状登録編集可否取得
            RegistStatusAccessor accRegisterShape = new RegistStatusAccessor();
            accRegisterShape.Load();
            VsaUtility.ShowVsaRegistStatusShortShapeWarning(accRegisterShape, activeIndex);
            NotifyCommandCompleted(null);
        }

    }
}
