/*
 * A scrolling panel holds thumbnail controls, keeps its children in step with the image list of a
 * connected PictureLoader, and tracks one active (not selected) thumbnail by unique id.
 * _activeUniqueId is the state every Active* getter reads. The LogIndex, ControlIndex and
 * ActiveControl setters all translate to ActiveId, whose setter calls ChangeActiveControl to flip
 * Activate flags, scroll into view and raise ActiveChanged. Adding a child hooks its events and
 * registers it with the loader if missing, while removing one drops it from the loader and clears
 * activity if it was active. Arrow, Home and End keys move the active thumbnail, re-scrolling
 * through the base panel's AdjustScrollView.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    [DesignerAttribute("System.Windows.Forms.Design.FlowLayoutPanelDesigner, "
        + "System.Design, Version=2.0.0.0, Culture=neutral, "
        + "PublicKeyToken=b03f5f7f11d50a3a")]
    [DefaultPropertyAttribute("FlowDirection")]
    [DesignTimeVisible(true)]
    [DescriptionAttribute("サムネイル画像パネルクラス")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public class ThumbnailPictureLayoutPanel : AsFlowLayoutPanel
    {
        /// <summary>
        /// Used as the left and top margin of each added thumbnail when contents wrap.
        /// </summary>
        private const int THUMBNAIL_PADDING = 5;

        /// <summary>
        /// アクティブにあるコントロールの一意な Id。選択状態ではない。
        /// アクティブ状態を用いるときは「UseActiveCheck」を有効にすること。
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        public virtual long ActiveId
        {
            get
            {
                return _activeUniqueId;
            }
            set
            {
                // With no loader the assignment is dropped, so _activeUniqueId keeps its old
                // value.
                if (null == PictureLoader)
                {
                    return;
                }

                // The field changes before both lookups. ChangeActiveControl accepts either
                // thumbnail being null.
                long last = _activeUniqueId;
                _activeUniqueId = value;

                // サムネイルコントロールを取得
                ThumbnailPicture lastThumbnailPicture = PictureLoader.GetThumbnailPictureFromId(last);
                ThumbnailPicture activeThumbnailPicture = PictureLoader.GetThumbnailPictureFromId(_activeUniqueId);

                ChangeActiveControl(lastThumbnailPicture, activeThumbnailPicture);
            }
        }

        /// <summary>
        /// アクティブにあるコントロールの LogIndex。選択状態ではない。
        /// アクティブ状態を用いるときは「UseActiveCheck」を有効にすること。
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        public short ActiveLogIndex
        {
            get
            {
                // 非アクティブならば-1を返す
                if (-1 == _activeUniqueId
                    || null == PictureLoader)
                {
                    // Returns -1 when nothing is active or no loader is connected.
                    return -1;
                }
                ThumbnailPicture activeThumbnailPicture = PictureLoader.GetThumbnailPictureFromId(_activeUniqueId);

                // Returns -1 when the loader no longer knows the active id.
                return (null == activeThumbnailPicture) ? (short)-1 : activeThumbnailPicture.Index;
            }
            set
            {
                if (null == PictureLoader)
                {
                    return;
                }

                // An unknown log index leaves -1, which clears the active state.
                long uniqueId = -1;

                // サムネイルコントロールを取得
                ThumbnailPicture activeThumbnailPicture = PictureLoader.GetThumbnailPictureFromLogIndex(value);
                
                if (null != activeThumbnailPicture)
                {
                    uniqueId = activeThumbnailPicture.UniqueId;
                }

                // Routing through ActiveId applies the same flag, scroll and event handling.
                ActiveId = uniqueId;
            }
        }

        /// <summary>
        /// アクティブが当たってるコントロール。選択状態ではない。
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public int ActiveControlIndex
        {
            get
            {
                // 非アクティブならば-1を返す
                if (-1 == _activeUniqueId
                    || null == PictureLoader)
                {
                    return -1;
                }

                // サムネイルコントロールを取得
                ThumbnailPicture activeThumbnailPicture = PictureLoader.GetThumbnailPictureFromId(_activeUniqueId);

                // A thumbnail known to the loader but not currently a child of this panel gives
                // -1.
                if ((null == activeThumbnailPicture) || (!Controls.Contains(activeThumbnailPicture)))
                {
                    return -1;
                }

                return Controls.GetChildIndex(activeThumbnailPicture);
            }
            set
            {
                // 範囲外アクセスなら無視
                if ((0 > value) || (value >= Controls.Count))
                {
                    // Out-of-range values leave the active state unchanged.
                    return;
                }

                ThumbnailPicture activeThumbnailPicture = Controls[value] as ThumbnailPicture;
                // A non-thumbnail child at that index clears the active state.
                ActiveId = (null == activeThumbnailPicture) ? -1 : activeThumbnailPicture.UniqueId;
            }
        }

        /// <summary>
        /// アクティブに合わされたコントロールのアクセス用
        /// シリアライズ対象にならないよう ReadOnly Attribute を付加
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public ThumbnailPicture ActiveControl
        {
            get
            {
                // 非アクティブならばnullを返す
                if (-1 == _activeUniqueId
                    || null == PictureLoader)
                {
                    return null;
                }
                // May be null if the loader cannot resolve the id.
                return PictureLoader.GetThumbnailPictureFromId(_activeUniqueId);
            }
            set
            {
                // Assigning null clears the active state through ActiveId = -1.
                ActiveId = ((null != value) ? value.UniqueId : -1);
            }
        }

        /// <summary>
        /// サムネイル読み込み用コンポーネントの参照
        /// 接続したPictureLoaderとサムネイルの同期を行います
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        public PictureLoader PictureLoader
        {
            // Most members tolerate a null loader, but LoadThumbnailPicture and
            // ContinueLoadThumbnailPicture call it directly, so it must be set before those.
            get;
            set;
        }

        /// <summary>
        /// -1 means no thumbnail is active.
        /// </summary>
        private long _activeUniqueId = -1;

        /// <summary>
        /// 背景色をゲット
        /// </summary>
        public override Color BackColor
        {
            get
            {
                // The getter always reports opaque white, whatever has been assigned.
                return Color.FromArgb(255, 255, 255);
            }
        }

        public ThumbnailPictureLayoutPanel() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 子コントロールが増えたときの処理(Loadの子ver)
        /// </summary>
        /// <param name="e"></param>
        protected override void OnControlAdded(ControlEventArgs e) 
        {
            base.OnControlAdded(e);
            ThumbnailPicture thumbnailPicture = e.Control as ThumbnailPicture;

            // Non-thumbnail children get no event hooks, loader registration or scroll step.
            if (null == thumbnailPicture)
            {
                return;
            }

            thumbnailPicture.ActiveChanged += new EventHandler<AsSelectablePanel.AsSelectablePanelEventArgs>(thumbnailPicture_ActiveChanged);
            thumbnailPicture.MouseDoubleClick += new MouseEventHandler(OnChildMouseDoubleClick);
            thumbnailPicture.MouseDown += new MouseEventHandler(OnChildMouseDown);

            // PictureLoaderに登録されているか
            if (null != PictureLoader)
            {
                bool isFind = false;
                // One pass over the loader's list both finds this thumbnail and records the
                // highest log index.
                short lastestLogIndex = -1;   // 最新のLogIndexを探す(ロード待ち状態のものにLogIndexをつけるため)
                
                foreach (ThumbnailPicture found in PictureLoader.Images)
                {
                    if (thumbnailPicture == found)
                    {
                        isFind = true;
                    }

                    // 最新のLogIndex探す
                    if (lastestLogIndex < found.Index)
                    {
                        lastestLogIndex = found.Index;
                    }
                }

                // ロード完了のコントロールが先に投げられていた場合
                if (!isFind)
                {
                    // A thumbnail the loader does not hold yet gets the next log index and is
                    // appended. If the highest is 7 it gets 8, and with an empty list it gets 0
                    // (-1 + 1).
                    thumbnailPicture.Index = (short)(lastestLogIndex + 1);
                    PictureLoader.Images.Add(thumbnailPicture);
                }

                // The margin is set only when a loader is connected and contents wrap.
                if (WrapContents)
                {
                    thumbnailPicture.Margin = new Padding(THUMBNAIL_PADDING, THUMBNAIL_PADDING, 0, 0);
                }
            }
            
            // 移動量調整
            HorizontalScroll.SmallChange = thumbnailPicture.Width + thumbnailPicture.Margin.Horizontal;
            // Scroll steps equal one thumbnail plus margin, taken from the most recently added
            // thumbnail.
            VerticalScroll.SmallChange = thumbnailPicture.Height + thumbnailPicture.Margin.Vertical;
        }
        
        /// <summary>
        /// 子コントロールが減ったときの処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            ThumbnailPicture control = e.Control as ThumbnailPicture;

            // 削除対象がActiveControlの時はActiveControlをnullにする
            if (control == ActiveControl)
            {
                // Goes through ActiveId = -1, so the removed thumbnail is deactivated before it
                // leaves.
                ActiveControl = null;
            }

            if (null != PictureLoader)
            {
                foreach (ThumbnailPicture found in PictureLoader.Images)
                {
                    if (control == found)
                    {
                        // Breaking right after Remove stops the foreach from continuing over a
                        // list it has just modified, which would throw for a List.
                        PictureLoader.Images.Remove(found);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 活性非活性イベントコールバック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void thumbnailPicture_ActiveChanged(object sender, AsSelectablePanel.AsSelectablePanelEventArgs e)
        {
            ThumbnailPicture pic = sender as ThumbnailPicture;

            if (null != pic)
            {
                // Both an activation and a toggle-off report make the sender the active id; other
                // changes are ignored.
                if (e.IsActivate || e.IsToggleInActivate)
                {
                    ActiveId = pic.UniqueId;
                }
            }
        }

        /// <summary>
        /// 子コントロールをダブルクリックしたときに発生します。
        /// </summary>
        [Category("アクション")]
        [Description("子コントロールをダブルクリックしたときに発生します。")]
        [Browsable(true)]
        public event MouseEventHandler ChildMouseDoubleClick;

        /// <summary>
        /// 子のダブルクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnChildMouseDoubleClick(object sender, MouseEventArgs e)
        {
            ThumbnailPicture tp = sender as ThumbnailPicture;

            // 有効でない場合は処理しない
            if ((MouseButtons.Left & e.Button) == 0 || null == tp)
            {
                // Only left-button double clicks on thumbnails are handled.
                return;
            }

            // アクティブ状態にして通知
            tp.Activate = true;
            // The thumbnail is activated before notifying, so handlers see it as active.
            NotifyOnChildMouseDoubleClick(sender, e);
        }

        /// <summary>
        /// 子をクリックしたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnChildMouseDown(object sender, MouseEventArgs e)
        {
            // A child's mouse down runs the panel's focus logic and MouseDown event, with the
            // child-relative coordinates passed unchanged.
            OnMouseDown(e);
        }

        /// <summary>
        /// マウスダウンしたときの処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // 子がない場合はフォーカスを受け取ってサムネイル選択画面を閉じられてしまわないため子供がいない場合はフォーカスを受け取る。
            if (-1 == ActiveControlIndex)
            {
                // フォーカスを取る
                Focus();
            }
            // 子がいる場合
            else
            {
                // 子のフォーカスを取る
                ThumbnailPicture pic = Controls[ActiveControlIndex] as ThumbnailPicture;

                // Null when the active child is not a thumbnail, in which case no one is given
                // focus here.
                if (null != pic)
                {
                    // A non-selectable thumbnail cannot hold focus, so the panel takes it instead.
                    if (false == pic.Selectable)
                    {
                        // フォーカスを取る
                        Focus();
                    }
                    else
                    {
                        pic.Focus();
                    }
                }
            }
            // The base call raises the MouseDown event after focus has moved.
            base.OnMouseDown(e);
        }

        /// <summary>
        /// ダイアログキーが押されたときの処理
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // With fewer than two children or nothing active, keys get default handling.
            if (Controls.Count <= 1 || -1 == _activeUniqueId)
            {
                return base.ProcessDialogKey(keyData);
            }

            // Modifier bits are stripped so Shift+Right is still treated as Right.
            Keys keyCode = Keys.KeyCode & keyData;
            int index = 0;
            // When true, movement searches outward for the nearest valid, visible thumbnail
            // instead of requiring the exact target.
            bool isSmartPicking = true;

            // マルチセレクト判定
            bool isMultiSelect = false;
            // Multi-select mode is read from the first child only.
            ThumbnailPicture tp = Controls[0] as ThumbnailPicture;

            if (tp != null && tp.MultiSelect)
            {
                isMultiSelect = true;
            }

            switch (keyCode)
            {
                // ホームキー(マルチセレクト限定)
                case Keys.Home:
                    if (false == isMultiSelect)
                    {
                        return base.ProcessDialogKey(keyData);
                    }

                    // Home is an offset back to index 0.
                    index = -ActiveControlIndex;
                    break;

                // エンドキー(マルチセレクト限定)
                case Keys.End:
                    if (false == isMultiSelect)
                    {
                        return base.ProcessDialogKey(keyData);
                    }
                    // End is an offset to the last child: with 10 children and active index 3, the
                    // offset is 6, landing on 9.
                    index = Controls.Count - ActiveControlIndex - 1;
                    break;

                case Keys.Left:
                    index = -1;
                    break;

                case Keys.Right:
                    index = 1;
                    break;

                // 縦ナラビの場合はMargin.Left < LastMargin.Leftで計算し結果をUP/DOWNに代入する
                case Keys.Up:
                case Keys.Down:
                    // 縦ならびではないなら操作不能にする
                    if (false == WrapContents)
                    {
                        // Without wrapping, Up/Down leave the offset at 0 and only refresh.
                        break;
                    }

                    // Row length is the index of the first child whose Left is smaller than its
                    // predecessor's, where the flow wrapped. Lefts 5, 115, 225, 5 give 3, so Down
                    // moves +3 and Up -3. With no wrap found the offset stays 0.
                    int now = Controls[0].Left;
                    for (int i = 1; i < Controls.Count; i++)
                    {
                        if (Controls[i].Left < now)
                        {
                            index = i;
                            break;
                        }
                        now = Controls[i].Left;
                    }

                    // UPの場合はマイナス
                    if (Keys.Up == keyCode)
                    {
                        index *= -1;
                    }

                    // Vertical moves accept only the exact target cell.
                    isSmartPicking = false;
                    break;

                // 修飾キーは再描画のみ
                case Keys.ShiftKey:
                case Keys.ControlKey:
                    // Shift and Ctrl leave the offset at 0, so they only repaint and still count
                    // as handled.
                    break;

                default:
                    return base.ProcessDialogKey(keyData);
            }

                
            // A zero offset skips movement but still refreshes below.
            if (0 != index)
            {
                int objectIndex = (ActiveControlIndex + index);
                int objectsCount = Controls.Count; 

                // 有効範囲内ならインデックスを作る
                if (0 <= objectIndex && objectIndex < objectsCount)
                {
                    ThumbnailPicture tp1 = null;

                    if (isSmartPicking)
                    {
                        // 方向を向いている場所のサムネイルに選択状態を持って行く。
                        // 両側探索して少ないほうからみていく。
                        for (int j = 0, d = (0 <= index) ? 1 : -1; j < 2 && null == tp1; j++)
                        {
                            // Searches from the target in the direction of movement. If nothing
                            // qualifies, it then searches from the target the other way, which can
                            // reach the current thumbnail and leave the active one unchanged.
                            for (int i = objectIndex; 0 <= i && i < objectsCount; i += d)
                            {
                                tp = Controls[i] as ThumbnailPicture;

                                if ((null != tp) && tp.Valid && tp.Visible)
                                {
                                    tp1 = tp;
                                    break;
                                }
                            }
                            // Reverses the direction for the second pass.
                            d *= -1;
                        }
                    }
                    else
                    {
                        tp = Controls[objectIndex] as ThumbnailPicture;

                        if ((null != tp) && tp.Valid && tp.Visible)
                        {
                            tp1 = tp;
                        }
                    }

                    // ターゲットあるかどうか(index遷移に失敗していないか)
                    if (null != tp1 && tp1.UniqueId != ActiveId)
                    {
                        // 選択位置移動にターゲットにしたコントロールを可視化
                        ActiveId = tp1.UniqueId;
                        // After scrolling, AdjustScrollView may relayout and move the target, so a
                        // true result scrolls to it again.
                        ScrollControlIntoView(tp1);
                        if (AdjustScrollView())
                        {
                            ScrollControlIntoView(tp1);
                        }
                        tp1.Refresh();
                    }
                }
            }
            // Returns true so the key counts as handled and does not move focus.
            Refresh();
            return true;
        }

        /// <summary>
        /// アクティブ状態が変更されたときに発生します。
        /// </summary>
        [DescriptionAttribute("アクティブ状態が変更されたときに発生します。")]
        [Category("アクション")]
        [Browsable(true)]
        public event EventHandler<AsSelectablePanel.AsSelectablePanelEventArgs> ActiveChanged;

        /// <summary>
        /// サムネイルコンポーネントをロードする処理
        /// </summary>
        /// <returns>成功=true/失敗=false</returns>
        public bool LoadThumbnailPicture() 
        {
            // PictureLoader is used without a null check, and the active state is cleared before
            // the loader runs.
            SuspendLayout();
            
            // Clearing the children first lets OnControlRemoved drop each thumbnail from the
            // loader's list before it is refilled; the replaced thumbnails are disposed.
            ClearAllThumbnailPicture();

            // アクティブなコントロールをクリア
            ActiveId = -1;

            // The loader's result is returned as this method's result.
            bool isStructComplete = PictureLoader.Execute();

            // サムネイル
            foreach (ThumbnailPicture thumbnailPicture in PictureLoader.Images)
            {
                // Each add runs OnControlAdded, which finds the thumbnail already in the loader's
                // list and does not re-add it.
                Controls.Add(thumbnailPicture);
            }
            ResumeLayout();

            return isStructComplete;
        }

        /// <summary>
        /// 前回の呼出の続きを行う
        /// </summary>
        /// <returns></returns>
        public bool ContinueLoadThumbnailPicture()
        {
            // Unlike LoadThumbnailPicture, nothing is cleared or added here; only layout is
            // suspended around the loader's Continue call.
            SuspendLayout();
            bool isStructComplete = PictureLoader.Continue();
            ResumeLayout();
            return isStructComplete;
        }

        /// <summary>
        /// サムネイルをすべてコントロールから削除する。スレッド処理は殺さない
        /// </summary>
        public void ClearAllThumbnailPicture()
        {
            SuspendLayout();

            // いったん配列に退避してループ中は触らないようにする。
            ThumbnailPicture[] pics = new ThumbnailPicture[Controls.Count];

            for (int i = 0; i < Controls.Count; i++)
            {
                // Children are copied first because Controls.Clear empties the collection before
                // they are disposed.
                pics[i] = Controls[i] as ThumbnailPicture;
            }

            // Deactivates before removal so no removed thumbnail stays flagged active.
            ActiveId = -1;

            Controls.Clear();

            foreach (ThumbnailPicture pic in pics)
            {
                if (null != pic && false == pic.IsDisposed)
                {
                    // Already disposed thumbnails and non-thumbnail children are skipped.
                    pic.Dispose();
                }
            }

            // PictureLoaderからは消さない
            ResumeLayout();
        }

        /// <summary>
        /// UniqueIDからコントロールのIndexを取得
        /// </summary>
        /// <param name="uniqueId"></param>
        /// <returns></returns>
        public int GetControlIndexFromId(long uniqueId)
        {
            // nullチェック
            if (null == PictureLoader)
            {
                return -1;
            }

            // サムネイルコントロールを取得
            ThumbnailPicture thumbnailPicture = PictureLoader.GetThumbnailPictureFromId(uniqueId);

            // A thumbnail the loader knows but that is not a child here gives -1.
            if ((null != thumbnailPicture) && Controls.Contains(thumbnailPicture))
            {
                return Controls.GetChildIndex(thumbnailPicture);
            }
            return -1;
        }

        /// <summary>
        /// ログのIndexからコントロールのIndexを取得
        /// </summary>
        /// <param name="logIndex"></param>
        /// <returns></returns>
        public int GetControlIndexFromLogIndex(short logIndex)
        {
            // nullチェック
            if (null == PictureLoader)
            {
                return -1;
            }
            // サムネイルコントロールを取得
            ThumbnailPicture thumbnailPicture = PictureLoader.GetThumbnailPictureFromLogIndex(logIndex);

            // Same child check as GetControlIndexFromId, looked up by log index.
            if ((null != thumbnailPicture) && Controls.Contains(thumbnailPicture))
            {
                return Controls.GetChildIndex(thumbnailPicture);
            }

            return -1;
        }

        /// <summary>
        /// アクティブ状態を切り替える
        /// </summary>
        /// <param name="lastThumbnailPicture"></param>
        /// <param name="activeThumbnailPicture"></param>
        private void ChangeActiveControl(ThumbnailPicture lastThumbnailPicture, ThumbnailPicture activeThumbnailPicture) 
        {
            // 何も変更がない場合は帰る
            if (lastThumbnailPicture == activeThumbnailPicture)
            {
                // Same instance, including both null, means no flag changes, no event and no
                // repaint.
                return ;
            }

            // マルチセレクトできない場合は前回分の解除する
            if (null != lastThumbnailPicture && false == lastThumbnailPicture.MultiSelect)
            {
                // Multi-select thumbnails keep their Activate flag when another becomes active.
                lastThumbnailPicture.Activate = false;
            }

            // アクティブイベントを上げるためにアクティブにしたものにフラグを立てる
            if (null != activeThumbnailPicture && activeThumbnailPicture.Valid)
            {
                // Invalid thumbnails are never flagged active or scrolled to.
                activeThumbnailPicture.Activate = true;

                // アクティブなコントロールを可視化
                ScrollControlIntoView(activeThumbnailPicture);
            }

            if (null != ActiveChanged)
            {
                if (null != activeThumbnailPicture && activeThumbnailPicture.Valid)
                {
                    // A valid new thumbnail is reported with true, sent by that thumbnail.
                    ActiveChanged(activeThumbnailPicture, new AsSelectablePanel.AsSelectablePanelEventArgs(true));
                }
                else if (null != lastThumbnailPicture && false == lastThumbnailPicture.MultiSelect)
                {
                    // Otherwise a single-select previous thumbnail is reported with false; in any
                    // remaining case no event is raised.
                    ActiveChanged(lastThumbnailPicture, new AsSelectablePanel.AsSelectablePanelEventArgs(false));
                }
            }

            // 選択フラグ請求したのでInvalidate
            Invalidate();
        }

        protected void NotifyOnChildMouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (null != ChildMouseDoubleClick)
            {
                // Raised only from OnChildMouseDoubleClick, after the thumbnail is activated.
                ChildMouseDoubleClick(sender, e);
            }
        }

        #region Windows フォーム デザイナによって生成されたコード

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal and when it is non-null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private System.ComponentModel.IContainer components;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ThumbnailPictureLayoutPanel
            // 
            this.AutoScroll = true;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
