using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// Decides whether a tool's settings allow tool auto tuning: shape tools always do; colour and
    /// monochrome area tools only while their base area is not fixed.
    /// </summary>
    public class VsaSettingChecker
    {
        /// <summary>
        /// チェッカーを生成する
        /// </summary>
        public static VsaSettingChecker CreateInstance()
        {
            return new VsaSettingChecker();
        }

        /// <summary>
        /// 自動調整に使えるツールか
        /// </summary>
        /// <param name="vsaSettingAccessor">読み込み済みのツール設定</param>
        /// <param name="vsaNo">ツール番号</param>
        public bool IsTatValidVsa(VsaSettingAccessor vsaSettingAccessor, short vsaNo)
        {
            switch (vsaSettingAccessor.GetType(vsaNo))
            {
                case teVSA_KIND.VSA_KIND_SHAPE:
                    return true;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    return IsColorAreaVsaSettingTatValid(vsaNo);
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    return IsMonoAreaVsaSettingTatValid(vsaNo);
                default:
                    return false;
            }
        }

        /// <summary>
        /// 色面積ツールの設定が自動調整に使えるか (Base領域固定なし)
        /// </summary>
        public bool IsColorAreaVsaSettingTatValid(short vsaNo)
        {
            using (var accessor = new ColorAreaVsaAccessor())
            {
                accessor.SetIndex(vsaNo);
                accessor.Load();
                return accessor.GetBaseAreaFixMode() == teAREABASEAREAFIXMODE.AREABASEAREAFIXMODE_NONE;
            }
        }

        /// <summary>
        /// 面積ツールの設定が自動調整に使えるか (Base領域固定なし)
        /// </summary>
        public bool IsMonoAreaVsaSettingTatValid(short vsaNo)
        {
            using (var accessor = new MonoAreaVsaAccessor())
            {
                accessor.SetIndex(vsaNo);
                accessor.Load();
                return accessor.GetBaseAreaFixMode() == teAREABASEAREAFIXMODE.AREABASEAREAFIXMODE_NONE;
            }
        }
    }
}
