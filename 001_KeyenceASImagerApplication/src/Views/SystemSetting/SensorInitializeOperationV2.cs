/*
 * Adds a camera reboot to the sensor initialization flow when a field network protocol is enabled.
 * ShowInitializeGuideMessage reads the field network setting, sets _rebootRequired and asks the
 * user to confirm. OnCompleted reads that flag, so it depends on the guide-message step having run
 * first. Without a reboot it defers to the base completion; otherwise it reboots the sensor, may
 * arm automatic reconnection, and force-closes the application.
 */
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;
using System.Text;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting
{
    /// <summary>
    /// 初期化処理の実行を行うクラスです。
    /// </summary>
    class SensorInitializeOperationV2 : SensorInitializeOperation
    {
        /// <summary>
        /// カメラの再起動が必要かをあらわします。
        /// </summary>
        protected bool _rebootRequired;

        /// <summary>
        /// <c>SensorInitializeOperationV2</c>クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        internal SensorInitializeOperationV2(Form owner)
            : base(owner)
        {
        }

        /// <summary>
        /// 初期化ガイドメッセージを表示します。
        /// </summary>
        protected override bool ShowInitializeGuideMessage()
        {
            using (var field = new FieldNetworkAccessor())
            {
                field.Load();
                // Any protocol other than the disabled value requires a reboot; nothing here
                // resets the flag, so once set it stays true for this instance.
                if (field.GetProtocol() != teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_DISABLE)
                {
                    _rebootRequired = true;
                }
            }

            var builder = new StringBuilder();
            var icon = MessageBoxIcon.Information;

            builder.Append(Keyence.AS.ImagerApplication.Properties.StringResources.SID_SYSTEM_SETTING_MSG_INITILIZE);
            // When a reboot is needed, the field-network confirmation text is appended after a
            // blank line and the icon changes to a question.
            if (_rebootRequired)
            {
                builder.Append("\n\n");
                builder.Append(StringResources.SID_MSG_CAMERA_INITIALIZE_FIELDNET_CONFIRM);
                icon = MessageBoxIcon.Question;
            }

            var message = builder.ToString();

            // With OKCancel, Button2 preselects Cancel, so pressing Enter does not start
            // initialization.
            var result = AppCtrl.ShowMessageBox(message, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel, icon, MessageBoxDefaultButton.Button2);

            return (result == DialogResult.OK);
        }

        /// <summary>
        /// 処理完了後の処理を行います。
        /// </summary>
        protected override void OnCompleted()
        {
            ErrorHandler.Action action = null;

            if (!_rebootRequired)
            {
                base.OnCompleted();
                return;
            }

            action = delegate
            {
                FrmCameraRebootMessageBox.ShowMessageBox(_owner, StringResources.SID_CAMERA_REBOOT_MESSAGE_BOX_MESSAGE);

                var autoRecreateNCClient = false;

                using (var info = new ConnectionInfoAccessor())
                {
                    info.Load();
                    // A direct connection always re-creates the client automatically. Any other
                    // connection type does so only when the camera network memory comparison
                    // reports true.
                    if (info.GetType() == teCONNECTION_TYPES.CONNECTION_TYPE_DIRECT)
                    {
                        autoRecreateNCClient = true;
                    }
                    else
                    {
                        var checkRecreateArg = new bool();
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcCompareCameraNetworkMemory(ref checkRecreateArg));
                        if (checkRecreateArg)
                        {
                            autoRecreateNCClient = true;
                        }
                    }
                }

                ErrorHandler.VerifyAvlc(LogicCtrl.avlcRebootSensor());

                if (autoRecreateNCClient)
                {
                    // The reconnector is set up only after the reboot request has been issued.
                    Program.SetAutoReconnectorAfterCameraReboot();
                }

                Program.Reconnecting = true;
                AppCtrl.ForceClose();
            };

            // The dialog, connection check, reboot and forced close all run as one action through
            // the error handler.
            ErrorHandler.WithErrorHandler(action);
        }
    }
}
