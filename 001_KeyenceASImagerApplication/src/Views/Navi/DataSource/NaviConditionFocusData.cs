/*
 * Holds a single Focus value for binding, with one level of edit rollback. Every set raises
 * PropertyChanged. BeginEdit copies the Member struct to _backup, CancelEdit copies it back, and
 * EndEdit discards it.
 */
using System;
using System.ComponentModel;

namespace Keyence.AS.ImagerApplication.Views.Navi.DataSource
{
    ///<summary>
    ///Focus値
    ///</summary>
    public class NaviConditionFocusData : INotifyPropertyChanged, IEditableObject
    {
        /// <summary>
        /// Focus値が変更された場合のイベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Focus値
        /// </summary>
        public UInt32 Focus
        {
            get
            {
                return _current.Focus;
            }
            set
            {
                // No range or equality check: every assignment, even of the same value, stores it
                // and notifies.
                _current.Focus = value;
                NotifyPropertyChanged("Focus");
            }
        }

        // 編集状態の管理用の変数
        private struct Member
        {
            internal UInt32 Focus;
        }
        private Member _current;
        private Member _backup;
        private bool _inTxn;

        //
        // プロパティが変更された場合にイベントを送信
        //
        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        // 編集状態を開始するメソッド
        public void BeginEdit()
        {
            if (!_inTxn)
            {
                // Nested BeginEdit calls leave the first snapshot in place.
                _backup = _current;
                _inTxn = true;
            }
        }
        // 編集状態を解除するメソッド
        public void CancelEdit()
        {
            if (_inTxn)
            {
                // Restores the snapshot without raising PropertyChanged, so bound controls are not
                // told of the revert.
                _current = _backup;
                _inTxn = false;
            }
        }
        // 編集状態を解除するメソッド
        public void EndEdit()
        {
            if (_inTxn)
            {
                _backup = new Member();
                _inTxn = false;
            }
        }
    }
}
