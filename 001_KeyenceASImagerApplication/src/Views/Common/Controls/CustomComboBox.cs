/*
 * A ComboBox that adds its own SelectedIndexChanged raise when the dropdown closes. It raises only
 * if the index differs from PrevSelection. OnSelectionChangeCommitted records the user's committed
 * choice in PrevSelection, so a later close with that same index adds nothing.
 */
using System;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// SelectedIndexChangedをフックしたいとき、状態管理が面倒なのでそれが出来る拡張クラス
    /// </summary>
    public class CustomComboBox : ComboBox
    {
        /// <summary>
        /// 前回選択時に保持したSelectedIndex
        /// </summary>
        protected int PrevSelection;

        /// <summary>
        /// DropDownClosedをハンドルする
        /// ・独自のチェック用SelectedIndexを使用して、選択が変わった時だけSelectedIndexChangedを発生させる
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);

            //　DropDownListで未選択の場合は先頭を選択する
            if (DropDownStyle == ComboBoxStyle.DropDownList && SelectedIndex < 0 && Items.Count > 0)
            {
                // An unselected DropDownList that still has items falls back to the first item
                // when it closes. For example, index -1 with 3 items becomes 0.
                SelectedIndex = 0;
            }
            //　独自のチェックを実施
            if (PrevSelection != SelectedIndex)
            {
                PrevSelection = SelectedIndex;
                // PrevSelection is updated before raising, so handlers see a consistent baseline.
                // It starts at 0, so closing on the first item raises nothing the first time.
                OnSelectedIndexChanged(e);                
            }
        }

        /// <summary>
        /// ユーザー入力の選択変更を再設定
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            // Recording the committed index here makes the following close see no difference.
            PrevSelection = SelectedIndex;
        }
    }
}
