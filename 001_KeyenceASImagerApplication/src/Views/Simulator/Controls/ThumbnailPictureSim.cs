/*
 * A thumbnail control for the simulator UI that takes its buffer index from its position among its
 * parent's child controls and loads that entry's result through SimulatorLogAccessor. Each drag
 * event runs the base handling and then clears the hover state, so no hover frame stays while
 * something is dragged. The owner can set the IsDragging delegate. While it returns true,
 * child-move notifications only clear hover and skip the base logic.
 */
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;

namespace Keyence.AS.ImagerApplication.Views.Simulator.Controls
{
    /// <summary>
    /// シミュレーションUI用リモートセンサ履歴表示用PictureBox
    /// </summary>
    public class ThumbnailPictureSim : ThumbnailLogPicture
    {
        /// <summary>
        /// デザイナ変数
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// ドラッグ状態を確認するdelegate
        /// </summary>
        public delegate bool Dragging();
        /// <summary>
        /// ドラッグ状態を確認するdelegateのメンバ変数へのアクセサ
        /// </summary>
        public Dragging IsDragging;
        /// <summary>
        /// 使用されているリソースのクリーンアップを行います
        /// </summary>
        /// <param name="disposing">マネージ リソースは破棄される場合 true、破棄されない場合は false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.picboxResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThumbnail)).BeginInit();
            this.SuspendLayout();
            // 
            // picboxResult
            // 
            this.picboxResult.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.picboxResult.Location = new System.Drawing.Point(7, 5);
            // 
            // picThumbnail
            // 
            this.picThumbnail.Location = new System.Drawing.Point(7, 21);
            // 
            // lblID 
            //  
            this.lblID.Location = new System.Drawing.Point(40, 5);
            // 
            // ThumbnailPictureSim
            // 
            this.AllowDrop = true;
            this.BackgroundColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = Properties.Resources.Thumbnail_Normal;
            this.BackgroundImageHover = Properties.Resources.Thumbnail_Hover;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BackgroundImageSelected = Properties.Resources.Thumbnail_Selected;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ThumbnailPictureSim";
            this.Size = new System.Drawing.Size(142, 122);
            ((System.ComponentModel.ISupportInitialize)(this.picboxResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThumbnail)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        /// <summary>
        /// tableLayoutPanelのbufferIndexのgetter
        /// </summary>
        public short BufferIndex
        {
            get
            {
                if (this.Parent != null)
                {
                    // The index is this control's position in the parent's Controls collection, so
                    // the third child gives 2. Reordering the children changes the buffer it
                    // shows.
                    return (short)(this.Parent).Controls.GetChildIndex(this);
                }
                // -1 means the control has no parent. UpdateInfo treats it as "nothing to load".
                return -1;
            }
        }

        #region event handler

        /// <summary>
        /// 親のテーブルにChildが追加された時も呼ばれる
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">引数</param>
        protected override void OnChildMove(object sender, System.EventArgs e)
        {
            // ドラッグ中はホバー状態をクリアして枠表示を消す。
            if (IsDragging != null && IsDragging())
            {
                // With IsDragging unset (null), this branch never runs and the base handling
                // always applies.
                this.ClearHoverState();
                return;
            }

            // 継承もとのメソッドを呼ぶ
            base.OnChildMove(sender, e);
        }

        /// <summary>
        /// ターゲットの領域に入った
        /// </summary>
        /// <param name="drgevent">ドラッグイベントの状態</param>
        protected override void OnDragEnter(System.Windows.Forms.DragEventArgs drgevent)
        {
            // 継承もとのメソッドを呼ぶ
            base.OnDragOver(drgevent);

            // Clearing hover after the base call overrides any hover state the base handling may
            // have set.
            this.ClearHoverState();
        }

        /// <summary>
        /// ターゲットの領域に入ったあと領域の中を動いてる途中
        /// </summary>
        /// <param name="drgevent">ドラッグイベントの状態</param>
        protected override void OnDragOver(System.Windows.Forms.DragEventArgs drgevent)
        {
            // 継承もとのメソッドを呼ぶ
            base.OnDragOver(drgevent);

            this.ClearHoverState();
        }

        /// <summary>
        /// ターゲットからドラッグ状態のまま抜けた
        /// </summary>
        /// <param name="e">引数</param>
        protected override void OnDragLeave(System.EventArgs e)
        {
            // 継承もとのメソッドを呼ぶ
            base.OnDragLeave(e);

            this.ClearHoverState();
        }
        #endregion

        /// <summary>
        /// constructor
        /// </summary>
        public ThumbnailPictureSim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// バッファインデックスから、pictureboxの表示内容を更新
        /// </summary>
        public void UpdateInfo()
        {
            // バッファインデックスからログデータを読み出し、data格納
            using (var accessor = new SimulatorLogAccessor())
            {
                // BufferIndex is recomputed on each read. When it is -1, nothing is loaded and the
                // existing Result stays as it was.
                if (BufferIndex != -1)
                {
                    accessor.SetIndex(BufferIndex);
                    accessor.Load();

                    // 判定結果
                    if ((accessor.GetValid()) && (accessor.GetAttrState()))
                    {
                        // The total result is used only when the record is valid and GetAttrState
                        // is true. Any other combination shows SENSOR_DETECT_INVALID.
                        this.Result = accessor.GetTotalResult();
                    }
                    else
                    {
                        this.Result = teSENSOR_DETECT.SENSOR_DETECT_INVALID;
                    }
                }
            }
        }

    }
}
