/*
 * Shows a file thumbnail through the inherited ThumbnailPicture behaviour. It only places the
 * inherited lblID label at (6,4), sizes it 130x14 with middle-left text, and turns off automatic
 * scaling. The constructor then applies the culture font after the designer setup.
 */
namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Controls
{
    /// <summary>
    /// イメージファイル画像UserControlのクラスです。
    /// </summary>
    public class ThumbnailFilePicture : Keyence.AS.ImagerApplication.Views.Common.Controls.ThumbnailPicture
    {
        /// <summary>
        /// 必要なデザイナ変数。
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ThumbnailFilePicture()
        {
            // この呼び出しはデザイナ用です。
            InitializeComponent();
            // フォントの設定
            FontManager.SetCultureFont(this);
        }
        #endregion

        #region private
        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only during explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal also runs, which releases the inherited picThumbnail and lblID.
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.picThumbnail)).BeginInit();
            this.SuspendLayout();
            //
            // lblID
            //
            this.lblID.Location = new System.Drawing.Point(6, 4);
            this.lblID.Size = new System.Drawing.Size(130, 14);
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ThumbnailFilePicture
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ThumbnailFilePicture";
            ((System.ComponentModel.ISupportInitialize)(this.picThumbnail)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
