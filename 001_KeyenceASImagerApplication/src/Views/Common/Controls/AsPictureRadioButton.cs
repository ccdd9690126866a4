/*
 * Draws a radio button entirely by itself. It picks a bitmap from the enabled state and a private
 * normal, hover or selected state, stretches it over the client area, then draws a list of text
 * items and an optional icon on top. Mouse and CheckedChanged overrides move the private state,
 * and ClearSelected chooses between hover and normal from a cursor position. Text lives in the
 * nested collection, whose items repaint the owning button when a visible property changes; the
 * inherited Text and BackgroundImage are blocked.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
	/// <summary>
	/// 画像付きラジオボタンクラス
	/// </summary>
	[SuppressMessage( "Microsoft.Maintainability", "CA1506", Justification = "十分にテスト済み" )]
	public class AsPictureRadioButton : RadioButton
	{
		/// <summary>
		/// Fixed x position of the icon in pixels; its y is centred from the control height in
		/// DrawIcon.
		/// </summary>
		private const int ICON_PADDING_LEFT = 25;

		/// <summary>
		/// Starts as StateNormal; OnPaint uses it to choose the bitmap, and DrawText uses it to
		/// choose the text colour.
		/// </summary>
		private ButtonState _buttonState;
		/// <summary>
		/// Created once in the constructor and bound to this button, so Items never returns null.
		/// </summary>
		private readonly AsButtonTextCollection _textCollection;

		private Bitmap _bitmapNormal;
		private Bitmap _bitmapHover;
		private Bitmap _bitmapSelected;
		private Bitmap _bitmapDisabled;

		private Image _iconImage;

		#region types

		/// <summary>
		/// StateSelected covers both a pressed left button and a checked button; StateHover is only
		/// entered while the left button is up.
		/// </summary>
		private enum ButtonState
		{
			StateNormal = 0,	//通常
			StateHover,			//ホバー
			StateSelected		//選択中
		};

		/// <summary>
		/// ボタン表示テキスト
		/// </summary>
		public class AsButtonText : IDisposable
		{
			#region variable

			/// <summary>
			/// 表示位置
			/// </summary>
			public ContentAlignment Align
			{
				get
				{
					return _align;
				}
				set
				{
					// Only a real change triggers a repaint, and only once an owning control is
					// set; the other setters of this class follow the same pattern.
					if( value != _align )
					{
						_align = value;
						if( _control != null )
						{
							_control.Invalidate();
						}
					}
				}
			}

			/// <summary>
			/// 表示文字列フォント
			/// </summary>
			public Font Font
			{
				get
				{
					return _font;
				}
				set
				{
					if( value != _font )
					{
						_font = value;
						if( _control != null )
						{
							_control.Invalidate();
						}
					}
				}
			}

			/// <summary>
			/// 表示文字列
			/// </summary>
			public string String
			{
				get
				{
					return _string;
				}
				set
				{
					if( value != _string )
					{
						_string = value;
						if( _control != null )
						{
							_control.Invalidate();
						}
					}
				}
			}

			/// <summary>
			/// パディング
			/// </summary>
			[DefaultValue( 0 )]
			public Padding Padding
			{
				get
				{
					return _padding;
				}
				set
				{
					if( value != _padding )
					{
						_padding = value;
						if( _control != null )
						{
							_control.Invalidate();
						}
					}
				}
			}

			/// <summary>
			/// 表示色
			/// </summary>
			[DefaultValue( typeof( SystemColors ), "ControlText" )]
			public Color Color
			{
				get
				{
					return _color;
				}
				set
				{
					if( value != _color )
					{
						_color = value;
						if( _control != null )
						{
							_control.Invalidate();
						}
					}
				}
			}

			/// <summary>
			/// ホバー時表示色
			/// </summary>
			[DefaultValue( typeof( Color ), "Transparent" )]
			public Color HoverColor
			{
				get
				{
					return _hoverColor;
				}
				set
				{
					if( value != _hoverColor )
					{
						_hoverColor = value;
						if( _control != null )
						{
							_control.Invalidate();
						}
					}
				}
			}

			/// <summary>
			/// Disabled時表示色
			/// </summary>
			[DefaultValue( typeof( SystemColors ), "GrayText" )]
			public Color DisabledColor
			{
				get
				{
					return _disabledColor;
				}
				set
				{
					if( value != _disabledColor )
					{
						_disabledColor = value;
						if( _control != null )
						{
							_control.Invalidate();
						}
					}
				}
			}

			/// <summary>
			/// このクラスを使用するコントロール
			/// </summary>
			public RadioButton Control
			{
				get
				{
					return _control;
				}
				set
				{
					// Setting the owner does not repaint; the collection's Add and Insert set it
					// for each item they take.
					_control = value;
				}
			}

			#endregion

			#region variables - private

			/// <summary>
			/// 表示文字列
			/// </summary>
			private string _string;

			/// <summary>
			/// 表示文字列フォント
			/// </summary>
			private Font _font;

			/// <summary>
			/// パディング
			/// </summary>
			private Padding _padding = new Padding( 0 );

			/// <summary>
			/// 表示色
			/// </summary>
			private Color _color = SystemColors.ControlText;

			/// <summary>
			/// ホバー時表示色
			/// </summary>
			private Color _hoverColor = Color.Transparent;

			/// <summary>
			/// Disabled時表示色
			/// </summary>
			private Color _disabledColor = SystemColors.GrayText;

			/// <summary>
			/// 表示位置
			/// </summary>
			private ContentAlignment _align = System.Drawing.ContentAlignment.MiddleCenter;

			/// <summary>
			/// このクラスを使用するコントロール
			/// </summary>
			private RadioButton _control;

			#endregion

			#region constructor

			/// <summary>
			/// コンストラクタ
			/// </summary>
			public AsButtonText()
			{
				_control = null;
			}
			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="control">ボタン</param>
			public AsButtonText( RadioButton control )
			{
				// control must not be null, because its ForeColor and TextAlign are copied here;
				// later changes to the button's ForeColor do not reach this item.
				Control = control;
				_color = control.ForeColor;
				_align = control.TextAlign;
			}
			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="control">ボタン</param>
			/// <param name="textString">表示文字列</param>
			public AsButtonText( RadioButton control, string textString )
			{
				Control = control;
				_string = textString;
				_color = control.ForeColor;
				_align = control.TextAlign;
			}

			#endregion

			#region IDisposable メンバ

			/// <summary>
			/// 破棄
			/// </summary>
			public void Dispose()
			{
				// The item treats its Font as its own: the Font is disposed and cleared, and
				// DrawText then falls back to the button's Font.
				if( _font != null )
				{
					_font.Dispose();
					_font = null;
				}
			}

			#endregion
		};

		/// <summary>
		/// 表示させるテキスト
		/// </summary>
		public class AsButtonTextCollection : CollectionBase
		{
			private readonly RadioButton _control;
			public AsButtonText this[ int index ]
			{
				get
				{
					// コレクションカウントが指定したインデックスより少ない場合は作成する
					if( List.Count <= index )
					{
						// Reading or writing past the end appends default items bound to the
						// button until the index exists. Example: with Count 1, index 3 adds items
						// at 1, 2 and 3, giving Count 4, so even a read changes ItemNum.
						for( int i = List.Count; i <= index; i++ )
						{
							Add( new AsButtonText( _control ) );
						}
					}

					return ( AsButtonText )List[ index ];
				}
				set
				{
					// コレクションカウントが指定したインデックスより少ない場合は作成する
					if( List.Count <= index )
					{
						for( int i = List.Count; i <= index; i++ )
						{
							Add( new AsButtonText( _control ) );
						}
					}

					// The assigned item's Control is not rebound here, unlike in Add and Insert.
					List[ index ] = value;
				}
			}

			#region Constructor

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="control">コントロール</param>
			public AsButtonTextCollection( RadioButton control )
			{
				_control = control;
			}

			#endregion

			#region Function

			/// <summary>
			/// 追加
			/// </summary>
			/// <param name="add">追加アイテム</param>
			public void Add( AsButtonText add )
			{
				add.Control = _control;
				List.Add( add );
			}
			/// <summary>
			/// 配列をまとめて追加する
			/// </summary>
			/// <param name="aAdd">追加データ</param>
			public void AddRange( AsButtonText[] aAdd )
			{
				// Existing slots are overwritten from index 0 and the rest are appended, without
				// setting Control or disposing replaced items. Example: with Count 3, a 2-element
				// array replaces slots 0 and 1 and keeps slot 2.
				for( int i = 0; i < aAdd.Length; i++ )
				{
					if( i < List.Count )
					{
						List[ i ] = aAdd[ i ];
					}
					else
					{
						List.Add( aAdd[ i ] );
					}
				}
			}
			/// <summary>
			/// 挿入
			/// </summary>
			/// <param name="index">挿入場所</param>
			/// <param name="insert">挿入アイテム</param>
			public void Insert( int index, AsButtonText insert )
			{
				insert.Control = _control;
				List.Insert( index, insert );
			}
			/// <summary>
			/// 削除
			/// </summary>
			/// <param name="index">削除アイテムが格納されているインデックス</param>
			public void Remove( int index )
			{
				// Removes the item without disposing it; ItemNum disposes each item before calling
				// this.
				List.RemoveAt( index );
			}

			#endregion
		}

		#endregion

		#region property

		/// <summary>
		/// セットしているボタンテキスト数
		/// </summary>
		[Browsable( true )]
		[Description( "テキストクラス数の取得・設定" )]
		[DefaultValue( 0 )]
		[Category( "表示" )]
		public int ItemNum
		{
			get
			{
				return _textCollection.Count;
			}
			set
			{
				// Growing appends items bound to this button; shrinking disposes and removes items
				// from the end. Example: setting Count 5 to 2 removes indexes 4, 3 and 2 in that
				// order.
				if( _textCollection.Count != value )
				{
					if( _textCollection.Count < value )
					{
						for( int i = _textCollection.Count; i < value; i++ )
						{
							_textCollection.Add( new AsButtonText( this ) );
						}
					}
					else
					{
						for( int i = _textCollection.Count - 1; value <= i; i-- )
						{
							_textCollection[ i ].Dispose();
							_textCollection.Remove( i );
						}
					}
				}
			}
		}

		/// <summary>
		/// 選択肢のアイテムコレクションを取得する
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[Browsable( true )]
		[Bindable( true )]
		[Category( "設定" )]
		[Description( "テキストクラスコレクション" )]
		public AsButtonTextCollection Items
		{
			get
			{
				return _textCollection;
			}
		}

		/// <summary>
		/// テキスト表示はコレクションから行新規でtextプロパティの使用禁止
		/// </summary>
		[Browsable( false )]
		[ReadOnly( true )]
		public override string Text
		{
			// Always empty, and the setter ignores values, so any text shown comes from Items
			// through DrawText.
			get
			{
				return "";
			}
			set
			{
			}
		}

		/// <summary>
		/// 通常 継承
		/// </summary>
		[Browsable( false )]
		[ReadOnly( true )]
		public override Image BackgroundImage
		{
			get
			{
				// The setter ignores values; the constructor sets the base image to null directly.
				return base.BackgroundImage;
			}
			set
			{
			}
		}

		/// <summary>
		/// ホバー時のボタンテキストの表示色
		/// </summary>
		[Browsable( true )]
		[Description( "テキストホバー時描画色の取得設定" )]
		[DefaultValue( typeof( Color ), "Transparent" )]
		[Category( "表示" )]
		public Color TextHoverColor
		{
			// DrawText uses this in the hover and selected states only when the item's HoverColor
			// and Color are both Transparent.
			get;
			set;
		}

		/// <summary>
		/// 通常イメージ
		/// </summary>
		[Browsable( false )]
		[ReadOnly( true )]
		public new Bitmap Image
		{
			get
			{
				// Hides the base Image so that it maps onto ImageNormal, which OnPaint draws
				// itself.
				return ImageNormal;
			}
			set
			{
				ImageNormal = value;
			}
		}

		/// <summary>
		/// 通常イメージ
		/// </summary>
		[Browsable( true )]
		[Description( "コントロールに表示されるイメージの取得設定" )]
		[DefaultValue( null )]
		[Category( "表示" )]
		public Bitmap ImageNormal
		{
			get
			{
				return _bitmapNormal;
			}
			set
			{
				// Repaints only when a different bitmap is assigned; the hover, selected and
				// disabled setters behave the same way.
				if( value != _bitmapNormal )
				{
					_bitmapNormal = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// 通常ときにフォーカスをあてると表示されるイメージ
		/// </summary>
		[Browsable( true )]
		[Description( "ホバーイメージの取得設定" )]
		[DefaultValue( null )]
		[Category( "表示" )]
		public Bitmap ImageHover
		{
			get
			{
				return _bitmapHover;
			}
			set
			{
				if( value != _bitmapHover )
				{
					_bitmapHover = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// フォーカスが当たった状態立案
		/// </summary>
		[Browsable( true )]
		[Description( "フォーカス取得時イメージの取得設定" )]
		[DefaultValue( null )]
		[Category( "表示" )]
		public Bitmap ImageSelected
		{
			get
			{
				return _bitmapSelected;
			}
			set
			{
				if( value != _bitmapSelected )
				{
					_bitmapSelected = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Disable時に表示するイメージ
		/// </summary>
		[Browsable( true )]
		[Description( "Disable時イメージの取得設定" )]
		[DefaultValue( null )]
		[Category( "表示" )]
		public Bitmap ImageDisabled
		{
			get
			{
				return _bitmapDisabled;
			}
			set
			{
				if( value != _bitmapDisabled )
				{
					_bitmapDisabled = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// フォーカス時にかこみを表示しない
		/// </summary>
		[Browsable( false )]
		protected override bool ShowFocusCues
		{
			get
			{
				// No focus rectangle is requested when the button gets focus.
				return false;
			}
		}

		#region DesignMode

		/// <summary>
		/// Starts true and is only recomputed in OnCreateControl, so a button disposed before that
		/// ran keeps its bitmaps undisposed in Dispose.
		/// </summary>
		private bool _designModeFlag = true;

		/// <summary>
		/// デザインモード判定
		/// </summary>
		[Browsable( false )]
		[EditorBrowsable( EditorBrowsableState.Never )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public new bool DesignMode
		{
			get
			{
				return this._designModeFlag;
			}
		}

		#endregion

		#region IconImage

		/// <summary>
		/// アイコンイメージ
		/// </summary>
		[Browsable( true )]
		[Description( "アイコンイメージの取得設定" )]
		[DefaultValue( null )]
		[Category( "表示" )]
		public Image IconImage
		{
			get
			{
				return _iconImage;
			}
			set
			{
				// Unlike the bitmap setters, this repaints even when the same image is assigned.
				_iconImage = value;
				Invalidate();
			}
		}

		#endregion

		#endregion

		#region override

		/// <summary>
		/// ハンドル作成時にDesignMode状態の確認を行う
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			// 親を含めDesignModeフラグの確認を行う
			bool designModeFlag = base.DesignMode;
			// Walks every ancestor and ORs in its site's DesignMode, so a button placed inside a
			// designer-hosted parent counts as being in design mode even when its own site does
			// not.
			for( Control parent = this.Parent; parent != null; parent = parent.Parent )
			{
				ISite site = parent.Site;
				if( site != null )
				{
					designModeFlag |= site.DesignMode;
				}
			}
			this._designModeFlag = designModeFlag;
		}

		/// <summary>
		/// 描画
		/// </summary>
		/// <param name="e"></param>
		[SuppressMessage( "Microsoft.Design", "CA1031", Justification = "未実装" )]
		protected override void OnPaint( PaintEventArgs e )
		{
			// The Padding trims the source bitmap, not the destination: with a 100x40 bitmap and
			// Padding 5 on every side, the region (5, 5, 90, 30) is stretched over the whole
			// client area.
			Padding frame = this.Padding;

			//表示用のビットマップを選択
			Bitmap bitmap = null;

			//disabledイメージを使用
			if( this.Enabled == false )
			{
				// A disabled button uses the disabled bitmap if one is set; if it is null, the
				// choice falls through to the state-based one below.
				bitmap = _bitmapDisabled;
			}

			//値セット内容を元に定義-Normal状態でイメージ作成
			if( bitmap == null )
			{
				switch( _buttonState )
				{
					case ButtonState.StateSelected:
						// Missing bitmaps fall back: selected uses hover and then normal, and
						// hover uses normal. If all are null, no bitmap is drawn and only the text
						// and icon appear.
						bitmap = _bitmapSelected ?? _bitmapHover ?? _bitmapNormal;
						break;

					case ButtonState.StateHover:
						bitmap = _bitmapHover ?? _bitmapNormal;
						break;

					case ButtonState.StateNormal:
					default:
						bitmap = _bitmapNormal;
						break;
				}
			}

			//イメージを定義済みの場合
			if( bitmap != null )
			{
				//背景が透過の場合は描画を行わない
				if( Color.Transparent != this.BackColor )
				{
					// A transparent BackColor, which the constructor sets by default, skips this
					// fill.
					using( SolidBrush bgBrush = new SolidBrush( this.BackColor ) )
					{
						e.Graphics.FillRectangle( bgBrush, this.ClientRectangle );
					}
				}

				//描画
				e.Graphics.DrawImage( bitmap,
					this.ClientRectangle,
					new Rectangle( frame.Left, frame.Top, bitmap.Width - frame.Horizontal, bitmap.Height - frame.Vertical ),
					GraphicsUnit.Pixel );
			}

			// Text and icon are drawn whether or not a bitmap was found, with the icon last so it
			// sits above the text.
			DrawText( e.Graphics );
			DrawIcon( e.Graphics );
		}

		/// <summary>
		/// マウスボタンクリック
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseDown( MouseEventArgs e )
		{
			//左クリック
			if( ( e.Button & MouseButtons.Left ) != 0 )
			{
				// A left press shows the selected look at once, before the base handler runs.
				_buttonState = ButtonState.StateSelected;

				Invalidate();
			}
			base.OnMouseDown( e );
		}

		/// <summary>
		/// マウスボタンリリース
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseUp( MouseEventArgs e )
		{
			// The base handler runs first so that, if this release checks the button, Checked is
			// already true below and the selected look is kept; otherwise ClearSelected reverts to
			// hover or normal based on the release position.
			base.OnMouseUp( e );

			//左クリック
			if( ( e.Button & MouseButtons.Left ) != 0 )
			{
				//非選択中の場合は強制復帰(Activeによる遷移がある場合は除外)
				if( Checked == false )
				{
					ClearSelected( e.Location );
				}
			}
		}

		/// <summary>
		/// マウスカーソル進入時
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseEnter( EventArgs e )
		{
			// Hover is only entered when the left button is up, so dragging in with the button
			// held keeps the current state, and a selected state is never downgraded here.
			if( ( Control.MouseButtons & MouseButtons.Left ) == 0 )
			{
				//もしStateSelctedなら、状態遷移を行わない
				if( _buttonState != ButtonState.StateSelected )
				{
					_buttonState = ButtonState.StateHover;
				}
			}

			base.OnMouseEnter( e );
		}

		/// <summary>
		/// マウスカーソル脱出時
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseLeave( EventArgs e )
		{
			//もしStateSelctedエッジ選択中なら、状態遷移を行わない
			if( _buttonState != ButtonState.StateSelected || Checked == false )
			{
				// Reverts to normal unless the button is both in the selected state and checked,
				// so a pressed but unchecked button that is dragged out loses its pressed look.
				_buttonState = ButtonState.StateNormal;
			}

			base.OnMouseLeave( e );
		}

		/// <summary>
		/// マウス移動
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseMove( MouseEventArgs e )
		{
			// Same rule as OnMouseEnter, limited to positions inside the client area.
			if( ( e.Button & MouseButtons.Left ) == 0 )//左クリック未押下
			{
				if( this.ClientRectangle.Contains( e.X, e.Y ) )//表示枠内
				{
					//もしStateSelctedなら、状態遷移を行わない
					if( _buttonState != ButtonState.StateSelected )
					{
						_buttonState = ButtonState.StateHover;
					}
				}
			}

			base.OnMouseMove( e );
		}

		/// <summary>
		/// 場所が変わった時に選択状態の処理
		/// </summary>
		/// <param name="e"></param>
		protected override void OnCheckedChanged( EventArgs e )
		{
			if( Checked )
			{
				// Being checked, whether by click, keyboard or code, forces the selected look.
				_buttonState = ButtonState.StateSelected;
				Invalidate();
			}
			else
			{
				// Point.Empty tells ClearSelected to read the current cursor position.
				ClearSelected( Point.Empty );
			}

			base.OnCheckedChanged( e );
		}

		/// <summary>
		/// 破棄する
		/// </summary>
		/// <param name="disposing">メモリを開放するかどうか</param>
		[SuppressMessage( "Microsoft.Design", "CA1062", Justification = "未実装" )]
		protected override void Dispose( bool disposing )
		{
			// Runs regardless of the disposing argument; only the normal, hover and selected
			// bitmaps are released, and each is disposed once and cleared.
			if( DesignMode == false )
			{
				//値が入っている場合は開放
				if( _bitmapNormal != null )
				{
					_bitmapNormal.Dispose();
					_bitmapNormal = null;
				}

				//値が入っている場合は開放
				if( _bitmapHover != null )
				{
					_bitmapHover.Dispose();
					_bitmapHover = null;
				}

				//値が入っている場合は開放
				if( _bitmapSelected != null )
				{
					_bitmapSelected.Dispose();
					_bitmapSelected = null;
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Constractor

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AsPictureRadioButton()
		{
			// The collection must exist before anything touches Items or ItemNum.
			_textCollection = new AsButtonTextCollection( this );

			BackColor = Color.Transparent;
			TextHoverColor = Color.Transparent;
			base.BackgroundImage = null;
			base.Image = null;

			// UserPaint with AllPaintingInWmPaint and DoubleBuffer makes OnPaint the only,
			// buffered, drawing, and ResizeRedraw repaints on every size change.
			this.SetStyle( ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true );
		}

		#endregion

		#region Function

		/// <summary>
		/// 指定サイズにバイキュービック法でコピーを取る
		/// 同一サイズの場合は複製を返す　元画像がnull、サイズが0,0以下はnull返却
		/// </summary>
		/// <param name="originBitmap">ベースになる画像</param>
		/// <param name="newSize">リサイズ後のサイズ</param>
		[SuppressMessage( "Microsoft.Globalization", "CA1303", Justification = "未実装" )]
		public static Bitmap ResizeImageCopy( Image originBitmap, Size newSize )
		{
			// A null image, or a width or height of 0 or less, returns null instead of throwing.
			if( originBitmap == null || newSize.Width <= 0 || newSize.Height <= 0 )
			{
				return null;
			}

			Bitmap copyBitmap;

			//同一サイズの場合
			if( newSize.Width == originBitmap.Width && newSize.Height == originBitmap.Height )
			{
				// Same size gives a clone; either way the caller owns the returned bitmap.
				copyBitmap = ( Bitmap )originBitmap.Clone();
			}
			else
			{
				//サイズ違いの場合はコピー
				copyBitmap = new Bitmap( newSize.Width, newSize.Height );
				using( Graphics graph = Graphics.FromImage( copyBitmap ) )
				{
					// The whole source is scaled into the whole target, so the aspect ratio
					// follows newSize: 64x64 into 32x16 halves the width and quarters the height.
					graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

					graph.DrawImage( originBitmap,
						new Rectangle( 0, 0, newSize.Width, newSize.Height ),
						new Rectangle( 0, 0, originBitmap.Width, originBitmap.Height ),
						GraphicsUnit.Pixel );
				}
			}
			return copyBitmap;
		}

		/// <summary>
		/// 状態遷移、表示状態クリア
		/// </summary>
		/// <param name="point">カーソル位置(描画判定用)</param>
		public void ClearSelected( Point point )
		{
			// Point.Empty is (0, 0), so a real location of (0, 0) is also replaced by the cursor
			// position converted to client coordinates.
			Point clientPoint = point.IsEmpty ? PointToClient( Cursor.Position ) : point;

			//座標が枠内ならHover状態
			_buttonState = ClientRectangle.Contains( clientPoint ) ? ButtonState.StateHover : ButtonState.StateNormal;

			Invalidate();
		}

		/// <summary>
		/// 描画-文字列
		/// </summary>
		/// <param name="graphicsImage">Graphics</param>
		[SuppressMessage( "Microsoft.Globalization", "CA1303", Justification = "未実装" )]
		private void DrawText( Graphics graphicsImage )
		{
			// Items are drawn in collection order, so later items paint over earlier ones where
			// they overlap; items with a null or empty string are skipped.
			foreach( AsButtonText text in _textCollection )
			{
				//文字列が入っている場合のみ、描画を行う
				if( string.IsNullOrEmpty( text.String ) == false )
				{
					//文字色が設定されている場合は使用する(無い場合はFont設定色)

					Color brushColor;

					// Enabled and hover or selected tries the item's HoverColor, then its Color,
					// then TextHoverColor, then ForeColor, skipping Transparent ones. Enabled and
					// normal uses the item's Color, or ForeColor if it is Transparent. Disabled
					// always uses DisabledColor. Because the item's Color is copied from the
					// button's ForeColor when the item is made, TextHoverColor only takes effect
					// once that Color is set to Transparent.
					if( this.Enabled )
					{
						//選択中の場合
						if( _buttonState == ButtonState.StateSelected || _buttonState == ButtonState.StateHover )
						{
							//指定色がない場合はControlTextを使用
							brushColor = text.HoverColor == Color.Transparent
										? ( ( text.Color == Color.Transparent ) ? ( ( TextHoverColor == Color.Transparent ) ? ForeColor : TextHoverColor ) : text.Color )
										: text.HoverColor;
						}
						else
						{
							//指定色がない場合はControlTextを使用
							brushColor = ( text.Color == Color.Transparent ) ? ForeColor : text.Color;
						}
					}
					else
					{
						//Disabledの色を使用
						brushColor = text.DisabledColor;
					}

					Padding padding = text.Padding;

					//文字列描画
					//描画領域の制御
					using( SolidBrush brush = new SolidBrush( brushColor ) )
					using( StringFormat format = new StringFormat() )
					{
						// An ampersand marks the next character as a mnemonic, which is drawn
						// underlined; the ampersand itself is not printed.
						format.HotkeyPrefix = HotkeyPrefix.Show;

						//配置(文字)
						switch( text.Align )
						{
							case ContentAlignment.TopLeft:
								format.LineAlignment = StringAlignment.Near;
								format.Alignment = StringAlignment.Near;
								break;

							case ContentAlignment.TopCenter:
								format.LineAlignment = StringAlignment.Near;
								format.Alignment = StringAlignment.Center;
								break;

							case ContentAlignment.TopRight:
								format.LineAlignment = StringAlignment.Near;
								format.Alignment = StringAlignment.Far;
								break;

							case ContentAlignment.MiddleLeft:
								format.LineAlignment = StringAlignment.Center;
								format.Alignment = StringAlignment.Near;
								break;

							case ContentAlignment.MiddleRight:
								format.LineAlignment = StringAlignment.Center;
								format.Alignment = StringAlignment.Far;
								break;

							case ContentAlignment.BottomLeft:
								format.LineAlignment = StringAlignment.Far;
								format.Alignment = StringAlignment.Near;
								break;

							case ContentAlignment.BottomCenter:
								format.LineAlignment = StringAlignment.Far;
								format.Alignment = StringAlignment.Center;
								break;

							case ContentAlignment.BottomRight:
								format.LineAlignment = StringAlignment.Far;
								format.Alignment = StringAlignment.Far;
								break;

							default:
								format.LineAlignment = StringAlignment.Center;
								format.Alignment = StringAlignment.Center;
								break;
						}


						//ボタン枠から、指定余白の文を除いた位置に描画-(枠内に描画する)
						Rectangle location = this.ClientRectangle;
						// The text box is the client area shrunk by the item's Padding: a 120x40
						// button with Left 10 and the other sides 0 gives (10, 0, 110, 40).
						Rectangle clientRectangle = new Rectangle( location.Left + padding.Left, this.ClientRectangle.Top + padding.Top,
									this.ClientRectangle.Width - ( padding.Left + padding.Right ),
									this.ClientRectangle.Height - ( padding.Top + padding.Bottom ) );

						//アンチエイリアスに設定
						graphicsImage.TextRenderingHint = TextRenderingHint.AntiAlias;
						// An item without its own Font uses the button's Font.
						graphicsImage.DrawString( text.String, ( text.Font ?? Font ), brush, clientRectangle, format );
					}
				}
			}
		}

		/// <summary>
		/// 描画-アイコンイメージ
		/// </summary>
		/// <param name="g">Graphics</param>
		private void DrawIcon( Graphics g )
		{
			if( _iconImage == null )
			{
				return;
			}

			// The icon is drawn at its own size; with Height 40 and a 16-pixel icon, y is (40 -
			// 16) / 2 = 12.
			g.DrawImage( _iconImage, ICON_PADDING_LEFT, ( this.Height - _iconImage.Height ) / 2 );
		}

		#endregion
	}
}
