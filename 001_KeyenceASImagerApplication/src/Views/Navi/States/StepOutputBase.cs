/*
 * Defines the output step of the navigation, which reports NaviState.Output as its state type and
 * uses StepOutputMode as its mode type in StepBase. Derived classes must pass a camera version
 * through the protected constructor.
 */
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.States
{
    public class StepOutputBase : StepBase<StepOutputBase.StepOutputMode>
    {
        #region プロパティ

        public override NaviState StateType
        {
            get { return NaviState.Output; }
        }

        #endregion // プロパティ

        #region メソッド

        /// <summary>
        /// Private, so this camera-version-1 default can't be used from outside or by subclasses.
        /// </summary>
        private StepOutputBase()
            : base(CameraVersion.CameraVersion1)
        {
        }

        protected StepOutputBase(CameraVersion cameraVersion)
            : base(cameraVersion)
        {
        }

        #endregion // メソッド

        #region enum

        public enum StepOutputMode
        {
            /// <summary>
            /// ボタン選択有効なし
            /// </summary>
            InActive = 0,

            /// <summary>
            /// ボタン選択有効あり
            /// </summary>
            Active = 1
        }

        #endregion // enum
    }
}
