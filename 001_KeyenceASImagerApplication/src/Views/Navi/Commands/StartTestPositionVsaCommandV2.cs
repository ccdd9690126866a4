/*
 * A command for GUI version 200 or later that reuses the base Execute and only extends what
 * SetSetting sends.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    public class StartTestPositionVsaCommandV2 : StartTestPositionVsaCommand
    {
        public StartTestPositionVsaCommandV2(CanExecuteDelegate canExecuteHandler) : base(canExecuteHandler)
        {
        }

        protected override void SetSetting(PositionVsaSettingHelper settingHelper, NaviPosData inputData)
        {
            // Angle and score are set first, and the margin is added after them.
            base.SetSetting(settingHelper, inputData);
            settingHelper.SetAngleMargin(inputData.ShapeSearchAngleMargin);
        }
    }
}
