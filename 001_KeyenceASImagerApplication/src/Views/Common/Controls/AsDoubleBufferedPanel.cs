using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
namespace Keyence.AS.ImagerApplication.Views.Common.Controls {
    /// <summary>
    /// ダブルバッファ描画パネルクラス
    /// </summary>
    [Description("ダブルバッファ描画パネルクラス")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [DesignTimeVisible(true), ComVisible(true)]
    public class AsDoubleBufferedPanel : Panel {
        #region public method

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AsDoubleBufferedPanel() {
            //ちらつき防止
            SetStyle(ControlStyles.ResizeRedraw
                   | ControlStyles.AllPaintingInWmPaint
                   | ControlStyles.DoubleBuffer, true);
        }

        #endregion
    }
}
