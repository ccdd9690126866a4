using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.DataSource
{
    /// <summary>
    /// ナビ画面スカウトモードの左端で表示する条件選択に用いるデータソース。
    /// </summary>
    public class NaviConditionData : INotifyPropertyChanged, IEditableObject
    {
        /// <summary>
        /// 見失わないためのメンバ変数のinternalなstruct化。
        /// </summary>
        private struct Member
        {
            /// <summary>
            /// Kept in one struct so a single assignment copies or restores every value together.
            /// </summary>
            internal ConditionSelectPanel SelectPanel;
            internal bool AutoFocusModel;
            internal bool Color;
            internal bool Zoom;
            internal teLIGHTING_MODE LightingMode;
            internal teCOLOR_FILTER_KIND ColorFilter;
            internal teAREA_ADJUST_TYPES PictureSizeMax;
        }

        /// <summary>
        /// 見失わないための現在値のstruct化
        /// </summary>
        private Member _current;

        /// <summary>
        /// 見失わないための過去値のstruct化
        /// </summary>
        private Member _backup;

        /// <summary>
        /// flag: 編集ルーチンの生死
        /// </summary>
        private bool _inTxn;

        #region INotifyPropertyChanged Members

        /// <summary>
        /// プロパティ変更を通知するデリゲート
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// プロパティ変更を通知するアクションを登録したデリゲートを
        /// ハンドリングするアクションを提供する。
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Locks on the instance itself, so outside code that also locks this object will
                // contend with these add and remove calls.
                lock ( this )
                {
                    _propertyChanged += value;
                }
            }
            remove
            {
                lock ( this )
                {
                    _propertyChanged -= value;
                }
            }
        }

        /// <summary>
        /// プロパティ変更を通知する
        /// </summary>
        /// <param name="propertyName">変更先となる変数プロパティ</param>
        private void NotifyPropertyChanged( String propertyName )
        {
            if ( _propertyChanged != null )
            {
                // Raised on whatever thread calls the setter.
                _propertyChanged( this,
                    new PropertyChangedEventArgs( propertyName )
                );
            }
        } 
        #endregion

        /// <summary>
        /// ナビゲーション向けのコンディションセレクトパネルを取得、または設定します。
        /// </summary>
        public ConditionSelectPanel SelectPanel
        {
            get
            {
                return this._current.SelectPanel;
            }

            set
            {
                // Unlike Zoom and the other notifying properties, this setter and those of
                // AutoFocusModel and Color raise no change notification.
                this._current.SelectPanel = value;
            }
        }

        /// <summary>
        /// AFモード状態を取得、または設定します。
        /// </summary>
        public bool AutoFocusModel
        {
            get
            {
                return this._current.AutoFocusModel;
            }

            set
            {
                this._current.AutoFocusModel = value;
            }
        }

        /// <summary>
        /// カラー撮像中の場合は true、モノクロ撮像中の場合は false を指定する値。
        /// </summary>
        public bool Color
        {
            get
            {
                return
                    this._current.Color;
            }
            set
            {
                this._current.Color = value;
            }
        }

        /// <summary>
        /// ズームガイドの表示の状態を保持する
        /// </summary>
        public bool Zoom
        {
            get
            {
                return this._current.Zoom;
            }

            set
            {
                // Setting the same value does nothing and raises no event, so a binding that
                // writes back its own value cannot loop.
                if ( this._current.Zoom == value )
                {
                    return;
                }

                this._current.Zoom = value;
                this.NotifyPropertyChanged( "Zoom" );
            }
        }

        /// <summary>
        /// Gets or sets the lighting mode.
        /// </summary>
        /// <value>teLIGHTING_MODE Enumeration of Lighting modes.</value>
        public teLIGHTING_MODE LightingMode
        {
            get
            {
                return this._current.LightingMode;
            }

            set
            {
                if ( this._current.LightingMode == value )
                {
                    return;
                }

                this._current.LightingMode = value;
                this.NotifyPropertyChanged( "LightingMode" );
            }
        }


        /// <summary> Pulse Lighting is selected (or) Not. </summary>
        /// <returns>ボタンが押下状態の場合は<see langword="true"/>。それ以外は<see langword="false"/>。</returns>
        /// <value>
        /// ボタンの押下状態。押下された場合は<see langword="true"/>。それ以外は<see langword="false"/>。
        /// 明示的に押下を解除することはできません。
        /// </value>
        public bool LightingModePulse
        {
            get
            {
                return LightingMode == teLIGHTING_MODE.LIGHTING_MODE_PULSE;
            }

            // Behaves like a radio button: false is ignored, and setting true selects pulse mode.
            // Leaving this mode is done by selecting another one.
            set { if ( !value ) return; if ( LightingMode == teLIGHTING_MODE.LIGHTING_MODE_PULSE ) return; LightingMode = teLIGHTING_MODE.LIGHTING_MODE_PULSE; }
        }

        /// <summary>
        /// DC Lighting is selected (or) Not.
        /// </summary>
        /// <returns>ボタンが押下状態の場合は<see langword="true"/>。それ以外は<see langword="false"/>。</returns>
        /// <value>
        /// ボタンの押下状態。押下された場合は<see langword="true"/>。それ以外は<see langword="false"/>。
        /// 明示的に押下を解除することはできません。
        /// </value>
        public bool LightingModeDc
        {
            get
            {
                return LightingMode == teLIGHTING_MODE.LIGHTING_MODE_DC;
            }

            set { if ( !value ) return; if ( LightingMode == teLIGHTING_MODE.LIGHTING_MODE_DC ) return; LightingMode = teLIGHTING_MODE.LIGHTING_MODE_DC; }
        }

        /// <summary>
        /// Gets or sets the color filter.
        /// </summary>
        /// <value>teCOLOR_FILTER_KIND Enumeration of Color Filter kinds.</value>
        public teCOLOR_FILTER_KIND ColorFilter
        {
            get
            {
                return this._current.ColorFilter;
            }

            set
            {
                if ( this._current.ColorFilter == value )
                {
                    return;
                }

                this._current.ColorFilter = value;
                this.NotifyPropertyChanged( "ColorFilter" );
            }
        }


        /// <summary>
        /// Color filter: off is requested?
        /// </summary>
        /// <value>ボタンの押下状態。押下された場合は<see langword="true"/>。それ以外は<see langword="false"/>。
        /// 明示的に押下を解除することはできません。</value>
        public bool ColorFilterOff
        {
            get
            {
                return ColorFilter == teCOLOR_FILTER_KIND.COLORFILTER_OFF;
            }

            // Same radio-button rule as the other filter flags: false is ignored, and only true
            // changes the filter.
            set { if ( !value ) return; if ( ColorFilter == teCOLOR_FILTER_KIND.COLORFILTER_OFF ) return; ColorFilter = teCOLOR_FILTER_KIND.COLORFILTER_OFF; }
        }

        /// <summary> Color filter: Red is requested?
        /// </summary>
        /// <value>ボタンの押下状態。押下された場合は<see langword="true"/>。それ以外は<see langword="false"/>。
        /// 明示的に押下を解除することはできません。</value>
        public bool ColorFilterRed
        {
            get
            {
                return ColorFilter == teCOLOR_FILTER_KIND.COLORFILTER_RED;
            }

            set { if ( !value ) return; if ( ColorFilter == teCOLOR_FILTER_KIND.COLORFILTER_RED ) return; ColorFilter = teCOLOR_FILTER_KIND.COLORFILTER_RED; }
        }

        /// <summary>
        /// Color filter: Green is selected
        /// </summary>
        /// <value>ボタンの押下状態。押下された場合は<see langword="true"/>。それ以外は<see langword="false"/>。
        /// 明示的に押下を解除することはできません。</value>
        public bool ColorFilterGreen
        {
            get
            {
                return ColorFilter == teCOLOR_FILTER_KIND.COLORFILTER_GREEN;
            }

            set { if ( !value ) return; if ( ColorFilter == teCOLOR_FILTER_KIND.COLORFILTER_GREEN ) return; ColorFilter = teCOLOR_FILTER_KIND.COLORFILTER_GREEN; }
        }

        /// <summary>
        /// Color filter: blue is selected
        /// </summary>
        /// <value>ボタンの押下状態。押下された場合は<see langword="true"/>。それ以外は<see langword="false"/>。
        /// 明示的に押下を解除することはできません。</value>
        public bool ColorFilterBlue
        {
            get
            {
                return ColorFilter == teCOLOR_FILTER_KIND.COLORFILTER_BLUE;
            }

            set { if ( !value ) return; if ( ColorFilter == teCOLOR_FILTER_KIND.COLORFILTER_BLUE ) return; ColorFilter = teCOLOR_FILTER_KIND.COLORFILTER_BLUE; }
        }


        /// <summary>
        /// Color filter: Cian selected
        /// </summary>
        /// <value>Color filter cyan is Selected (or) Not</value>
        /// <remarks>
        /// ボタンの押下状態。押下された場合は<see langword="true"/>。それ以外は<see langword="false"/>。
        /// 明示的に押下を解除することはできません。
        /// </remarks>
        public bool ColorFilterCyan
        {
            get
            {
                return ColorFilter == teCOLOR_FILTER_KIND.COLORFILTER_CYAN;
            }

            set { if ( !value ) return; if ( ColorFilter == teCOLOR_FILTER_KIND.COLORFILTER_CYAN ) return; ColorFilter = teCOLOR_FILTER_KIND.COLORFILTER_CYAN; }
        }

        /// <summary>
        /// Color filter: Magenta selected
        /// </summary>
        /// <value>ボタンの押下状態。押下された場合は<see langword="true"/>。それ以外は<see langword="false"/>。
        /// 明示的に押下を解除することはできません。</value>
        public bool ColorFilterMagenta
        {
            get
            {
                return ColorFilter == teCOLOR_FILTER_KIND.COLORFILTER_MAGENTA;
            }

            set { if ( !value ) return; if ( ColorFilter == teCOLOR_FILTER_KIND.COLORFILTER_MAGENTA ) return; ColorFilter = teCOLOR_FILTER_KIND.COLORFILTER_MAGENTA; }
        }

        /// <summary>
        /// Color filter: Yellow is selected
        /// </summary>
        /// <value>ボタンの押下状態。押下された場合は<see langword="true"/>。それ以外は<see langword="false"/>。
        /// 明示的に押下を解除することはできません。</value>
        public bool ColorFilterYellow
        {
            get
            {
                return ColorFilter == teCOLOR_FILTER_KIND.COLORFILTER_YELLOW;
            }

            set
            { if ( !value ) return; if ( ColorFilter == teCOLOR_FILTER_KIND.COLORFILTER_YELLOW ) return; ColorFilter = teCOLOR_FILTER_KIND.COLORFILTER_YELLOW; }
        }


        /// <summary>
        /// Gets or sets the picture size max.
        /// </summary>
        /// <value>teAREA_ADJUST_TYPES enum of area adjust: max condition.</value>
        public teAREA_ADJUST_TYPES PictureSizeMax
        {
            get
            {
                return this._current.PictureSizeMax;
            }

            set
            {
                if ( this._current.PictureSizeMax == value )
                {
                    return;
                }

                this._current.PictureSizeMax = value;
                this.NotifyPropertyChanged( "PictureSizeMax" );
            }
        }

        /// <summary>
        /// Picture size max is ON or not.
        /// </summary>
        /// <value>ボタンの押下状態。押下された場合は<see langword="true"/>。それ以外は<see langword="false"/>。
        /// 明示的に押下を解除することはできません。</value>
        public bool PictureSizeMaxOn
        {
            get
            {
                return PictureSizeMax == teAREA_ADJUST_TYPES.AREA_ADJUST_TYPE_MAXIMUM_ON;
            }

            set
            {
                // False is ignored; unlike the lighting and filter flags, there is no extra
                // equality check here, but the PictureSizeMax setter still blocks duplicate
                // notifications.
                if ( value == false )
                    return;

                PictureSizeMax = teAREA_ADJUST_TYPES.AREA_ADJUST_TYPE_MAXIMUM_ON;
            }
        }

        /// <summary>
        /// Picture size max is OFF or not.
        /// </summary>
        /// <value>ボタンの押下状態。押下された場合は<see langword="true"/>。それ以外は<see langword="false"/>。
        /// 明示的に押下を解除することはできません。</value>
        public bool PictureSizeMaxOff
        {
            get
            {
                return PictureSizeMax == teAREA_ADJUST_TYPES.AREA_ADJUST_TYPE_MAXIMUM_OFF;
            }

            set
            {
                if ( value == false )
                    return;
                PictureSizeMax = teAREA_ADJUST_TYPES.AREA_ADJUST_TYPE_MAXIMUM_OFF;
            }
        }


        #region IEditableObject Members

        /// <summary> Begins an edit on an object. </summary>
        public void BeginEdit()
        {
            // A second BeginEdit while an edit is open keeps the first snapshot, so CancelEdit
            // restores the state from before the first call.
            if ( this._inTxn == false )
            {
                this._backup = this._current;
                this._inTxn = true;
            }
        }

        /// <summary> Discards changes since the last BeginEdit call. </summary>
        public void CancelEdit()
        {
            if ( this._inTxn )
            {
                // Restoring the values raises no PropertyChanged event, so bound views are not
                // told about the rollback.
                this._current = _backup;
                this._inTxn = false;
            }
        }

        /// <summary>
        /// Pushes changes since the last BeginEdit or EndEdit call
        /// into the underlying object.
        /// </summary>
        public void EndEdit()
        {
            if ( this._inTxn )
            {
                // The snapshot is discarded and the current values stay; with no edit open, this
                // does nothing.
                this._backup = new Member();
                this._inTxn = false;
            }
        }

        #endregion
    }
}
