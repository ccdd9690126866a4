#region 使用ネームスペース
using System.ComponentModel;
using System.Windows.Forms;
#endregion
namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// UniCode入力制限テキストボックスクラス
    /// </summary>
    [Designer("System.Windows.Forms.Design.TextBoxDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DesignTimeVisible(true)]
    [Description("UniCode入力制限テキストボックスクラス")]
    public class AsUniCodeMaskedTextBox : AsMaskedTextBoxBase
    {
        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        public AsUniCodeMaskedTextBox() : base()
        {
            //\/:*?"<>|
            //ラップ文字列初期設定
            WrappedCharacters = new char[] { '\\', '/', ':', '*', '?', '\"', '<', '>', '|' };
        }

        /// <summary>
        /// 正規表現エラー時の処理
        /// </summary>
        /// <param name="notRegexString">入力禁止文字</param>
        protected override void RegexStringErrorProc(string notRegexString)
        {
            //UNICODE指定の為、正規表現エラー処理は存在しない
        }
    }
}
