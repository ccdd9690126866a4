using System.ComponentModel;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// メインウィンドウのメニューバー
    /// </summary>
    [Description("メニューバークラス")]
    [DesignTimeVisible(true)]
    public class AsMenuStrip : MenuStrip
    {
    }
}
