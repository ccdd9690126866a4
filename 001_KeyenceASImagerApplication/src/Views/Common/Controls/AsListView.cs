/*
 * A ListView whose only change is turning on double buffering in its constructor.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// ダブルバッファ描画リストビュークラス
    /// </summary>
    [Description("ダブルバッファ描画リストビュークラス")]      ///< コンポーネントの説明
    [DesignTimeVisible(true)]                               ///< 開発中に表示
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]
    public class AsListView : ListView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AsListView()
            : base()
        {
            this.DoubleBuffered = true;
        }
    }
}
