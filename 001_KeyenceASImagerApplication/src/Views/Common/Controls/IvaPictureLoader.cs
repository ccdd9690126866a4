using System.ComponentModel;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// 設定ファイル(.iva)から画像を読み込むローダの基底クラス
    /// </summary>
    public abstract class IvaPictureLoader : PictureLoader
    {
        /// <summary>
        /// 読み込む設定ファイルのパス
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 実画像を使用するか. When false, only the thumbnails stored in the file are shown.
        /// </summary>
        [DefaultValue(false)]
        public bool UseRealImage { get; set; }

        /// <summary>
        /// コンストラクタ (パスは後から FilePath で設定)
        /// </summary>
        protected IvaPictureLoader()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="filePath">読み込む設定ファイルのパス</param>
        protected IvaPictureLoader(string filePath)
        {
            FilePath = filePath;
        }
    }
}
