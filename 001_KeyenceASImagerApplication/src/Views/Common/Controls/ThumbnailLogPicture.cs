/*
 * A thumbnail picture for logging lists that overlays a picture box showing the judgement result.
 * Setting Result stores the value and swaps the overlay to the OK, NG or other image. Setting
 * Valid shows or hides the overlay together with the thumbnail. At load the overlay font is
 * rebuilt from the control's own font family and kept in _customFonts so that Dispose can free it.
 * Copy copies the base thumbnail state and then the result.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;


namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// サムネイル画像を表示するピクチャーボックスのロギング一覧用
    /// </summary>
    public class ThumbnailLogPicture : ThumbnailPicture
    {
        /// <summary>
        /// 判定結果テキスト表示用フォントサイズ
        /// </summary>
        private const float RESULT_FONT_SIZE = 11.25f;

        /// <summary>
        /// 未使用となった生成済コンポーネントが与えられるコンテナを示す
        /// </summary>
        private IContainer _component;

        /// <summary>
        /// ロギング 判定結果表示用ピクチャーボックス
        /// </summary>
        protected PictureBox picboxResult;

        /// <summary>
        /// 自前で生成したフォント
        /// </summary>
        private Font[] _customFonts;

        /// <summary> 
        /// リソースを開放する
        /// </summary>
        /// <param name="disposing"> マネージド リソースを破棄する場合は true、破棄しない場合は false </param>
        protected override void Dispose(bool disposing)
        {
            // Frees the fonts created in SetCustomFont. Clearing the array stops a second Dispose
            // call from freeing them again.
            if (disposing && _customFonts != null && _customFonts.Length > 0)
            {
                foreach (Font font in _customFonts)
                {
                    font.Dispose();
                }
                _customFonts = null;
            }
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
            this.picboxResult = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picThumbnail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxResult)).BeginInit();
            this.SuspendLayout();
            // 
            // picboxResult
            // 
            this.picboxResult.Anchor = AnchorStyles.None;
            this.picboxResult.BackColor = Color.Transparent;
            this.picboxResult.Font = new Font("MS UI Gothic", RESULT_FONT_SIZE, ((FontStyle.Bold)), GraphicsUnit.Point, ((byte)(128)));
            this.picboxResult.Image = Resources.Thumbnail_OK;
            this.picboxResult.InitialImage = null;
            this.picboxResult.Location = new System.Drawing.Point(6, 4);
            this.picboxResult.Name = "picboxResult";
            this.picboxResult.Size = new System.Drawing.Size(40, 16);
            this.picboxResult.TabIndex = 0;
            this.picboxResult.TabStop = false;
            this.picboxResult.Text = "OK";
            // 
            // ThumbnailLogPicture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.picboxResult);
            this.Name = "ThumbnailLogPicture";
            this.Controls.SetChildIndex(this.lblID, 0);
            this.Controls.SetChildIndex(this.picThumbnail, 0);
            this.Controls.SetChildIndex(this.picboxResult, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picThumbnail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxResult)).EndInit();
            this.ResumeLayout(false);
        }

        private teSENSOR_DETECT _result;

        /// <summary>
        /// 判定結果についての格納と表示領域の表示内容を合わせて更新する。
        /// </summary>
        public override teSENSOR_DETECT Result
        {
            get { return this._result; }
            set
            {
                this._result = value;
                switch (value)
                {
                    // Only OK and NG have dedicated images. Any other value, including
                    // out-of-range ones, shows the other image.
                    case teSENSOR_DETECT.SENSOR_DETECT_OK:
                        // ＯＫ判定時は、正常判定の画像を表示する。
                        this.picboxResult.Image = Resources.Thumbnail_OK;
                        break;
                    case teSENSOR_DETECT.SENSOR_DETECT_NG:
                        // ＮＧ判定時は、異常判定の画像を表示する。
                        this.picboxResult.Image = Resources.Thumbnail_NG;
                        break;
                    default:
                        // ＯＫ、ＮＧ以外の判定時は、それ以外の画像を表示する。
                        this.picboxResult.Image = Resources.Thumbnail_Other;
                        break;
                }
            }
        }

        /// <summary>
        /// ピクチャーボックスに表示しているサムネイル画像が有効かを設定します。
        /// また、判定結果の表示についても同様です。
        /// </summary>
        public override bool Valid
        {
            set
            {
                // The overlay follows the same validity as the thumbnail, so an invalid entry
                // shows no result mark.
                base.Valid = value;
                this.picboxResult.Visible = value;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ThumbnailLogPicture()
        {
            this.InitializeComponent();
            FontManager.SetCultureFont(this);
        }

        /// <summary>
        /// 引数のThumbnailLogPictureからコピーを作成します。
        /// </summary>
        /// <param name="source">コピー元</param>
        public void Copy(ThumbnailLogPicture source)
        {
            base.Copy(source);
            // Goes through the Result setter rather than the field, so the overlay image follows
            // the copied result.
            this.Result = source.Result;
        }

        /// <summary>
        /// コンポーネントがロードされたときに発生します。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(System.EventArgs e)
        {
            // The overlay font is built at load time from the control's current font family, after
            // the constructor's culture font handling.
            this.SetCustomFont();
            base.OnLoad(e);
        }

        /// <summary>
        /// 判定結果表示用のフォントを、コントロールのフォントファミリで自前で指定する
        /// </summary>
        private void SetCustomFont()
        {
             this.picboxResult.Font = new Font(
                 this.Font.FontFamily,
                 RESULT_FONT_SIZE,                 
                 FontStyle.Bold); 
             // Keeps a reference to the font created here so that Dispose releases it.
             this._customFonts = new Font[] { this.picboxResult.Font };
        }




    }
}
