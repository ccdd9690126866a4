/*
 * Owner-drawn WinForms button that picks a bitmap for its current state, draws any number of
 * separate text items on top, can nudge image and text down and right while pressed, and can
 * repeat clicks while held. The mouse, focus, click and enable overrides move the private
 * _buttonState between normal, hover, selected and pressed. OnPaint reads that state, chooses a
 * bitmap through a fallback chain toward the normal image, and then calls DrawText. Each nested
 * AsButtonText holds a back reference to the button and invalidates it when changed; Add and
 * Insert on the collection set that reference. Setting any state image rebuilds a shrunken copy
 * used for the shifted pressed look, and AutoRepeat creates or disposes a UI-thread timer that
 * re-raises Click while the button is held.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
	/// <summary>
	/// ホバー描画機能、拡張テキスト表示、クリック時シフト描画などの機能を持ったボタンクラス
	/// </summary>
	[ToolboxBitmap(typeof(AsButton), "res.AsButton.bmp")]
	[Description("ホバー描画機能、拡張テキスト表示、クリック時シフト描画などの機能を持ったボタンクラス")]
	[DesignTimeVisible(true)]
	[Designer("System.Windows.Forms.Design.ButtonBaseDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	public class AsButton : Button
	{
		#region ButtonState列挙型定義
		/// <summary>
		/// Drawing state consumed by OnPaint for the bitmap and by DrawText for the text colour and
		/// offset.
		/// </summary>
		private enum ButtonState
		{
			//通常、ホバー、押下、フォーカスにてコントロール描画状態の切り替え
			StateNormal,
			StateHover,
			/// <summary>
			/// Entered on focus, or on left release when Selectable is true and
			/// MouseUpNonSelectable is false. Mouse leave keeps it only when Selectable is true;
			/// otherwise the state drops back to normal.
			/// </summary>
			StateSelected,
			/// <summary>
			/// Entered on left mouse down. Moving outside the client area demotes it to
			/// StateSelected, and moving back in while the mouse is captured restores it.
			/// </summary>
			StatePressed,
		}
		#endregion
        /// <summary>
        /// One text item drawn on the button. Every setter except Control compares with the current
        /// value and invalidates the owner only on a real change, and only when an owner is
        /// attached. Dispose disposes the assigned Font, so the item takes ownership of it.
        /// Replacing the Font does not dispose the old one.
        /// </summary>
        public class AsButtonText : IDisposable
        {
            /// <summary>
            /// Null by default; DrawText skips items whose string is null or empty, so such items
            /// cost nothing to keep.
            /// </summary>
            private string _string;
            /// <summary>
            /// ボタン上に描画する文字列の取得・設定
            /// </summary>
            public string String
            {
                set
                {
                    if (value != _string)
                    {
                        _string = value;

                        if (_control != null)
                        {
                            //親がnullでない場合コントロールを再描画
                            _control.Invalidate();
                        }
                    }
                }
                get
                {
                    return _string;
                }
            }

            /// <summary>
            /// Inset from the button's client area that bounds this item's text. Example: a
            /// 100-wide button with Left 10 and Right 5 gives an 85-wide text box starting at x =
            /// 10.
            /// </summary>
            private Padding _padding = new Padding(0);
            /// <summary>
            /// ボタンの描画先から見たテキスト描画・表示OK範囲の取得・設定
            /// </summary>
            [DefaultValue(0)]
            public Padding Padding
            {
                set
                {
                    if (value != _padding)
                    {
                        _padding = value;

                        if (_control != null)
                        {
                            //親がnullでない場合コントロールを再描画
                            _control.Invalidate();
                        }

                    }
                }
                get
                {
                    return _padding;
                }
            }

            /// <summary>
            /// The constructors that take a control replace this default with the control's
            /// ForeColor at that moment. Transparent means "not set", and DrawText then uses the
            /// button's ForeColor.
            /// </summary>
            private Color _color = SystemColors.ControlText;
            /// <summary>
            /// 文字列描画色の取得・設定
            /// </summary>
            [DefaultValue(typeof(System.Drawing.SystemColors),"ControlText")]
            public Color Color
            {
                set
                {
                    if (value != _color)
                    {
                        _color = value;

                        if (_control != null)
                        {
                            //親がnullでない場合コントロールを再描画
                            _control.Invalidate();
                        }

                    }
                }
                get
                {
                    return _color;
                }
            }

            /// <summary>
            /// Transparent means "not set". In hover or pressed state DrawText then falls back to
            /// Color, then TextHoverColor, then ForeColor.
            /// </summary>
            private Color _hoverColor = Color.Transparent;
            /// <summary>
            /// ホバー時文字列描画色の取得・設定
            /// </summary>
            [DefaultValue(typeof(System.Drawing.Color),"Transparent")]
            public Color HoverColor
            {
                set
                {
                    if (value != _hoverColor)
                    {
                        _hoverColor = value;

                        if (_control != null)
                        {
                            //親がnullでない場合コントロールを再描画
                            _control.Invalidate();
                        }

                    }
                }
                get
                {
                    return _hoverColor;
                }
            }

            /// <summary>
            /// Used whenever the button is disabled, with no fallback, so a Transparent value here
            /// is drawn as invisible text.
            /// </summary>
            private Color _disabledColor = SystemColors.GrayText;
            /// <summary>
            /// 無効時文字列描画色の取得・設定
            /// </summary>
            [DefaultValue(typeof(System.Drawing.SystemColors), "GrayText")]
            public Color DisabledColor
            {
                set
                {
                    if (value != _disabledColor)
                    {
                        _disabledColor = value;

                        if (_control != null)
                        {
                            //親がnullでない場合コントロールを再描画
                            _control.Invalidate();
                        }

                    }
                }
                get
                {
                    return _disabledColor;
                }
            }

            /// <summary>
            /// Only the eight non-centre alignments are mapped explicitly in DrawText; MiddleCenter
            /// and any other value centre the text both ways.
            /// </summary>
            private ContentAlignment _align = ContentAlignment.MiddleCenter;
            /// <summary>
            /// 文字描画位置の取得・設定
            /// </summary>
            public ContentAlignment Align
            {
                set
                {
                    if (value != _align)
                    {
                        _align = value;

                        if (_control != null)
                        {
                            //親がnullでない場合コントロールを再描画
                            _control.Invalidate();
                        }

                    }
                }
                get
                {
                    return _align;
                }
            }
			
            /// <summary>
            /// Null means DrawText uses the button's own Font.
            /// </summary>
            private Font _font;
            /// <summary>
            /// テキストフォントの取得・設定
            /// </summary>
            public Font Font
            {
                set
                {
                    if (value != _font)
                    {
                        _font = value;

                        if (_control != null)
                        {
                            //親がnullでない場合コントロールを再描画
                            _control.Invalidate();
                        }
                    }
                }
                get { return _font; }
            }
			
            /// <summary>
            /// Back reference used only for invalidation. Its setter does not repaint, unlike the
            /// other properties.
            /// </summary>
            private Button _control;
            /// <summary>
            /// 親コントロールの取得・設定
            /// </summary>
            public Button Control
            {
                set
                {
                    _control = value;
                }
                get { return _control; }
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public AsButtonText()
            {
                // Left unattached, so the property setters do not repaint until Control is set,
                // for example by the collection's Add.
                _control = null;
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="control">親コントロールクラス</param>
            public AsButtonText(Button control)
            {
                Control = control;
                // ForeColor and TextAlign are copied once here; later changes to the button do not
                // flow into this item.
                _color = control.ForeColor;
                _align = control.TextAlign;
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="control">親コントロールクラス</param>
            /// <param name="textString">テキスト</param>
            public AsButtonText(Button control, string textString)
            {
                Control = control;
                // The string is stored without triggering a repaint, since construction is not a
                // change to something already drawn.
                _string = textString;
                _color = control.ForeColor;
                _align = control.TextAlign;
            }
            #region IDisposable メンバ

            /// <summary>
            /// IDisposable メンバ
            /// </summary>
            public void Dispose()
            {
				
                //フォントがnullでない場合フォントを開放
                if (_font != null)
                {
                    // Nulling the field makes DrawText fall back to the button font, and makes a
                    // second Dispose call a no-op.
                    _font.Dispose();
                    _font = null;
                }
            }
			
            #endregion
        }

        /// <summary>
        /// Ordered list of text items for one button, built on CollectionBase so the designer can
        /// serialize its contents.
        /// </summary>
        public class AsButtonTextCollection : System.Collections.CollectionBase
        {
            private readonly Button _control;

            public AsButtonTextCollection(Button control)
            {
                _control = control;
            }

            /// <summary>
            /// Reading or writing past the end first appends fresh items bound to the button.
            /// Example: with 1 item, accessing index 3 adds items at 1, 2 and 3 (count 4) and then
            /// returns or replaces index 3. A negative index skips the growth and the List access
            /// throws ArgumentOutOfRangeException.
            /// </summary>
            public AsButtonText this[int index]
            {
                set
                {
                    //コレクションクラス内個数≦インデックスの場合
                    if (List.Count <= index)
                    {
                        //コレクションクラス内個数≦インデックスになるまでインスタンスを追加
                        for (int i = List.Count; i <= index; i++)
                        {
                            Add(new AsButtonText(_control));
                        }
                    }

                    List[index] = value;
                }
                get
                {
                    //コレクションクラス内個数≦インデックスの場合
                    if (List.Count <= index)
                    {
                        //コレクションクラス内個数≦インデックスになるまでインスタンスを追加
                        for (int i = List.Count; i <= index; i++)
                        {
                            Add(new AsButtonText(_control));
                        }
                    }

                    return (AsButtonText)List[index];
                }
            }

            /// <summary>
            /// Binds the item to this button before storing it, so later property changes on the
            /// item repaint this button. A null argument throws at that assignment.
            /// </summary>
            public void Add(AsButtonText add)
            {
                //親コントロールを設定
                add.Control = _control;

                List.Add(add);
            }

            /// <summary>
            /// Overwrites from position 0 and appends the rest. Example: 2 existing items and a
            /// 3-element array replace items 0 and 1 and append the third. Existing items beyond
            /// the array length stay. The items are stored through List directly, so their Control
            /// is left as given.
            /// </summary>
            public void AddRange(AsButtonText[] aAdd)
            {
                //渡された配列が空でない場合
                for (int i = 0; i < aAdd.Length; i++)
                {
                    //配列インデックス＜コレクション個数の場合
                    if (i < List.Count)
                    {
                        List[i] = aAdd[i];
                    }
                    else
                    {
                        List.Add(aAdd[i]);
                    }
                }
            }

            /// <summary>
            /// Binds the item to this button like Add does, then inserts it, shifting later items
            /// up by one.
            /// </summary>
            public void Insert(int index,AsButtonText insert)
            {
                //親コントロールを設定
                insert.Control = _control;

                List.Insert(index, insert);
            }

            /// <summary>
            /// Removes without disposing the item; ItemNum disposes an item before calling this.
            /// </summary>
            public void Remove(int index)
            {
                List.RemoveAt(index);
            }
        }
		
        /// <summary>
        /// Pixel offset applied to both image and text while pressed with PressedShiftDraw on. It
        /// is also how much the shift image is shrunk, so the offset image still ends inside the
        /// original bounds.
        /// </summary>
        private const int SHIFT_LEFT = 2;	//押下時左描画シフト量
        private const int SHIFT_TOP = 2;	//押下時上描画シフト量

        //ボタン長押し開始時のタイマインターバル(ミリ秒)
        private const int AUTO_REPEAT_INTERVAL_BEFORSTART = 500;

        //ボタン長押し開始後のタイマインターバル(ミリ秒)
        private const int AUTO_REPEAT_INTERVAL_STARTED = 100;
		
        //ボタンの動的状態
        private ButtonState _buttonState;

        //選択可能状態
        private bool _selectableFlag;

        //テキストクラスコレクション
        private readonly AsButtonTextCollection _textCollection;

        //各状態イメージ
        private Bitmap _bitmapNormal;
        /// <summary>
        /// Each state image is optional; OnPaint falls back from pressed to selected to hover to
        /// normal, taking the first one that is set.
        /// </summary>
        private Bitmap _bitmapHover;
        private Bitmap _bitmapSelected;
        private Bitmap _bitmapPressed;
        /// <summary>
        /// Copy of the first non-null of pressed, selected, hover and normal, shrunk by SHIFT_LEFT
        /// by SHIFT_TOP. Example: a 100x40 source gives 98x38. It is rebuilt whenever any state
        /// image is set.
        /// </summary>
        private Bitmap _bitmapPressedShift;	//押下シフトイメージ

        //押下時のイメージをシフトするかどうか
        private bool _pressedShiftDraw;

        ///<summary>
        ///デザインモードフラグ
        ///</summary>
        private bool _designModeFlag = true;	//デザイン時用に最初はtrue

        /// <summary>
        /// Non-null exactly while AutoRepeat is true. It waits AUTO_REPEAT_INTERVAL_BEFORSTART
        /// before the first repeat, runs every AUTO_REPEAT_INTERVAL_STARTED after that, and is
        /// reset to the long delay on release or disable.
        /// </summary>
        private Timer _timer = null;
		
        /// <summary>
        /// 選択可能状態の取得・設定
        /// </summary>
        [Description("選択可能状態の取得・設定")]
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("動作")]
        public bool Selectable
        {
            // Also toggles ControlStyles.Selectable, which the constructor turns off, so focus can
            // only land on the button while this is true.
            set
            {
                //値が異なる場合
                if (value != _selectableFlag)
                {
                    //設定値を変更
                    _selectableFlag = value;

                    //選択可能状態を設定
                    SetStyle(ControlStyles.Selectable, _selectableFlag);
                }
            }
            get
            {
                return _selectableFlag;
            }
        }
        
        /// <summary>
        /// マウスアップ時は強制的に選択状態解除の取得・設定
        /// </summary>
        [Category("動作")]
        [Description("マウスアップ時は強制的に選択状態解除の取得・設定")]
        [Browsable(true)]
        [DefaultValue(false)]
        public bool MouseUpNonSelectable 
        { 
            // When true, a left release clears the state to hover or normal even on a Selectable
            // button, instead of leaving it selected.
            set; 
            get; 
        }
		
        /// <summary>
        /// 長押しを有効にするどうかを示す
        /// </summary>
        [DefaultValue(false)]
        [Browsable(true)]
        [Category("動作")]
        [Description("長押しを有効にするどうかを示す")]
        public bool AutoRepeat 
        { 
            // Setting true twice keeps the existing timer. Setting false unhooks, stops and
            // disposes it, so AutoRepeat needs no separate flag.
            set
            {
                if (value)
                {
                    if (_timer == null)
                    {
                        _timer = new Timer {Interval = AUTO_REPEAT_INTERVAL_BEFORSTART};
                        _timer.Tick += _timer_Tick;
                    }
                }
                else if (_timer != null)
                {
                    _timer.Tick -= _timer_Tick;
                    _timer.Stop();
                    _timer.Dispose();
                    _timer = null;
                }
            }
            // Derived from the timer's presence, so this is what the mouse handlers and the tick
            // check.
            get{ return _timer != null; }
        }
        
        /// <summary>
        /// テキストクラス数の取得・設定
        /// </summary>
        [Description("テキストクラス数の取得・設定")]
        [Browsable(true)]
        [DefaultValue(0)]
        [Category("表示")]
        public int ItemNum
        {
            // Grows by creating items bound to this button; each copies the button's current
            // ForeColor and TextAlign. Shrinks by disposing and removing from the end. Example: 4
            // items set to 2 removes index 3 and then index 2. Any value of 0 or below removes
            // every item.
            set
            {
                //数が等しくない場合
                if (_textCollection.Count != value)
                {
                    //渡された値がコレクション内個数を上回る場合
                    if (_textCollection.Count < value)
                    {
                        //デザイナからインスタンスを入力できないので、
                        //個数分自分でインスタンスを作成・追加
                        for (int i = _textCollection.Count; i < value; i++)
                        {
                            _textCollection.Add(new AsButtonText(this));
                        }
                    }
                    else
                    {
                        // Iterating downward keeps the remaining indexes valid while items are
                        // removed.
                        for (int i = _textCollection.Count - 1; value <= i; i--)
                        {
                            _textCollection[i].Dispose();
                            _textCollection.Remove(i);
                        }
                    }
                }
            }
            get
            {
                return _textCollection.Count;
            }
        }

        /// <summary>
        /// テキストクラスコレクション
        /// </summary>
        [Bindable(true)]
        [Category("設定")]
        [Description("テキストクラスコレクション")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        public AsButtonTextCollection Items
        {
            // Returns the live collection; DesignerSerializationVisibility.Content makes the
            // designer write out the items themselves.
            get
            {
                return _textCollection;
            }
        }

        /// <summary>
        /// 親コントロールのテキスト無効
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public override string Text
        {
            // Assignments are discarded and the getter always returns an empty string, so the base
            // Button paints no caption and only Items produce text.
            set
            {
            }
            get
            {
                return "";
            }
            
        }

        /// <summary>
        /// テキストホバー時描画色の取得設定
        /// </summary>
        [Description("テキストホバー時描画色の取得設定")]
        [Browsable(true)]
        [DefaultValue(typeof(System.Drawing.Color),"Transparent")]
        [Category("表示")]
        public Color TextHoverColor 
        { 
            // Button-wide hover colour, used only when an item has neither HoverColor nor Color
            // set (both Transparent).
            set; 
            get; 
        }
		
        /// <summary>
        /// 通常コントロールイメージの取得・設定
        /// </summary>
        [Description("コントロールに表示されるイメージの取得設定")]
        [Browsable(true)]
        [DefaultValue(null)]
        [Category("表示")]
        public Bitmap ImageNormal
        {
            // The caller's Bitmap is stored by reference, not copied, and Dispose disposes it
            // outside design mode. Every change rebuilds the shift image and repaints.
            set
            {
                //設定値と現在値が異なる場合
                if (value != _bitmapNormal)
                {
                    _bitmapNormal = value;

                    //押下された時用のシフトイメージを生成
                    CreatePressedShiftImage();

                    Invalidate();

                }
            }
            get { return _bitmapNormal; }
        }

        /// <summary>
        /// ホバーコントロールイメージの取得・設定
        /// </summary>
        [Description("ホバーイメージの取得設定")]
        [Browsable(true)]
        [DefaultValue(null)]
        [Category("表示")]
        public Bitmap ImageHover
        {
            // Hover image; it is used for hover and as a fallback for the selected and pressed
            // states.
            set
            {
                //設定値と現在値が異なる場合
                if (value != _bitmapHover)
                {
                    _bitmapHover = value;

                    //押下された時用のシフトイメージを生成
                    CreatePressedShiftImage();

                    Invalidate();

                }
            }
            get { return _bitmapHover; }
        }

        /// <summary>
        /// 選択時コントロールイメージの取得・設定
        /// </summary>
        [Description("フォーカス取得時イメージの取得設定")]
        [Browsable(true)]
        [DefaultValue(null)]
        [Category("表示")]
        public Bitmap ImageSelected
        {
            // Selected image; it is used for the selected state and as a fallback for the pressed
            // state.
            set
            {
                //設定値と現在値が異なる場合
                if (value != _bitmapSelected)
                {
                    _bitmapSelected = value;

                    //押下された時用のシフトイメージを生成
                    CreatePressedShiftImage();

                    Invalidate();

                }
            }
            get { return _bitmapSelected; }
        }

        /// <summary>
        /// 押下時コントロールイメージの取得・設定
        /// </summary>
        [Description("ボタン押下時イメージの取得設定")]
        [Browsable(true)]
        [DefaultValue(null)]
        [Category("表示")]
        public Bitmap ImagePressed
        {
            // Pressed image; it is the first choice as the source of the shift copy, so setting it
            // replaces a shift copy built from another image.
            set
            {
                //設定値と現在値が異なる場合
                if (value != _bitmapPressed)
                {
                    _bitmapPressed = value;

                    //押下された時用のシフトイメージを生成
                    CreatePressedShiftImage();

                    Invalidate();

                }
            }
            get { return _bitmapPressed; }
        }
        
        /// <summary>
        /// 親コントロールのプロパティ・イベントの制限
        /// プロパティが表示されないだけで、イベントは発生します。
        /// </summary>
        [Browsable(false)]
        protected override bool ShowFocusCues
        {
            // Returning false stops the base Button from drawing a focus rectangle over the custom
            // images.
            get{return false;}  
        }

        /// <summary>
        /// 押下時の描画シフトの有効状態の取得設定
        /// </summary>
        [Category("動作")]
        [Description("true の場合、ボタン押下時に描画イメージをシフトする")]
        [DefaultValue(false)]
        [Browsable(true)]
        public bool PressedShiftDraw
        {
            // Affects only painting: OnPaint offsets the image and DrawText offsets the text while
            // the state is pressed.
            set
            {
                //値が異なる場合
                if (value != _pressedShiftDraw)
                {
                    //値を設定
                    _pressedShiftDraw = value;
                    Invalidate();
                }
            }
            get
            {
                return _pressedShiftDraw;
            }
        }
        
        /// <summary>
        /// デザインモードフラグの取得
        /// 使用禁止
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DesignMode
        {
            // Hides the base DesignMode. It stays true until OnCreateControl recomputes it, so a
            // button disposed before it is ever created skips the image disposal in Dispose.
            get
            {
                return _designModeFlag;
            }
        }
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AsButton()
        {
            // Created first because ItemNum, Items and DrawText all dereference this field.
            _textCollection = new AsButtonTextCollection(this);

            //背景色
            BackColor = Color.Transparent;

            //テキストホバー時描画色（未設定）
            TextHoverColor = Color.Transparent;

            //ボタン形状
            FlatStyle = FlatStyle.Flat;

            //ボーダラインなし
            FlatAppearance.BorderSize = 0;

            //ボタン押下時背景色
            FlatAppearance.MouseDownBackColor = Color.Orange;

            //ボタンホバー時背景色
            FlatAppearance.MouseOverBackColor = Color.NavajoWhite;

            //選択不可能
            SetStyle(ControlStyles.Selectable, false);

            // The button paints itself, double buffered, and repaints fully on resize so aligned
            // text is laid out again for the new size.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);            
        }

        /// <summary>
        /// コントロールの生成イベント
        /// </summary>
        protected override void OnCreateControl()
        {
            // base.DesignMode only reflects this control's own site. Walking up the parents also
            // catches a button placed inside a user control that is open in the designer.
            base.OnCreateControl();

            //デザインモード判定用変数
            var isDesign = base.DesignMode;

            //親コントロールを調べるループ
            for (Control parent = Parent; parent != null; parent = parent.Parent)
            {
                //親コントロールのサイトがnullでない場合
                if (parent.Site != null)
                {
                    // The flags are ORed, so any ancestor sited in design mode marks the button as
                    // being in design mode.
                    isDesign |= parent.Site.DesignMode;
                }
            }

            //デザインモードフラグを設定
            _designModeFlag = isDesign;
        }

        /// <summary>
        /// コントロールの再描画イベント
        /// </summary>
        /// <param name="e">コントロールの再描画イベント情報</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            //継承元での変更前退避
            var orgPadding = Padding;

            // If no bitmap is found for the state, Image is left untouched below, so the previous
            // state's picture stays visible.
            Bitmap bitmap = null;

            //コントロールの現在状態に応じたイメージを取得
            switch (_buttonState)
            {
                // With shifting on, Padding is raised temporarily, e.g. Padding(0) becomes
                // (2,2,0,0), so the base Button draws Image offset down and right. The original is
                // restored after painting.
                case ButtonState.StatePressed:

                    //押下時シフト機能有効の場合
                    if (_pressedShiftDraw)
                    {
						//パディングをオフセット
                        Padding = new Padding(Padding.Left + SHIFT_LEFT, Padding.Top + SHIFT_TOP, Padding.Right, Padding.Bottom);


                        // The shift copy is preferred because it is already 2 pixels smaller, so
                        // after the offset it still fits; it is null when no image is set or the
                        // source is too small.
                        bitmap = _bitmapPressedShift ?? _bitmapPressed ?? _bitmapSelected ?? _bitmapHover ?? _bitmapNormal;
					
                    }
                    else
                    {
                        // Without shifting, the chain is the same minus the shift copy.
                        bitmap = _bitmapPressed ?? _bitmapSelected ?? _bitmapHover ?? _bitmapNormal;
					
                    }

                    break;

                case ButtonState.StateSelected:
                    // Selected falls back through hover to normal.
                    bitmap = _bitmapSelected ?? _bitmapHover ?? _bitmapNormal;
					
                    break;

                case ButtonState.StateHover:
                    // Hover falls back to normal only.
                    bitmap = _bitmapHover ?? _bitmapNormal;

                    break;

                case ButtonState.StateNormal:
                    // Normal has no fallback; a null here keeps whatever Image was last assigned.
                    bitmap = _bitmapNormal;

                    break;
            }
			
            //イメージがnullでない場合
            //Backimage で設定すると、作業状態の上に描画することになるので、Backimageは使用しない
            if (bitmap != null)
            {
                // Assigned to Image rather than BackgroundImage, so the base flat-style hover and
                // down colours paint first and show through the bitmap's transparent parts.
                Image = bitmap;
            }
            //親コントロールの再描画イベントをコール
            base.OnPaint(e);

            //テキスト描画
            DrawText(e.Graphics);

            //継承元で変更したパディングを元に戻す
            Padding = orgPadding;
        }

        #region コントロールのイベント定義

        /// <summary>
        /// マウスダウン
        /// </summary>
        /// <param name="e">マウスイベント情報</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            //左ボタンダウンの場合
            if ((e.Button & MouseButtons.Left) != 0)
            {
                //コントロール描画状態を押下に変更
                _buttonState = ButtonState.StatePressed;
				
                //長押しが有効の時のみ動作
                if (AutoRepeat)
                {
                    //インターバルタイマスタート
                    _timer.Start();
                }
            }
			
			
            //親コントロールの押下イベントをコール
            base.OnMouseDown(e);
        }

        /// <summary>
        /// マウスアップ
        /// </summary>
        /// <param name="e">マウスイベント情報</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            //左ボタンアップの場合
            if ((e.Button & MouseButtons.Left) != 0)
            {
                //選択可能の場合
                if (_selectableFlag && !MouseUpNonSelectable )
                {
                    //コントロール描画状態を選択中に変更

                    _buttonState = ButtonState.StateSelected;
                }
                else
                {
                    //コントロール描画状態をクリア
                    ClearSelected(e.Location);
                }

                //長押しが有効の時のみ動作
                if (AutoRepeat)
                {
                    //インターバルタイマストップ
                    _timer.Stop();
                    // Restoring the long delay makes the next press wait again before repeating;
                    // otherwise the interval would stay at the short repeat rate.
                    _timer.Interval = AUTO_REPEAT_INTERVAL_BEFORSTART;
                }
            }

            //親コントロールのマウスアップイベントをコール
            base.OnMouseUp(e);
        }

        /// <summary>
        /// マウスポインタが入った際の処理
        /// </summary>
        /// <param name="e">マウスイベント情報</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            //コントロール描画状態がフォーカスでない場合
            //フォーカスが設定されている場合は、マウスダウンしてマウス移動し、また元に戻ってきた際の状態
            if (ButtonState.StateSelected != _buttonState)
            {
                //コントロール描画状態をホバー中に変更
                _buttonState = ButtonState.StateHover;
            }

            //親コントロールのマウスポインタが入った際のイベントをコール
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// マウスポインタが離れた際のイベント
        /// </summary>
        /// <param name="e">マウスイベント情報</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            //選択可能ではない場合か、もしくは、コントロール描画状態が選択中でない場合


            if ((!_selectableFlag) || (ButtonState.StateSelected != _buttonState))
            {
                //コントロール描画状態を通常に変更
                _buttonState = ButtonState.StateNormal;
            }

            //親コントロールのマウスポインタが離れた際のイベントをコール
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// マウスの移動イベント
        /// </summary>
        /// <param name="e">マウスイベント情報</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            //カーソルが押下領域内の場合

            if (ClientRectangle.Contains(e.X, e.Y))
            {
                //マウスがコントロールにキャプチャされており、かつコントロール描画状態が選択
                if (Capture && ButtonState.StateSelected == _buttonState)
                {
                    //コントロール描画状態を押下状態に変更
                    _buttonState = ButtonState.StatePressed;
                }

            }
            else
            {

                //コントロール描画状態が押下状態
                if (ButtonState.StatePressed == _buttonState)
                {
                    //コントロール描画状態を選択
                    _buttonState = ButtonState.StateSelected;
                }
            }

            //親コントロールのマウス移動イベントをコール
            base.OnMouseMove(e);
            
        }

        /// <summary>
        ///コントロールフォーカス取得イベント 
        /// </summary>
        /// <param name="e">イベント情報</param>
        protected override void OnGotFocus(EventArgs e)
        {
            //コントロール描画状態が押下状態でない場合
            if (ButtonState.StatePressed != _buttonState)
            {
                //コントロール描画状態をフォーカス状態に設定
                _buttonState = ButtonState.StateSelected;
            }

            //親コントロールのフォーカス取得イベントをコール
            base.OnGotFocus(e);
        }

        /// <summary>
        ///コントロールフォーカスロストイベント 
        /// </summary>
        /// <param name="e">イベント情報</param>
        protected override void OnLostFocus(EventArgs e)
        {
            //アクティブフォームが自身の属するフォームの場合
            if (ReferenceEquals(Form.ActiveForm, FindForm()))
            {
                //コントロール描画状態をクリア
                ClearSelected(Point.Empty);
            }

            //親コントロールのフォーカスロストイベントをコール
            base.OnLostFocus(e);
        }

 	    /// <summary>
 	    /// For a plain button (neither Selectable nor AutoRepeat), the state is reset to normal and
 	    /// repainted before Click handlers run, so the button looks released while they execute.
 	    /// Afterwards ClearSelected re-derives hover or normal from where the cursor now is.
 	    /// Selectable and auto-repeat buttons keep their state here.
 	    /// </summary>
 	    protected override void OnClick(EventArgs e)
        {
            //選択不可能 かつ 自動繰り返し機能無効
            if (!_selectableFlag && !AutoRepeat)
            {
                _buttonState = ButtonState.StateNormal;
                Invalidate();
            }

            //親イベントを呼び出し
            base.OnClick(e);

            //選択不可能 かつ 自動繰り返し機能無効
            if (!_selectableFlag && !AutoRepeat)
            {
				//カーソルが範囲内の場合、状態をホバーにセット
				ClearSelected(Point.Empty);
            }

        }

        /// <summary>
        /// Any change of Enabled resets the state to normal. Disabling also stops the repeat timer
        /// with its interval reset, and raises ButtonPressToDisbled if the button was pressed at
        /// that moment.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            //保持状態を退避
            var preState = _buttonState;
			
            //コントロール状態をノーマルに設定
            _buttonState = ButtonState.StateNormal;

            //繰り返し送信有効で、Enabledがfalse
            if( AutoRepeat && !Enabled )
            {
                // Stopping here means no repeated clicks arrive while disabled, even though the
                // mouse-up that would normally stop the timer may never be seen.
                _timer.Stop();
                _timer.Interval = AUTO_REPEAT_INTERVAL_BEFORSTART;
            }

            //退避した状態がプレス中でEnabledがfalse
            if( preState == ButtonState.StatePressed && !Enabled)
            {
                //押下状態のまま、Disabledになった
                NotifyButtonPressToDisbled();
            }

            // Called last, so ButtonPressToDisbled subscribers run before EnabledChanged
            // subscribers.
            base.OnEnabledChanged( e );
        }

        #endregion

        #region タイマーイベント
        /// <summary>
        /// The timer keeps running while the pointer is dragged off the button (state becomes
        /// selected), and those ticks do nothing; dragging back in resumes repeating at the current
        /// interval. Example: held for 800 ms gives repeated clicks at about 500, 600, 700 and 800
        /// ms, plus the ordinary click the base Button raises on release. InvokeOnClick reaches
        /// OnClick, which leaves the pressed state alone because AutoRepeat is true.
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            //自動繰り返し機能が有効 かつ Enabledがtrue かつ 状態がプレス中	
            if (AutoRepeat && Enabled && Visible && ButtonState.StatePressed == _buttonState)
            {
                //OnButtonClickイベント呼び出し
                InvokeOnClick(this, e);

                //インターバルをAUTO_REPEAT_INTERVAL_STARTEDに
                _timer.Interval = AUTO_REPEAT_INTERVAL_STARTED;
            }
        }
        #endregion


        /// <summary>
        /// デストラクタ
        /// </summary>
        /// <param name="disposing">[true]:Disposeメソッドから呼び出された
        ///                         [false]:ファイナライザから呼び出された</param>
        protected override void Dispose(bool disposing)
        {
            //デザイン時のメモリ解放をコントロール作成者が行わないように処理
            if (!DesignMode)
            {
                //通常イメージがnullでない場合イメージを開放
                if (_bitmapNormal != null)
                {
                    // Runs on both the Dispose and the finalizer path because the disposing flag
                    // is not checked. Only the normal, pressed and hover images are freed here,
                    // and since the setters store the caller's Bitmap, those objects become
                    // unusable elsewhere.
                    _bitmapNormal.Dispose();
                    _bitmapNormal = null;
                }

                //押下イメージがnullでない場合イメージを開放
                if (_bitmapPressed != null)
                {
                    _bitmapPressed.Dispose();
                    _bitmapPressed = null;
                }

                //押下ホバーがnullでない場合イメージを開放
                if (_bitmapHover != null)
                {
                    _bitmapHover.Dispose();
                    _bitmapHover = null;
                }
            }

            //親コントロールのデストラクタをコール
            base.Dispose(disposing);
        }
        #region デリゲート定義

        /// <summary>
        /// 押下状態のまま無効化された時の通知イベント
        /// </summary>
        [Browsable(true)]
        [Description("ボタンマウスダウンされた状態でグレーアウトされた時に発生します")]
        [Category("アクション")]
        public event System.EventHandler<EventArgs> ButtonPressToDisbled;


        #endregion

        /// <summary>
        /// 押下状態のまま無効化されたことを通知するメソッド
        /// </summary>
        public void NotifyButtonPressToDisbled()
        {
            //イベントが登録されている場合は通知
            if (ButtonPressToDisbled != null)
            {
                // Raised synchronously; with no subscribers nothing happens.
                ButtonPressToDisbled(this, EventArgs.Empty);
            }
        }


        #region private メソッド

        /// <summary>
        /// ボタン状態クリアメソッド
        /// </summary>
        /// <param name="point">カーソル位置</param>
        private void ClearSelected(Point point)
        {
            //カーソルポインタの取得
            //引数で渡されなかった場合は、現在のカーソル位置
            Point cursor = point.IsEmpty ? PointToClient(MousePosition) : point;

            // Point.Empty means "use the current cursor". A real event location of (0,0) is also
            // empty and so is replaced by the live cursor position. Inside the client area the
            // state becomes hover, otherwise normal.
            if (ClientRectangle.Contains(cursor))
            {
                _buttonState = ButtonState.StateHover;
            }
            else
            {
                _buttonState = ButtonState.StateNormal;
            }
            // Repaints at once, since the state may have changed without any mouse event that
            // would trigger a paint.
            Invalidate();
        }
        
        /// <summary>
        /// 押下時イメージの生成
        /// </summary>
        private void CreatePressedShiftImage()
        {
            //nullの場合は埋められる画像があるまで埋める
            Bitmap targetBitmap;

            // Picks the source in the same order OnPaint uses for the pressed state. Example: with
            // only a 60x30 selected image set, the shift copy is 58x28.
            if (_bitmapPressed != null)
            {
                targetBitmap = _bitmapPressed;
            }
            else if (_bitmapSelected != null)
            {
                targetBitmap = _bitmapSelected;
            }
            else if (_bitmapHover != null)
            {
                targetBitmap = _bitmapHover;
            }
            else if (_bitmapNormal != null)
            {
                targetBitmap = _bitmapNormal;
            }
            else
            {
                // With no image set, this returns and leaves any existing shift copy as it was.
                return;
            }

            //押下時イメージが生成されているなら開放
            if (_bitmapPressedShift != null) _bitmapPressedShift.Dispose();

            //押下シフトイメージをリサイズコピーで作成
            _bitmapPressedShift = ResizeImageCopy(targetBitmap, targetBitmap.Size - new Size(SHIFT_LEFT, SHIFT_TOP));
        }
        #endregion


        /// <summary>
        /// 指定したサイズでイメージを作成
        /// </summary>
        /// <param name="originBitmap">もとになるイメージ</param>
        /// <param name="newSize">リサイズ後のサイズ</param>
        /// <returns>生成されたイメージ</returns>
        public static Bitmap ResizeImageCopy(Image originBitmap, Size newSize)
        {
            //もとになるイメージがnullの場合かリサイズ後のサイズが0>=の場合は処理しない
            if (originBitmap == null || newSize.Width <= 0 || newSize.Height <= 0)
            {
                // Also null when the source is 2 pixels or smaller in either dimension as called
                // from CreatePressedShiftImage; OnPaint then falls back to the unshifted images.
                return null;
            }

            // The caller owns the returned bitmap and must dispose it.
            Bitmap outBitmap;


            //リサイズしない場合は普通にコピー
            if (newSize.Width == originBitmap.Width && newSize.Height == originBitmap.Height)
            {
                // Same size means no resampling, only a separate copy via Clone; the cast requires
                // the source to actually be a Bitmap.
                outBitmap = (Bitmap)originBitmap.Clone();
            }
            else
            {
			
                //リサイズ変更後のイメージクラスを作成
                outBitmap = new Bitmap(newSize.Width, newSize.Height);


                //グラフィッククラスにリサイズ変更後のイメージクラスを指定
                using (var graphicsClass = Graphics.FromImage(outBitmap))
                {
                    //高品位・バイキュービック補間法でリサイズ実行
                    graphicsClass.InterpolationMode = InterpolationMode.HighQualityBicubic;

                    //リサイズして変更
                    graphicsClass.DrawImage(originBitmap,
                        new Rectangle(0, 0, newSize.Width, newSize.Height),
                        new Rectangle(0, 0, originBitmap.Width, originBitmap.Height),
                        GraphicsUnit.Pixel);
				
                }
            }

            // When resizing, the whole source is stretched into the whole target, so the aspect
            // ratio is not kept. Example: 100x40 to 98x38 scales x by 0.98 and y by 0.95.
            return outBitmap;

        }

        /// <summary>
        /// テキスト描画
        /// </summary>
        /// <param name="graphicsImage">グラフィックス</param>
        private void DrawText(Graphics graphicsImage)
        {
            //テキストクラス数分処理を繰り返す
            foreach (var asButtonText in _textCollection.Cast<AsButtonText>().Where(asButtonText => !string.IsNullOrEmpty(asButtonText.String)))
            {
                //通常時 もしくは ホバー時
                Color drawStringColor;
                // Colour rules: disabled uses DisabledColor. Hover or pressed uses HoverColor,
                // else Color, else TextHoverColor, else ForeColor, checking each for Transparent.
                // Normal and selected use Color, else ForeColor. Example: a hovered item with only
                // Color set to red draws red.
                if (Enabled)
                {
                    // The selected state deliberately shares the normal colours, not the hover
                    // colours.
                    if ((ButtonState.StatePressed == _buttonState)
                        || (ButtonState.StateHover == _buttonState))
                    {

                        //描画色に文字ホバー色が設定されていない場合
                        if (asButtonText.HoverColor == Color.Transparent)
                        {
                            //描画色に文字描画色を設定
                            drawStringColor = asButtonText.Color == Color.Transparent
                                ? TextHoverColor == Color.Transparent ? ForeColor : TextHoverColor
                                : asButtonText.Color;
                        }
                        else
                        {
                            //描画色に文字ホバー色を設定
                            drawStringColor = asButtonText.HoverColor;
                        }
                    }
                    else
                    {

                        //描画色に文字描画色が設定されていない場合
                        if (asButtonText.Color == Color.Transparent)
                        {
                            //描画色に親コントロールプロパティ文字色を設定
                            drawStringColor = ForeColor;
                        }
                        else
                        {
                            //描画色に文字描画色を設定
                            drawStringColor = asButtonText.Color;
                        }
                    }
                }
                else
                {
                    //描画色に無効化時文字色を設定
                    drawStringColor = asButtonText.DisabledColor;
                }
                
                // Built per item from a copy, so the item's own Padding is never changed by the
                // press offset.
                Padding drawPadding;
                
                // Mirrors the image offset in OnPaint so the text moves with the picture. Example:
                // item Padding(4,4,4,4) becomes (6,6,4,4) while pressed.
                if (_pressedShiftDraw && ButtonState.StatePressed == _buttonState)
                {
                    //押された時にパディングをずらす場合
                    //パディング情報を退避
                    var orgPadding = asButtonText.Padding;

                    //描画に使用するパディングをセット
                    drawPadding = new Padding(orgPadding.Left + SHIFT_LEFT, asButtonText.Padding.Top + SHIFT_TOP,
                        asButtonText.Padding.Right, asButtonText.Padding.Bottom);
                }
                else
                {
                    //描画に使用するパディングをセット
                    drawPadding = asButtonText.Padding;
                }
				
                //文字色取得用ブラシを取得
                using (var solidBrush = new SolidBrush(drawStringColor))
                {
                    // HotkeyPrefix.Show draws "&X" as an underlined X and "&&" as a single
                    // ampersand.
                    using (var sf = new StringFormat())
                    {
                        //アクセスキー「&」が有効となるように
                        sf.HotkeyPrefix = HotkeyPrefix.Show;

                        //描画する文字の位置を決定する

                        switch (asButtonText.Align)
                        {
                            // Each alignment maps to a vertical (LineAlignment) and a horizontal
                            // (Alignment) placement inside the padded rectangle.
                            case ContentAlignment.TopLeft:
                                sf.LineAlignment = StringAlignment.Near;
                                sf.Alignment = StringAlignment.Near;
                                break;
                            case ContentAlignment.TopCenter:
                                sf.LineAlignment = StringAlignment.Near;
                                sf.Alignment = StringAlignment.Center;
                                break;
                            case ContentAlignment.TopRight:
                                sf.LineAlignment = StringAlignment.Near;
                                sf.Alignment = StringAlignment.Far;
                                break;
                            case ContentAlignment.MiddleLeft:
                                sf.LineAlignment = StringAlignment.Center;
                                sf.Alignment = StringAlignment.Near;
                                break;
                            case ContentAlignment.MiddleRight:
                                sf.LineAlignment = StringAlignment.Center;
                                sf.Alignment = StringAlignment.Far;
                                break;
                            case ContentAlignment.BottomLeft:
                                sf.LineAlignment = StringAlignment.Far;
                                sf.Alignment = StringAlignment.Near;
                                break;
                            case ContentAlignment.BottomCenter:
                                sf.LineAlignment = StringAlignment.Far;
                                sf.Alignment = StringAlignment.Center;
                                break;
                            case ContentAlignment.BottomRight:
                                sf.LineAlignment = StringAlignment.Far;
                                sf.Alignment = StringAlignment.Far;
                                break;
                            // Covers MiddleCenter and any value not listed above.
                            default:
                                sf.LineAlignment = StringAlignment.Center;
                                sf.Alignment = StringAlignment.Center;
                                break;
                        }

                        // Every item is laid out in the full client area minus its own padding, so
                        // items can overlap. Example: 100x40 client with padding (6,6,4,4) gives a
                        // box at (6,6) of 90x30.
                        var clientRect = ClientRectangle;
                        
						//パディングの考慮
                        var borderRect = new Rectangle(clientRect.Left + drawPadding.Left,
                            ClientRectangle.Top + drawPadding.Top,
                            ClientRectangle.Width - (drawPadding.Left + drawPadding.Right),
                            ClientRectangle.Height - (drawPadding.Top + drawPadding.Bottom));
						
                        //文字エッジ滑らか
                        graphicsImage.TextRenderingHint = TextRenderingHint.AntiAlias;
                        //文字列の描画
                        graphicsImage.DrawString(asButtonText.String, asButtonText.Font ?? Font, solidBrush, borderRect, sf);

                    }
                }
            }
        }
    }
}
