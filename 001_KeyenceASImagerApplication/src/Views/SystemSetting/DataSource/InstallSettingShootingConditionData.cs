/*
 * Keeps the live values of the shooting conditions shown on the installation settings screen, with
 * no baseline and no change tracking. Brightness mode and lighting mode are stored as enums and
 * also exposed as one bool per choice, so each choice can bind like a radio button. Setting one of
 * these bools to true switches the enum, and setting it to false is ignored. The light state works
 * the same way through LightOn and LightOff.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.DataSource
{
    /// <summary>
    /// 設置設定の撮像条件のデータ
    /// </summary>
    public class InstallSettingShootingConditionData
    {
        /// <summary>
        /// A single copy of the settings; unlike DetailSettingData there is no backup copy, so
        /// nothing records what changed.
        /// </summary>
        private struct Member
        {
            internal bool AutoFocusModel;
            internal bool Color;
            internal bool Zoom;
            internal ushort Bright;
            internal ushort BrightnessMax;
            internal ushort BrightnessMin;
            internal teBRIGHTNESS_MODE BrightnessMode;
            internal string ShutterSpeed;
            internal uint Focus;
            internal bool Light;
            internal teLIGHTING_MODE LightingMode;
        }

        private Member _current;  // 現在の設定値

        #region プロパティ群

        public bool AutoFocusModel
        {
            get { return this._current.AutoFocusModel; }
            set { this._current.AutoFocusModel = value; }
        }

        public bool Color
        {
            get { return this._current.Color; }
            set { this._current.Color = value; }
        }

        public bool Zoom
        {
            get { return this._current.Zoom; }
            set
            {
                // Returns early when the value is unchanged; the setter touches no other state, so
                // the result is the same either way.
                if (value == this._current.Zoom)
                    return;
                this._current.Zoom = value;
            }
        }

        public ushort Bright
        {
            get { return this._current.Bright; }
            set
            {
                if (value == this._current.Bright)
                    return;
                this._current.Bright = value;
            }
        }
        
        /// <summary>
        /// The minimum and maximum are stored as given, with no check against each other or against
        /// Bright.
        /// </summary>
        public ushort BrightnessMax
        {
            get { return this._current.BrightnessMax; }
            set { this._current.BrightnessMax = value; }
        }

        public ushort BrightnessMin
        {
            get { return this._current.BrightnessMin; }
            set { this._current.BrightnessMin = value; }
        }

        public teBRIGHTNESS_MODE BrightnessMode
        {
            get { return this._current.BrightnessMode; }
            set
            {
                if (this._current.BrightnessMode == value)
                    return;

                this._current.BrightnessMode = value;
            }
        }

        /// <summary>
        /// Getter is true only while the mode is NORMAL. Setting false is ignored, because clearing
        /// one radio choice must not change the mode; setting true switches the mode from, say, HDR
        /// to NORMAL.
        /// </summary>
        public bool BrightnessModeNormal
        {
            get { return this.BrightnessMode == teBRIGHTNESS_MODE.BRIGHTNESS_MODE_NORMAL; }
            set
            {
                if (!value)
                    return;
                else if (this.BrightnessMode == teBRIGHTNESS_MODE.BRIGHTNESS_MODE_NORMAL)
                    return;

                // Written through the BrightnessMode property, which skips the store if the value
                // is already equal.
                this.BrightnessMode = teBRIGHTNESS_MODE.BRIGHTNESS_MODE_NORMAL;
            }
        }

        public bool BrightnessModeHdr
        {
            get { return this.BrightnessMode == teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HDR; }
            set
            {
                if (!value)
                    return;
                else if (this.BrightnessMode == teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HDR)
                    return;

                this.BrightnessMode = teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HDR;
            }
        }

        public bool BrightnessModeHiGain
        {
            get { return this.BrightnessMode == teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HIGAIN; }
            set
            {
                if (!value)
                    return;
                else if (this.BrightnessMode == teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HIGAIN)
                    return;

                this.BrightnessMode = teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HIGAIN;
            }
        }

        public string ShutterSpeed
        {
            get { return this._current.ShutterSpeed; }
            set
            {
                // String == compares the text, so assigning equal text held in another instance
                // returns early.
                if (this._current.ShutterSpeed == value)
                    return;

                this._current.ShutterSpeed = value;
            }
        }

        public uint Focus
        {
            get { return this._current.Focus; }
            set
            {
                if (value == this._current.Focus)
                    return;
                this._current.Focus = value;
            }
        }

        public bool Light
        {
            get { return this._current.Light; }
            set
            {
                if (this._current.Light == value)
                    return;
                this._current.Light = value;
            }
        }

        /// <summary>
        /// LightOn and LightOff read the same field as opposite views of it. Only a true assignment
        /// acts: true on LightOn turns the light on and true on LightOff turns it off.
        /// </summary>
        public bool LightOn
        {
            get { return this._current.Light; }
            set
            {
                if (!value)
                    return;
                this.Light = true;
            }
        }

        public bool LightOff
        {
            get { return !this._current.Light; }
            set
            {
                if (!value)
                    return;
                this.Light = false;
            }
        }

        public teLIGHTING_MODE LightingMode
        {
            get { return this._current.LightingMode; }
            set
            {
                if (this._current.LightingMode == value)
                    return;

                this._current.LightingMode = value;
            }
        }

        /// <summary>
        /// Same radio pattern as the brightness modes: true while the mode is PULSE, and setting
        /// true switches the mode from DC to PULSE.
        /// </summary>
        public bool LightingModePulse
        {
            get { return this.LightingMode == teLIGHTING_MODE.LIGHTING_MODE_PULSE; }
            set
            {
                if (!value)
                    return;
                else if (this.LightingMode == teLIGHTING_MODE.LIGHTING_MODE_PULSE)
                    return;

                this.LightingMode = teLIGHTING_MODE.LIGHTING_MODE_PULSE;
            }
        }

        public bool LightingModeDc
        {
            get { return this.LightingMode == teLIGHTING_MODE.LIGHTING_MODE_DC; }
            set
            {
                if (!value)
                    return;
                else if (this.LightingMode == teLIGHTING_MODE.LIGHTING_MODE_DC)
                    return;

                this.LightingMode = teLIGHTING_MODE.LIGHTING_MODE_DC;
            }
        }

        #endregion
    }
}
