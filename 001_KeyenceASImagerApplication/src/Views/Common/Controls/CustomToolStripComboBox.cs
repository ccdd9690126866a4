/*
 * Extends the tool strip combo box so that a selection change is reported when its drop-down
 * closes. Opening records the current index; closing compares the index with it and raises the
 * selected-index-changed event only when the two differ.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// ToolStripComboBoxの拡張コンポーネント
    /// </summary>
    public class CustomToolStripComboBox : ToolStripComboBox
    {
        /// <summary>
        /// 直前の選択行を示します。
        /// </summary>
        protected int PrevSelection
        {
            get;
            set;
        }

        /// <summary>
        /// ドロップダウンが閉じたときのイベントを発生させます。
        /// </summary>
        /// <param name="e">EventArgs </param>
        protected override void OnDropDownClosed (EventArgs e)
        {
            base.OnDropDownClosed (e);

            // 選択指定がされていない状態で項目が一つ以上存在するならば、
            // 最初の項目を選択します。
            if ( this.DropDownStyle == ComboBoxStyle.DropDownList )
            {
                //SelectedIndex::get()が-1を返す場合は管理対象がnullの場合。
                if ( SelectedIndex < 0 && 0 < this.Items.Count )
                {
                    // In drop-down-list style, an empty selection with items present is filled
                    // with the first item, so closing never leaves a non-empty list without a
                    // selection.
                    SelectedIndex = 0;
                }
            }
            // 直前と選択行が異なる場合
            if ( PrevSelection != SelectedIndex )
            {
                PrevSelection = SelectedIndex;
                // For example, a list opened at index 2 and closed at index 4 stores 4 and raises
                // the event; closing it at 2 again raises nothing.
                this.OnSelectedIndexChanged (e);
            }
        }

        /// <summary>
        /// ドロップダウンが表示されたときのイベントを発生させます。
        /// </summary>
        /// <param name="e">EventArgs </param>
        protected override void OnDropDown (EventArgs e)
        {
            base.OnDropDown (e);
            // Recorded here so that the comparison on close measures only what changed while the
            // list was open.
            PrevSelection = SelectedIndex;
        }
    }
}
