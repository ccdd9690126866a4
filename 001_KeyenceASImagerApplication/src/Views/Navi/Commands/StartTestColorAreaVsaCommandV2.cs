/*
 * Extends the area setting command so that the base-area fix mode from the screen is also copied
 * into the color or mono helper, after the base class has copied the name and thresholds; the
 * Execute flow is inherited unchanged.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    /// <summary>
    /// カラーエリアVSA設定のコマンドクラス。
    /// </summary>
    public class StartTestColorAreaVsaCommandV2 : StartTestColorAreaVsaCommand
    {
        /// <summary>コンストラクタ</summary>
        public StartTestColorAreaVsaCommandV2(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        /// <summary>カラーエリアVSA設定に、画面を設定します。</summary>
        protected override void SetColorAreaSetting(
            ColorAreaVsaSettingHelper settingHelper, NaviVsaColorAreaData inputData)
        {
            // The base values go in first, so the fix mode is added to the name and thresholds
            // rather than replacing them.
            base.SetColorAreaSetting(settingHelper, inputData);
            settingHelper.SetBaseAreaFixMode(inputData.BaseAreaFixMode);
        }

        /// <summary>モノエリアVSA設定に、画面を設定します。</summary>
        protected override void SetMonoAreaSetting(
            MonoAreaVsaSettingHelper settingHelper, NaviVsaColorAreaData inputData)
        {
            // Same order as the color override: the common values first, then the fix mode.
            base.SetMonoAreaSetting(settingHelper, inputData);
            settingHelper.SetBaseAreaFixMode(inputData.BaseAreaFixMode);
        }
    }
}
