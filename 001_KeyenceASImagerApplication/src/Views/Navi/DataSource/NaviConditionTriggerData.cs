/*
 * Holds trigger settings (trigger type, interval and delay) in a private struct and exposes them
 * as bindable properties that raise PropertyChanged only when a value actually changes. The two
 * bool properties are radio-button-style views of the single trigger type. For IEditableObject, a
 * struct copy taken at BeginEdit lets CancelEdit restore all three fields at once, and EndEdit
 * discards that copy.
 */
using System;
using System.ComponentModel;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Navi.DataSource
{
    /// <summary>
    /// EasyNaviに関する共有データ(トリガー)
    /// </summary>
    public class NaviConditionTriggerData : INotifyPropertyChanged, IEditableObject
    {
        #region プロパティ
        /// <summary>
        /// トリガー種別
        /// </summary>
        public teTRIGGER_TYPES TriggerType
        {
            get
            {
                return _current.TriggerType;
            }
            set
            {
                if (_current.TriggerType == value)
                {
                    return;
                }
                _current.TriggerType = value;
                NotifyPropertyChanged("TriggerType");
            }
        }

        /// <summary>
        /// 内部トリガー
        /// </summary>
        public bool TriggerTypeInternal
        {
            get
            {
                return TriggerType == teTRIGGER_TYPES.TRIGGER_TYPE_INTERNAL;
            }
            set
            {
                // Only assigning true has an effect; assigning false leaves the trigger type
                // unchanged, so this option is cleared by setting the other one to true.
                if (value)
                {
                    if(TriggerType == teTRIGGER_TYPES.TRIGGER_TYPE_INTERNAL)
                    {
                        return;
                    }
                    // Goes through TriggerType, so the only notification raised is "TriggerType",
                    // not one named for this property.
                    TriggerType = teTRIGGER_TYPES.TRIGGER_TYPE_INTERNAL;
                }
            }
        }

        /// <summary>
        /// 外部トリガー
        /// </summary>
        public bool TriggerTypeExternal
        {
            get
            {
                return TriggerType == teTRIGGER_TYPES.TRIGGER_TYPE_EXTERNAL;
            }
            set
            {
                if (value)
                {
                    if (TriggerType == teTRIGGER_TYPES.TRIGGER_TYPE_EXTERNAL)
                    {
                        return;
                    }
                    TriggerType = teTRIGGER_TYPES.TRIGGER_TYPE_EXTERNAL;
                }
            }
        }

        /// <summary>
        /// インターバル
        /// </summary>
        public UInt16 Interval
        {
            get
            {
                return _current.Interval;
            }
            set
            {
                // Equal values return early, so bound views are not notified when nothing has
                // changed.
                if (value == _current.Interval)
                {
                    return;
                }
                _current.Interval = value;
                NotifyPropertyChanged("Interval");
            }
        }

        /// <summary>
        /// 遅延
        /// </summary>
        public UInt16 Delay
        {
            get
            {
                return _current.Delay;
            }
            set
            {
                if (value == _current.Delay)
                {
                    return;
                }
                _current.Delay = value;
                NotifyPropertyChanged("Delay");
            }
        }
        #endregion

        #region 非公開メソッド
        /// <summary>
        /// 各プロパティの値が変更された際に通知する
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        private void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region 実装
        /// <summary>
        /// トランザクションを開始する
        /// </summary>
        public void BeginEdit()
        {
            // A second BeginEdit during a transaction is ignored, which keeps the first snapshot.
            if (!_inTxn)
            {
                // Member is a struct, so this assignment copies all three fields instead of
                // sharing them.
                _backup = _current;
                _inTxn = true;
            }
        }

        /// <summary>
        /// トランザクションを中止し、状態を元に戻す
        /// </summary>
        public void CancelEdit()
        {
            if (_inTxn)
            {
                // Restores the snapshot without raising PropertyChanged, so bound views keep
                // showing the edited values until they read the properties again.
                _current = _backup;
                _inTxn = false;
            }
        }

        /// <summary>
        /// トランザクションを終了する
        /// </summary>
        public void EndEdit()
        {
            if (_inTxn)
            {
                // The backup is reset to a blank Member; calling this outside a transaction does
                // nothing.
                _backup = new Member();
                _inTxn = false;
            }
        }

        private struct Member
        {
            internal teTRIGGER_TYPES TriggerType;
            internal UInt16 Delay;
            internal UInt16 Interval;
        }

        private Member _current;
        private Member _backup;
        /// <summary>
        /// True from BeginEdit until EndEdit or CancelEdit.
        /// </summary>
        private bool _inTxn;
        /// <summary>
        /// プロパティ値が変化したことを通知（Observer パターン）
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}
