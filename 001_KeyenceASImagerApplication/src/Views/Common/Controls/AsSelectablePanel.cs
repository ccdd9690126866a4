/*
 * Implements a panel that paints itself in one of three states (normal, hover or selected) and
 * turns clicks, focus and pointer movement over itself and its children into state changes. Every
 * transition goes through the private State setter, which repaints and raises ActiveChanged only
 * when the selected state is entered or left. The public Activate property sits on top of it and,
 * unless MultiSelect is set, first deselects sibling panels found by GetBrotherPanelsList. The
 * mouse and focus overrides forward to virtual OnChild handlers, which are also attached to each
 * added child, so pointer activity over children counts as activity on the panel. A polling
 * message from the main window, subscribed in OnLoad and removed in Dispose, clears a hover state
 * the pointer has left.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Keyence.AS.ImagerApplication.Views.Common.Events;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
	/// <summary>
	/// 選択可能パネルコントロールクラス
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[ComVisible(true)]
	[DesignTimeVisible(true)]
    [ToolboxBitmap(typeof(AsSelectablePanel), "AsSelectablePanel.bmp")]
	[Description("選択可能パネルクラス")]
	public class AsSelectablePanel : ControlBase
	{
		/// <summary>
		/// 選択可能パネルイベント引数クラス
		/// </summary>
	    public class AsSelectablePanelEventArgs : EventArgs
	    {
	        /// <summary>
	        /// New selected state carried by the event; true when the panel has just become
	        /// selected, false when it has just left the selected state.
	        /// </summary>
	        private readonly bool activateFlag;
            /// <summary>
            /// True only when the deselection came from clicking an already selected panel with
            /// toggling enabled, as opposed to a sibling taking the selection or focus moving away.
            /// </summary>
            private readonly bool toggleInactiveFlag;

	        /// <summary>
	        /// アクティブ状態
	        /// </summary>
	        public bool IsActivate {
                get { return activateFlag; }  
	        }

            /// <summary>
            /// アクティブ状態トグル起因のアクティブ解除状態
            /// </summary>
            public bool IsToggleInActivate {
                get { return toggleInactiveFlag; }
            }

	        /// <summary>
	        /// コンストラクタ
	        /// </summary>
	        /// <param name="activateFlag">アクティブ状態</param>
            /// <param name="toggleInactiveFlag">アクティブ状態トグル起因のアクティブ解除状態</param>
            public AsSelectablePanelEventArgs(bool activateFlag, bool toggleInactiveFlag)
            {
                this.activateFlag = activateFlag;
                this.toggleInactiveFlag = toggleInactiveFlag;
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="activateFlag"></param>
            public AsSelectablePanelEventArgs(bool activateFlag)
            {
                // The one-argument form always reports a deselection as not caused by a toggle
                // click.
                this.activateFlag = activateFlag;
                this.toggleInactiveFlag = false;
            }
	    }

        /// <summary>
        /// パネル状態
        /// </summary>
        protected enum PanelState
        {
            /// <summary>
            /// 通常
            /// </summary>
            PanelStateNormal,
            /// <summary>
            /// ホバー
            /// </summary>
            PanelStateHover,
            /// <summary>
            /// アクティブ
            /// </summary>
            PanelStateSelected,
        }

        #region デフォルト値定義

        /// <summary>
        /// デフォルトホバー状態縁幅
        /// </summary>
        private const int DEF_EDGE_WIDTH_HOVER = 1;

        #endregion

        #region フィールド

        /// <summary>
        /// The three state images start as resource images and are disposed by this panel in
        /// Dispose outside the designer. While an image is non-null it is drawn instead of the
        /// matching background color.
        /// </summary>
        private Image _bkgrdImageNormal = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolPanel_n;
        private Image _bkgrdImageSelected = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolPanel_s;
        private Image _bkgrdImageHover = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolPanel_o;
        /// <summary>
        /// Normal color, used only when the normal or hover image is null; the hover state shares
        /// it and adds the edge border.
        /// </summary>
        private Color _bkgrdColorNormal = Color.Transparent;
        private Color _bkgrdColorSelected = Color.Orange;
        private Color _edgeColorHover = Color.Orange;
        /// <summary>
        /// Pen width of the hover border, also subtracted from the rectangle size so the border
        /// stays within the client area.
        /// </summary>
        private int _edgeWidthHover = DEF_EDGE_WIDTH_HOVER;
        /// <summary>
        /// When true, a left click on a selected panel deselects it; when false, clicks only
        /// select.
        /// </summary>
        private bool _validActiveToggleFlag = true;
        /// <summary>
        /// Starts as PanelStateNormal, the enum's zero value. Only the State setter writes it, so
        /// it always agrees with the last state painted and reported.
        /// </summary>
        private PanelState _panelState;
        private bool _multiSelect;
        /// <summary>
        /// One-shot marker set just before a toggle deselection; the State setter copies it into
        /// the event arguments and clears it on every call.
        /// </summary>
        private bool _toggleInactiveFlag;
        /// <summary>
        /// Mirrors ControlStyles.Selectable and also gates focus-driven activation in
        /// OnChildGotFocus and the Focus calls in OnChildMouseDown.
        /// </summary>
        private bool _salectableFlag;

        #endregion

        #region プロパティ

        /// <summary>
        /// 選択可能状態の取得・設定
        /// </summary>
        [Category("表示")]
        [Browsable(true)]
        [DefaultValue(false)]
        [Description("パネル選択可能状態の取得・設定")]
        public bool Selectable {
            get {
                return _salectableFlag;
            }
            set {
                // Changing the style decides whether the panel itself can take keyboard focus,
                // which in turn drives activation through OnChildGotFocus.
                if (value != _salectableFlag) {
                    _salectableFlag = value;
                    SetStyle(ControlStyles.Selectable, value);
                    Invalidate();
                }
            }
        }


        /// <summary>
        /// アクティブ状態の取得・設定
        /// </summary>
        [Category("表示")]
        [Browsable(true)]
        [Description("パネル選択状態背景イメージの取得・設定")]
        public bool Activate
        {
            get
            {
                // Selected is the only state that counts as active; hover and normal both read as
                // false.
                return PanelState.PanelStateSelected == State;
            }
            set
            {
                // The XOR lets the setter run only when the requested value differs from the
                // current one, so setting true on a selected panel does nothing and raises no
                // event.
                if (value ^ (PanelState.PanelStateSelected == State))
                {
                    if (value)
                    {
                        // Siblings are cleared before this panel becomes selected, so each sibling
                        // raises its own ActiveChanged (false) before this panel raises
                        // ActiveChanged (true). Only this panel's MultiSelect flag is checked
                        // here, not the siblings'.
                        if (!_multiSelect)
                        {
                            IEnumerable<AsSelectablePanel> brotherPanels = GetBrotherPanelsList();

                            foreach (AsSelectablePanel panel in brotherPanels)
                            {
                                if (panel.Activate)
                                {
                                    panel.Activate = false;
                                }
                            }
                        }
                        State = PanelState.PanelStateSelected;
                    }
                    else
                    {
                        // A deselected panel falls back to hover when the pointer is still inside
                        // its visible area, so the border shows at once without waiting for a
                        // mouse move. A disabled panel always goes to normal.
                        if (Enabled && IsMousePointInControl())
                        {
                            State = PanelState.PanelStateHover;
                        }
                        else
                        {
                            State = PanelState.PanelStateNormal;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// パネル状態の取得・設定
        /// </summary>
        [Category("状態")]
        [Browsable(true)]
        [Description("パネル選択状態背景イメージの取得・設定")]
        protected PanelState State
        {
            get
            {
                return _panelState;
            }
            private set
            {
                // Equal values skip the repaint and the event, but the toggle marker below is
                // still cleared, so it never survives into a later transition.
                if (value != _panelState)
                {
                    // Activate is read before and after the write so only transitions that cross
                    // the selected state raise ActiveChanged. For example, Normal to Hover only
                    // repaints, while Hover to Selected raises the event with IsActivate true.
                    bool prevActivate = Activate;
                    _panelState = value;

                    if (prevActivate ^ Activate)
                    {
                        if (ActiveChanged != null)
                        {
                            ActiveChanged(this, new AsSelectablePanelEventArgs(Activate, _toggleInactiveFlag));
                        }
                    }
                    // Refresh repaints at once rather than queueing a paint, so the new state is
                    // visible before the calling handler returns.
                    Refresh();
                }
                _toggleInactiveFlag = false;
            }
        }

        /// <summary>
        /// 通常状態背景イメージの取得・設定
        /// </summary>
        [Category("表示")]
        [Browsable(true)]
        [DefaultValue(typeof(Image), "Resources.ToolPanel_n")]
        [Description("パネル選択状態背景イメージの取得・設定")]
        public Image BackgroundImage
        {
            get
            {
                return _bkgrdImageNormal;
            }
            set
            {
                // Each appearance setter only stores the value and invalidates; the value is
                // applied to the base control later in OnPaintBackground.
                if (value != _bkgrdImageNormal)
                {
                    _bkgrdImageNormal = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// アクティブ状態背景イメージの取得・設定
        /// </summary>
        [Category("表示")]
        [Browsable(true)]
        [DefaultValue(typeof(Image), "Resources.ToolPanel_s")]
        [Description("パネル選択状態背景イメージの取得・設定")]
        public Image BackgroundImageSelected
        {
            get
            {
                return _bkgrdImageSelected;
            }
            set
            {
                if (value != _bkgrdImageSelected)
                {
                    _bkgrdImageSelected = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// ホバー状態背景イメージの取得・設定
        /// </summary>
        [Category("表示")]
        [Browsable(true)]
        [DefaultValue(typeof(Image), "Resources.ToolPanel_o")]
        [Description("パネルホバー状態背景イメージの取得・設定")]
        public Image BackgroundImageHover
        {
            get
            {
                return _bkgrdImageHover;
            }
            set
            {
                if (value != _bkgrdImageHover)
                {
                    _bkgrdImageHover = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 通常状態背景色の取得・設定
        /// </summary>
        [Category("表示")]
        [Browsable(true)]
        [DefaultValue(typeof(Color), "Transparent")]
        [Description("パネル選択状態背景色の取得・設定")]
        public Color BackgroundColor
        {
            get
            {
                return _bkgrdColorNormal;
            }
            set
            {
                if (value != _bkgrdColorNormal)
                {
                    _bkgrdColorNormal = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// アクティブ状態背景色の取得・設定
        /// </summary>
        [Category("表示")]
        [Browsable(true)]
        [DefaultValue(typeof(Color), "Orange")]
        [Description("パネル選択状態背景色の取得・設定")]
        public Color BackgroundColorSelected
        {
            get
            {
                return _bkgrdColorSelected;
            }
            set
            {
                if (value != _bkgrdColorSelected)
                {
                    _bkgrdColorSelected = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// ホバー状態縁色の取得・設定
        /// </summary>
        [Category("表示")]
        [Browsable(true)]
        [DefaultValue(typeof(Color), "Orange")]
        [Description("パネルホバー状態縁色の取得・設定")]
        public Color EdgeColorHover
        {
            get
            {
                return _edgeColorHover;
            }
            set
            {
                if (value != _edgeColorHover)
                {
                    _edgeColorHover = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// ホバー状態縁幅の取得・設定
        /// </summary>
        [Category("表示")]
        [Browsable(true)]
        [DefaultValue(DEF_EDGE_WIDTH_HOVER)]
        [Description("パネルホバー状態縁幅の取得・設定")]
        public int EdgeWidthHover
        {
            get
            {
                return _edgeWidthHover;
            }
            set
            {
                if (value != _edgeWidthHover)
                {
                    _edgeWidthHover = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// アクティブ状態トグル有効状態の取得・設定
        /// </summary>
        [Category("動作")]
        [Browsable(true)]
        [DefaultValue(true)]
        [Description("アクティブ状態トグル有効状態の取得・設定")]
        public bool ValidActiveToggle
        {
            get
            {
                return _validActiveToggleFlag;
            }
            set
            {
                // Only read by OnChildMouseDown when deciding between toggling and focusing.
                if (value != _validActiveToggleFlag)
                {
                    _validActiveToggleFlag = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// パネル複数選択許可フラグの取得・設定
        /// </summary>
        [Category("動作")]
        [Browsable(true)]
        [DefaultValue(false)]
        [Description("パネル複数選択許可フラグの取得・設定")]
        public bool MultiSelect
        {
            get
            {
                return _multiSelect;
            }
            set
            {
                // Per panel: when true, this panel leaves siblings selected when it activates, and
                // OnChildLostFocus never drops its selection.
                if (value != _multiSelect)
                {
                    _multiSelect = value;
                    Invalidate();
                }
            }
        }
        #endregion

        #region オーバーライドメソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
		public AsSelectablePanel() : base()
		{
			// UserPaint, AllPaintingInWmPaint and DoubleBuffer let OnPaintBackground draw the
			// state image and border without flicker. ResizeRedraw repaints on resize, which the
			// hover border needs because its size follows the client area.
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
					 ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			// Stretch makes each state image fill the panel whatever its size.
			BackgroundImageLayout = ImageLayout.Stretch;
		}

        /// <summary>
        /// Disposeメソッド
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Removes the handler added in OnLoad so the main window stops calling into this panel
            // after it is disposed.
            Program.MainWindow.UserMessage -= new EventHandler<MessageEventArgs>(MainWindow_UserMessage);

            // Images are released only at run time, so a designer instance does not dispose images
            // it was handed. Fields are set to null after disposal so a repeated Dispose skips
            // them.
            if (!DesignMode)
            {
                if (_bkgrdImageNormal != null)
                {
                    _bkgrdImageNormal.Dispose();
                    _bkgrdImageNormal = null;
                }
                if (_bkgrdImageSelected != null)
                {
                    _bkgrdImageSelected.Dispose();
                    _bkgrdImageSelected = null;
                }
                if (_bkgrdImageHover != null)
                {
                    _bkgrdImageHover.Dispose();
                    _bkgrdImageHover = null;
                }
            }

            // The base dispose runs last, after the images this panel owns are released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                // Reapplies the Selectable style when the base control's selectability no longer
                // matches the stored flag.
                if (_salectableFlag != base.CanSelect)
                {
                    SetStyle(ControlStyles.Selectable, _salectableFlag);
                }
                // Subscribed only outside the designer; the handler uses the polling message to
                // clear stale hover states.
                Program.MainWindow.UserMessage += new EventHandler<MessageEventArgs>(MainWindow_UserMessage);
            }
        }

        /// <summary>
        /// 子コントロール追加イベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            // Hooks mouse and focus events of the added control to the same handlers the panel's
            // own overrides use, so pointing at or clicking a child acts as if on the panel.
            base.OnControlAdded(e);
            // 子コントロールにイベントを登録
            e.Control.MouseEnter += new EventHandler(OnChildMouseEnter);
            e.Control.MouseLeave += new EventHandler(OnChildMouseLeave);
            e.Control.MouseDown += new MouseEventHandler(OnChildMouseDown);
            e.Control.MouseMove += new MouseEventHandler(OnChildMouseMove);
            e.Control.GotFocus += new EventHandler(OnChildGotFocus);
            e.Control.LostFocus += new EventHandler(OnChildLostFocus);
            e.Control.MouseDoubleClick += new MouseEventHandler(OnChildMouseDoubleClick);

            //子コントロールの子コントロールにもイベントを登録
            for (int i = 0; i < e.Control.Controls.Count; ++i)
            {
                // Only the added control and its direct children are hooked; controls nested
                // deeper, or added to a child later, are not.
                e.Control.Controls[i].MouseEnter += new EventHandler(OnChildMouseEnter);
                e.Control.Controls[i].MouseLeave += new EventHandler(OnChildMouseLeave);
                e.Control.Controls[i].MouseDown += new MouseEventHandler(OnChildMouseDown);
                e.Control.Controls[i].MouseMove += new MouseEventHandler(OnChildMouseMove);
                e.Control.Controls[i].GotFocus += new EventHandler(OnChildGotFocus);
                e.Control.Controls[i].LostFocus += new EventHandler(OnChildLostFocus);
                e.Control.Controls[i].MouseDoubleClick += new MouseEventHandler(OnChildMouseDoubleClick);
            }
        }
        /// <summary>
        /// バックグラインドペイントイベント
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaintBackground(PaintEventArgs pe)
        {
            // The base properties are set from the state on every background paint, so the state
            // images and colors are chosen at paint time. The background color applies only when
            // the state's image is null; otherwise the panel stays transparent behind the image.
            switch (State)
            {
                case PanelState.PanelStateNormal:
                    base.BackgroundImage = _bkgrdImageNormal;
                    base.BackColor = (_bkgrdImageNormal == null) ? _bkgrdColorNormal : Color.Transparent;
                    break;
                case PanelState.PanelStateHover:
                    base.BackgroundImage = _bkgrdImageHover;
                    // Hover without an image reuses the normal color and is told apart only by the
                    // border drawn below.
                    base.BackColor = (_bkgrdImageHover == null) ? _bkgrdColorNormal : Color.Transparent;
                    break;
                case PanelState.PanelStateSelected:
                    base.BackgroundImage = _bkgrdImageSelected;
                    base.BackColor = (_bkgrdImageSelected == null) ? _bkgrdColorSelected : Color.Transparent;
                    break;
            }

            base.OnPaintBackground(pe);

            // The border appears only for hover without a hover image; a hover image replaces the
            // border entirely.
            if (PanelState.PanelStateHover == State && _bkgrdImageHover == null)
            {
                using (Pen pen = new Pen(_edgeColorHover, _edgeWidthHover))
                {
                    pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                    // Width and height are reduced by the edge width so the right and bottom edges
                    // stay visible. For example, an 80 by 40 client area with width 2 gives a 78
                    // by 38 rectangle at the origin.
                    pe.Graphics.DrawRectangle(pen, ClientRectangle.Left, ClientRectangle.Top,
                                              ClientRectangle.Width - _edgeWidthHover,
                                              ClientRectangle.Height - _edgeWidthHover);
                }
            }
        }

        /// <summary>
        /// Enable変更イベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Disabling drops hover but leaves a selected panel selected.
            if (!Enabled && PanelState.PanelStateHover == State)
            {
                State = PanelState.PanelStateNormal;
            }
        }

        /// <summary>
        /// 移動イベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);

            // A moved panel may now be under the pointer or no longer under it, so hover or normal
            // is recomputed as for a child move.
            OnChildMove(this, e);
        }

        #endregion

        #region 仮想メソッド
        /// <summary>
        /// 子コントロールの移動イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnChildMove(object sender, EventArgs e)
        {
            // Selected panels keep their state, and disabled panels are not re-evaluated here.
            if (Enabled && PanelState.PanelStateSelected != State)
            {
                State = IsMousePointInControl() ? PanelState.PanelStateHover : PanelState.PanelStateNormal;
            }
        }
        /// <summary>
        /// マウス左押下イベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Delegates entirely to OnChildMouseDown, which calls base.OnMouseDown only for
            // presses that include the left button.
            OnChildMouseDown(this, e);
        }
        /// <summary>
        /// マウス侵入イベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            OnChildMouseEnter(this, e);
        }
        /// <summary>
        /// マウス退出イベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            OnChildMouseLeave(this, e);
        }
        /// <summary>
        /// マウス移動イベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            OnChildMouseMove(this, e);
        }
        /// <summary>
        /// フォーカス入手イベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnGotFocus(EventArgs e)
        {
            // Focus arriving on the panel itself is treated like focus arriving on a child.
            OnChildGotFocus(this, e);
        }
        /// <summary>
        /// フォーカス喪失イベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            OnChildLostFocus(this, e);
        }
        /// <summary>
        /// マウスダブルクリックイベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            // Delegates to OnChildMouseDoubleClick, which also raises the base double-click.
            OnChildMouseDoubleClick(this, e);
        }

        /// <summary>
        /// 子コントロールに対するマウス侵入イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnChildMouseEnter(object sender, EventArgs e)
        {
            // 未選択かつフォームがフォーカスを保持している状態
            if (PanelState.PanelStateSelected != State)
            {
                // Hover is shown only while the containing form has focus, so a pointer passing
                // over an inactive window leaves the panel normal.
                if (FormContainsFocus())
                {
                    State = PanelState.PanelStateHover;
                }
            }
        }
        /// <summary>
        /// 子コントロールに対するマウス退出イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnChildMouseLeave(object sender, EventArgs e)
        {
            if (PanelState.PanelStateSelected != State)
            {
                //--------------------
                // ※注意
                // マウス移動中にマウスボタンを押下した場合、フォーム外ではMouseUpイベントが
                // 機能しないためMouseLeaveにてフォーカス状態の確認はできない
                //--------------------
                if (!Enabled || !IsMousePointInControl())
                {
                    State = PanelState.PanelStateNormal;
                }
            }
        }
        /// <summary>
        /// 子コントロールに対するマウス左押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnChildMouseDown(object sender, MouseEventArgs e)
        {
            // Only presses that include the left button change state; right or middle presses skip
            // everything, including the base MouseDown.
            if ((e.Button & MouseButtons.Left) != 0)
            {
                try
                {
                    // フォーカスを持っていないかつ、選択可能状態でトグル無効の場合
                    if (!Focused && _salectableFlag && !_validActiveToggleFlag)
                    {
                        // フォーカスの取得を試みる
                        Focus();
                    }
                    else
                    {
                        // 選択状態の場合トグル
                        if (Activate && _validActiveToggleFlag)
                        {
                            // Set before the deselection so the State setter reports
                            // IsToggleInActivate true in ActiveChanged and then clears it.
                            _toggleInactiveFlag = true;
                            Activate = false;
                        }
                        else
                        {
                            // Covers an unselected panel, and a selected one when toggling is off,
                            // where the assignment has no effect. It runs before Focus so the
                            // resulting GotFocus finds the panel already active.
                            Activate = true;

                            // フォーカスを持っていないかつ、選択可能状態でトグル有効の場合
                            if (!Focused && _salectableFlag && _validActiveToggleFlag)
                            {
                                // フォーカスの取得を試みる
                                Focus();
                            }
                        }
                    }
                }
                finally
                {
                    // Runs whether or not the state change throws, so the panel's MouseDown is
                    // still raised. The arguments are passed on unchanged, so coordinates are
                    // relative to whichever control was clicked.
                    base.OnMouseDown(e);
                }
            }
        }
        /// <summary>
        /// 子コントロールに対するマウス移動イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnChildMouseMove(object sender, MouseEventArgs e)
        {
            if (PanelState.PanelStateSelected != State)
            {
                // フォームのアクティブ状態から制御権推定
                State = FormContainsFocus() ? PanelState.PanelStateHover : PanelState.PanelStateNormal;
            }
        }
        /// <summary>
        /// 子コントロールに対するフォーカスの入手イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnChildGotFocus(object sender, EventArgs e)
        {
            //--------------------
            // ※注意
            // 移動中にボタンを押下した場合、
            // タブ移動で制御を操作した場合もGPを操作した場合もフォーカスは入手しない
            //--------------------

            // 左ボタンが押下されていない、かつ、右ボタンが押下されている
            if (!_salectableFlag || ((MouseButtons.Left & Control.MouseButtons) == 0 &&
                (MouseButtons.Right & Control.MouseButtons) != 0))
            {
                return;
            }
            //--------------------
            // ※注意
            // ValidToggle が有効の場合はフォーカス喪失時の制御権を管理するだけ
            //--------------------
            Activate = true;
        }
        /// <summary>
        /// 子コントロールに対するフォーカスの喪失イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnChildLostFocus(object sender, EventArgs e)
        {
            //--------------------
            // ※注意
            // 移動中にボタンを押下した場合、
            // タブ移動で制御を操作した場合もGPを操作した場合もフォーカスは喪失しない
            //--------------------

            // 左ボタンが押下されていない、かつ、右ボタンが押下されている
            if ((MouseButtons.Left & Control.MouseButtons) == 0 && (MouseButtons.Right & Control.MouseButtons) != 0)
            {
                return;
            }

            // 複数選択許可の場合、選択状態の喪失は親コントロールの管理に任せる。
            if (_multiSelect || ContainsFocus)
            {
                return;
            }
            // The selection is dropped here only when focus moved to a sibling panel; focus moving
            // to any other control leaves this panel selected.
            bool focusIsSelfBrother = false;
            IEnumerable<AsSelectablePanel> brotherPanels = GetBrotherPanelsList();

            foreach (AsSelectablePanel panel in brotherPanels)
            {
                if (panel.ContainsFocus)
                {
                    focusIsSelfBrother = true;
                    break;
                }
            }

            //--------------------
            // ※注意
            // 兄弟コントロールがフォーカスを入手していた場合、
            // 兄弟のOnChildGotFocusで制御しているため、マウスエリアの推定だけする
            //--------------------
            if (focusIsSelfBrother)
            {
                // マウスエリアから制御権推定
                State = (Enabled && IsMousePointInControl()) ? PanelState.PanelStateHover : PanelState.PanelStateNormal;
            }

        }
        /// <summary>
        /// 子コントロールに対するマウスダブルクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnChildMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A left double-click can only select, never toggle off, so a double-click on a
            // selected panel leaves it selected.
            if ((e.Button & MouseButtons.Left) != 0)
            {
                // 未選択状態の場合、選択状態へ
                if (!Activate)
                {
                    Activate = true;
                }
            }
            // The base double-click is raised for every button, unlike MouseDown.
            base.OnMouseDoubleClick(e);
        }

        #endregion

        #region イベント
        /// <summary>
        /// アクティブ状態変更イベント
        /// </summary>
        [Category("アクション")]
        [Browsable(true)]
        [Description("アクティブ状態が変更されたときに発生します。")]
        public event EventHandler<AsSelectablePanelEventArgs> ActiveChanged;

        #endregion
        #region プロテクトメソッド
        /// <summary>
        /// 選択状態以外の場合、ホバー状態のクリアを行なう
        /// </summary>
        protected void ClearHoverState()
        {
            // Lets subclasses drop hover without affecting a selected panel.
            if (PanelState.PanelStateSelected != State)
            {
                State = PanelState.PanelStateNormal;
            }
        }

        #endregion

        #region プライベートメソッド
        /// <summary>
        /// 兄弟パネルのリスト取得処理
        /// </summary>
        /// <returns>自身を除く兄弟パネルのリスト</returns>
        private IEnumerable<AsSelectablePanel> GetBrotherPanelsList()
        {
            // Finds siblings even when each panel sits alone inside a wrapper. For example, a
            // panel inside a single-child container inside a shared layout panel climbs to the
            // layout panel with depth 1, then follows each wrapper's first child one level down.
            List<AsSelectablePanel> panels = new List<AsSelectablePanel>();
            Control rootParent = Parent;
            int depth = 0;

            // Every ancestor with at most one child is skipped, and depth counts how many wrapper
            // levels each sibling must be unwrapped by.
            while (null != rootParent && rootParent.Controls.Count <= 1)
            {
                rootParent = rootParent.Parent;
                ++depth;
            }
            if (null != rootParent)
            {
                for (int i = 0; i < rootParent.Controls.Count; ++i)
                {
                    Control tmpControl = rootParent.Controls[i];

                    // The descent follows only the first child at each level and stops early at a
                    // control with no children; whatever is reached is kept only if it is an
                    // AsSelectablePanel.
                    for (int k = 0; k < depth; ++k)
                    {
                        if (0 == tmpControl.Controls.Count)
                        {
                            break;
                        }
                        tmpControl = tmpControl.Controls[0];
                    }
                    // Window handles are compared to exclude this panel itself from its own
                    // sibling list.
                    if (Handle != tmpControl.Handle )
                    {
                        AsSelectablePanel panel = tmpControl as AsSelectablePanel;

                        if (null != panel)
                        {
                            panels.Add(panel);
                        }
                    }
                }
            }

            // Empty when there is no parent or no other panel is found, in which case activating
            // deselects nothing.
            return panels;
        }

        /// <summary>
        /// マウスポイントコントロール領域判定処理
        /// </summary>
        /// <returns>
        /// マウスポイントコントロール領域判定
        /// <c>true</c> : コントロール領域内
        /// <c>false</c> : コントロール領域外
        /// </returns>
        private bool IsMousePointInControl()
        {
            // An unfocused form always counts as the pointer being outside, which keeps inactive
            // windows from showing hover.
            if (!FormContainsFocus())
            {
                return false;
            }
            Point mousePoint = MousePosition;
            Rectangle selfArea = RectangleToScreen(ClientRectangle);
            Control parent = Parent;

            // The panel's screen rectangle is clipped to the first ancestor with more than one
            // child, so a panel scrolled partly out of view only counts its visible part. For
            // example, a 50 by 50 panel at screen x 100 clipped by an ancestor ending at x 120
            // only accepts pointer x from 100 to 119.
            while (null != parent && parent.Controls.Count <= 1)
            {
                parent = parent.Parent;
            }
            if (null != parent)
            {
                selfArea.Intersect(parent.RectangleToScreen(parent.ClientRectangle));
                if (selfArea.IsEmpty)
                {
                    // A panel entirely outside the ancestor's client area can never be under the
                    // pointer.
                    return false;
                }
            }

            return selfArea.Contains(mousePoint);
        }

        /// <summary>
        /// フォームアクティブ状態確認処理
        /// </summary>
        /// <returns>
        /// フォームアクティブ
        /// <c>true</c> : アクティブ状態
        /// <c>false</c> : 非アクティブ状態
        /// </returns>
        private bool FormContainsFocus()
        {
            Form form = FindForm();

            // A panel not yet placed on a form reports false, which disables hover everywhere.
            return (null != form && form.ContainsFocus);
        }

        /// <summary>
        /// ユーザメッセージ イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            if (e is MessageGuiEventArgs)
            {
                // Only GUI messages are inspected; every other message type is ignored and left
                // unmarked.
                MessageGuiEventArgs guiEventArgs = (MessageGuiEventArgs)e;

                switch(guiEventArgs.Message)
                {
                    case GuiUserMessages.PollingTimer:
                        if (!IsDisposed)
					    {
                            // Only hover is cleared here, which removes a hover left behind when
                            // the pointer left without a leave event reaching the panel.
                            if (PanelState.PanelStateHover == State)
                            {
                                if (!Enabled || !IsMousePointInControl())
                                {
                                    State = PanelState.PanelStateNormal;
                                }
                            }
					    }   
                        // The message is marked done even when the panel has already been
                        // disposed.
                        e.Done = true;
                        break;
                }
            }
        }

        #endregion

    }
}
