namespace Keyence.AS.ImagerApplication.Views.Navi.States
{
    /// <summary>
    /// 撮像条件調整のBase Class
    /// </summary>
    public class StepConditionBase : StepBase<StepConditionBase.StepConditionMode>
    {
        #region enum
        /// <summary>
        /// 撮像条件変更のStep毎の状態
        /// </summary>
        public enum StepConditionMode
        {
            /// <summary>
            /// どの状態でもない状態。
            /// </summary>
            InActive,
            /// <summary>
            /// カメラ「2 トリガ設定」状態
            /// </summary>
            TriggerSetting,
            /// <summary>
            /// カメラ「3 明るさ調整」状態
            /// </summary>
            BrightnessAdjust,
            /// <summary>
            /// 明るさ調整Wait状態
            /// </summary>
            WaitAutoBrightnessAdjust,
            /// <summary>
            /// カメラ「4 ピント調整」状態
            /// </summary>
            FocusAdjust,
            /// <summary>
            /// ピント調整Wait状態
            /// </summary>
            WaitAutoFocus,
            /// <summary>
            /// カメラ「5 画像サイズ」状態
            /// </summary>
            PictureSize,
            /// <summary>
            /// カメラ「6 カラー画像」(カラーフィルタ)状態
            /// </summary>
            ColorFilter,
            /// <summary>
            /// カメラ「明るさ調整」 照明ON/OFF設定状態
            /// </summary>
            BuiltInLight
        };
        #endregion

        /// <summary>
        /// State type getter
        /// </summary>
        public override NaviState StateType
        {
            // Every condition-adjustment step reports the same Condition state, whatever its
            // StepConditionMode.
            get { return NaviState.Condition; }
        }
        #region constructor
        /// <summary>
        /// default constructor
        /// </summary>
        private StepConditionBase()
            : this(Factories.CameraVersion.CameraVersion1)
        {
        }
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="cameraVersion">カメラのVersion</param>
        protected StepConditionBase(Factories.CameraVersion cameraVersion)
            : base(cameraVersion)
        {
        }
        #endregion
    }
}
