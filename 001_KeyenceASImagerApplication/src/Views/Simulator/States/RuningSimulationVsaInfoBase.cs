using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Common.States;

namespace Keyence.AS.ImagerApplication.Views.Simulator.States
{
    /// <summary>
    /// RuningSimulationVsaInfoStateをやり取りを行うStateObject
    /// </summary>
    public class RuningSimulationVsaInfoBase : StateObject<RuningSimulationVsaInfoBase.RuningSimulationVsaInfoState>, INewImage
    {
        #region enum

        /// <summary>
        /// VSAタブのstate
        /// つまり、シミュレーション実行中のVSAの状態
        /// </summary>
        public enum RuningSimulationVsaInfoState
        {
            /// <summary>
            /// 起動時の初期化
            /// </summary>
            Init,

            /// <summary>
            /// 非表示
            /// </summary>
            Invalid,

            /// <summary>
            /// 表示のみ
            /// </summary>
            Valid,

            /// <summary>
            /// 出力色
            /// </summary>
            Active,
        }

        #endregion


        #region クラスのデフォルトのコンストラクタ

        /// <summary>
        /// クラスのデフォルトのコンストラクタ
        /// </summary>
        private RuningSimulationVsaInfoBase() : this(CameraVersion.CameraVersion1)
        {
        }

        /// <summary>
        /// クラスのコンストラクタ
        /// </summary>
        /// <param name="cameraVersion">カメラのバージョン</param>
        protected RuningSimulationVsaInfoBase(CameraVersion cameraVersion)
            : base(cameraVersion)
        {
        }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// ユーザメッセージを受信したときのイベントです。
        /// </summary>
        /// <param name="sender">イベントの送信元です。</param>
        /// <param name="e">イベント引数です。</param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            //基本的にメッセージによる画面の more/less、表示非表示のみなのでなにも書かない。
        }

        #endregion

        #region INewImageメンバ

        /// <summary>
        /// Newimage系のやつ
        /// </summary>
        public virtual void NewImage()
        {
        }

        #endregion
    }
}
