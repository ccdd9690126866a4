/*
 * Keeps Windows Forms controls in step with values reached through getter and setter delegates, in
 * both directions. UpdateView on a binding sets the UpdatingView flag, runs the derived
 * DoUpdateView to copy getter values into the control, and then restores the flag. Every handler
 * that calls a setter checks that flag, so control changes caused by the refresh itself are not
 * written back, while user changes are. Clear detaches the handlers and drops the controls, after
 * which the null checks make handlers and refreshes return early. The judge track bar bindings
 * route thumb, adjust-button and bar events to lower or upper setters by thumb index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.DataBindings
{
    /// <summary>
    /// Holds the flag that marks a refresh in progress; bindings read it in their event handlers to
    /// tell refresh-driven control changes apart from user changes.
    /// </summary>
    public class ViewUpdateState : IViewUpdateState
    {
        bool _updatingView;
        public bool UpdatingView
        {
            get { return this._updatingView; }
            set { this._updatingView = value; }
        }

        /// <summary>
        /// 画面の更新処理中にして指定したActionを実行する。
        /// </summary>
        /// <param name="action">実行する処理。</param>
        public void UpdateView(UpdateViewAction action)
        {
            // Wraps the action in a function that returns null, so one implementation of the save,
            // set and restore logic serves both forms.
            this.UpdateView<object>(() =>
            {
                action();
                return null;
            });
        }

        /// <summary>
        /// 画面の更新処理中にして指定したFuncを実行する。
        /// </summary>
        /// <typeparam name="T">Funcの戻り値の型。</typeparam>
        /// <param name="func">実行する処理。</param>
        public T UpdateView<T>(UpdateViewFunc<T> func)
        {
            // The previous value is saved and restored rather than reset to false, so nested calls
            // keep the flag set until the outermost call returns: the outer call saves false and
            // sets true, the inner call saves true, the inner call restores true on exit, and the
            // outer call restores false.
            bool oldUpdatingView = this._updatingView;
            this._updatingView = true;
            try
            {
                return func();
            }
            finally
            {
                // Runs in finally, so an exception from func still restores the flag; without
                // this, handlers would keep ignoring user changes.
                this._updatingView = oldUpdatingView;
            }
        }

        /// <summary>
        /// DataBindingの配列の画面の更新処理中にして指定したActionを実行する。
        /// </summary>
        /// <param name="action">実行する処理。</param>
        public static void UpdateView(IViewUpdateState[] states, UpdateViewAction action)
        {
            UpdateView<object>(states, delegate
            {
                action();
                return null;
            });
        }

        /// <summary>
        /// DataBindingの配列の画面の更新処理中にして指定したFuncを実行する。
        /// </summary>
        /// <typeparam name="T">Funcの戻り値の型。</typeparam>
        /// <param name="func">実行する処理。</param>
        public static T UpdateView<T>(IViewUpdateState[] states, UpdateViewFunc<T> func)
        {
            // Sets the flag on each state before running func and restores each saved value
            // afterwards, so one refresh can cover several bindings at once.
            bool[] oldUpdatingViews = new bool[states.Length];
            // i is declared outside the loop so that finally knows how many states were actually
            // switched: if reading or setting states[1] of three throws, i is 1 and only states[0]
            // is restored.
            int i = 0;
            try
            {
                for (i = 0; i < states.Length; i++)
                {
                    oldUpdatingViews[i] = states[i].UpdatingView;
                    states[i].UpdatingView = true;
                }
                return func();
            }
            finally
            {
                // After a normal run, i equals states.Length, so every state gets its own old
                // value back, in array order.
                for (int j = 0; j < i; j++)
                {
                    states[j].UpdatingView = oldUpdatingViews[j];
                }
            }
        }
    }

    /// <summary>
    /// IDataBindingを実装する抽象クラス。
    /// </summary>
    public abstract class BaseDataBinding : ViewUpdateState, IDataBinding
    {
        #region IDataBinding メンバ

        /// <summary>
        /// 参照をクリアする。
        /// </summary>
        public abstract void Clear();

        /// <summary>
        /// 派生クラスで、画面の更新処理を実装する。
        /// </summary>
        protected abstract void DoUpdateView();
        /// <summary>
        /// 画面の更新処理を行う。
        /// </summary>
        public void UpdateView()
        {
            // Passes DoUpdateView as the action, so the derived refresh runs with UpdatingView set
            // and the control change events it triggers are not pushed back through the setters.
            this.UpdateView(DoUpdateView);
        }

        #endregion
    }

    /// <summary>
    /// コントロールと値のペアを格納する構造体。
    /// </summary>
    /// <typeparam name="TControl">コントロールの型。</typeparam>
    /// <typeparam name="TValue">値の型。</typeparam>
    public struct ControlValuePair<TControl, TValue>
    {
        /// <summary>
        /// Being a struct, each pair is copied into the list and into foreach variables, but the
        /// control reference inside still points at the same control.
        /// </summary>
        public TControl _control;
        public TValue _value;

        /// <summary>
        /// コントロールを取得する。
        /// </summary>
        public TControl Control
        {
            get { return _control; }
        }

        /// <summary>
        /// 値を取得する。
        /// </summary>
        public TValue Value
        {
            get { return _value; }
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="control">コントロール。</param>
        /// <param name="value">値。</param>
        public ControlValuePair(TControl control, TValue value)
        {
            _control = control;
            _value = value;
        }
    }

    /// <summary>
    /// チェックボックスのデータバインディング。
    /// </summary>
    public class BoolCheckBoxDataBinding : BaseDataBinding
    {
        /// <summary>
        /// Either delegate may be null: a null getter makes the refresh a no-op, and a null setter
        /// makes the binding one-way, from the getter to the control.
        /// </summary>
        private Getter<bool> _getter;
        private Setter<bool> _setter;
        private CheckBox _checkBox;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="getter">PDから値を取得するデリゲート。</param>
        /// <param name="setter">PDに値を設定するデリゲート。</param>
        /// <param name="checkBox">データバインディングする対象のチェックボックス。</param>
        public BoolCheckBoxDataBinding(Getter<bool> getter, Setter<bool> setter, CheckBox checkBox)
        {
            this._getter = getter;
            this._setter = setter;
            // checkBox is dereferenced right after this to attach CheckedChanged, so it must not
            // be null.
            this._checkBox = checkBox;
            // イベントハンドラ設定
            this._checkBox.CheckedChanged += new EventHandler(_checkBox_CheckedChanged);
        }

        /// <summary>
        /// 参照をクリアする。
        /// </summary>
        public override void Clear()
        {
            // イベントハンドラ削除
            this._checkBox.CheckedChanged -= new EventHandler(_checkBox_CheckedChanged);
            // Nulling the reference makes later handler calls and DoUpdateView return early; Clear
            // must be called only once, since a second call would dereference the null field.
            this._checkBox = null;
        }

        /// <summary>
        /// CheckedChangedイベントハンドラ。
        /// </summary>
        private void _checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (_setter == null)
                return;
            if (_checkBox == null)
                return;
            // Setting Checked from DoUpdateView raises CheckedChanged; this check keeps that
            // refresh from being written back through the setter.
            if (UpdatingView)
                return;
            _setter(_checkBox.Checked);
        }

        /// <summary>
        /// 画面の更新処理を行う。
        /// </summary>
        protected override void DoUpdateView()
        {
            if (_getter == null)
                return;
            if (_checkBox == null)
                return;
            _checkBox.Checked = _getter();
        }
    }

    /// <summary>
    /// トラックバーのデータバインディング。
    /// </summary>
    public class TrackBarDataBinding : BaseDataBinding
    {
        private Getter<int> _getter;
        private Setter<int> _setter;
        private TrackBar _trackBar;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="getter">PDから値を取得するデリゲート。</param>
        /// <param name="setter">PDに値を設定するデリゲート。</param>
        /// <param name="trackBar">データバインディングする対象のトラックバー。</param>
        public TrackBarDataBinding(Getter<int> getter, Setter<int> setter, TrackBar trackBar)
        {
            this._getter = getter;
            this._setter = setter;
            this._trackBar = trackBar;
            // イベントハンドラ設定
            this._trackBar.ValueChanged += new EventHandler(_trackBar_ValueChanged);
        }

        /// <summary>
        /// 参照をクリアする。
        /// </summary>
        public override void Clear()
        {
            // イベントハンドラ削除
            this._trackBar.ValueChanged -= new EventHandler(_trackBar_ValueChanged);
            this._trackBar = null;
        }

        /// <summary>
        /// ValueChangedイベントハンドラ。
        /// </summary>
        private void _trackBar_ValueChanged(object sender, EventArgs e)
        {
            if (_setter == null)
                return;
            if (_trackBar == null)
                return;
            if (UpdatingView)
                return;
            // The value is pushed on every ValueChanged, so a drag calls the setter for each
            // intermediate position.
            _setter(_trackBar.Value);
        }

        /// <summary>
        /// 画面の更新処理を行う。
        /// </summary>
        protected override void DoUpdateView()
        {
            if (_getter == null)
                return;
            if (_trackBar == null)
                return;
            // TrackBar.Value throws if the getter's value lies outside Minimum..Maximum, so the
            // range must be set before the first refresh.
            _trackBar.Value = _getter();
        }
    }

    /// <summary>
    /// ラジオボタンリストのデータバインディング。
    /// </summary>
    public class RadioButtonListDataBinding<TValue> : BaseDataBinding
    {
        private Getter<TValue> _getter;
        private Setter<TValue> _setter;
        /// <summary>
        /// Holds one entry per button, with the value it stands for; duplicates are not filtered,
        /// so adding the same button twice attaches its handler twice.
        /// </summary>
        private List<ControlValuePair<RadioButton, TValue>> _items = new List<ControlValuePair<RadioButton, TValue>>();

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="getter">PDから値を取得するデリゲート。</param>
        /// <param name="setter">PDに値を設定するデリゲート。</param>
        public RadioButtonListDataBinding(Getter<TValue> getter, Setter<TValue> setter)
        {
            this._getter = getter;
            this._setter = setter;
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="getter">PDから値を取得するデリゲート。</param>
        /// <param name="setter">PDに値を設定するデリゲート。</param>
        /// <param name="items">ラジオボタンと値のペアのリスト。</param>
        public RadioButtonListDataBinding(Getter<TValue> getter, Setter<TValue> setter, IEnumerable<ControlValuePair<RadioButton, TValue>> items)
            : this(getter, setter)
        {
            foreach (ControlValuePair<RadioButton, TValue> item in items)
            {
                // Each pair goes through AddItem, so its handler is attached the same way as for
                // later additions.
                AddItem(item.Control, item.Value);
            }
        }

        /// <summary>
        /// ラジオボタンと値のペアをリストに追加する。
        /// </summary>
        /// <param name="control">ラジオボタン。</param>
        /// <param name="value">値</param>
        public void AddItem(RadioButton control, TValue value)
        {
            ControlValuePair<RadioButton, TValue> item = new ControlValuePair<RadioButton, TValue>(control, value);
            this._items.Add(item);
            // Every button shares one handler, and the sender tells them apart.
            control.CheckedChanged += new EventHandler(Control_CheckedChanged);
        }

        /// <summary>
        /// データバインディングをクリアする。
        /// </summary>
        public override void Clear()
        {
            foreach (ControlValuePair<RadioButton, TValue> item in this._items)
            {
                item.Control.CheckedChanged -= new EventHandler(Control_CheckedChanged);
            }
            // Emptying the list after detaching makes later DoUpdateView and handler calls loop
            // over nothing; the binding can be refilled with AddItem.
            this._items.Clear();
        }

        /// <summary>
        /// ラジオボタンのCheckedChangedイベントハンドラ
        /// </summary>
        private void Control_CheckedChanged(object sender, EventArgs e)
        {
            if (_setter == null)
                return;
            if (UpdatingView)
                return;
            foreach (ControlValuePair<RadioButton, TValue> item in this._items)
            {
                // Checking one button of a group raises CheckedChanged on both the button losing
                // the check and the button gaining it; the Checked test keeps only the newly
                // checked button, so the setter runs once per switch.
                if (object.ReferenceEquals(sender, item.Control) && item.Control.Checked)
                {
                    _setter(item.Value);
                    break;
                }
            }
        }

        /// <summary>
        /// 画面の更新処理を行う。
        /// </summary>
        protected override void DoUpdateView()
        {
            if (_getter == null)
                return;
            // The value is read once and compared with each item through Equals: with items A=1
            // and B=2 and a getter returning 2, A is unchecked and B is checked, and a value that
            // matches no item leaves every button unchecked.
            TValue value = _getter();
            foreach (ControlValuePair<RadioButton, TValue> item in this._items)
            {
                item.Control.Checked = item.Value.Equals(value);
            }
        }
    }

    /// <summary>
    /// NumericUpDownのデータバインディング。
    /// </summary>
    public class NumericUpDownDataBinding : BaseDataBinding
    {
        private Getter<decimal> _getter;
        private Setter<decimal> _setter;
        private NumericUpDown _numericUpDown;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="getter">PDから値を取得するデリゲート。</param>
        /// <param name="setter">PDに値を設定するデリゲート。</param>
        /// <param name="numericUpDown">データバインディングする対象のNumericUpDown。</param>
        public NumericUpDownDataBinding(Getter<decimal> getter, Setter<decimal> setter, NumericUpDown numericUpDown)
        {
            this._getter = getter;
            this._setter = setter;
            this._numericUpDown = numericUpDown;
            // イベントハンドラ設定
            this._numericUpDown.ValueChanged += new EventHandler(_numericUpDown_ValueChanged);
            // Validated is handled as well as ValueChanged, so the displayed text can be repaired
            // after the user leaves the box.
            this._numericUpDown.Validated += new EventHandler(_numericUpDown_Validated);
        }

        /// <summary>
        /// 参照をクリアする。
        /// </summary>
        public override void Clear()
        {
            // イベントハンドラ削除
            this._numericUpDown.ValueChanged -= new EventHandler(_numericUpDown_ValueChanged);
            this._numericUpDown.Validated -= new EventHandler(_numericUpDown_Validated);
            this._numericUpDown = null;
        }

        /// <summary>
        /// ValueChangedイベントハンドラ
        /// </summary>
        private void _numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_numericUpDown == null || _setter == null)
                return;
            if (UpdatingView)
                return;
            _setter(_numericUpDown.Value);
        }

        /// <summary>
        /// Validatedイベントハンドラ
        /// </summary>
        private void _numericUpDown_Validated(object sender, EventArgs e)
        {
            // Only touches the displayed text and calls no setter, so UpdatingView is not
            // consulted here.
            if (_numericUpDown == null)
                return;
            // A blank box or a lone minus sign does not parse as a number, so the text is rebuilt
            // from Value, which still holds the last accepted number; for example, typing only "-"
            // over 5 and leaving the box shows 5 again.
            if (string.IsNullOrEmpty(_numericUpDown.Text) || _numericUpDown.Text.CompareTo("-") == 0)
            {
                // "-"だけ(マイナス値入力開始)、もしくは入力値なしならValueを表示する。
                _numericUpDown.Text = _numericUpDown.Value.ToString();
            }
        }

        /// <summary>
        /// 画面の更新処理を行う。
        /// </summary>
        protected override void DoUpdateView()
        {
            if (_getter == null)
                return;
            if (_numericUpDown == null)
                return;
            // NumericUpDown.Value throws when the getter's value is outside Minimum..Maximum.
            _numericUpDown.Value = _getter();
        }
    }

    /// <summary>
    /// コンボボックスのデータバインディング。
    /// </summary>
    /// <typeparam name="TValue">値の型。</typeparam>
    public class ComboBoxDataBinding<TValue> : BaseDataBinding
    {
        private Getter<TValue> _getter;
        private Setter<TValue> _setter;
        private ComboBox _comboBox;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="getter">PDから値を取得するデリゲート。</param>
        /// <param name="setter">PDに値を設定するデリゲート。</param>
        /// <param name="comboBox">データバインディングする対象のコンボボックス。</param>
        public ComboBoxDataBinding(Getter<TValue> getter, Setter<TValue> setter, ComboBox comboBox)
        {
            this._getter = getter;
            this._setter = setter;
            this._comboBox = comboBox;
            // イベントハンドラ設定
            this._comboBox.SelectedValueChanged += new EventHandler(_comboBox_SelectedValueChanged);
        }

        /// <summary>
        /// 参照をクリアする。
        /// </summary>
        public override void Clear()
        {
            // イベントハンドラ削除
            this._comboBox.SelectedValueChanged -= new EventHandler(_comboBox_SelectedValueChanged);
            this._comboBox = null;
        }

        /// <summary>
        /// SelectedValueChangedイベントハンドラ。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _comboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_comboBox == null || _setter == null)
                return;
            if (UpdatingView)
                return;
            // SelectedValue is cast to TValue, so the combo's value member must yield TValue
            // items.
            _setter((TValue)_comboBox.SelectedValue);
        }

        /// <summary>
        /// 画面の更新処理を行う。
        /// </summary>
        protected override void DoUpdateView()
        {
            if (_comboBox == null || _getter == null)
                return;
            // Assigning SelectedValue selects the item whose value member equals the getter's
            // value.
            _comboBox.SelectedValue = _getter();
        }
    }

    /// <summary>
    /// AsJudgeTrackBarコントロールのデータバインディング。
    /// </summary>
    public class AsJudgeTrackBarDataBinding : BaseDataBinding
    {
        /// <summary>
        /// The fields are protected so derived bindings can refresh and route events with the same
        /// delegates.
        /// </summary>
        protected Getter<UInt16> _getter;
        protected Setter<UInt16> _setter;
        protected Getter<UInt16> _getterJudgeLower;
        protected Setter<UInt16> _setterJudgeLower;
        protected Getter<UInt16> _getterJudgeUpper;
        protected Setter<UInt16> _setterJudgeUpper;

        protected Getter<teSENSORJUDGERESULT> _getterSensorResult;
        protected Setter<teSENSORJUDGERESULT> _setterSensorResult;

        protected AsJudgeTrackBar _judgeTrackBar;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="getter">PDから値を取得するデリゲート。</param>
        /// <param name="setter">PDに値を設定するデリゲート。</param>
        /// <param name="getterJudgeLower">PDから下限判定値を取得するデリゲート。</param>
        /// <param name="setterJudgeLower">PDに下限判定値を設定するデリゲート。</param>
        /// <param name="getterJudgeUpper">PDから上限判定値を取得するデリゲート。</param>
        /// <param name="setterJudgeUpper">PDに上限判定値を設定するデリゲート。</param>
        /// <param name="getterSensorResult">PDからセンサ判定結果を取得するデリゲート。</param>
        /// <param name="setterSensorResult">PDにセンサ判定結果を設定するデリゲート。</param>
        /// <param name="judgeTrackBar">データバインディングする対象のAsJudgeTrackBarコントロール。</param>
        public AsJudgeTrackBarDataBinding(
            Getter<UInt16> getter,
            Setter<UInt16> setter,
            Getter<UInt16> getterJudgeLower,
            Setter<UInt16> setterJudgeLower,
            Getter<UInt16> getterJudgeUpper,
            Setter<UInt16> setterJudgeUpper,
            Getter<teSENSORJUDGERESULT> getterSensorResult,
            Setter<teSENSORJUDGERESULT> setterSensorResult,
            AsJudgeTrackBar judgeTrackBar)
        {
            this._getter = getter;
            this._setter = setter;
            this._getterJudgeLower = getterJudgeLower;
            this._setterJudgeLower = setterJudgeLower;
            this._getterJudgeUpper = getterJudgeUpper;
            this._setterJudgeUpper = setterJudgeUpper;
            this._getterSensorResult = getterSensorResult;
            this._setterSensorResult = setterSensorResult;
            this._judgeTrackBar = judgeTrackBar;
            // Both thumb movements and adjust-button clicks go through the virtual
            // NotifyThumbValueChanged, which derived classes can override to route them elsewhere.
            this._judgeTrackBar.AdjustButtonClick += new EventHandler<AsTrackBar.AsTrackBarEventArgs>(_judgeTrackBar_AdjustButtonClick);
            this._judgeTrackBar.ThumbValueChanged += new EventHandler<AsTrackBar.AsTrackBarEventArgs>(_judgeTrackBar_ThumbValueChanged);
        }

        /// <summary>
        /// 参照をクリアする。
        /// </summary>
        public override void Clear()
        {
            // イベントハンドラ削除
            this._judgeTrackBar.AdjustButtonClick -= new EventHandler<AsTrackBar.AsTrackBarEventArgs>(_judgeTrackBar_AdjustButtonClick);
            this._judgeTrackBar.ThumbValueChanged -= new EventHandler<AsTrackBar.AsTrackBarEventArgs>(_judgeTrackBar_ThumbValueChanged);
            this._judgeTrackBar = null;
        }

        void _judgeTrackBar_AdjustButtonClick(object sender, AsTrackBar.AsTrackBarEventArgs e)
        {
            NotifyThumbValueChanged(sender, e);
        }

        void _judgeTrackBar_ThumbValueChanged(object sender, AsTrackBar.AsTrackBarEventArgs e)
        {
            NotifyThumbValueChanged(sender, e);
        }

        /// <summary>
        /// e.Index selects the thumb: the lower thumb writes e.Value through the lower setter, the
        /// upper thumb writes it through the upper setter, and any other index changes nothing; a
        /// missing setter for the chosen thumb just returns.
        /// </summary>
        private void ValueChanged(object sender, AsTrackBar.AsTrackBarEventArgs e)
        {
            if (_judgeTrackBar == null)
                return;
            if (UpdatingView)
                return;

            switch ((AsJudgeTrackBar.ThumbType)e.Index)
            {
                case AsJudgeTrackBar.ThumbType.ThumbTypeLower:
                    if (_setterJudgeLower == null)
                        return;
                    _setterJudgeLower((UInt16)e.Value);
                    break;
                case AsJudgeTrackBar.ThumbType.ThumbTypeUpper:
                    if (_setterJudgeUpper == null)
                        return;
                    _setterJudgeUpper((UInt16)e.Value);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// つまみの値が変更された時に通知する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void NotifyThumbValueChanged(object sender, AsTrackBar.AsTrackBarEventArgs e)
        {
            // The base routing goes straight to the committed lower and upper setters.
            ValueChanged(sender, e);
        }

        /// <summary>
        /// 画面の更新処理を行う。
        /// </summary>
        protected override void DoUpdateView()
        {
            // Each getter is optional, and only properties with a getter are refreshed: the
            // judgment value and sensor result first, then the lower and upper limits.
            if (_judgeTrackBar == null)
                return;
            if (_getter != null)
                _judgeTrackBar.JudgmentValue = _getter();
            if (_getterSensorResult != null)
                _judgeTrackBar.SensorJudgeResult = _getterSensorResult();
            if (_getterJudgeLower != null)
                _judgeTrackBar.JudgmentLowerValue = _getterJudgeLower();
            if (_getterJudgeUpper != null)
                _judgeTrackBar.JudgmentUpperValue = _getterJudgeUpper();
        }
    }

    /// <summary>
    /// AsJudgeTrackBarコントロールのデータバインディング。
    /// PDから判定最高値を取得して、判定値をクリッピングする。
    /// </summary>
    public class AsJudgeTrackBarWithMaxValueDataBinding : AsJudgeTrackBarDataBinding
    {
        /// <summary>
        /// Used without a null check in DoUpdateView, so it must be supplied whenever getter is.
        /// </summary>
        Getter<UInt16> _getterMaxValue = null;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="getter">PDから値を取得するデリゲート。</param>
        /// <param name="setter">PDに値を設定するデリゲート。</param>
        /// <param name="getterJudgeLower">PDから下限判定値を取得するデリゲート。</param>
        /// <param name="setterJudgeLower">PDに下限判定値を設定するデリゲート。</param>
        /// <param name="getterJudgeUpper">PDから上限判定値を取得するデリゲート。</param>
        /// <param name="setterJudgeUpper">PDに上限判定値を設定するデリゲート。</param>
        /// <param name="getterSensorResult">PDからセンサ判定結果を取得するデリゲート。</param>
        /// <param name="setterSensorResult">PDにセンサ判定結果を設定するデリゲート。</param>
        /// <param name="getterMaxValue">判定最高値を取得するデリゲート</param>
        /// <param name="judgeTrackBar">データバインディングする対象のAsJudgeTrackBarコントロール。</param>
        public AsJudgeTrackBarWithMaxValueDataBinding(
            Getter<UInt16> getter,
            Setter<UInt16> setter,
            Getter<UInt16> getterJudgeLower,
            Setter<UInt16> setterJudgeLower,
            Getter<UInt16> getterJudgeUpper,
            Setter<UInt16> setterJudgeUpper,
            Getter<teSENSORJUDGERESULT> getterSensorResult,
            Setter<teSENSORJUDGERESULT> setterSensorResult,
            Getter<UInt16> getterMaxValue,
            AsJudgeTrackBar judgeTrackBar)
            : base(getter, setter, getterJudgeLower, setterJudgeLower, getterJudgeUpper, setterJudgeUpper, getterSensorResult, setterSensorResult, judgeTrackBar)
        {
            _getterMaxValue = getterMaxValue;
        }

        /// <summary>
        /// 画面の更新処理を行う。
        /// </summary>
        protected override void DoUpdateView()
        {
            if (_judgeTrackBar == null)
                return;
            // The shown judgment value is clipped to the maximum: with a maximum of 200, a getter
            // value of 250 shows 200, while 150 shows 150.
            if (_getter != null)
                _judgeTrackBar.JudgmentValue = (_getterMaxValue() < _getter()) ? _getterMaxValue() : _getter();
            if (_getterSensorResult != null)
                _judgeTrackBar.SensorJudgeResult = _getterSensorResult();
            if (_getterJudgeLower != null)
                _judgeTrackBar.JudgmentLowerValue = _getterJudgeLower();
            if (_getterJudgeUpper != null)
                _judgeTrackBar.JudgmentUpperValue = _getterJudgeUpper();
        }
    }

    /// <summary>
    /// AsJudgeTrackBarコントロールのデータバインディング。
    /// </summary>
    public class AsJudgeTrackBarThumbDataBinding : AsJudgeTrackBarDataBinding
    {
        /// <summary>
        /// These setters receive values while a thumb is dragged; the committed base setters are
        /// reached only through the events that call base.NotifyThumbValueChanged.
        /// </summary>
        Setter<UInt16> _setterJudgeLowerPending;
        Setter<UInt16> _setterJudgeUpperPending;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="getter">PDから値を取得するデリゲート。</param>
        /// <param name="setter">PDに値を設定するデリゲート。</param>
        /// <param name="getterJudgeLower">PDから下限判定値を取得するデリゲート。</param>
        /// <param name="setterJudgeLower">PDに下限判定値を設定するデリゲート。</param>
        /// <param name="setterJudgeLowerPending">PDに下限判定値を設定するデリゲート(一時スケール表示用)。</param>
        /// <param name="getterJudgeUpper">PDから上限判定値を取得するデリゲート。</param>
        /// <param name="setterJudgeUpper">PDに上限判定値を設定するデリゲート。</param>
        /// <param name="setterJudgeUpperPending">PDに上限判定値を設定するデリゲート(一時スケール表示用)。</param>
        /// <param name="getterSensorResult">PDからセンサ判定結果を取得するデリゲート。</param>
        /// <param name="setterSensorResult">PDにセンサ判定結果を設定するデリゲート。</param>
        /// <param name="judgeTrackBar">データバインディングする対象のAsJudgeTrackBarコントロール。</param>
        public AsJudgeTrackBarThumbDataBinding(
            Getter<UInt16> getter,
            Setter<UInt16> setter,
            Getter<UInt16> getterJudgeLower,
            Setter<UInt16> setterJudgeLower,
            Setter<UInt16> setterJudgeLowerPending,
            Getter<UInt16> getterJudgeUpper,
            Setter<UInt16> setterJudgeUpper,
            Setter<UInt16> setterJudgeUpperPending,
            Getter<teSENSORJUDGERESULT> getterSensorResult,
            Setter<teSENSORJUDGERESULT> setterSensorResult,
            AsJudgeTrackBar judgeTrackBar)
            : base(getter, setter, getterJudgeLower, setterJudgeLower, getterJudgeUpper, setterJudgeUpper, getterSensorResult, setterSensorResult, judgeTrackBar)
        {
            _setterJudgeLowerPending = setterJudgeLowerPending;
            _setterJudgeUpperPending = setterJudgeUpperPending;
            // Besides the base subscriptions to ThumbValueChanged and AdjustButtonClick, this adds
            // mouse-up, a second AdjustButtonClick handler and bar mouse-down. Dragging therefore
            // writes pending values through the override, while mouse-up, bar presses and adjust
            // clicks write committed values. An adjust click runs the base handler first, reaching
            // the pending setter, and then this one, reaching the committed setter.
            _judgeTrackBar.ThumbMouseUp += new EventHandler<AsTrackBar.AsTrackBarEventArgs>(_judgeTracBar_MouseUp);
            _judgeTrackBar.AdjustButtonClick += new EventHandler<AsTrackBar.AsTrackBarEventArgs>(_judgeTrackBar_AdjustButtonClick);
            _judgeTrackBar.BarMouseDown += new EventHandler<AsTrackBar.AsTrackBarEventArgs>(_judgeTrackBar_BarMouseDown);
        }

        /// <summary>
        /// 参照をクリアする。
        /// </summary>
        public override void Clear()
        {
            // イベントハンドラ削除
            this._judgeTrackBar.ThumbMouseUp -= new EventHandler<AsTrackBar.AsTrackBarEventArgs>(_judgeTracBar_MouseUp);
            // The base Clear removes the remaining base subscriptions and nulls the control, so it
            // must run after the control is dereferenced on the line above.
            base.Clear();
        }

        /// <summary>
        /// マウスボタンを離した場合に来ます(PD値確定)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _judgeTracBar_MouseUp(object sender, AsTrackBar.AsTrackBarEventArgs e)
        {
            // Calling base.NotifyThumbValueChanged skips the override, so the released position
            // reaches the committed setter through ValueChanged.
            base.NotifyThumbValueChanged(sender, e);
        }

        /// <summary>
        /// 実際の値を増減させた場合に来ます(PD値確定)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _judgeTrackBar_AdjustButtonClick(object sender, AsTrackBar.AsTrackBarEventArgs e)
        {
            base.NotifyThumbValueChanged(sender, e);
        }

        /// <summary>
        /// マウスボタンを押した場合に来ます
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _judgeTrackBar_BarMouseDown(object sender, AsTrackBar.AsTrackBarEventArgs e)
        {
            // A press on the bar also commits through ValueChanged, with e.Index picking the
            // thumb.
            base.NotifyThumbValueChanged(sender, e);
        }

        /// <summary>
        /// 値変更を通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void NotifyThumbValueChanged(object sender, AsTrackBar.AsTrackBarEventArgs e)
        {
            if (_judgeTrackBar == null)
                return;
            if (UpdatingView)
                return;

            // Uses the same thumb routing as the base ValueChanged but sends values to the pending
            // setters; an unrecognized index or a missing pending setter does nothing.
            switch ((AsJudgeTrackBar.ThumbType)e.Index)
            {
                case AsJudgeTrackBar.ThumbType.ThumbTypeLower:
                    if (_setterJudgeLowerPending == null)
                        return;
                    _setterJudgeLowerPending((UInt16)e.Value);
                    break;
                case AsJudgeTrackBar.ThumbType.ThumbTypeUpper:
                    if (_setterJudgeUpperPending == null)
                        return;
                    _setterJudgeUpperPending((UInt16)e.Value);
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// AsMaskedTextBoxのデータバインディング。
    /// </summary>
    public class AsMaskedTextBoxDataBinding : BaseDataBinding
    {
        private Getter<String> _getter;
        private Setter<String> _setter;
        private AsMaskedTextBoxBase _maskedTextBox;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="getter">PDから値を取得するデリゲート。</param>
        /// <param name="setter">PDに値を設定するデリゲート。</param>
        /// <param name="maskedTextBox">データバインディングする対象のAsMaskedTextBox。</param>
        public AsMaskedTextBoxDataBinding(Getter<String> getter, Setter<String> setter, AsMaskedTextBoxBase maskedTextBox)
        {
            this._getter = getter;
            this._setter = setter;
            this._maskedTextBox = maskedTextBox;
            // イベントハンドラ設定
            this._maskedTextBox.Validated += new EventHandler(_maskedTextBox_Validated);
        }

        /// <summary>
        /// 参照をクリアする。
        /// </summary>
        public override void Clear()
        {
            // イベントハンドラ削除
            this._maskedTextBox.Validated -= new EventHandler(_maskedTextBox_Validated);
            this._maskedTextBox = null;
        }

        /// <summary>
        /// Validatedイベントハンドラ
        /// </summary>
        private void _maskedTextBox_Validated(object sender, EventArgs e)
        {
            if (_maskedTextBox == null)
                return;
            if (_setter == null)
                return;
            if (UpdatingView)
                return;
            // The text is pushed only on Validated, so typing alone writes nothing; the value is
            // committed when focus leaves the box and validation passes.
            _setter(_maskedTextBox.Text);
        }

        /// <summary>
        /// 画面の更新処理を行う。
        /// </summary>
        protected override void DoUpdateView()
        {
            if (_maskedTextBox == null)
                return;
            if (_getter == null)
                return;
            _maskedTextBox.Text = _getter();
        }
    }
}
