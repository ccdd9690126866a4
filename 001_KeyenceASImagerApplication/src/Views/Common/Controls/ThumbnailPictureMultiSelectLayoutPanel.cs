/*
 * Hosts thumbnail controls and lets the user select one, several (Ctrl), a range (Shift) or all of
 * them (Ctrl+A) when the picture loader allows multi-select. Every assignment to ActiveId goes
 * through three strategies in turn: Ctrl toggling, Shift range, and a general single selection
 * that is used when neither applies. _holdControlIndex is the shared anchor: Ctrl and general
 * selection set it, Shift ranges read it, and ClearAllActiveControl resets it.
 * _activeIndexChanging makes any nested selection call return false while a change is in progress.
 * Child activation changes are re-raised as ActiveImageChanged, and double-clicks are passed on
 * only when at most one thumbnail is selected.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    ///     サムネイル画像の複数の選択に対応したレイアウトパネルを提供します。 </summary>
    public class ThumbnailPictureMultiSelectLayoutPanel : ThumbnailPictureLayoutPanel
    {
        #region ■member variable ---------------------------------------------------------------------------------------

        /// <summary>
        ///     必要なデザイナ変数です。 </summary>
        private IContainer components = null;

        /// <summary>
        ///     現在の選択の基準となったコントロールの位置。 </summary>
        private int _holdControlIndex = -1;

        /// <summary>
        ///     アクティブ位置が変更される時ＴＲＵＥになる。 </summary>
        private bool _activeIndexChanging = false;

        #endregion
        #region ■constructor・destructor -------------------------------------------------------------------------------

        /// <summary>
        ///     新しいインスタンスを作成する。 </summary>
        public ThumbnailPictureMultiSelectLayoutPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     使用中のリソースをすべてクリーンアップします。 </summary>
        /// <param name="disposing"> マネージ リソースが破棄される場合 true、破棄されない場合は false です。 </param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( null != components ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        ///     デザイナ サポートに必要なメソッドです。 </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout( false );
        }

        #endregion
        #region ■public method -----------------------------------------------------------------------------------------

        /// <summary>
        ///     すべて子コントロールを未選択にする。 </summary>
        public void ClearAllActiveControl()
        {
            // Resetting the anchor to -1 makes ChangeActiveIdShiftKey refuse range selection until
            // a Ctrl or general selection sets a new anchor.
            _holdControlIndex = -1;
            // The foreach casts every child to ThumbnailPicture, so all children are expected to
            // be of that type.
            foreach( ThumbnailPicture childCtl in Controls )
            {
                if( null != childCtl )
                {
                    if( childCtl.Activate )
                    {
                        childCtl.Activate = false;
                    }
                }
            }
        }

        /// <summary>
        ///     アクティブコントロールを変更します。 </summary>
        /// <param name="activeId"> 選択状態にするコントロールの識別ＩＤ </param>
        protected virtual bool ChangeActiveIdControlKey( long activeId )
        {
            // A selection change is already running, so this nested call does nothing and lets the
            // caller fall through.
            if( _activeIndexChanging )
            {
                return false;
            }

            // Masking with Control|Shift makes this path apply only when Ctrl is held without
            // Shift. For example, with Ctrl+Shift held the masked value is Control|Shift, which is
            // not Control, so the Shift path handles the input instead.
            if( -1L == activeId || null == this.PictureLoader || !this.PictureLoader.MultiSelect ||
                ( Keys.Control != ( Control.ModifierKeys & ( Keys.Control | Keys.Shift ) ) ) )
            {
                return false;
            }

            _activeIndexChanging = true;
            ThumbnailPicture selectedCtl = this.PictureLoader.GetThumbnailPictureFromId( activeId );
            if( null != selectedCtl )
            {
                // Other children keep their state, which is what preserves earlier selections; the
                // base ActiveId follows the clicked control only if that control is currently
                // active.
                if( selectedCtl.Activate )
                {
                    base.ActiveId = activeId;
                }
                // The clicked control becomes the anchor for a following Shift range selection.
                _holdControlIndex = Controls.GetChildIndex( selectedCtl );
            }
            else
            {
                // If the id does not resolve to a control, the anchor falls back to the current
                // active index.
                _holdControlIndex = ActiveControlIndex;
            }

            _activeIndexChanging = false;
            return true;
        }

        /// <summary>
        ///     アクティブコントロールを変更します。 </summary>
        /// <param name="activeId"> 選択状態にするコントロールの識別ＩＤ </param>
        protected virtual bool ChangeActiveIdShiftKey( long activeId )
        {
            if( _activeIndexChanging )
            {
                return false;
            }

            // A range needs an anchor (not -1) and Shift held; Ctrl may also be down.
            if( ( -1L == activeId ) || ( null == this.PictureLoader ) || ( !this.PictureLoader.MultiSelect ) ||
                ( -1 == _holdControlIndex ) || ( Keys.Shift != ( Control.ModifierKeys & Keys.Shift ) ) )
            {
                return false;
            }

            _activeIndexChanging = true;
            // This is set before the range is computed, because one end of the range is read from
            // ActiveControlIndex.
            base.ActiveId        = activeId;

            // Example: the anchor is at index 5 and the clicked control is at index 2, giving
            // start 2 and end 5. Children 2 to 5 are activated and all others are deactivated. The
            // anchor stays at 5, so the next Shift click still extends from it.
            int startIndex = Math.Min( _holdControlIndex, ActiveControlIndex );
            int endIndex   = Math.Max( _holdControlIndex, ActiveControlIndex );

            for( int Index = 0; Index < Controls.Count; Index++ )
            {
                if( Controls[ Index ] is ThumbnailPicture == false )
                {
                    continue;
                }
                ThumbnailPicture childCtl = ( Controls[ Index ] as ThumbnailPicture );
                bool             select   = ( ( ( startIndex <= Index ) && ( !( Index > endIndex ) ) ) );
                // The XOR writes Activate only when the current state differs from the wanted one.
                if( ( select ^ ( childCtl.Activate ) ) )
                {
                    childCtl.Activate = select;
                }
            }
            _activeIndexChanging = false;
            return true;
        }

        /// <summary>
        ///     アクティブコントロールを変更します。 </summary>
        /// <param name="activeId"> 選択状態にするコントロールの識別ＩＤ </param>
        protected virtual bool ChangeActiveIdGeneral( long activeId )
        {
            if( _activeIndexChanging )
            {
                return false;
            }

            _activeIndexChanging = true;

            // The previous active index is kept in case the new id resolves to no control.
            int saveIndex = ActiveControlIndex;

            base.ActiveId = activeId;
            // A general selection moves the anchor to the newly active control.
            _holdControlIndex = ActiveControlIndex;

            for( int Index = 0; Index < Controls.Count; Index++ )
            {
                if( Controls[ Index ] is ThumbnailPicture == false )
                {
                    continue;
                }

                ThumbnailPicture childCtl = ( Controls[ Index ] as ThumbnailPicture );
                // Because && binds tighter than ||, this keeps only the new active control
                // selected. If the new id gives index -1, the previously active one stays selected
                // instead. Example: saveIndex 3 and an unknown id give anchor -1, so child 3 stays
                // active and all others are cleared.
                if( ( Index == saveIndex ) && ( -1 == _holdControlIndex ) ||
                    ( Index == _holdControlIndex ) )
                {
                    if( !childCtl.Activate )
                    {
                        childCtl.Activate = true;
                    }
                }
                else
                {
                    childCtl.Activate = false;
                }
            }

            _activeIndexChanging = false;
            return true;
        }

        #endregion
        #region ■public event ------------------------------------------------------------------------------------------

        /// <summary>
        ///     サムネイル画像の選択が変更がある時発生する。 </summary>
        [Description( "サムネイル画像の選択が変更がある時発生する" )]
        [Category( "アクション" )]
        [Browsable( true )]
        [SuppressMessage( "Microsoft.Naming", "CA1714" )]
        public event EventHandler<EventArgs> ActiveImageChanged;

        #endregion
        #region ■public property ---------------------------------------------------------------------------------------

        /// <summary>
        ///     アクティブコントロールを変更します。 </summary>
        [Browsable( false )]
        public override long ActiveId
        {
            get
            {
                return base.ActiveId;
            }
            [SuppressMessage( "Microsoft.Reliability", "CA2003" )]
            set
            {
                // The order is Ctrl, then Shift, then general; each returns false when its
                // conditions fail. While a change is in progress all three return false, so the
                // assignment has no effect.
                if( false == this.ChangeActiveIdControlKey( value ) &&
                    false == this.ChangeActiveIdShiftKey( value ) )
                {
                    this.ChangeActiveIdGeneral( value );
                }
            }
        }

        #endregion
        #region ■member method -----------------------------------------------------------------------------------------

        /// <summary>
        ///     サムネイル画像が選択された時に発生します。 </summary>
        /// <param name="sender"> イベントを発行したインスタンスです。 </param>
        /// <param name="e"> イベント発生element情報です。 </param>
        protected override void thumbnailPicture_ActiveChanged( object sender, AsSelectablePanel.AsSelectablePanelEventArgs e )
        {
            // Every activation change of a child is reported as ActiveImageChanged after the base
            // handling.
            base.thumbnailPicture_ActiveChanged( sender, e );
            NotifyActiveImageChanged( EventArgs.Empty );
        }

        /// <summary>
        ///     コントロールが追加された時に発生します。 </summary>
        /// <param name="e"> イベント発生element情報です。 </param>
        protected override void OnControlAdded( ControlEventArgs e )
        {
            base.OnControlAdded( e );
            ThumbnailPicture ctl = ( e.Control as ThumbnailPicture );
            if( null == ctl )
            {
                return;
            }

            // Each added thumbnail gets ValidActiveToggle enabled, and its KeyDown is handled here
            // so Ctrl+A works while a child has focus.
            ctl.ValidActiveToggle = true;
            ctl.KeyDown += new KeyEventHandler( OnChildKeyDown );
        }

        /// <summary>
        ///     キーが押された時に発生します。 </summary>
        /// <param name="e"> イベント発生element情報です。 </param>
        protected override void OnKeyDown( KeyEventArgs e )
        {
            base.OnKeyDown( e );
            // Keys pressed on the panel itself go through the same Ctrl+A handling as keys pressed
            // on children.
            OnChildKeyDown( this, e );
        }

        /// <summary>
        ///     キーが押された時に発生します。 </summary>
        /// <param name="sender"> イベントを発行したクラスです。 </param>
        /// <param name="e"> イベント発生element情報です。 </param>
        private void OnChildKeyDown( object sender, KeyEventArgs e )
        {
            // With no children there is nothing to select.
            if( 0 >= Controls.Count )
            {
                return;
            }

            if( ( null != PictureLoader ) && ( PictureLoader.MultiSelect ) )
            {
                // Ctrl + Aキー押下された場合、全項目選択状態にする
                if( ( Keys.A == e.KeyCode ) && ( Keys.Control == ( Keys.Control & e.Modifiers ) ) )
                {
                    // The guard is set so that selection calls reached from the changes below
                    // return false instead of adjusting the selection.
                    _activeIndexChanging = true;

                    bool firstFind = false;

                    for( int Index = 0; Index < Controls.Count; Index++ )
                    {
                        ThumbnailPicture ctl = Controls[ Index ] as ThumbnailPicture;
                        if( null == ctl )
                        {
                            continue;
                        }

                        if( firstFind )
                        {
                            if( false == ctl.Activate )
                            {
                                ctl.Activate = true;
                            }
                        }
                        else
                        {
                            // The first thumbnail becomes the base ActiveId and the anchor; every
                            // later thumbnail is only activated.
                            base.ActiveId = ctl.UniqueId;
                            if( false == ctl.Activate )
                            {
                                ctl.Activate = true;
                            }
                            _holdControlIndex = Index;
                            firstFind         = true;
                        }
                    }
                    _activeIndexChanging = false;
                }
            }
        }

        /// <summary>
        ///     子コントロールのダブルクリックイベントを処理する。 </summary>
        /// <param name="sender"> イベントの発生装置 </param>
        /// <param name="e"> e イベントデータが格納された MouseEventArgsクラスのインスタンス。 </param>
        protected override void OnChildMouseDoubleClick( object sender, MouseEventArgs e )
        {
            ThumbnailPicture ctlPicture = ( sender as ThumbnailPicture );
            // Only left-button double-clicks on a thumbnail are considered.
            if( ( 0 == ( int )( e.Button & MouseButtons.Left ) ) || ( null == ctlPicture ) )
            {
                return;
            }

            // Counting stops at the second active child, so the double-click is forwarded only
            // when zero or one thumbnail is selected.
            int activeCount = 0;
            foreach( ThumbnailPicture ctl in Controls )
            {
                if( null != ctl )
                {
                    if( ctl.Activate )
                    {
                        activeCount++;
                        if( 1 < activeCount )
                        {
                            return;
                        }
                    }
                }
            }
            NotifyOnChildMouseDoubleClick( sender, e );
        }

        /// <summary>
        ///     ダイアログ キーを処理します。 </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        [SuppressMessage( "Microsoft.Naming", "CA1716" )]
        protected override bool ProcessDialogKey( Keys keyData )
        {
            // With Ctrl held and no Shift, returning false skips the base dialog-key handling for
            // this key.
            if( Keys.Control == ( Control.ModifierKeys & ( Keys.Control | Keys.Shift ) ) )
            {
                return false;
            }
            return base.ProcessDialogKey( keyData );
        }

        /// <summary>
        ///     ActiveImageChangedイベントを呼び出します。 </summary>
        /// <param name="e"> イベント発生element情報です。 </param>
        public void NotifyActiveImageChanged( EventArgs e )
        {
            // When there are no subscribers, nothing is raised.
            if( null != ActiveImageChanged )
            {
                ActiveImageChanged( this, e );
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
