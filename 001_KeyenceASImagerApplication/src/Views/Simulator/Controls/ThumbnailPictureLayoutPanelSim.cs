/*
 * Provides a horizontal strip of simulator thumbnails that the user can reorder by dragging, with
 * a separator image marking the drop gap and automatic scrolling near the edges. Each
 * ThumbnailPictureSim that is added gets mouse and drag handlers. A left press records the start
 * point, and leaving the system drag rectangle starts DoDragDrop on the active thumbnail. DragOver
 * computes DropPictureIndex, which repaints the separator and starts the scroll timer. DragDrop
 * raises ImageMove with the source BufferIndex and the target index; the panel does not reorder
 * itself. The mouse handlers share _dragDropStartInfo, and painting, drag feedback and IsDragging
 * share DropPictureIndex.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.Simulator.Controls
{
    public class ThumbnailPictureLayoutPanelSim : ThumbnailPictureLayoutPanel
    {
        /// <summary>
        /// Pixel bands measured inward from the left or right edge during a drag: under 20 px is
        /// fast, 20 to 59 is medium, 60 to 99 is slow.
        /// </summary>
        private const int FAST_RANGE = 20;
        private const int MID_RANGE = 60;
        private const int SLOW_RANGE = 100;

        /// <summary>
        /// Pixels scrolled per timer tick for the matching band; MID_DISTANCE also sets the timer
        /// interval to 10 ms in InitializeComponent.
        /// </summary>
        private const int FAST_DISTANCE = 40;
        private const int MID_DISTANCE = 10;
        private const int SLOW_DISTANCE = 2;



        /// <summary>
        /// A drag is started only when the assigned delegate returns false.
        /// </summary>
        public delegate bool AntiBusyHit();

        /// <summary>
        /// Holds the sender and client-coordinate location of the last left-button press, which is
        /// the candidate drag origin. It is cleared on button up, on capture loss and when a drag
        /// starts.
        /// </summary>
        private struct DragDropStartInfo
        {
            #region Methods

            public void Clear()
            {
                MouseDownObject = null;
                MouseDownPoint = Point.Empty;
            }

            #endregion

            #region Properties

            public object MouseDownObject { get; set; }
            public Point MouseDownPoint { get; set; }

            #endregion
        }

        private DragDropStartInfo _dragDropStartInfo;

        /// <summary>
        /// If this is left null, no drag can start, because MouseMove requires it to be set and to
        /// return false.
        /// </summary>
        public AntiBusyHit IsAntiBusyHit;

        /// <summary>
        /// When true, Next and Prev wrap from the last thumbnail to the first and back.
        /// </summary>
        [System.ComponentModel.Category("動作")]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("フォーカス移動リピートフラグの取得・設定")]
        public bool FocusMoveRepeat { get; set; }

        /// <summary>
        /// -1 hides the separator; 0..Count-1 draws it before that child, and Count draws it after
        /// the last child. The setter repaints only when the value changes.
        /// </summary>
        [System.ComponentModel.DefaultValue(-1)]
        private int DropPictureIndex
        {
            get { return _dropPictureIndex; }
            set
            {
                if (value != _dropPictureIndex)
                {
                    _dropPictureIndex = value;

                    Refresh();
                }
            }
        }

        private int _dropPictureIndex = -1;
        private readonly Image _dropSeparator = Resources.DropSeparator;

        /// <summary>
        /// アクティブなサムネイル画像を管理する番号を取得します
        /// </summary>
        public short ActiveBufferIndex
        {
            // Returns -1 when focus is not on a ThumbnailPictureSim, for example after
            // ClearActiveThumbnailPicture.
            get
            {
                var f = ActiveControl as ThumbnailPictureSim;
                if (f != null)
                {
                    return f.BufferIndex;
                }

                return -1;
            }
        }



        /// <summary>
        /// サムネイル画像交換前に発生します。
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("サムネイル画像交換前に発生します")]
        [System.ComponentModel.Category("アクション")]
        public event EventHandler<ImageMoveEventArgs> ImageMove;

        /// <summary>
        /// Deleteキー押下すると発生します。
        /// </summary>
        [System.ComponentModel.Description("Deleteキー押下すると発生します")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("アクション")]
        public event EventHandler DelKeyPress;

        /// <summary>
        /// Rightキー押下すると発生します。
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Rightキー押下すると発生します")]
        [System.ComponentModel.Category("アクション")]
        public event EventHandler RightKeyPress;

        /// <summary>
        /// Leftキー押下すると発生します。
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Leftキー押下すると発生します")]
        [System.ComponentModel.Category("アクション")]
        public event EventHandler LeftKeyPress;




        /// <summary>  
        /// 追加された子コントロールを画面に表示するスクロールの位置を調整します  
        /// </summary>  
        /// <returns>
        /// コントロールの位置を調整した場合はtrue  
        /// コントロールの位置を調整をしなかった場合はfalse
        /// </returns>  
        protected override bool AdjustScrollView()
        {
            // WrapContentsする設定の場合はスクロール不要  
            // 水平方向以外のスクロールの場合はスクロール不要  
            if (WrapContents || FlowDirection != FlowDirection.LeftToRight)
            {
                // With wrapping or a non left-to-right flow there is no single horizontal row to
                // check.
                return false;
            }

            // 表示されている画像のリスト  
            var viewControls = new List<Control>();
            // Collects the visible children that overlap the client area, in collection order.
            foreach (Control control in Controls)
            {
                // 表示されていないコントロールは処理しない  
                if (!control.Visible)
                {
                    continue;
                }

                // 表示範囲に完全に含まれている場合  
                if (ClientRectangle.Contains(control.Bounds)
                    // 表示範囲と交差している場合(一部表示の場合)  
                    || (ClientRectangle.IntersectsWith(control.Bounds)))
                {
                    viewControls.Add(control);
                }
            }

            // 画像が１つも無い場合  
            if (viewControls.Count <= 0)
            {
                // このタイミングで再度Layoutして表示を更新する  
                PerformLayout();
                return true;
            }

            // 前の画像  
            var index = Controls.IndexOf(viewControls[0]);
            // Adds the neighbour just before the first visible child and the one just after the
            // last, so an edge thumbnail that is fully scrolled out is also checked.
            if (0 < index)
            {
                viewControls.Insert(0, Controls[index - 1]);
            }

            // 後の画像  
            index = Controls.IndexOf(viewControls[viewControls.Count - 1]);
            if (index < Controls.Count - 1)
            {
                viewControls.Add(Controls[index + 1]);
            }

            // 後の画像が中途半端に表示されていないかを確認
            for (var n = 0; n < viewControls.Count - 1; ++n)
            {
                // 上からのオフセットが同じ（同じ行にある）場合は画像の右端を確認する  
                if (viewControls[n].Top == viewControls[n + 1].Top)
                {
                    // Within one row, each right margin edge must equal the next left margin edge.
                    // For example, Right 100 with Margin.Right 3 matches Left 106 with Margin.Left
                    // 3, both giving 103. A gap or overlap means the layout is stale, so it is
                    // redone, and true tells callers to scroll the active control into view again.
                    if (viewControls[n].Right + viewControls[n].Margin.Right !=
                        viewControls[n + 1].Left - viewControls[n + 1].Margin.Left)
                    {
                        // このタイミングで再度Layoutして表示を更新する  
                        PerformLayout();
                        return true;
                    }
                }
                else // 上からのオフセットが異なる場合(同じでない場合)は処理終了  
                {
                    // A different Top means the next control wrapped to another row, so the check
                    // stops there.
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Draws the drop separator over the base painting, centred on the gap chosen by
        /// DropPictureIndex.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            if (0 <= DropPictureIndex && _dropSeparator != null)
            {
                Point dsp;

                if (DropPictureIndex < Controls.Count)
                {
                    var bounds = Controls[DropPictureIndex].Bounds;
                    var margin = Controls[DropPictureIndex].Margin;
                    // Centres the separator on the left margin edge of the target child. For
                    // example, Left 110, Margin.Left 3 and a 10 px image give x = 102. The y value
                    // comes from the child height plus its vertical margins, measured from the top
                    // of the client area.
                    dsp = new Point(bounds.Left - margin.Left - _dropSeparator.Width / 2,
                        (bounds.Height + margin.Size.Height - _dropSeparator.Height) / 2);
                }
                else
                {
                    // An index past the last child puts the separator on the right margin edge of
                    // the last child.
                    var bounds = Controls[Controls.Count - 1].Bounds;
                    var margin = Controls[Controls.Count - 1].Margin;
                    dsp = new Point(bounds.Right + margin.Right - _dropSeparator.Width / 2,
                        (bounds.Height + margin.Size.Height - _dropSeparator.Height) / 2);
                }

                pe.Graphics.DrawImage(_dropSeparator, dsp.X, dsp.Y, _dropSeparator.Width, _dropSeparator.Height);
            }
        }

        protected override void OnQueryContinueDrag(QueryContinueDragEventArgs e)
        {
            // Pressing the right or middle button during a drag cancels it and hides the
            // separator.
            if (((MouseButtons.Right | MouseButtons.Middle) & Control.MouseButtons) != 0)
            {
                e.Action = DragAction.Cancel;
                DropPictureIndex = -1;
                base.OnQueryContinueDrag(e);
            }
            else
            {
                base.OnQueryContinueDrag(e);

                // Once the cursor leaves the client area, the separator is hidden but the drag
                // continues.
                if (!ClientRectangle.Contains(PointToClient(Cursor.Position)))
                {
                    DropPictureIndex = -1;
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            // Only ThumbnailPictureSim children get drag handling; other child types are added
            // without it.
            var thumbnail = e.Control as ThumbnailPictureSim;
            if (thumbnail != null)
            {
                // ドラッグ＆ドロップイベント付加
                AddImageEvents(thumbnail);
            }

            base.OnControlAdded(e);
        }


        /// <summary>
        /// ドラッグ＆ドロップイベント付加
        /// </summary>
        private void AddImageEvents(ThumbnailPictureSim thumbnailPictureSim)
        {
            if (thumbnailPictureSim == null)
            {
                return;
            }

            // Lets the thumbnail ask the panel whether a drag is in progress through
            // thumbnailPictureSim_IsDragging.
            thumbnailPictureSim.IsDragging += thumbnailPictureSim_IsDragging;

            thumbnailPictureSim.MouseDown += thumbnailPictureSim_MouseDown;
            thumbnailPictureSim.MouseMove += thumbnailPictureSim_MouseMove;
            thumbnailPictureSim.MouseUp += thumbnailPictureSim_MouseUp;
            thumbnailPictureSim.MouseCaptureChanged += thumbnailPictureSim_MouseCaptureChanged;

            thumbnailPictureSim.DragOver += thumbnailPictureSim_DragOver;
            thumbnailPictureSim.DragDrop += thumbnailPictureSim_DragDrop;

            // Inner controls get the same mouse handlers so a press on them can also start a drag.
            // In that case the sender is the inner control, which is why MouseMove also accepts a
            // child of ActiveControl.
            foreach (Control control in thumbnailPictureSim.Controls)
            {
                control.MouseDown += thumbnailPictureSim_MouseDown;
                control.MouseMove += thumbnailPictureSim_MouseMove;
                control.MouseUp += thumbnailPictureSim_MouseUp;
                control.MouseCaptureChanged += thumbnailPictureSim_MouseCaptureChanged;
            }
        }

        private void thumbnailPictureSim_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button is recorded; e.Location is in the sender's client coordinates.
            if ((MouseButtons.Left & e.Button) != 0)
            {
                _dragDropStartInfo.MouseDownObject = sender;
                _dragDropStartInfo.MouseDownPoint = e.Location;
            }
        }

        private void thumbnailPictureSim_MouseMove(object sender, MouseEventArgs e)
        {
            if ((MouseButtons.Left & e.Button) != 0)
            {
                var dragSize = SystemInformation.DragSize;
                // Builds a SystemInformation.DragSize rectangle centred on the press point; a drag
                // begins only after the cursor leaves it.
                var dragRect = new Rectangle(_dragDropStartInfo.MouseDownPoint.X - dragSize.Width / 2,
                    _dragDropStartInfo.MouseDownPoint.Y - dragSize.Height / 2,
                    dragSize.Width,
                    dragSize.Height);

                // A drag also needs the move to come from the pressed control, that control must
                // be the active thumbnail or one of its direct children, and IsAntiBusyHit must
                // return false.
                if (sender == _dragDropStartInfo.MouseDownObject
                    && !dragRect.Contains(e.Location)
                    && ActiveControl != null
                    && (ActiveControl == sender || ActiveControl.Controls.Contains(sender as Control))
                    && IsAntiBusyHit != null
                    && !IsAntiBusyHit())
                {
                    // Cleared before the drag starts so moves after the drop cannot start another
                    // drag from the old press.
                    _dragDropStartInfo.Clear();

                    // The active thumbnail itself is the drag data. DoDragDrop returns only after
                    // a drop or cancel, so the next two lines clean up after every drag.
                    DoDragDrop(ActiveControl, DragDropEffects.Move);

                    timerDragScroll.Stop();
                    DropPictureIndex = -1;
                }
            }
        }

        private void thumbnailPictureSim_MouseUp(object sender, MouseEventArgs e)
        {
            if ((MouseButtons.Left & e.Button) != 0)
            {
                _dragDropStartInfo.Clear();
            }
        }

        private void thumbnailPictureSim_MouseCaptureChanged(object sender, EventArgs e)
        {
            // Clears only when the control losing capture is the one that recorded the press.
            if (_dragDropStartInfo.MouseDownObject == sender)
            {
                _dragDropStartInfo.Clear();
            }
        }

        private void thumbnailPictureSim_DragOver(object sender, DragEventArgs e)
        {
            var sendPicture = e.Data.GetData(typeof(ThumbnailPictureSim)) as ThumbnailPictureSim;
            // Uses display indexing (isOriginArrange true), so the value is the gap where the
            // separator is drawn. Data that is not a ThumbnailPictureSim yields -1, so no
            // separator and no Move effect.
            DropPictureIndex = GetDropControlIndex(sendPicture, sender, new Point(e.X, e.Y), true);

            DragEffect(e);

            // ドラッグ中のサムネイルが変更される場合はスクロールへ
            if (sendPicture != null && !timerDragScroll.Enabled)
            {
                // Starts edge scrolling during a thumbnail drag; the tick handler stops it again
                // when the cursor leaves the edge bands.
                timerDragScroll.Start();
            }
        }

        private void thumbnailPictureSim_DragDrop(object sender, DragEventArgs e)
        {
            // With no subscriber, the drop is ignored; the marker is still reset after DoDragDrop
            // returns in MouseMove.
            if (ImageMove == null)
            {
                return;
            }

            var sendPicture = e.Data.GetData(typeof(ThumbnailPictureSim)) as ThumbnailPictureSim;
            // Uses target indexing (isOriginArrange false), so the index is the dragged item's
            // final position after removal from its source slot.
            var dropIndex = GetDropControlIndex(sendPicture, sender, new Point(e.X, e.Y), false);

            if (sendPicture != null && -1 != dropIndex)
            {
                ImageMove(this, new ImageMoveEventArgs
                {
                    ImageSrcIndex = sendPicture.BufferIndex,
                    ImageDstIndex = dropIndex
                });
            }

            DropPictureIndex = -1;
        }

        /// <summary>
        /// Returns -1 when there is no data or target, when there are fewer than two children, when
        /// the target is the source, or when the result equals the source position. BufferIndex
        /// values are compared as positions in the strip.
        /// </summary>
        private int GetDropControlIndex(ThumbnailPictureSim sendPicture, object receive, Point screenPoint,
            bool isOriginArrange)
        {
            if (sendPicture == null || receive == null || Controls.Count <= 1)
            {
                return -1;
            }

            // コントロール以外の下部のが該当してきたら画像として扱う
            var receivePicture = receive as ThumbnailPictureSim;
            if (receivePicture == null)
            {
                // A drop on the panel's empty area counts as the last thumbnail when the cursor is
                // within the vertical span of the dragged thumbnail and between the last child's
                // right edge and the panel's right edge.
                var receiveSurface = receive as ThumbnailPictureLayoutPanelSim;
                if (receiveSurface != null)
                {
                    Control lastControl = Controls[Controls.Count - 1];

                    var sendRect = RectangleToScreen(sendPicture.Bounds);
                    var lastRect = RectangleToScreen(lastControl.Bounds);
                    var clientRect = RectangleToScreen(ClientRectangle);
                    if (sendRect.Top <= screenPoint.Y && screenPoint.Y <= sendRect.Bottom
                        && lastRect.Right <= screenPoint.X && screenPoint.X < clientRect.Right)
                    {
                        receivePicture = lastControl as ThumbnailPictureSim;
                    }
                }
            }

            if (receivePicture == null || sendPicture.BufferIndex == receivePicture.BufferIndex)
            {
                return -1;
            }

            var ptc = receivePicture.PointToClient(screenPoint);
            var index = receivePicture.BufferIndex;
            // Moving forward, the left half of the target means the gap before it. For example,
            // source 1 on target 4, left half, gives 3; display mode returns 4 (separator before
            // child 4), while drop mode returns 3, the slot after removal. Source 1 on target 2,
            // left half, gives 1, the source itself, so -1.
            if (sendPicture.BufferIndex < receivePicture.BufferIndex)
            {
                if (ptc.X <= receivePicture.Width / 2)
                {
                    --index;
                }

                if (isOriginArrange)
                {
                    return index != sendPicture.BufferIndex ? index + 1 : -1;
                }
            }
            else
            {
                // Moving backward, the right half means the gap after the target, and both modes
                // agree. For example, source 4 on target 1, right half, gives 2.
                if (receivePicture.Width / 2 < ptc.X)
                {
                    ++index;
                }
            }

            return index != sendPicture.BufferIndex ? index : -1;
        }

        private void timerDragScroll_Tick(object sender, EventArgs e)
        {
            // Stops once the left button is released, for example after a drop.
            if ((Control.MouseButtons & MouseButtons.Left) != MouseButtons.Left)
            {
                timerDragScroll.Stop();
                return;
            }

            //画面外までスクロールしない
            int heightIn = Control.MousePosition.Y - PointToScreen(Point.Empty).Y + SystemInformation.CaptionHeight;
            // heightIn is the cursor's vertical offset from the panel top plus the caption height.
            // Outside 0..ClientSize.Height no scroll happens on this tick, but the timer keeps
            // running.
            if (heightIn < 0 || ClientSize.Height < heightIn)
            {
                return;
            }

            // Horizontal cursor offset from the panel's left edge, which selects the scroll band.
            int posIn = Control.MousePosition.X - PointToScreen(Point.Empty).X;

            //左左スクロール
            if (posIn < FAST_RANGE)
            {
                ScrollLeft(FAST_DISTANCE);
            }
            //左スクロール
            else if (FAST_RANGE <= posIn && posIn < MID_RANGE)
            {
                ScrollLeft(MID_DISTANCE);
            }
            //左ゆっくりスクロール
            else if (MID_RANGE <= posIn && posIn < SLOW_RANGE)
            {
                ScrollLeft(SLOW_DISTANCE);
            } //右ゆっくりスクロール
            else if (Width - SLOW_RANGE < posIn && posIn <= Width - MID_RANGE)
            {
                ScrollRight(SLOW_DISTANCE);
            }
            //右スクロール
            else if (Width - MID_RANGE < posIn && posIn <= Width - FAST_RANGE)
            {
                ScrollRight(MID_DISTANCE);
            }
            //右右スクロール
            else if (Width - FAST_RANGE < posIn)
            {
                ScrollRight(FAST_DISTANCE);
            }
            else
            {
                // A cursor in the middle stops scrolling; the next DragOver starts it again.
                timerDragScroll.Stop();
            }
        }


        #region Events

        private bool thumbnailPictureSim_IsDragging()
        {
            // Reports a drag as active while the scroll timer runs or a drop marker is shown.
            return timerDragScroll.Enabled || -1 != DropPictureIndex;
        }

        #endregion


        public ThumbnailPictureLayoutPanelSim()
        {
            InitializeComponent();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Modifiers are masked off, so Shift+Left still raises LeftKeyPress. These three keys
            // are consumed even without subscribers, so the base arrow-key and Delete handling
            // never sees them.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Delete:
                    DelKeyPress?.Invoke(this, EventArgs.Empty);
                    break;

                case Keys.Left:
                    LeftKeyPress?.Invoke(this, EventArgs.Empty);
                    break;

                case Keys.Right:
                    RightKeyPress?.Invoke(this, EventArgs.Empty);
                    break;

                default:
                    return base.ProcessDialogKey(keyData);
            }

            return true;
        }

        private void DragEffect(DragEventArgs e)
        {
            // Count is allowed because it means dropping after the last thumbnail.
            e.Effect = 0 <= DropPictureIndex && DropPictureIndex <= Controls.Count
                ? DragDropEffects.Move
                : DragDropEffects.None;
        }

        /// <summary>
        /// ピクチャローダーをシミュレータ用のクラスに置き換えます。
        /// </summary>
        public void SetSimLogPictureLoader()
        {
            // Replaces the loader used by the base panel with a SimLogPictureLoader.
            PictureLoader = new SimLogPictureLoader();
        }


        /// <summary>
        /// Adding triggers OnControlAdded, which hooks the drag handlers; SetChildIndex then moves
        /// the new child to dstIndex.
        /// </summary>
        public void AddThumbnailPicture(int dstIndex, ThumbnailPictureSim pictureSim)
        {
            // 同時に操作するとAddしたコントロールが表示されない事象へ対処
            if (!Controls.Contains(pictureSim))
            {
                Controls.Add(pictureSim);
                Controls.SetChildIndex(pictureSim, dstIndex);
                Refresh();
            }
        }

        public void DelThumbnailPicture(int dstIndex)
        {
            var thumbnailPicture = GetThumbnailPicture(dstIndex);
            if (thumbnailPicture == null)
            {
                return;
            }

            // Removes the child before disposing it; an invalid index or a non-thumbnail child
            // leaves the panel unchanged.
            Controls.RemoveAt(dstIndex);
            if (!thumbnailPicture.IsDisposed)
            {
                thumbnailPicture.Dispose();
            }
        }

        public ThumbnailPictureSim GetThumbnailPicture(int dstIndex)
        {
            // Returns null for an out-of-range index or a child that is not a ThumbnailPictureSim.
            if (dstIndex < 0 || Controls.Count <= dstIndex)
            {
                return null;
            }

            return Controls[dstIndex] as ThumbnailPictureSim;
        }

        public void SetActiveThumbnailPicture(int dstIndex)
        {
            var activePicture = GetThumbnailPicture(dstIndex);
            if (activePicture == null)
            {
                return;
            }

            ActiveControl = activePicture;

            // Scrolls only when AdjustScrollView had to redo the layout.
            if (AdjustScrollView())
            {
                ScrollControlIntoView(ActiveControl);
            }
        }

        public void ScrollActiveThumbnailIntoView()
        {
            var activePicture = ActiveControl as ThumbnailPictureSim;

            if (activePicture != null)
            {
                // Scrolls first, then scrolls again if AdjustScrollView found the row misaligned
                // and laid it out again.
                ScrollControlIntoView(activePicture);

                if (AdjustScrollView())
                {
                    ScrollControlIntoView(activePicture);
                }
            }
        }

        public void MoveThumbnailPicture(int srcIndex, int dstIndex)
        {
            var srcThumbnail = GetThumbnailPicture(srcIndex);
            var dstThumbnail = GetThumbnailPicture(dstIndex);
            // The destination thumbnail is fetched only to check that dstIndex holds a thumbnail.
            // Layout is suspended so the strip reflows once.
            if (srcThumbnail == null || dstThumbnail == null)
            {
                return;
            }

            SuspendLayout();
            Controls.SetChildIndex(srcThumbnail, dstIndex);
            ResumeLayout();
        }

        public void ClearActiveThumbnailPicture()
        {
            ActiveControl = null;
        }


        public short GetThumbnailPictureCount()
        {
            // Counts every child, not only thumbnails, and narrows the count to short.
            return (short)Controls.Count;
        }

        /// <summary>  
        /// 左方向にスクロールする  
        /// </summary>  
        /// <param name="distance">
        /// スクロールする距離
        /// </param>  
        private void ScrollLeft(int distance)
        {
            // AutoScrollPosition reads back negative offsets but is set with positive ones, hence
            // the negations. For example, reading -30 and scrolling 40 sets 30 - 40.
            if (HorizontalScroll.Minimum < -AutoScrollPosition.X)
            {
                AutoScrollPosition = new Point(-AutoScrollPosition.X - distance, -AutoScrollPosition.Y);
            }
        }

        /// <summary>  
        /// 右方向にスクロールする  
        /// </summary>  
        /// <param name="distance">
        /// スクロールする距離
        /// </param>  
        private void ScrollRight(int distance)
        {
            // Scrolls only while the current offset is below HorizontalScroll.Maximum, using the
            // same sign convention as ScrollLeft.
            var pos = AutoScrollPosition;
            if (-pos.X < HorizontalScroll.Maximum)
            {
                AutoScrollPosition = new Point(-AutoScrollPosition.X + distance, -AutoScrollPosition.Y);
            }
        }

        public bool Next()
        {
            // Returns false when nothing is active, or at the last child when FocusMoveRepeat is
            // off. For example, with 5 children at index 4 and repeat on, focus moves to 0.
            if (-1 == ActiveId)
            {
                return false;
            }

            if (ActiveControlIndex < Controls.Count - 1)
            {
                ++ActiveControlIndex;
            }
            else if (FocusMoveRepeat)
            {
                ActiveControlIndex = 0;
            }
            else
            {
                return false;
            }

            if (AdjustScrollView())
            {
                ScrollControlIntoView(ActiveControl);
            }

            return true;
        }

        public bool Prev()
        {
            if (-1 == ActiveId)
            {
                return false;
            }

            // Mirrors Next: at index 0 with repeat on, focus moves to the last child.
            if (0 < ActiveControlIndex)
            {
                --ActiveControlIndex;
            }
            else if (FocusMoveRepeat)
            {
                ActiveControlIndex = Controls.Count - 1;
            }
            else
            {
                return false;
            }

            if (AdjustScrollView())
            {
                ScrollControlIntoView(ActiveControl);
            }

            return true;
        }


        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Drives edge scrolling during a drag; it is created in components, so Dispose releases
        /// it.
        /// </summary>
        private System.Windows.Forms.Timer timerDragScroll;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes timerDragScroll.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            timerDragScroll = new System.Windows.Forms.Timer(components);
            timerDragScroll.Interval = MID_DISTANCE;
            timerDragScroll.Tick += timerDragScroll_Tick;
            SuspendLayout();
            // 
            // ThumbnailPictureLayoutPanelSim
            // 
            AllowDrop = true;
            DragOver += thumbnailPictureSim_DragOver;
            DragDrop += thumbnailPictureSim_DragDrop;
            ResumeLayout(false);
        }

        #endregion
    }

    /// <summary>
    /// ImageSrcIndex is the dragged thumbnail's BufferIndex, and ImageDstIndex is its final
    /// position as computed by GetDropControlIndex in drop mode.
    /// </summary>
    public class ImageMoveEventArgs : EventArgs
    {
        public int ImageSrcIndex { get; set; }
        public int ImageDstIndex { get; set; }
    }
}
