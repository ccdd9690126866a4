/*
 * Provides an overridable base for the histogram screen while a simulation is running, typed on
 * its nested three-value state enum (initial, histogram invalid, histogram valid). The constructor
 * passes the camera version to the StateObject base. Both the user-message override and the
 * INewImage callback are empty here, so incoming user messages and new images are ignored unless a
 * subclass overrides NewImage.
 */
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Common.States;

namespace Keyence.AS.ImagerApplication.Views.Simulator.States
{
    /// <summary>
    /// シミュレーション実行中のヒストグラム画面基底クラス
    /// </summary>
    public class RuningSimulationHistogramBase : StateObject<RuningSimulationHistogramBase.RuningSimulationHistogramState>, INewImage
    {
        /// <summary>
        /// Being private, this constructor can be called only from inside this class; it chains to
        /// the protected one with CameraVersion1, so subclasses must pass an explicit camera
        /// version.
        /// </summary>
        private RuningSimulationHistogramBase() : this(CameraVersion.CameraVersion1) { }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cameraVersion">カメラバージョン</param>
        protected RuningSimulationHistogramBase(CameraVersion cameraVersion)
            : base(cameraVersion)
        {
        }
      

        /// <summary>
        /// ユーザーメッセージ処理
        /// </summary>
        /// <param name="sender">イベント発生元オブジェクト</param>
        /// <param name="e">イベント発生引数</param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
        }

        /// <summary>
        /// 新規画像を受信した際の動作
        /// </summary>
        public virtual void NewImage()
        {
        }

        /// <summary>
        /// 実行中シミュレーションの状態
        /// </summary>
        public enum RuningSimulationHistogramState
        {
            /// <summary>
            /// 初期状態
            /// </summary>
            Init,
            /// <summary>
            /// ヒストグラム無効状態
            /// </summary>
            Invalid,
            /// <summary>
            /// ヒストグラム有効状態
            /// </summary>
            Valid,
        }
    }
}
