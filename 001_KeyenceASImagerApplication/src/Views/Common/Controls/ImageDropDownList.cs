/*
 * An owner-drawn drop-down list that reads each item's "Image" property and its DisplayMember
 * property by reflection. Items are measured by image height, and the open list draws each image
 * with the text to its right. SelectedIndex is shadowed by _selectedIndex, which
 * OnSelectedIndexChanged and OnDropDownClosed copy from base.SelectedIndex only while the list is
 * closed. Listeners therefore hear about a change once the user leaves the dropdown, not while
 * stepping through it. Arrow keys on a closed list open it instead of changing the value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// ドロップダウンリストの各項目に、項目の「Image」プロパティの画像を
    /// GDI+で描画するコンボボックス
    /// </summary>
    public class ImageDropDownList : CustomComboBox
    {
        /// <summary>
        ///  画像Margin
        /// </summary>
        private const int THUMBNAIL_MARGIN = 1;

        /// <summary>
        /// 画像表示基本高さ　ピクセル
        /// </summary>
        private const int THUMBNAIL_HEIGHT_PIX = 60;

        /// <summary>
        /// 画像を取得するプロパティ名
        /// </summary>
        private const string PROPERTYNAME_IMAGE = "Image";

        /// <summary>
        /// 選択項目番号　未選択
        /// </summary>
        public const int INVALID_INDEX = -1;

        /// <summary>
        /// 未使用となった生成済コンポーネントが与えられるコンテナを示す
        /// </summary>
        private IContainer _component;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ImageDropDownList()
        {
            this.InitializeComponent();
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DrawMode = DrawMode.OwnerDrawVariable;
            // Room for MaxDropDownItems rows of 60-pixel images plus margins. With the default of
            // 8 items, this is 1 + 61 * 8 + 1 = 490 pixels.
            this.DropDownHeight = THUMBNAIL_MARGIN + (THUMBNAIL_HEIGHT_PIX + THUMBNAIL_MARGIN) * this.MaxDropDownItems + THUMBNAIL_MARGIN;
        }

        /// <summary>
        /// 選択されている項目のインデックスを取得します。
        /// </summary>
        /// <value>選択されている項目のインデックス</value>
        [Browsable(false), ReadOnly(true)]
        public new int SelectedIndex
        {
            set
            {
                // The write also runs when value equals the shadow but the base index has drifted,
                // forcing the base back into line.
                if (value != _selectedIndex || value != base.SelectedIndex)
                {
                    // The assignment sets _selectedIndex first and then the base. The
                    // SelectedIndexChanged that the base set triggers then finds both equal and
                    // returns, so setting this property from code raises no event.
                    base.SelectedIndex = this._selectedIndex = value;
                    if (INVALID_INDEX != value && value < this.Items.Count)
                    {
                        // Text is refreshed only for an index inside the item list. -1 leaves Text
                        // as it is.
                        base.Text = GetItemText(base.Items[value]);
                    }
                }
            }
            get { return _selectedIndex; }
        }

        private int _selectedIndex = INVALID_INDEX;

        /// <summary>
        ///項目を描画します
        /// </summary>
        /// <param name="e">項目を描画するために必要な情報が格納されているDrawItemEventArgs</param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // No drawing for the -1 index, which has no item.
            if (e.Index < 0)// リストが無い時は呼び出されないが念の為
            {
                return;
            }

            e.DrawBackground();
            e.DrawFocusRectangle();
            Type objInfo = this.Items[e.Index].GetType();
            PropertyInfo textProperty = objInfo.GetProperty(this.DisplayMember);
            PropertyInfo imageProperty = objInfo.GetProperty(PROPERTYNAME_IMAGE);
            // If the item type has no property named by DisplayMember, the row is drawn with empty
            // text.
            string textStr = textProperty != null ? (string)textProperty.GetValue(this.Items[e.Index], null) : string.Empty;
            Image itemImage = imageProperty != null ? (Image)imageProperty.GetValue(this.Items[e.Index], null) : null;
            // Centers the text vertically in the row. For example, a 61-pixel row with 12-pixel
            // text gives an offset of 24.5.
            float textTopPointY = (e.Bounds.Height - e.Graphics.MeasureString(textStr, e.Font).Height) / 2;
            try
            {
                // ドロップダウンリストの時だけ画像を表示
                if (e.Bounds.Height != this.ItemHeight && itemImage != null)
                {
                    // Rows measured from an image differ in height from ItemHeight, while the
                    // closed box's edit area uses ItemHeight. As a result, only open-list rows get
                    // the picture, and their text starts at the image's right edge.
                    e.Graphics.DrawImage(itemImage, e.Bounds.Left, e.Bounds.Top);
                    using (var brush = new SolidBrush(e.ForeColor))
                    {
                        e.Graphics.DrawString(textStr, e.Font, brush, e.Bounds.Left + itemImage.Width, e.Bounds.Top + textTopPointY);
                    }
                }
                else
                {
                    // テキストのみ描画
                    using (var brush = new SolidBrush(e.ForeColor))
                    {
                        e.Graphics.DrawString(textStr, e.Font, brush, e.Bounds.Left, e.Bounds.Top + textTopPointY);
                    }
                }
            }
            catch
            {
                // If image drawing throws, the row is still drawn as plain text.
                using (var brush = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(textStr, e.Font, brush, e.Bounds.Left, e.Bounds.Top + textTopPointY);
                }
            }
            base.OnDrawItem(e);
        }

        /// <summary>
        /// 項目の高さを測定します
        /// </summary>
        /// <param name="e">項目の高さを計算するために必要な情報が格納されているMeasureItemEventArgs</param>
        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            Type objInfo = this.Items[e.Index].GetType();
            PropertyInfo imageProperty = objInfo.GetProperty(PROPERTYNAME_IMAGE);
            Image itemImage = imageProperty != null ? (Image)imageProperty.GetValue(this.Items[e.Index], null) : null;

            if (itemImage != null)
            {// 画像指定がある時はセット
                // For example, a 60-pixel image gives a 61-pixel row. Items without an image keep
                // the height the base measurement provides.
                e.ItemHeight = itemImage.Height + THUMBNAIL_MARGIN;
            }
            base.OnMeasureItem(e);
        }

        #region Hook用ロジック
        /// <summary>
        /// 選択が変わり、ドロップダウンが閉じている場合だけ独自のSelectedIndexを更新して
        /// SelectedIndexChangedを発生させる
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // Returns early when the shadow already matches, which is also the case during this
            // class's own SelectedIndex writes.
            if (this.SelectedIndex == base.SelectedIndex)// 変更なし
            {
                return;
            }
            if (DroppedDown == false)// ドロップダウン表示中は反映しない
            {
                // While the list is dropped down, neither the shadow nor listeners change.
                // OnDropDownClosed catches up on close.
                SelectedIndex = base.SelectedIndex;
                base.OnSelectedIndexChanged(e);
            }
        }

        /// <summary>
        /// ドロップダウンが閉じるタイミングで独自の選択確認を行い、変更ならChangedを発生させる
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnDropDownClosed(EventArgs e)
        {
            // Applies a change that was held back while the list was open, raising
            // SelectedIndexChanged once.
            if (  this.SelectedIndex != base.SelectedIndex)
            {
                SelectedIndex = base.SelectedIndex;
                base.OnSelectedIndexChanged(e);
            }
            // The base close then calls OnSelectedIndexChanged again if its own PrevSelection
            // differs. That call finds the shadow already synced and returns, so no second event
            // goes out.
            base.OnDropDownClosed(e);
        }

        /// <summary>
        /// キー入力によって値を変更しない(ドロップダウンを開く)状態にする
        /// </summary>
        /// <param name="e">KeyEventArgs</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            bool isKeyDown = e.KeyCode == Keys.Down || e.KeyCode == Keys.Up ||
                             e.KeyCode == Keys.Left || e.KeyCode == Keys.Right;
            if (DroppedDown == false && this.Visible && isKeyDown == true)
            {
                // Marking the key handled makes an arrow on a closed list open it rather than step
                // the value.
                DroppedDown = true;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
        #endregion

        /// <summary>
        /// リソースを開放する
        /// </summary>
        /// <param name="disposing"> マネージド リソースIComponentを破棄する場合true、破棄しない場合は false </param>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (_component != null))
            {
                _component.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designerで作成されたソースコード
        /// </summary>
        private void InitializeComponent()
        {
            this._component = new System.ComponentModel.Container();
        }
    }
}
