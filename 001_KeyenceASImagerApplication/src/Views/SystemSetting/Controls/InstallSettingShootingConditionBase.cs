/*
 * A state-object base whose state type is ShootingConditionMode, covering the initial,
 * auto-brightness and auto-focus states of the shooting-condition control. Both constructors pass
 * a camera version to StateObject. The main-window user-message handler is left empty at this
 * level.
 */
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.States;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Controls {
    /// <summary>
    /// UInstallSettingShootingCondcitionでのTeach機能を提供します
    /// </summary>
    public class InstallSettingShootingConditionBase : StateObject<InstallSettingShootingConditionBase.ShootingConditionMode> {

        /// <summary>
        /// Private, so only this class can call it; it passes CameraVersion1 to the protected
        /// constructor.
        /// </summary>
        private InstallSettingShootingConditionBase()
            : this(CameraVersion.CameraVersion1) {

        }

        /// <summary>
        /// initialize
        /// </summary>
        protected InstallSettingShootingConditionBase(CameraVersion cameraVersion)
            : base(cameraVersion) {

        }

        #region Handling events

        /// <summary>
        /// Does nothing here, so user messages have no effect unless a derived class overrides this
        /// again.
        /// </summary>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e) {
        }
        #endregion

        #region internal types
        /// <summary>
        /// Serves as the state type parameter given to StateObject.
        /// </summary>
        public enum ShootingConditionMode {
            Normal,                 //!<  初期状態
            AutoBrightnessAdjust,   //!<  自動輝度調整中
            AutoFocus,              //!<  オートフォーカス中
        }
        #endregion
    }
}
