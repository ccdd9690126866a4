/*
 * Used in place of the base initialization operation when Program.GuiVersion is at least
 * GUI_VERSION_200, as chosen by CreateInstance. It changes only the two dialog hooks around the
 * shared InitializeSensorSettings flow.
 */
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Events;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting
{
    partial class SensorInitializeOperation
    {
        /// <summary>
        /// GUI_VERSION_200用操作クラス
        /// </summary>
        private class SensorInitializeOperationV2 : SensorInitializeOperation
        {
            public SensorInitializeOperationV2(Form owner)
                : base(owner)
            {
                // DO NOTHING.
            }

            /// <summary>
            /// Same prompt as the base: true only for OK, and Cancel is the default button.
            /// </summary>
            protected override bool ShowInitializeGuideMessage()
            {
                DialogResult result = AppCtrl.ShowMessageBox(
                        StringResources.SID_SYSTEM_SETTING_MSG_INITILIZE, StringResources.SID_APPLICATION_NAME,
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                return result == DialogResult.OK;
            }

            /// <summary>
            /// Shows SID_SENSOR_INITIALIZE_COMPLETE instead of the base's done text; it runs only
            /// when the camera reported a finished initialization.
            /// </summary>
            protected override void OnCompleted()
            {
                AppCtrl.ShowMessageBox(StringResources.SID_SENSOR_INITIALIZE_COMPLETE, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
