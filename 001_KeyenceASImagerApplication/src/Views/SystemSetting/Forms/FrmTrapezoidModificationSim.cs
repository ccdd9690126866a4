using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
    /// <summary>
    /// 台形補正設定画面の、シミュレーション環境向けの型
    /// </summary>
    /// <remarks>
    /// The simulated sensor takes the same correction calls as a connected one, so this form keeps
    /// the base behaviour; it exists so that the simulator gets its own form like the other settings.
    /// </remarks>
    public class FrmTrapezoidModificationSim : FrmTrapezoidModification
    {
        /// <summary>
        /// シミュレータ用の台形補正設定画面を生成します
        /// </summary>
        /// <param name="cameraVersion"> カメラバージョン </param>
        public static FrmTrapezoidModificationSim CreateInstance(CameraVersion cameraVersion)
        {
            return new FrmTrapezoidModificationSim(cameraVersion);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected FrmTrapezoidModificationSim(CameraVersion cameraVersion)
            : base(cameraVersion)
        {
        }
    }
}
