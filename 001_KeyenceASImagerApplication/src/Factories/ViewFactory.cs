/*
 * Builds the running view and the VSA setting view for a camera version, and only CameraVersion1
 * is handled. The running view is constructed here hidden and docked to fill its parent, while the
 * setting view comes from VsaSettingView.CreateInstance. Any other version falls to the default
 * branch and the method returns null without raising an error, so callers must check the result.
 */
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Views.Running;
using Keyence.AS.ImagerApplication.Views.Setting;

namespace Keyence.AS.ImagerApplication.Factories 
{
    /// <summary>
    /// UI を作成するファクトリクラス
    /// </summary>
    public static class ViewFactory
    {
        /// <summary>
        /// 運転 UI 生成
        /// </summary>
        /// <param name="cameraVersion">カメラバージョン</param>
        /// <returns>作成した運転 UI インスタンス</returns>
        public static RunningView CreateRunningViewInstance(CameraVersion cameraVersion)
        {
            // Stays null unless a supported version matches below.
            RunningView runningView = null;

            switch (cameraVersion)
            {
                case CameraVersion.CameraVersion1:
                    // Created hidden and filling its container, so the caller decides when it is
                    // shown.
                    runningView 
                        = new RunningView(cameraVersion)
                        {
                            Visible = false,
                            Dock = DockStyle.Fill,
                        };
                    break;
                default:
                    //サポートしないカメラのエラー
                    break;
            }
            return runningView;
        }

        /// <summary>
        /// VSA 設定 UI 生成
        /// </summary>
        /// <param name="cameraVersion">カメラバージョン</param>
        /// <returns>作成した VSA 設定 UI インスタンス</returns>
        public static VsaSettingView 
        CreateVsaSettingViewInstance(CameraVersion cameraVersion)
        {
            VsaSettingView vsaSettingView = null;

            switch (cameraVersion)
            {
                case CameraVersion.CameraVersion1:
                    // Construction is left to VsaSettingView itself rather than done with an
                    // initializer like the running view.
                    vsaSettingView 
                        = (VsaSettingView.CreateInstance(cameraVersion));
                        
                    break;
                default:
                    //サポートしないカメラのエラー
                    break;
            }

            // Null here means the camera version was not supported.
            return vsaSettingView;
        }
    }
}
