/*
 * Wraps AppCtrl.ShowMessageBox so the reboot notice always has an OK button, the information icon
 * and the application name as its caption.
 */
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Forms
{
    /// <summary>
    /// センサ再起動の前に、その旨を知らせるメッセージ
    /// </summary>
    internal static class FrmCameraRebootMessageBox
    {
        /// <summary>
        /// 再起動の案内を表示し、閉じられるまで待ちます。
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <param name="message">表示する文言</param>
        public static DialogResult ShowMessageBox(IWin32Window owner, string message)
        {
            // The caller gets back whatever DialogResult this call returns.
            return AppCtrl.ShowMessageBox(owner, message, StringResources.SID_APPLICATION_NAME,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
