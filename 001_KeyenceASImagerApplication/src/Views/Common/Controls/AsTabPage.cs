using System.ComponentModel;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// ダブルバッファ描画タブページクラス
    /// </summary>
    [Description("ダブルバッファ描画タブページクラス")]
    [DesignTimeVisible(true)]
    public class AsTabPage : TabPage
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AsTabPage()
        {
            // Like the other As panels: painted through one buffer so the detail views on the
            // page do not flicker when the page is resized or selected.
            SetStyle(ControlStyles.ResizeRedraw
                   | ControlStyles.AllPaintingInWmPaint
                   | ControlStyles.DoubleBuffer, true);
        }
    }
}
