/*
 * Builds the setting helper for one VSA. It first reads the VSA's kind from a loaded
 * VsaSettingAccessor, then uses the matching kind-specific accessor to fill a new helper. Each
 * indexed path creates its accessor, selects the VSA with SetIndex, calls Load, then MakeHelper.
 * The position path skips SetIndex.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    /// <summary>
    /// VSA設定ヘルパー取得別のヘルパークラスを提供します。
    /// </summary>
    public static class CreateVsaHelper
    {
        /// <summary>
        /// Returns null when the kind matches none of the five cases, because the switch has no
        /// default. For example, any other teVSA_KIND value leaves helper at its initial null.
        /// </summary>
        public static VsaSettingHelperBase Create( short vsaNo )
        {
            var access  = new VsaSettingAccessor();
            access.Load();
            // This GetType takes a short and belongs to the accessor; it is not object.GetType.
            var type    = access.GetType( vsaNo );

            VsaSettingHelperBase helper = null;
            switch ( type )
            {
                case teVSA_KIND.VSA_KIND_SHAPE:
                    helper  = GetShapeVsaSetting( vsaNo );
                    break;
                case teVSA_KIND.VSA_KIND_COUNT:
                    helper  = GetCountVsaSetting( vsaNo );
                    break;
                case teVSA_KIND.VSA_KIND_POS:
                    // The position case ignores vsaNo, since GetPositionVsaSetting takes no index
                    // and never calls SetIndex.
                    helper  = GetPositionVsaSetting();
                    break;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    helper = GetColorAreaVsaSetting( vsaNo );
                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    helper = GetMonoAreaVsaSetting( vsaNo );
                    break;

            }
            return helper;
        }

        private static VsaSettingHelperBase GetPositionVsaSetting()
        {
            var acc = new PositionVsaAccessor();
            acc.Load();
            var helper = new PositionVsaSettingHelper();
            acc.MakeHelper( helper );

            return helper;
        }

        private static VsaSettingHelperBase GetShapeVsaSetting( short vsaNo )
        {
            var acc = new ShapeVsaAccessor();
            // The index is set before Load, the same order that every indexed path in this class
            // uses.
            acc.SetIndex( vsaNo );
            acc.Load();
            var helper = new ShapeVsaSettingHelper();
            acc.MakeHelper( helper );
            return helper;
        }

        private static VsaSettingHelperBase GetCountVsaSetting( short vsaNo )
        {
            var acc = new CountVsaAccessor();
            acc.SetIndex( vsaNo );
            acc.Load();
            var helper = new CountVsaSettingHelper();
            acc.MakeHelper( helper );
            return helper;
        }

        private static VsaSettingHelperBase GetColorAreaVsaSetting( short vsaNo )
        {
            var acc = new ColorAreaVsaAccessor();
            acc.SetIndex( vsaNo );
            acc.Load();
            var helper = new ColorAreaVsaSettingHelper();
            acc.MakeHelper( helper );
            return helper;
        }

        private static VsaSettingHelperBase GetMonoAreaVsaSetting( short vsaNo )
        {
            var acc = new MonoAreaVsaAccessor();
            acc.SetIndex( vsaNo );
            acc.Load();
            var helper = new MonoAreaVsaSettingHelper();
            acc.MakeHelper( helper );
            return helper;
        }
    }
}
