/*
 * Holds red, green and blue white balance values for data binding, with edit transactions from
 * IEditableObject. The three values share one Member struct. BeginEdit copies the whole set into
 * _backup by value, and CancelEdit copies it back. EndEdit keeps the edits and clears the backup.
 * _inTxn makes repeated BeginEdit calls keep the first snapshot, and it makes CancelEdit or
 * EndEdit do nothing when no edit is open.
 */
using System;
using System.ComponentModel;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.DataSource
{
    /// <summary>
    /// ホワイトバランスを保持するデータクラス
    /// </summary>
    public class WhiteBalanceData : INotifyPropertyChanged,
            IEditableObject
    {
        #region メンバ変数

        /// <summary>
        /// パラメータメンバ構造体
        /// </summary>
        private struct Member
        {
            /// <summary>
            /// ホワイトバランス Red 値
            /// </summary>
            internal uint WhiteBalanceRed;

            /// <summary>
            ///  ホワイトバランス Blue 値
            /// </summary>
            internal uint WhiteBalanceBlue;

            /// <summary>
            ///  ホワイトバランス Green 値
            /// </summary>
            internal uint WhiteBalanceGreen;
        }

        /// <summary>
        /// パラメータ保持用変数
        /// </summary>
        private Member _current;

        /// <summary>
        /// トランザクション前データ保存用
        /// </summary>
        private Member _backup;

        /// <summary>
        /// トランザクション中か
        /// </summary>
        private bool _inTxn;

        #endregion

        #region プロパティ

        /// <summary>
        /// ホワイトバランス Red 値
        /// </summary>
        public uint WhiteBalanceRed
        {
            get
            {
                // Reads _current, so during an edit this returns the edited value, not the saved
                // one.
                return _current.WhiteBalanceRed;
            }
            set
            {
                // Writes only _current, and _backup keeps the pre-edit copy until CancelEdit or
                // EndEdit.
                _current.WhiteBalanceRed = value;
            }
        }

        /// <summary>
        /// ホワイトバランス Blue 値
        /// </summary>
        public uint WhiteBalanceBlue
        {
            get
            {
                return _current.WhiteBalanceBlue;
            }
            set
            {
                // Like the other setters, it changes only the live copy and leaves a pending
                // transaction to decide whether the change stays.
                _current.WhiteBalanceBlue = value;
            }
        }

        /// <summary>
        /// ホワイトバランス Green 値
        /// </summary>
        public uint WhiteBalanceGreen
        {
            get
            {
                return _current.WhiteBalanceGreen;
            }
            set
            {
                _current.WhiteBalanceGreen = value;
            }
        }

        #endregion

        #region INotifyPropertyChangedメンバ
        /// <summary>
        /// プロパティ変更イベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// プロパティ変更イベント通知
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        private void NotifyPropertyChanged(String propertyName)
        {
            // The null check avoids invoking the event when nothing is subscribed.
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region IEditableObjectメンバ

        /// <summary>
        /// 編集開始
        /// </summary>
        public void BeginEdit()
        {
            // A second BeginEdit during an edit keeps the first snapshot, so cancelling returns to
            // the values from before the first call.
            if (!_inTxn)
            {
                // Struct assignment copies all three fields at once. For example, save Red 100,
                // set it to 150, then CancelEdit, and Red is 100 again.
                _backup = _current;
                _inTxn = true;
            }
        }

        /// <summary>
        /// 編集キャンセル
        /// </summary>
        public void CancelEdit()
        {
            // Outside an edit there is no valid backup, so cancelling leaves the current values
            // untouched.
            if (_inTxn)
            {
                // Restores all three values together, including those that were not changed.
                _current = _backup;
                _inTxn = false;
            }
        }
        /// <summary>
        /// 編集完了
        /// </summary>
        public void EndEdit()
        {
            // Without an open edit, EndEdit changes nothing.
            if (_inTxn)
            {
                // Resets the backup to default values. It is not read again until the next
                // BeginEdit overwrites it.
                _backup = new Member();
                _inTxn = false;
            }
        }
        #endregion 

    }
}
