using Keyence.AS.ImagerApplication.Factories;

namespace Keyence.AS.ImagerApplication.Views.Navi.States
{
    /// <summary>
    /// 撮像（マスター画像登録）ステップのBase Class
    /// </summary>
    public class StepShootBase : StepBase<StepShootBase.StepShootMode>
    {
        #region enum
        /// <summary>
        /// 撮像ステップの状態。InActive is not the default value, so the constructor's first
        /// change to InActive runs its transition.
        /// </summary>
        public enum StepShootMode
        {
            /// <summary>[ステップ②登録]表示状態</summary>
            Ready,
            /// <summary>[ステップ②登録]確認状態</summary>
            Confirm,
            /// <summary>[ステップ②登録]完了状態</summary>
            Complete,
            /// <summary>照明補正 設定状態</summary>
            LightAdjust,
            /// <summary>照明補正 領域編集状態</summary>
            LightAdjustEditting,
            /// <summary>照明補正 テスト状態</summary>
            LightAdjustTest,
            /// <summary>[ステップ②登録]非アクティブ状態</summary>
            InActive
        }
        #endregion

        /// <summary>
        /// State type getter
        /// </summary>
        public override NaviState StateType
        {
            get { return NaviState.Shoot; }
        }

        #region constructor
        /// <summary>
        /// default constructor
        /// </summary>
        private StepShootBase()
            : this(CameraVersion.CameraVersion1)
        {
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="cameraVersion">カメラのVersion</param>
        protected StepShootBase(CameraVersion cameraVersion)
            : base(cameraVersion)
        {
        }
        #endregion
    }
}
