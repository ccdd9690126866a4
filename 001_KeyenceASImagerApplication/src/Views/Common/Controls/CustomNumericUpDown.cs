using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// NumericUpDown の拡張
    /// </summary>
    public class CustomNumericUpDown : NumericUpDown
    {
        /// <summary>
        /// ユーザによって値が変更されたときにイベントを発生させる
        /// </summary>
        protected override void OnValueChanged(EventArgs e)
        {
            // WinForm の仕様により Value の値と表示値の小数点以下有効桁数が異なる場合がある(Value="7.899999999999995"->表示値="7.90"とか)
            // 常に表示値と実際の値を一致させるコードを挿入し、OnValidating で表示値と Value を比較して更新有無を判断させる
            // これは構造的には各制御アプリの OnChange のタイミングで設定値取得に時間がかかると発生しやすくなるものだが
            // ここではひとまず最低限のフォローアップにとどめておく
            decimal beforeV = this.Value;
            // Rounding makes Value match the digits shown, for example 7.899999999999995 becomes
            // 7.90 with two decimal places. Setting Value again only raises another change event
            // if the rounded number differs, and the second pass changes nothing.
            this.Value = Math.Round(beforeV, this.DecimalPlaces, MidpointRounding.AwayFromZero);

            base.OnValueChanged(e);
        }

        /// <summary>
        /// 処理中にコントロールの入力を確認する
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            // Text that is not a number is replaced with the current Value before the base
            // validation, so a bad entry never becomes the value.
            decimal value;
            if (!decimal.TryParse(this.Text, out value))
            {
                // onChange イベントの発生条件のため、数値変換に失敗したらValueを使って元に戻す
                this.Text = Value.ToString();
            }
            base.OnValidating(e);
        }
    }
}
