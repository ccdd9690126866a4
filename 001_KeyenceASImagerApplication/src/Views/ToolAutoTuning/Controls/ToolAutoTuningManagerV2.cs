/*
 * A variant of the tool auto-tuning manager that replaces two checks on whether a VSA can be
 * auto-tuned, using `VsaSettingChecker`. Color-area and monochrome-area tools get an extra
 * settings check with a warning message before the base check runs.
 */
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls
{
    public class ToolAutoTuningManagerV2 : ToolAutoTuningManager
    {
        public ToolAutoTuningManagerV2(CameraVersion cameraVersion, Form owner)
            : base(cameraVersion, owner)
        {
        }

        protected override bool IsVsaSettingTatValid(byte vsaNo, VsaSettingAccessor vsaSettingAccessor)
        {
            // Delegates to the checker; its argument order is the accessor first, then the VSA
            // number.
            return VsaSettingChecker.CreateInstance().IsTatValidVsa(vsaSettingAccessor, vsaNo);
        }

        /// <summary>
        /// For color-area and monochrome-area VSAs, a failed area-setting check shows the
        /// unusable-area message and returns false. All other kinds go straight to the base check.
        /// </summary>
        protected override bool CheckTatValidVsaSelected()
        {
            string message = string.Empty;
            switch (this.ActiveToolData.VsaKind)
            {
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    VsaSettingChecker checker = VsaSettingChecker.CreateInstance();
                    if (!checker.IsColorAreaVsaSettingTatValid(this.ActiveToolData.VsaNo))
                    {
                        message = StringResources.SID_TEACH_UNUSABLE_AREA_BASEAREAFIXMODE;
                    }
                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    VsaSettingChecker checkerMono = VsaSettingChecker.CreateInstance();
                    if (!checkerMono.IsMonoAreaVsaSettingTatValid(this.ActiveToolData.VsaNo))
                    {
                        message = StringResources.SID_TEACH_UNUSABLE_AREA_BASEAREAFIXMODE;
                    }
                    break;
                default:
                    break;
            }

            // A non-empty message means the area check failed, so the base check is skipped.
            if (!string.IsNullOrEmpty(message))
            {
                Controllers.AppCtrl.ShowMessageBox(message, StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return base.CheckTatValidVsaSelected();
        }
    }
}
