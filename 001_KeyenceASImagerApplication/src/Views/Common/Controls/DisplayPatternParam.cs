/*
 * A read-only pair of a teVSA_DISPLAY_PATTERNS value and a string. Both are set once by the
 * constructor and cannot be changed afterwards.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// 背景、図形数え判定用を使用する時の描画パターンパラメタ構造体
    /// </summary>
    public struct DisplayPatternParam
    {
        public readonly teVSA_DISPLAY_PATTERNS VsaDisplayPattern;
        public readonly string PatternStr;

        public DisplayPatternParam(teVSA_DISPLAY_PATTERNS vsaDisplayPattern, string parrentStr)
        {
            this.VsaDisplayPattern = vsaDisplayPattern;
            this.PatternStr = parrentStr;
        }
    }
}
