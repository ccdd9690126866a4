/*
 * Holds the brightness, shutter and light settings that the navigation view binds to. Each setter
 * writes into a Member struct and raises PropertyChanged. The BrightnessMode* and LightOn/LightOff
 * flags are write-true-only views over BrightnessMode and Light, suited to radio-button bindings.
 * BeginEdit snapshots the struct, CancelEdit restores it and EndEdit keeps the edited values.
 */
using System.ComponentModel;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Navi.DataSource
{
    ///<summary>
    ///明るさ調整値 & 照明ON/OFF
    ///</summary>
    public class NaviConditionBrightnessData : INotifyPropertyChanged, IEditableObject
    {
        /// <summary>
        /// プロパティが変更された場合のイベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Brightness値
        /// </summary>
        public ushort Bright
        {
            get
            {
                return _current.Bright;
            }
            set
            {
                // An unchanged value returns early, so no redundant event is raised.
                if (value == _current.Bright) return;
                // Values below BrightnessMin are dropped silently. For example, with BrightnessMin
                // 10, setting 5 keeps the old Bright and raises no event.
                if (value < _current.BrightnessMin) return;
                _current.Bright = value;
                NotifyPropertyChanged("Bright");
            }
        }

        /// <summary>
        /// Brightness設定範囲Max値
        /// </summary>
        public ushort BrightnessMax
        {
            get
            {
                return _current.BrightnessMax;
            }
            set
            {
                // Unlike Bright, this notifies even when the value is the same, and Bright is not
                // re-checked against the new limit.
                _current.BrightnessMax = value;
                NotifyPropertyChanged("BrightnessMax");
            }
        }
        /// <summary>
        /// Brightness設定範囲Min値
        /// </summary>
        public ushort BrightnessMin
        {
            get
            {
                return _current.BrightnessMin;
            }
            set
            {
                // Bright is not re-checked here; the minimum only filters later Bright
                // assignments.
                _current.BrightnessMin = value;
                NotifyPropertyChanged("BrightnessMin");
            }
        }
        /// <summary>
        /// Brightnessモード
        /// </summary>
        public teBRIGHTNESS_MODE BrightnessMode
        {
            get
            {
                return _current.BrightnessMode;
            }
            set
            {
                if (_current.BrightnessMode == value) return;
                _current.BrightnessMode = value;
                NotifyPropertyChanged("BrightnessMode");
            }
        }
        /// <summary>
        /// BrightnessモードがNormalかどうか
        /// </summary>
        public bool BrightnessModeNormal
        {
            get
            {
                return BrightnessMode == teBRIGHTNESS_MODE.BRIGHTNESS_MODE_NORMAL;
            }
            set
            {
                // A false write, such as a radio button being unchecked, is ignored. Only the
                // newly checked button's true write changes the mode, and only the BrightnessMode
                // event is raised.
                if (value == false) return;
                if (BrightnessMode == teBRIGHTNESS_MODE.BRIGHTNESS_MODE_NORMAL) return;
                BrightnessMode = teBRIGHTNESS_MODE.BRIGHTNESS_MODE_NORMAL;
            }
        }
        /// <summary>
        /// BrightnessモードがHRDかどうか
        /// </summary>
        public bool BrightnessModeHdr
        {
            get
            {
                return BrightnessMode == teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HDR;
            }
            set
            {
                if (value == false) return;
                if (BrightnessMode == teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HDR) return;
                BrightnessMode = teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HDR;
            }
        }
        /// <summary>
        /// BrightnessモードがHiGanかどうか
        /// </summary>
        public bool BrightnessModeHiGain
        {
            get
            {
                return BrightnessMode == teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HIGAIN;
            }
            set
            {
                if (value == false) return;
                if (BrightnessMode == teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HIGAIN) return;
                BrightnessMode = teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HIGAIN;
            }
        }
        /// <summary>
        /// Nativeのシャッタースピード値
        /// </summary>
        public string ShutterSpeed
        {
            get
            {
                return _current.ShutterSpeed;
            }
            set
            {
                if (_current.ShutterSpeed == value) return;
                _current.ShutterSpeed = value;
                NotifyPropertyChanged("ShutterSpeed");
            }
        }
        // 照明ON/OFFフラグ(照明状態情報とGUI表示同期用)
        public bool Light
        {
            get { return _current.Light; }
            set
            {
                if (_current.Light == value) return;
                _current.Light = value;
                NotifyPropertyChanged("Light");
            }
        }
        // 照明ON/OFFフラグ(照明ON)
        /// <summary>
        /// Lightがオン
        /// </summary>
        public bool LightOn
        {
            get { return _current.Light; }
            set
            {
                // False is ignored, so only checking this option turns the light on; LightOff
                // handles turning it off.
                if (value == false) return;
                Light = true;
            }
        }
        /// <summary>
        /// Lightがオフ
        /// </summary>
        public bool LightOff
        {
            // Reads as the inverse of Light, so LightOn and LightOff are never both true.
            get { return !(_current.Light); }
            set
            {
                if (value == false) return;
                Light = false;
            }
        }

        // 編集状態の管理用の変数
        private struct Member
        {
            internal ushort Bright;
            internal ushort BrightnessMax;
            internal ushort BrightnessMin;
            internal teBRIGHTNESS_MODE BrightnessMode;
            internal string ShutterSpeed;
            internal bool Light;
        }
        /// <summary>
        /// Being a struct, assigning Member copies every field, which is what lets _backup serve as
        /// a snapshot.
        /// </summary>
        private Member _current;
        private Member _backup;
        /// <summary>
        /// True between BeginEdit and EndEdit or CancelEdit; it guards all three methods.
        /// </summary>
        private bool _inTxn;

        //
        // プロパティが変更された場合にイベントを送信
        //
        private void NotifyPropertyChanged(string propertyName)
        {
            // The null check avoids an exception when no binding has subscribed yet.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        // 編集状態を開始するメソッド
        public void BeginEdit()
        {
            // Repeated BeginEdit calls during an edit are ignored, so the first snapshot is kept.
            if (!_inTxn)
            {
                _backup = _current;
                _inTxn = true;
            }
        }

        // 編集状態を解除するメソッド
        public void CancelEdit()
        {
            if (_inTxn)
            {
                // Fields are restored directly, so no PropertyChanged is raised for the reverted
                // values.
                _current = _backup;
                _inTxn = false;
            }
        }

        // 編集状態を解除するメソッド
        public void EndEdit()
        {
            if (_inTxn)
            {
                // The edited values stay in _current; the backup is just reset to defaults.
                _backup = new Member();
                _inTxn = false;
            }
        }
    }
}
