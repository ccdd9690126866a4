/*
 * A Button that draws flat, with no border and a transparent background that stays the same on
 * hover or press. It cannot be selected, so clicking it does not take focus, and it paints with
 * double buffering.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// フラットボタンクラス
    /// </summary>
    [Description("フラットボタンクラス")]               ///< コンポーネントの説明
    [Designer("System.Windows.Forms.Design.ButtonBaseDesigner, " +
        "System.Design, Version=2.0.0.0, " +
        "Culture=neutral, " +
        "PublicKeyToken=b03f5f7f11d50a3a")]             ///< 追加レイアウトBOXの設定
    [DesignTimeVisible(true)]                           ///< 開発目の表示
    public class AsFlatButton : Button
    {
        public AsFlatButton()
        {
            BackColor = Color.Transparent;
            this.FlatStyle = FlatStyle.Flat;//ボーダーを平らに

            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = Color.Transparent;

            this.SetStyle(ControlStyles.Selectable, false); //フォーカスを移すことができないようにする

            //DoubleBufferやAllPaintingInWmPaintの設定
            this.SetStyle(ControlStyles.AllPaintingInWmPaint
                | ControlStyles.DoubleBuffer, true);

        }
    }
}
