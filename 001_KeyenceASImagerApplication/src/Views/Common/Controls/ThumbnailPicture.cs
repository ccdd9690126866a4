/*
 * Displays one thumbnail as a selectable panel that holds a picture box and a right-aligned ID
 * label. Raw buffers go through VsaUtility into an Image; the Image setter stores a private copy
 * and disposes the previous one. If the size does not match the picture box, ShrinkImage redraws
 * it at box size. When the picture box paints, any centre text (a loading message, or text set
 * through ImageString) is drawn over the image, either plain or outlined. Subclasses build
 * instances through the protected constructor and may override the virtual setters, Result and
 * DrawText.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    using LogicCtrlWrapper;

    /// <summary>
    /// 画像サムネイル用ピクチャコントロール
    /// </summary>
    public class ThumbnailPicture : AsSelectablePanel
    {
        /// <summary>
        /// 未使用ID
        /// </summary>
        public const int INVALID_INDEX = -1;

        /// <summary>
        /// 文字表示用のフォント
        /// </summary>
        private const int FONT_SIZE = 10;

        /// <summary>
        /// Starts as INVALID_INDEX, and the setter stores any value without range checking.
        /// </summary>
        private short _index = INVALID_INDEX;
        #region ■コンポーネント

        /// <summary>
        /// 画像のコントロール
        /// </summary>
        protected PictureBox picThumbnail;

        /// <summary>
        /// ラベルのコントロール
        /// </summary>
        protected Label lblID;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (Image != null))
            {
                Image.Dispose();
                Image = null;
            }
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
            this.picThumbnail = new System.Windows.Forms.PictureBox();
            this.lblID = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picThumbnail)).BeginInit();
            this.SuspendLayout();
            // 
            // picThumbnail
            // 
            this.picThumbnail.BackColor = System.Drawing.Color.Black;
            this.picThumbnail.Location = new System.Drawing.Point(6, 20);
            this.picThumbnail.Name = "picThumbnail";
            this.picThumbnail.Size = new System.Drawing.Size(128, 96);
            this.picThumbnail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picThumbnail.TabIndex = 0;
            this.picThumbnail.TabStop = false;
            this.picThumbnail.Paint += new System.Windows.Forms.PaintEventHandler(this.picThumbnail_Paint);
            // 
            // lblID
            // 
            this.lblID.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblID.AutoEllipsis = true;
            this.lblID.BackColor = System.Drawing.Color.Transparent;
            this.lblID.Location = new System.Drawing.Point(40, 4);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(98, 14);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "P00:No.123456";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblID.UseMnemonic = false;
            // 
            // ThumbnailPicture
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundColor = Color.Gainsboro;
            this.BackgroundImage = Resources.Thumbnail_Normal;
            this.BackgroundImageHover = Resources.Thumbnail_Hover;
            this.BackgroundImageSelected = Resources.Thumbnail_Selected;
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.picThumbnail);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "ThumbnailPicture";
            this.Size = new System.Drawing.Size(140, 120);
            this.ValidActiveToggle = false;
            ((System.ComponentModel.ISupportInitialize)(this.picThumbnail)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion ■コンポーネント

        #region ■構造体＆列挙型
        #endregion ■構造体＆列挙型

        #region □メンバ変数
        /// <summary>
        /// Backs Valid, which also drives the label's visibility and the control's Enabled state.
        /// </summary>
        private bool _valid;
        private readonly long _uniqueId;
        /// <summary>
        /// Shared by all instances; each constructor takes the current value and then increments
        /// it, so the first instance gets 0.
        /// </summary>
        private static long _nextNewUniqueId;
        #endregion

        #region □プロパティ
        public long UniqueId => _uniqueId;

        /// <summary>
        /// VSAの画像バッファ番号
        /// </summary>
        public short Index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
            }
        }

        /// <summary>
        /// 画像に表示する文字列
        /// </summary>
        public string Id
        {
            get
            {
                // The label has AutoEllipsis set, so text wider than its 98-pixel width is cut
                // with an ellipsis rather than wrapped.
                return lblID.Text;
            }
            set
            {
                lblID.Text = value;
            }
        }

        /// <summary>
        /// 文字列の描画色
        /// </summary>
        public Color IdTextColor
        {
            get
            {
                return lblID.ForeColor;
            }
            set
            {
                lblID.ForeColor = value;
            }
        }

        /// <summary>
        /// 画像中央に表示する文字列
        /// </summary>
        public string ImageString
        {
            get { return _imageText; }
            set
            {
                // Refresh repaints synchronously, so the check skips a redraw when the same string
                // is assigned again.
                if (value != _imageText)
                {
                    _imageText = value;
                    Refresh();
                }
            }
        }
        private string _imageText;

        /// <summary>
        /// Image
        /// </summary>
        public virtual Image Image
        {
            get
            {
                return picThumbnail.Image;
            }
            set
            {
                // Reassigning the image already shown does nothing; without this check the old
                // image would be disposed and then cloned from after disposal.
                if (!ReferenceEquals(value, picThumbnail.Image))
                {
                    if (picThumbnail.Image != null)
                    {
                        picThumbnail.Image.Dispose();
                    }
                    // A null or non-Bitmap value falls into the else branch, so the box always
                    // holds a bitmap afterwards.
                    if (value is Bitmap orgBitmap)
                    {
                        // 画像をクローンして表示させることでファイルロックを回避
                        picThumbnail.Image = new Bitmap(orgBitmap);

                        // A real image clears the centre text; the field is written directly, so
                        // the Invalidate below handles the repaint instead of Refresh.
                        _imageText = string.Empty;

                    }
                    else            // サムネイル生成中
                    {
                        // The placeholder matches the picture box size, so the size check in
                        // SetImageColor and SetImageMono does not trigger ShrinkImage for it.
                        picThumbnail.Image = new Bitmap(picThumbnail.Width, picThumbnail.Height, System.Drawing.Imaging.PixelFormat.Format16bppRgb565);

                        _imageText = StringResources.SID_STRING_IMAGE_TEXT_NOWLOADING;
                    }
                    picThumbnail.Invalidate();
                }
            }
        }

        /// <summary>
        /// 有効判定
        /// </summary>
        public virtual bool Valid
        {
            get
            {
                return _valid;
            }
            set
            {
                _valid = value;

                lblID.Visible = _valid;

                // Setting Valid false both hides the ID label and disables the whole panel.
                Enabled = value;
            }
        }

        /// <summary>
        /// 判定結果
        /// </summary>
        public virtual teSENSOR_DETECT Result
        {
            get
            {
                // The base class has no result: the getter always returns SENSOR_DETECT_INVALID
                // and the setter ignores its value, so subclasses must override both to support a
                // result.
                return teSENSOR_DETECT.SENSOR_DETECT_INVALID;
            }
            set
            {
            }
        }

        /// <summary>
        /// 撮像画像と保存設定が違うかどうか
        /// </summary>
        [DefaultValue(false)]
        public virtual bool IsDiffSetting { get; set; }

        /// <summary>
        /// 画像への文字描画でアウトラインフォントを使用する
        /// </summary>
        [Category("表示")]
        [Browsable(true)]
        [Description("アウトラインフォント使用有無")]
        [DefaultValue(false)]
        public bool UseOutlineFont { get; set; }
        #endregion

        #region □コンストラクタ／デストラクタ／インスタンス生成

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected ThumbnailPicture()
        {
            //TabStop を無効にしないと StrobeLEDControl のキー操作が効かなくなることがある
            TabStop = false;
            // Post-increment: if two thumbnails are created in turn, they get 0 and 1.
            _uniqueId = _nextNewUniqueId++;

            InitializeComponent();
            // Called after InitializeComponent, so the label and picture box already exist when it
            // runs.
            FontManager.SetCultureFont(this);

            // The loading message stays until a Bitmap is assigned through Image.
            _imageText = StringResources.SID_STRING_IMAGE_TEXT_NOWLOADING;
        }
        #endregion

        #region □メソッド
        /// <summary>
        /// Copy
        /// </summary>
        /// <param name="source">ThumbnailPicture</param>
        public void Copy(ThumbnailPicture source)
        {
            Index = source.Index;
            // The Image setter copies the source bitmap, so the two controls never share one Image
            // and disposing either leaves the other intact.
            Image = source.Image;
            Id = source.Id;
            Valid = source.Valid;
        }

        /// <summary>
        /// ImageColorによるImageの設定
        /// </summary>
        /// <param name="width">Image 横</param>
        /// <param name="height">Image 縦</param>
        /// <param name="bytePerPixelColor">16/24/32</param>
        /// <param name="bytePerPixelMono">8</param>
        /// <param name="scan0Color">Image 画像位置</param>
        /// <param name="scan0Mono">Image 画像位置</param>
        public virtual void SetImageColor(short width, short height, short bytePerPixelColor, short bytePerPixelMono, IntPtr scan0Color, IntPtr scan0Mono)
        {
            // The buffer-backed image is disposed when the block ends; this is fine because the
            // setter has already taken its own copy.
            using (Image image = VsaUtility.GetImageColor(width, height, bytePerPixelColor, scan0Color))
            {
                Image = image;
            }

            // Any mismatch triggers a resample, both larger and smaller: a 640x480 capture becomes
            // a 128x96 bitmap.
            if (picThumbnail.Size != Image.Size)
            {
                ShrinkImage();
            }
        }

        /// <summary>
        /// 2値化撮像画像＋カラー撮像画像
        /// </summary>
        /// <param name="width">2値化撮像画像 横</param>
        /// <param name="height">2値化撮像画像 縦</param>
        /// <param name="bytePerPixelColor">2値化撮像画像 1Byte</param>
        /// <param name="bytePerPixelMono">2値化撮像画像 8(固定)</param>
        /// <param name="scan0Color">2値化撮像画像イメージエリア</param>
        /// <param name="scan0Mono">2値化撮像画像イメージエリア</param>
        /// <param name="orgWidth">カラー撮像画像 横</param>
        /// <param name="orgHeight">カラー撮像画像 縦</param>
        /// <param name="orgArea">カラー撮像画像表示エリア</param>
        /// <param name="orgScan0Color">カラー撮像画像イメージエリア</param>
        /// <param name="orgScan0Mono">カラー撮像画像イメージエリア</param>
        public virtual void SetImageColor(short width, short height, short bytePerPixelColor, short bytePerPixelMono, IntPtr scan0Color, IntPtr scan0Mono, short orgWidth, short orgHeight, tsRECT_AREA orgArea, IntPtr orgScan0Color, IntPtr orgScan0Mono)
        {
            // 今はカラー撮像画像が見えないように２値化撮像画像を前面に描画するので
            // 最新の２値化撮像画像で表示する。
            SetImageColor(width, height, bytePerPixelColor, bytePerPixelMono, scan0Color, scan0Mono);
        }

        /// <summary>
        /// ImageMonoによるImageの設定
        /// </summary>
        /// <param name="width">Image 横</param>
        /// <param name="height">Image 縦</param>
        /// <param name="bytePerPixel">8(固定)</param>
        /// <param name="scan0">Image 画像位置</param>
        public virtual void SetImageMono(short width, short height, short bytePerPixel, IntPtr scan0)
        {
            // Same ownership pattern as SetImageColor: the setter's copy outlives this disposed
            // temporary.
            using (Image image = VsaUtility.GetImageMono(width, height, bytePerPixel, scan0))
            {
                Image = image;
            }

            if (picThumbnail.Size != Image.Size)
            {
                ShrinkImage();
            }
        }

        /// <summary>
        /// 2値化撮像画像＋カラー撮像画像
        /// </summary>
        /// <param name="width">2値化撮像画像 横</param>
        /// <param name="height">2値化撮像画像 縦</param>
        /// <param name="bytePerPixel">2値化撮像画像 8(固定)</param>
        /// <param name="scan0">2値化撮像画像イメージエリア</param>
        /// <param name="orgWidth">カラー撮像画像 横</param>
        /// <param name="orgHeight">カラー撮像画像 縦</param>
        /// <param name="orgArea">カラー撮像画像表示エリア</param>
        /// <param name="orgScan0">カラー撮像画像イメージエリア</param>
        public virtual void SetImageMono(short width, short height, short bytePerPixel, IntPtr scan0, short orgWidth, short orgHeight, tsRECT_AREA orgArea, IntPtr orgScan0)
        {
            // 今はカラー撮像画像が見えないように２値化撮像画像を前面に描画するので
            // 最新の２値化撮像画像で表示する。
            SetImageMono(width, height, bytePerPixel, scan0);
        }

        /// <summary>
        /// 画像中央への文字の描画 オーバーライドしてサブクラスから画像の最前面に描画できる
        /// </summary>
        /// <param name="graphics">文字列を描画するGraphicsオブジェクト</param>
        /// <param name="drawRect">表示する矩形領域</param>
        public virtual void DrawText(Graphics graphics, Rectangle drawRect)
        {
            if (string.IsNullOrEmpty(_imageText))
            {
                return;
            }

            // A new 10-point font in the control's family is built on each call and disposed when
            // drawing ends.
            using (var font = new Font(Font.FontFamily, FONT_SIZE))
            using (var fgBrush = new SolidBrush(Color.White))
            using (var bgBrush = new SolidBrush(Color.Black))
            {
                var textSize = graphics.MeasureString(_imageText, font);

                // Centres the measured text in drawRect. With a 128x96 rect and 60x14 text: left =
                // (128 - 60) / 2 = 34 and top = (96 - 14) / 2 = 41. Text wider than the rect gets
                // a negative offset and overflows both sides equally.
                var textDrawRect = new RectangleF(
                    drawRect.Left + (drawRect.Width - textSize.Width) / 2.0f,
                    drawRect.Top + (drawRect.Height - textSize.Height) / 2.0f,
                    textSize.Width,
                    textSize.Height
                );

                if (UseOutlineFont)
                {
                    // 縁取りフォントで表示
                    DrawOutlineString(graphics, _imageText, font, fgBrush, bgBrush, textDrawRect);
                }
                else
                {
                    // 通常の文字列として表示
                    graphics.DrawString(_imageText, font, fgBrush, textDrawRect);
                }
            }
        }

        #region ■private
        /// <summary>
        /// 画像描画時に中央の文字列を描画
        /// </summary>
        private void picThumbnail_Paint(object sender, PaintEventArgs pe)
        {
            if (!string.IsNullOrEmpty(_imageText))
            {
                // This runs after the picture box has painted its image, so the text is drawn on
                // top, centred on the box's client area.
                DrawText(pe.Graphics, picThumbnail.ClientRectangle);
            }
        }

        /// <summary>
        /// Draws the text eight times in the back brush, each one pixel off in every direction,
        /// forming a one-pixel rim. The fore brush then draws it once at the centre position. Only
        /// rect.X and rect.Y are used, so the text is drawn at a point and never wrapped to the
        /// rectangle.
        /// </summary>
        private void DrawOutlineString(Graphics g, string text, Font font, Brush foreBrush, Brush backBrush, RectangleF rect)
        {
            // 文字の背景(縁取り)
            g.DrawString(text, font, backBrush, rect.X - 1, rect.Y - 1);
            g.DrawString(text, font, backBrush, rect.X - 1, rect.Y);
            g.DrawString(text, font, backBrush, rect.X - 1, rect.Y + 1);
            g.DrawString(text, font, backBrush, rect.X, rect.Y - 1);
            g.DrawString(text, font, backBrush, rect.X, rect.Y + 1);
            g.DrawString(text, font, backBrush, rect.X + 1, rect.Y - 1);
            g.DrawString(text, font, backBrush, rect.X + 1, rect.Y);
            g.DrawString(text, font, backBrush, rect.X + 1, rect.Y + 1);

            // 文字
            g.DrawString(text, font, foreBrush, rect.X, rect.Y);
        }

        /// <summary>
        /// 大きすぎる画像を小さく描画
        /// </summary>
        private void ShrinkImage()
        {
            if (Image == null)
            {
                return;
            }

            // Target size is the picture box size; the source is stretched to fill it, so its
            // aspect ratio is not kept.
            using (Bitmap shrinkedImage = new Bitmap(picThumbnail.Width, picThumbnail.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
            using (Graphics g = Graphics.FromImage(shrinkedImage))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                // Must finish before the assignment below, because that assignment disposes the
                // current Image that is being drawn from.
                g.DrawImage(Image, 0, 0, shrinkedImage.Width, shrinkedImage.Height);

                // The setter stores a copy, so disposing shrinkedImage when the using block ends
                // is fine.
                Image = shrinkedImage;
            }
        }
        #endregion

        #endregion
    }
}
