/*
 * Keeps the picture type, picture index and inspection image path for a shot, storing all three in
 * one private struct that each property reads and writes.
 */
namespace Keyence.AS.ImagerApplication.Views.Navi.DataSource
{
    public class NaviShootData
    {
        /// <summary>
        /// Because _current is a field and not a property, the setters change its members in place
        /// rather than a copy; until set, the index is 0 and the path is null.
        /// </summary>
        private Member _current;
        /// <summary>画像の種類</summary>
        public MasterSourceType PictureType
        {
            get
            {
                return _current.PictureType;
            }
            set
            {
                _current.PictureType = value;
            }
        }
        /// <summary>画像のインデックス</summary>
        public short PictureIndex
        {
            get
            {
                return _current.PictureIndex;
            }
            set
            {
                _current.PictureIndex = value;
            }
        }
        /// <summary>検査画像保存場所</summary>
        public string FilePath
        {
            get
            {
                return _current.FilePath;
            }
            set
            {
                // String == compares contents, so assigning an equal path, or null while the path
                // is still null, returns without writing.
                if (value == _current.FilePath)
                    return;

                _current.FilePath = value;
            }
        }

        #region [ データメンバ ]
        /// <summary>
        /// メンバ構造体
        /// </summary>
        private struct Member
        {
            internal MasterSourceType PictureType;
            internal short PictureIndex;
            internal string FilePath;
        }
        #endregion
    }
}
