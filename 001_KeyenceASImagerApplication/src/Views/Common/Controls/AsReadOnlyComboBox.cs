/*
 * A drop-down-list combo box that keeps its own selected index and visibility beside those of the
 * base control, and adds three styles. Normal behaves as usual, NotSelectChange greys the
 * background and undoes any change by the user, and ReadOnly shows a read-only TextBox on the same
 * parent in place of the combo while the control is enabled. ShowControl applies the style and
 * runs again when Style, Visible or Enabled change, while OnParentChanged, OnResize and
 * OnLocationChanged keep the TextBox over the combo. A selection by the user is adopted only
 * outside an open drop-down or when it closes, and only while IsSelectedIndexChanged is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// ReadOnlyコンボボックスクラス
    /// </summary>
    [Description("ReadOnlyコンボボックスクラス")]            ///< コンポーネントの説明
    [DesignTimeVisible(true)]                               ///< 開発中に表示
    [Designer("System.Windows.Forms.Design.ComboBoxDesigner, System.Design, " +
        "Version=2.0.0.0, " +
        "Culture=neutral, " +
        "PublicKeyToken=b03f5f7f11d50a3a")]                 ///< 追加レイアウトBOXの設定
    public class AsReadOnlyComboBox : CustomComboBox
    {
        /// <summary>
        /// Value of SelectedIndex when nothing is chosen; Text and SelectedIndex skip the item
        /// lookup for it.
        /// </summary>
        public const int INVALID_INDEX = -1;

        /// <summary>
        /// コンボボックススタイル列挙型
        /// </summary>
        public enum ComboStyle
        {
            ComboStyleNormal = 0,       ///< 標準
            ComboStyleNotSelectChange,  ///< 変更不可
            ComboStyleReadOnly,         ///< 読み込み専用
            /// <summary>
            /// A count of the styles, not a style itself; ShowControl changes nothing for it.
            /// </summary>
            ComboStyleNum
        }

        /// <summary>
        /// 表示フラグ
        /// </summary>
        private bool _visibleFlag = true;

        /// <summary>
        /// 選択インデックス
        /// </summary>
        private int _selectedIndex = -1;

        /// <summary>
        /// コンボボックススタイル
        /// </summary>
        private ComboStyle _style;

        /// <summary>
        /// 前回選択インデックス
        /// </summary>
        private int _lastSelectedIndex = -1;

        /// <summary>
        /// Background that the Normal style restores; it is taken in the constructor and again each
        /// time NotSelectChange is applied.
        /// </summary>
        private Color _bkgrdColor;
        /// <summary>
        /// コントロール追加用のTextBox
        /// </summary>
        private readonly TextBox _textbox = new TextBox();

        /// <summary>
        /// コンボボックススタイルの取得・設定
        /// </summary>
        [DefaultValue(ComboStyle.ComboStyleNormal)]                 ///< デフォルト値を追加
        [Browsable(true)]                                           ///< MSDNではシリアライズされると記述されているが false
        [Category("表示")]                                          ///< プロパティの分類名
        [Description("コンボボックススタイルの取得・設定")]           ///< プロパティの説明
        public ComboStyle Style
        {
            get
            {
                return _style;
            }
            set
            {
                // Runs ShowControl only on a real change, not for a repeated value.
                if (value != _style)
                {
                    _style = value;

                    ShowControl();
                }
            }
        }

        /// <summary>
        /// 表示状態の取得・設定
        /// </summary>
        [Browsable(true)]                                           ///< MSDNではシリアライズされると記述されているが false　
        [Category("表示")]                                          ///< プロパティの分類名
        [Description("表示状態の取得・設定")]                        ///< プロパティの説明
        [DefaultValue(true)]                                        ///< デフォルト値を追加
        public new Boolean Visible
        {
            get
            {
                return _visibleFlag;
            }
            set
            {
                // Hides the base property: it stores the wanted state, and ShowControl decides
                // whether the combo, the TextBox or neither is shown.
                if (_visibleFlag != value)
                {
                    _visibleFlag = value;

                    ShowControl();
                }
            }
        }

        /// <summary>
        /// インデックス値の取得・設定
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]                                          ///< 「false」= プロパティブラウザに表示しない
        public new int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                // Also assigns when only the base index differs, which brings a drifted base
                // selection back in line with the given value.
                if (value != _selectedIndex || value != base.SelectedIndex)
                {
                    _lastSelectedIndex = _selectedIndex;

                    // _selectedIndex is set before base.SelectedIndex, so the base change sees
                    // equal indices and OnSelectedIndexChanged returns early, meaning this setter
                    // raises no SelectedIndexChanged. For example, going from 2 to 5 sets
                    // LastSelectedIndex to 2 and Text to the text of item 5.
                    base.SelectedIndex = _selectedIndex = value;

                    if (INVALID_INDEX != value && value < Items.Count)
                    {
                        Text = GetItemText(Items[value]);
                    }
                }
            }
        }

        /// <summary>
        /// テキスト文字列の取得・設定
        /// </summary>
        [Browsable(true)]                                           ///< MSDNではシリアライズされると記述されているが false
        [Category("表示")]                                          ///< プロパティの分類名
        [Description("テキスト文字列の取得・設定")]                    ///< プロパティの説明
        [DefaultValue(true)]                                        ///< デフォルト値を追加
        public new String Text
        {
            get
            {
                // While an index is set and in range, the text comes from that item rather than
                // from the base text.
                if (INVALID_INDEX != _selectedIndex && _selectedIndex < Items.Count)
                {
                    return this.GetItemText(Items[_selectedIndex]);
                }
                else
                {
                    return base.Text;
                }
            }
            set
            {
                // Writes both, so the ReadOnly TextBox shows the same text.
                _textbox.Text = base.Text = value;
            }
        }

        /// <summary>
        /// 編集可能かつドロップダウンスタイルの取得
        /// </summary>
        [Browsable(false)]                                          ///< 「false」= プロパティブラウザに表示しない
        [ReadOnly(true)]                                            ///< プロパティ。ユーザーがこのプロパティの値を別の値に設定することはできない
        public new ComboBoxStyle DropDownStyle
        {
            get
            {
                // Getter only: the constructor fixes the style to DropDownList, and this type
                // gives callers no way to change it.
                return base.DropDownStyle;
            }
        }

        /// <summary>
        /// 前回選択インデックスの取得
        /// </summary>
        [Browsable(false)]                                          ///< 「false」= プロパティブラウザに表示しない
        public int LastSelectedIndex
        {
            get
            {
                return _lastSelectedIndex;
            }
        }

        /// <summary>
        /// インデックス変更フラグの取得・設定
        /// </summary>
        [Browsable(false)]                                          ///< 「false」= プロパティブラウザに表示しない
        [DefaultValue(true)]                                        ///< デフォルト値を追加
        public bool IsSelectedIndexChanged
        {
            // When false, changes by the user are not adopted and no SelectedIndexChanged is
            // raised; when a drop-down closes, the base selection is put back.
            get;
            set;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AsReadOnlyComboBox()
        {
            _textbox.Visible = false;
            // Sets the base property directly because the public DropDownStyle has no setter.
            base.DropDownStyle = ComboBoxStyle.DropDownList;

            _bkgrdColor = base.BackColor;
            IsSelectedIndexChanged = true;
        }

        /// <summary>
        /// 表示
        /// </summary>
        public new void Show()
        {
            Visible = true;
        }

        /// <summary>
        /// 非表示
        /// </summary>
        public new void Hide()
        {
            Visible = false;
        }

        /// <summary>
        /// 元に戻す
        /// </summary>
        public void UndoSelected()
        {
            // Swaps back: at 5 with a last index of 2 it selects 2, and LastSelectedIndex becomes
            // 5, so a second call returns to 5.
            SelectedIndex = _lastSelectedIndex;
        }

        /// <summary>
        /// テキストボックスセット
        /// </summary>
        private void TextBoxSetting()
        {
            // Copies layout, state and text from the combo so the TextBox can stand in for it;
            // ReadOnly stops the user from editing it.
            _textbox.ReadOnly = true;
            _textbox.Location = Location;
            _textbox.Size = Size;
            _textbox.Dock = Dock;
            _textbox.Anchor = Anchor;
            _textbox.Enabled = Enabled;
            _textbox.Visible = Visible;
            _textbox.RightToLeft = RightToLeft;
            _textbox.Font = Font;
            _textbox.Text = Text;
            _textbox.TabStop = TabStop;
            _textbox.TabIndex = TabIndex;
        }

        /// <summary>
        /// コントロールの表示・非表示
        /// </summary>
        private void ShowControl()
        {
            switch (_style)
            {
                // 標準
                case ComboStyle.ComboStyleNormal:

                    // Restores the background saved when NotSelectChange was applied.
                    BackColor = _bkgrdColor;

                    _textbox.Visible = false;
                    base.Visible = _visibleFlag;
                    break;

                // 変更無し（親コントロールの背景色にする）
                case ComboStyle.ComboStyleNotSelectChange:

                    // Saves the current background before greying it, so a later switch to Normal
                    // can restore it.
                    _bkgrdColor = BackColor;
                    BackColor = SystemColors.Control;

                    _textbox.Visible = false;
                    base.Visible = _visibleFlag;
                    break;

                // 読み込み専用
                case ComboStyle.ComboStyleReadOnly:

                    // When enabled the TextBox shows and the combo hides; when disabled the
                    // disabled combo shows instead.
                    _textbox.Visible = _visibleFlag && Enabled;
                    base.Visible = _visibleFlag && !Enabled;

                    // Refreshes the TextBox in case the selection changed while it was hidden.
                    _textbox.Text = Text;
                    break;

                default:
                    break;
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            // Layout is copied only when there is a parent; the TextBox then moves to the same
            // parent, or is removed along with the combo when Parent is null.
            if (Parent != null)
            {
                TextBoxSetting();
            }
            _textbox.Parent = Parent;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // インデックスが同じ場合は処理をしない
            if (_selectedIndex == base.SelectedIndex)
            {
                return;
            }

            switch (_style)
            {
                // 変更無し
                case ComboStyle.ComboStyleNotSelectChange:
                    // 選択を元のインデックスに戻す
                    base.SelectedIndex = _selectedIndex;

                    // コンボボックスの表示が空欄になるか確認
                    if (null == SelectedItem)
                    {
                        // Clears the TextBox when the restored index selects no item, for example
                        // -1.
                        _textbox.Clear();
                    }
                    else
                    {
                        _textbox.Text = Text;
                    }
                    break;

                default:
                    // While the list is open, the change is left to OnDropDownClosed, so moving
                    // through items does not commit each one.
                    if (!DroppedDown && IsSelectedIndexChanged)
                    {
                        // 現在のインデックス値を保持
                        SelectedIndex = base.SelectedIndex;
                        // The event is raised only after SelectedIndex holds the new value, so
                        // handlers read the adopted index.
                        base.OnSelectedIndexChanged(e);
                    }
                    break;
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            // ReadOnly visibility depends on Enabled, so the style is applied again.
            ShowControl();
        }

        protected override void OnDropDownStyleChanged(EventArgs e)
        {
            base.OnDropDownStyleChanged(e);

            _textbox.Text = Text;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            _textbox.Size = Size;
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);

            _textbox.Location = Location;
        }



        protected override void OnDropDownClosed(EventArgs e)
        {
            // ドロップダウンで選択されたインデックス値がSelectedIndexと異なる場合のみ処理する。
            if (SelectedIndex != base.SelectedIndex)
            {
                // True adopts the choice and raises the event; false puts the base selection back
                // to the kept index.
                if (IsSelectedIndexChanged)
                {
                    SelectedIndex = base.SelectedIndex;
                    base.OnSelectedIndexChanged(e);
                }
                else
                {
                    base.SelectedIndex = SelectedIndex;
                }
            }

            base.OnDropDownClosed(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // While the combo itself is visible and closed, arrow keys open the list instead of
            // stepping the selection, so keyboard choices also go through OnDropDownClosed; the
            // key is marked handled.
            if (!DroppedDown && base.Visible)
            {
                if (Keys.Down == e.KeyCode
                    || Keys.Up == e.KeyCode
                    || Keys.Left == e.KeyCode
                    || Keys.Right == e.KeyCode)
                {
                    // ドロップダウンを開く
                    DroppedDown = true;
                    e.Handled = true;

                }
            }

            base.OnKeyDown(e);
        }

    }
}
