/*
 * Builds the tool selection, auto-tuning, registration and test-run forms for a given camera
 * version, passing the caller's data and display panels unchanged to each form's constructor.
 * Every method follows the same pattern: a switch on the camera version in which only
 * CameraVersion1 produces a form, and every other value falls through to return null. Callers
 * therefore have to check the result for null before showing it, and supporting another camera
 * version means adding a case to each of the four switches.
 */
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.DataSource;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Forms;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.States;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Factories
{
    ///<summary>フォームのインスタンスを生成するクラス</summary>
    public static class FormFactory
    {
        /// <summary>
        /// Frm_TOLSelectionのインスタンスを作成します。
        /// </summary>
        /// <param name="toolDatas">【ツール】項目毎の情報及びVSA情報(質問、答え)</param>
        /// <returns>Frm_TOLSelectionのインスタンス</returns>
        public static FrmToolSelection CreateFrmToolSelectionInstance(CameraVersion cameraVersion, ToolAutoTuningData[] toolDatas, ImageDisplayPanel imageDisplayPanel)
        {
            // Starts as null, so any camera version without a case is returned as null rather than
            // as a form.
            FrmToolSelection instance = null;

            switch (cameraVersion)
            {
                // Only this version is handled; any other CameraVersion value skips the
                // constructor, and the method returns null.
                case CameraVersion.CameraVersion1:
                    instance = new FrmToolSelection(cameraVersion, toolDatas, imageDisplayPanel);
                    break;
                default:
                    break;
            }

            return instance;
        }

        /// <summary>
        /// Frm_TOLAutoTuningのインスタンスを作成します。
        /// </summary>
        /// <param name="toolData">対象項目の情報</param>
        /// <param name="tatPanel"></param>
        /// <returns>Frm_TOLAutoTuningのインスタンス</returns>
        public static FrmToolAutoTuning CreateFrmToolAutoTuningInstance(CameraVersion cameraVersion, ToolAutoTuningData toolData, ToolAutoTuningPanel tatPanel, string fileName, bool isLogPictrue)
        {
            FrmToolAutoTuning instance = null;

            switch (cameraVersion)
            {
                // The file name and picture-logging flag are forwarded as they are; nothing here
                // checks them, so a null or empty file name reaches the form constructor
                // unchanged.
                case CameraVersion.CameraVersion1:
                    instance = new FrmToolAutoTuning(cameraVersion, toolData, tatPanel, fileName, isLogPictrue);
                    break;
                default:
                    break;
            }

            return instance;
        }

        /// <summary>
        /// Frm_TOLAutoTuningRegisterのインスタンスを作成します。
        /// </summary>
        /// <param name="toolData">項目毎の情報及びVSA情報(質問、答え)</param>
        /// <returns>Frm_TOLAutoTuningRegisterのインスタンス</returns>
        public static FrmAutoTuneRegist CreateFrmAutoTuneRegistInstance(CameraVersion cameraVersion, ToolAutoTuningData toolData, ImageDisplayPanel imageDisplayPanel, bool isLiveImage)
        {
            FrmAutoTuneRegist instance = null;

            switch (cameraVersion)
            {
                case CameraVersion.CameraVersion1:
                    instance = new FrmAutoTuneRegist(cameraVersion, toolData, imageDisplayPanel, isLiveImage);
                    break;
                default:
                    break;
            }

            return instance;
        }

        /// <summary>
        /// Frm_TestRunのインスタンスを作成します。
        /// </summary>
        /// <param name="type">テストランを開始する画面がどこから呼び出されたか示すフラグ</param>
        /// <param name="toolAutoTuningVsaInfo">項目毎の情報及びVSA情報(質問、答え)</param>
        /// <returns>Frm_TestRunのインスタンス</returns>
        public static FrmTestRun CreateFrmTestRunInstance(CameraVersion cameraVersion, FrmTestRun.Type type, ToolAutoTuningVsaInfo toolAutoTuningVsaInfo, ImageDisplayPanel imageDisplayPanel)
        {
            FrmTestRun instance = null;

            switch (cameraVersion)
            {
                case CameraVersion.CameraVersion1:
                    instance = new FrmTestRun(cameraVersion, type, toolAutoTuningVsaInfo, imageDisplayPanel);
                    break;
                default:
                    break;
            }

            return instance;
        }
    }
}
