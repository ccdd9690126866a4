using System.ComponentModel;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// ダブルバッファ描画テーブルレイアウトパネルクラス
    /// </summary>
    [Description("ダブルバッファ描画テーブルレイアウトパネルクラス")]
    [DesignTimeVisible(true)]
    public class AsTableLayoutPanel : TableLayoutPanel
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AsTableLayoutPanel()
        {
            // ちらつき防止
            SetStyle(ControlStyles.ResizeRedraw
                   | ControlStyles.AllPaintingInWmPaint
                   | ControlStyles.DoubleBuffer, true);
        }
    }
}
