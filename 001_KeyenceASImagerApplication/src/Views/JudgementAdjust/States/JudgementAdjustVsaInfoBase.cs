using Keyence.AS.ImagerApplication.Views.Common.States;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;

namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.States {
    /// <summary>
    /// JudgementAdjustVsaInfoBase
    /// </summary>
    public class JudgementAdjustVsaInfoBase : StateObject<JudgementAdjustVsaInfoBase.JudgementAdjustVsaInfoState>,INewImage {

        #region type instance
        /// <summary>
        /// JudgementAdjustVsaInfoState
        /// </summary>
        public enum JudgementAdjustVsaInfoState {
            /// <summary>
            /// 開始状態
            /// </summary>
            Init,
            /// <summary>
            /// View非アクティブ
            /// </summary>
            Invalid,
            /// <summary>
            /// View有効化
            /// </summary>
            Valid,
            /// <summary>
            /// 有効＆カーソル表示
            /// </summary> 
            Active
        }
        #endregion

        /// <summary>
        /// This private constructor defaults to CameraVersion1; derived classes must pass a version
        /// through the protected constructor.
        /// </summary>
        private JudgementAdjustVsaInfoBase() : this(CameraVersion.CameraVersion1) { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cameraVersion">カメラVer</param>
        protected JudgementAdjustVsaInfoBase(CameraVersion cameraVersion) : base(cameraVersion) { }

        /// <summary>
        /// メッセージ処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">メッセージ情報</param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e) { }

        /// <summary>
        /// 新画像取込通知ハンドラ
        /// </summary>
        public virtual void NewImage(){}
    }
}
