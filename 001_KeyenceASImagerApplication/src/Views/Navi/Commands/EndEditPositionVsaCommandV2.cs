using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    /// <summary>
    /// Navi PositionVsa の EndEdit処理コマンド. V2対応版.
    /// </summary>
    public class EndEditPositionVsaCommandV2 : EndEditPositionVsaCommand
    {
        /// <summary>
        /// 初期化するコマンドを生成する.
        /// </summary>
        /// <param name="canExecuteHandler">実行可能か確認する処理</param>
        public EndEditPositionVsaCommandV2(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        /// <summary>
        /// 全更新用の設定を取得する.
        /// </summary>
        /// <param name="settingHelper">位置決め計測の設定情報</param>
        /// <param name="inputData">入力値</param>
        protected override void SetSetting(PositionVsaSettingHelper settingHelper, NaviPosData inputData)
        {
            // 基本設定
            base.SetSetting(settingHelper, inputData);

            // 角度設定
            settingHelper.SetAngleMargin(inputData.ShapeSearchAngleMargin);
        }
    }
}
