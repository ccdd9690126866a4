using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.States
{
    /// <summary>
    /// 出力設定ステップ（GUI version 200以降・シミュレータ）：出力パターンに加えて論理出力と総合判定を設定する
    /// </summary>
    public class StepOutputV2 : StepOutput
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cameraVersion">カメラバージョン</param>
        public StepOutputV2(CameraVersion cameraVersion)
            : base(cameraVersion, new OutputSetting())
        {
        }
    }
}
