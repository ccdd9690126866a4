using System;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// 画像更新イベント引数: the index of the image a PictureLoader has just updated.
    /// </summary>
    public class ImageUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// 更新された画像インデックス
        /// </summary>
        public short Index { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="index">更新された画像インデックス</param>
        public ImageUpdateEventArgs(short index)
        {
            Index = index;
        }
    }
}
