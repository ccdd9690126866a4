/*
 * Holds four trapezoid-distortion correction values as shorts for data binding, exposing each also
 * in units of one tenth: the Deci getters divide by 10 and the writable ones multiply by 10 on
 * set. Only the horizontal and vertical setters raise PropertyChanged. All values live in one
 * struct so BeginEdit, CancelEdit and EndEdit can snapshot and restore them as a unit.
 */
using System;
using System.ComponentModel;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.DataSource
{
    /// <summary>台形歪み補正データ</summary>
    public class TrapezoidModificationData : INotifyPropertyChanged, IEditableObject
    {
        /// <summary>
        /// Grouping the values in a value-type struct lets one assignment of _current to _backup
        /// copy every field at once, which the edit transaction relies on.
        /// </summary>
        private struct Member
        {
            internal short TrapezoidAngleMax;
            internal short TrapezoidAngleMin;
            internal short TrapezoidHorizontal;
            internal short TrapezoidVertical;
        }

        private Member _current;
        private Member _backup;
        /// <summary>
        /// True between BeginEdit and EndEdit or CancelEdit; it keeps a second BeginEdit from
        /// overwriting the snapshot taken by the first.
        /// </summary>
        private bool _inTxn = false;

        /// <summary>上辺の長さ</summary>
        public short TrapezoidAngleMax
        {
            get { return _current.TrapezoidAngleMax; }
            // Sets silently: no PropertyChanged is raised for the angle values, unlike the
            // horizontal and vertical setters.
            set { _current.TrapezoidAngleMax = value; }
        }
        /// <summary>上辺の長さ(10進数)</summary>
        public short TrapezoidAngleMaxDeci
        {
            // Integer division truncates toward zero: a stored 125 reads as 12, and -125 as -12.
            get { return (short)(_current.TrapezoidAngleMax / 10); }
        }

        /// <summary>下辺の長さ</summary>
        public short TrapezoidAngleMin
        {
            get { return _current.TrapezoidAngleMin; }
            set { _current.TrapezoidAngleMin = value; }
        }
        /// <summary>下辺の長さ(10進数)</summary>
        public short TrapezoidAngleMinDeci
        {
            get { return (short)(_current.TrapezoidAngleMin / 10); }
        }

        /// <summary>水平方向補正値</summary>
        public short TrapezoidHorizontal
        {
            get { return _current.TrapezoidHorizontal; }
            set
            {
                _current.TrapezoidHorizontal = value;
                NotifyPropertyChanged("TrapezoidHorizontal");
            }
        }

        /// <summary>水平方向補正値(10進数)</summary>
        public short TrapezoidHorizontalDeci
        {
            get { return (short)(_current.TrapezoidHorizontal / 10); }
            // Writes through TrapezoidHorizontal so the change notification fires; 12 stores 120,
            // so reading a stored 125 and writing it back yields 120.
            set { TrapezoidHorizontal = (short)(value * 10); }
        }

        /// <summary>垂直方向補正値</summary>
        public short TrapezoidVertical
        {
            get { return _current.TrapezoidVertical; }
            set
            {
                _current.TrapezoidVertical = value;
                NotifyPropertyChanged("TrapezoidVertical");
            }
        }

        /// <summary>垂直方向補正値(10進数)</summary>
        public short TrapezoidVerticalDeci
        {
            get { return (short)(_current.TrapezoidVertical / 10); }
            set { TrapezoidVertical = (short)(value * 10); }
        }

        /// <summary>プロパティ変更のイベント</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>プロパティを変更したことを配下のコントロールに通知</summary>
        /// <param name="propertyName">プロパティの名称</param>
        private void NotifyPropertyChanged(String propertyName)
        {
            // Raised with this object as sender; nothing happens when no control is bound.
            if (null != PropertyChanged) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #region IEditableObject メンバ

        public void BeginEdit()
        {
            if (!_inTxn)
            {
                // Struct assignment copies the current values, so later edits to _current leave
                // the snapshot untouched.
                _backup = _current;
                _inTxn = true;
            }
        }

        public void CancelEdit()
        {
            if (_inTxn)
            {
                // Restores all four values from the snapshot; no PropertyChanged is raised for the
                // restored values.
                _current = _backup;
                _inTxn = false;
            }
        }

        public void EndEdit()
        {
            if (_inTxn)
            {
                // Commits by keeping _current as it is and resetting the snapshot to a default
                // struct.
                _backup = new Member();
                _inTxn = false;
            }
        }
        #endregion
    }

}
