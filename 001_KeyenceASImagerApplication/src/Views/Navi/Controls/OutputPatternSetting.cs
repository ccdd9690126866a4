/*
 * Lets the user choose an output pattern for each of four outputs (OUT1–OUT4) and switch the
 * trigger-error signal on or off, and sends each change to the logic controller. On entry,
 * OnConstruct calls GetOutputSetting, which reads the stored patterns through
 * OutputPatternAccessor into the NaviOutputData held in _outputData and then refreshes the
 * controls. A user edit reaches a binding setter, which writes _outputData and calls
 * OnOutputSettingChanged; that method packs the four patterns and the trigger flag into one
 * avlcSetOutputPattern call and refreshes the view again. OutputData has to be assigned before
 * OnConstruct or any edit, because every path reads _outputData without a null check.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.DataBindings;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Views.Navi.Interfaces;
using Keyence.AS.ImagerApplication.Views.Navi.States;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    /// <summary>
    /// ナビ画面の「出力設定」画面の制御を行うクラスです。
    /// </summary>
    public class OutputPatternSetting : ControlBase, IOutputSetting
    {
        #region メンバ変数

        /// <summary>
        /// 出力1のバインディング
        /// </summary>
        private ComboBoxDataBinding<teOUT_PATTERN> _out1Binding;

        /// <summary>
        /// 出力2のバインディング
        /// </summary>
        private ComboBoxDataBinding<teOUT_PATTERN> _out2Binding;

        /// <summary>
        /// 出力3のバインディング
        /// </summary>
        private ComboBoxDataBinding<teOUT_PATTERN> _out3Binding;

        /// <summary>
        /// 出力4のバインディング
        /// </summary>
        private ComboBoxDataBinding<teOUT_PATTERN> _out4Binding;

        /// <summary>
        /// トリガエラーのバインディング
        /// </summary>
        private RadioButtonListDataBinding<bool> _triggerErrorBinding;

        /// <summary>
        /// 出力設定用データソースです。
        /// </summary>
        protected NaviOutputData _outputData;
        #endregion

        #region vs generated code

        /// <summary>
        /// 他のクラスが Dispose を呼び出した場合は、Windows フォーム デザイナが、アンマネージ リソースをクリーンアップするために、オーバーライドでクラスの破棄を行います。
        /// </summary>
        /// <param name="disposing">マネージ リソースの解放はTrue/しないはFalse</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose (disposing is true),
            // not on the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTriggerError = new System.Windows.Forms.GroupBox();
            this.rdbInvalidTriggerError = new System.Windows.Forms.RadioButton();
            this.rdbValidTriggerError = new System.Windows.Forms.RadioButton();
            this.lblColorOUT4 = new System.Windows.Forms.Label();
            this.lblColorOUT3 = new System.Windows.Forms.Label();
            this.lblColorOUT2 = new System.Windows.Forms.Label();
            this.lblColorOUT1 = new System.Windows.Forms.Label();
            this.pbOUT4 = new System.Windows.Forms.PictureBox();
            this.pbOUT3 = new System.Windows.Forms.PictureBox();
            this.pbOUT2 = new System.Windows.Forms.PictureBox();
            this.pbOUT1 = new System.Windows.Forms.PictureBox();
            this.lblOutFirst = new System.Windows.Forms.Label();
            this.lblOutFourth = new System.Windows.Forms.Label();
            this.cboOutFirst = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox();
            this.cboOutFourth = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox();
            this.cboOutSecond = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox();
            this.lblOutThird = new System.Windows.Forms.Label();
            this.lblOutSecond = new System.Windows.Forms.Label();
            this.cboOutThird = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox();
            this.grpTriggerError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOUT4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOUT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOUT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOUT1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpTriggerError
            // 
            this.grpTriggerError.Controls.Add(this.rdbInvalidTriggerError);
            this.grpTriggerError.Controls.Add(this.rdbValidTriggerError);
            this.grpTriggerError.Location = new System.Drawing.Point(37, 210);
            this.grpTriggerError.Name = "grpTriggerError";
            this.grpTriggerError.Size = new System.Drawing.Size(308, 60);
            this.grpTriggerError.TabIndex = 12;
            this.grpTriggerError.TabStop = false;
            this.grpTriggerError.Text = "トリガエラー";
            // 
            // rdbInvalidTriggerError
            // 
            this.rdbInvalidTriggerError.AutoSize = true;
            this.rdbInvalidTriggerError.Location = new System.Drawing.Point(195, 26);
            this.rdbInvalidTriggerError.Name = "rdbInvalidTriggerError";
            this.rdbInvalidTriggerError.Size = new System.Drawing.Size(47, 16);
            this.rdbInvalidTriggerError.TabIndex = 1;
            this.rdbInvalidTriggerError.Text = "無効";
            this.rdbInvalidTriggerError.UseVisualStyleBackColor = true;
            // 
            // rdbValidTriggerError
            // 
            this.rdbValidTriggerError.AutoSize = true;
            this.rdbValidTriggerError.Location = new System.Drawing.Point(59, 26);
            this.rdbValidTriggerError.Name = "rdbValidTriggerError";
            this.rdbValidTriggerError.Size = new System.Drawing.Size(47, 16);
            this.rdbValidTriggerError.TabIndex = 0;
            this.rdbValidTriggerError.Text = "有効";
            this.rdbValidTriggerError.UseVisualStyleBackColor = true;
            // 
            // lblColorOUT4
            // 
            this.lblColorOUT4.AutoSize = true;
            this.lblColorOUT4.Location = new System.Drawing.Point(309, 170);
            this.lblColorOUT4.Name = "lblColorOUT4";
            this.lblColorOUT4.Size = new System.Drawing.Size(25, 12);
            this.lblColorOUT4.TabIndex = 11;
            this.lblColorOUT4.Text = "(橙)";
            // 
            // lblColorOUT3
            // 
            this.lblColorOUT3.AutoSize = true;
            this.lblColorOUT3.Location = new System.Drawing.Point(309, 130);
            this.lblColorOUT3.Name = "lblColorOUT3";
            this.lblColorOUT3.Size = new System.Drawing.Size(25, 12);
            this.lblColorOUT3.TabIndex = 8;
            this.lblColorOUT3.Text = "(灰)";
            // 
            // lblColorOUT2
            // 
            this.lblColorOUT2.AutoSize = true;
            this.lblColorOUT2.Location = new System.Drawing.Point(309, 90);
            this.lblColorOUT2.Name = "lblColorOUT2";
            this.lblColorOUT2.Size = new System.Drawing.Size(25, 12);
            this.lblColorOUT2.TabIndex = 5;
            this.lblColorOUT2.Text = "(白)";
            // 
            // lblColorOUT1
            // 
            this.lblColorOUT1.AutoSize = true;
            this.lblColorOUT1.Location = new System.Drawing.Point(309, 50);
            this.lblColorOUT1.Name = "lblColorOUT1";
            this.lblColorOUT1.Size = new System.Drawing.Size(25, 12);
            this.lblColorOUT1.TabIndex = 2;
            this.lblColorOUT1.Text = "(黒)";
            // 
            // pbOUT4
            // 
            this.pbOUT4.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.OUT4;
            this.pbOUT4.Location = new System.Drawing.Point(311, 157);
            this.pbOUT4.Name = "pbOUT4";
            this.pbOUT4.Size = new System.Drawing.Size(34, 10);
            this.pbOUT4.TabIndex = 29;
            this.pbOUT4.TabStop = false;
            // 
            // pbOUT3
            // 
            this.pbOUT3.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.OUT3;
            this.pbOUT3.Location = new System.Drawing.Point(311, 117);
            this.pbOUT3.Name = "pbOUT3";
            this.pbOUT3.Size = new System.Drawing.Size(34, 10);
            this.pbOUT3.TabIndex = 30;
            this.pbOUT3.TabStop = false;
            // 
            // pbOUT2
            // 
            this.pbOUT2.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.OUT2;
            this.pbOUT2.Location = new System.Drawing.Point(311, 77);
            this.pbOUT2.Name = "pbOUT2";
            this.pbOUT2.Size = new System.Drawing.Size(34, 10);
            this.pbOUT2.TabIndex = 31;
            this.pbOUT2.TabStop = false;
            // 
            // pbOUT1
            // 
            this.pbOUT1.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.OUT1;
            this.pbOUT1.Location = new System.Drawing.Point(311, 37);
            this.pbOUT1.Name = "pbOUT1";
            this.pbOUT1.Size = new System.Drawing.Size(34, 10);
            this.pbOUT1.TabIndex = 28;
            this.pbOUT1.TabStop = false;
            // 
            // lblOutFirst
            // 
            this.lblOutFirst.AutoSize = true;
            this.lblOutFirst.Location = new System.Drawing.Point(35, 35);
            this.lblOutFirst.Name = "lblOutFirst";
            this.lblOutFirst.Size = new System.Drawing.Size(36, 12);
            this.lblOutFirst.TabIndex = 0;
            this.lblOutFirst.Text = "OUT1:";
            // 
            // lblOutFourth
            // 
            this.lblOutFourth.AutoSize = true;
            this.lblOutFourth.Location = new System.Drawing.Point(35, 155);
            this.lblOutFourth.Name = "lblOutFourth";
            this.lblOutFourth.Size = new System.Drawing.Size(36, 12);
            this.lblOutFourth.TabIndex = 9;
            this.lblOutFourth.Text = "OUT4:";
            // 
            // cboOutFirst
            // 
            this.cboOutFirst.DisplayMember = "Key";
            this.cboOutFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutFirst.FormattingEnabled = true;
            this.cboOutFirst.IntegralHeight = false;
            this.cboOutFirst.Location = new System.Drawing.Point(75, 32);
            this.cboOutFirst.MaxDropDownItems = 23;
            this.cboOutFirst.Name = "cboOutFirst";
            this.cboOutFirst.Size = new System.Drawing.Size(230, 20);
            this.cboOutFirst.TabIndex = 1;
            this.cboOutFirst.ValueMember = "Value";
            // 
            // cboOutFourth
            // 
            this.cboOutFourth.DisplayMember = "Key";
            this.cboOutFourth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutFourth.FormattingEnabled = true;
            this.cboOutFourth.IntegralHeight = false;
            this.cboOutFourth.Location = new System.Drawing.Point(75, 152);
            this.cboOutFourth.MaxDropDownItems = 23;
            this.cboOutFourth.Name = "cboOutFourth";
            this.cboOutFourth.Size = new System.Drawing.Size(230, 20);
            this.cboOutFourth.TabIndex = 10;
            this.cboOutFourth.ValueMember = "Value";
            // 
            // cboOutSecond
            // 
            this.cboOutSecond.DisplayMember = "Key";
            this.cboOutSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutSecond.FormattingEnabled = true;
            this.cboOutSecond.IntegralHeight = false;
            this.cboOutSecond.Location = new System.Drawing.Point(75, 72);
            this.cboOutSecond.MaxDropDownItems = 23;
            this.cboOutSecond.Name = "cboOutSecond";
            this.cboOutSecond.Size = new System.Drawing.Size(230, 20);
            this.cboOutSecond.TabIndex = 4;
            this.cboOutSecond.ValueMember = "Value";
            // 
            // lblOutThird
            // 
            this.lblOutThird.AutoSize = true;
            this.lblOutThird.Location = new System.Drawing.Point(35, 115);
            this.lblOutThird.Name = "lblOutThird";
            this.lblOutThird.Size = new System.Drawing.Size(36, 12);
            this.lblOutThird.TabIndex = 6;
            this.lblOutThird.Text = "OUT3:";
            // 
            // lblOutSecond
            // 
            this.lblOutSecond.AutoSize = true;
            this.lblOutSecond.Location = new System.Drawing.Point(35, 75);
            this.lblOutSecond.Name = "lblOutSecond";
            this.lblOutSecond.Size = new System.Drawing.Size(36, 12);
            this.lblOutSecond.TabIndex = 3;
            this.lblOutSecond.Text = "OUT2:";
            // 
            // cboOutThird
            // 
            this.cboOutThird.DisplayMember = "Key";
            this.cboOutThird.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutThird.FormattingEnabled = true;
            this.cboOutThird.IntegralHeight = false;
            this.cboOutThird.Location = new System.Drawing.Point(75, 112);
            this.cboOutThird.MaxDropDownItems = 23;
            this.cboOutThird.Name = "cboOutThird";
            this.cboOutThird.Size = new System.Drawing.Size(230, 20);
            this.cboOutThird.TabIndex = 7;
            this.cboOutThird.ValueMember = "Value";
            // 
            // OutputPatternSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpTriggerError);
            this.Controls.Add(this.lblColorOUT4);
            this.Controls.Add(this.pbOUT4);
            this.Controls.Add(this.cboOutFourth);
            this.Controls.Add(this.lblOutFourth);
            this.Controls.Add(this.lblColorOUT3);
            this.Controls.Add(this.pbOUT3);
            this.Controls.Add(this.cboOutThird);
            this.Controls.Add(this.lblOutThird);
            this.Controls.Add(this.lblColorOUT2);
            this.Controls.Add(this.pbOUT2);
            this.Controls.Add(this.cboOutSecond);
            this.Controls.Add(this.lblOutSecond);
            this.Controls.Add(this.lblColorOUT1);
            this.Controls.Add(this.pbOUT1);
            this.Controls.Add(this.cboOutFirst);
            this.Controls.Add(this.lblOutFirst);
            this.Name = "OutputPatternSetting";
            this.Size = new System.Drawing.Size(385, 565);
            this.grpTriggerError.ResumeLayout(false);
            this.grpTriggerError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOUT4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOUT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOUT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOUT1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// 必要なデザイナ変数。
        /// </summary> 
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpTriggerError;
        private System.Windows.Forms.RadioButton rdbInvalidTriggerError;
        private System.Windows.Forms.RadioButton rdbValidTriggerError;
        private System.Windows.Forms.Label lblColorOUT4;
        private System.Windows.Forms.Label lblColorOUT3;
        private System.Windows.Forms.Label lblColorOUT2;
        private System.Windows.Forms.Label lblColorOUT1;
        private System.Windows.Forms.PictureBox pbOUT4;
        private System.Windows.Forms.PictureBox pbOUT3;
        private System.Windows.Forms.PictureBox pbOUT2;
        private System.Windows.Forms.PictureBox pbOUT1;
        /// <summary>
        /// The four pattern combo boxes are protected, unlike the other designer fields, so derived
        /// screens can reach them.
        /// </summary>
        protected CustomComboBox cboOutFourth;
        protected CustomComboBox cboOutThird;
        protected CustomComboBox cboOutSecond;
        protected CustomComboBox cboOutFirst;
        private System.Windows.Forms.Label lblOutFourth;
        private System.Windows.Forms.Label lblOutThird;
        private System.Windows.Forms.Label lblOutSecond;
        private System.Windows.Forms.Label lblOutFirst;
        #endregion

        /// <summary>
        /// 出力設定が更新された時の共通処理。
        /// </summary>
        protected virtual void OnOutputSettingChanged()
        {
            // The whole device update runs inside ErrorHandler.WithErrorHandler, so errors from
            // building the native arrays and from the controller call are handled in one place.
            ErrorHandler.WithErrorHandler(() =>
            {
                var outputData = _outputData;
                // The native array is sized by LogicCtrl.MAX_OUT_NUM, and slots 0–3 hold
                // OUT1–OUT4. This is the same index order that GetOutputSetting reads back with
                // GetPattern(0..3), so the two must stay aligned.
                using (teOUT_PATTERN_Array outputPtn = new teOUT_PATTERN_Array(LogicCtrl.MAX_OUT_NUM))
                {
                    outputPtn.setitem(0, outputData.OutFirst);
                    outputPtn.setitem(1, outputData.OutSecond);
                    outputPtn.setitem(2, outputData.OutThird);
                    outputPtn.setitem(3, outputData.OutFourth);

                    // cast() hands the array to the pattern struct as aeFuncs. The nested using
                    // blocks keep both native objects alive until avlcSetOutputPattern has
                    // returned, and only then dispose them.
                    using (tsOUTPUT_PATTERNS outputPatterns = new tsOUTPUT_PATTERNS { aeFuncs = outputPtn.cast() })
                    {
                        // One call sends all four patterns together with the trigger-error flag,
                        // so changing a single output still resends the full set. VerifyAvlc
                        // checks the call's return code.
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetOutputPattern(outputPatterns,
                            outputData.TrigErrValid, true));
                    }
                }
            });

            // Runs after the wrapped device call, so the controls are reset to whatever
            // _outputData holds at that point.
            UpdateViewOutputSetting();
        }

        #region IOutputSetting メンバ

        /// <summary>
        /// UIをIOutputSettingインターフェースにキャストして返します。
        /// </summary>
        /// <returns>IOutputSettingにキャストされたコントロール。</returns>
        public Control AsControl()
        {
            return this;
        }

        /// <summary>
        /// 出力1,2,3,4とトリガーエラー信号を含む出力設定。
        /// </summary>
        public NaviOutputData OutputData
        {
            // The property is write-only. The control keeps only this reference and does all its
            // reading and writing through _outputData.
            set { _outputData = value; }
        }

        /// <summary>
        /// 出力のパターンが変更された時に発生するイベントです。
        /// </summary>
        public event ValidChangedEventHandler ValidChanged = delegate { };

        /// <summary>
        /// 出力設定の初期化処理です。
        /// </summary>
        /// <param name="stepOutput">コンボボックスの各項目</param>
        public virtual void Setup(StepOutput stepOutput)
        {
            // Each combo gets its own list from a separate CreateOutPatternList call. Combos bound
            // to one shared list would share a binding position in WinForms, so choosing an item
            // in one would move the others.
            foreach (CustomComboBox combo in new[] { cboOutFirst, cboOutSecond, cboOutThird, cboOutFourth })
            {
                combo.DataSource = CreateOutPatternList();
            }
        }

        /// <summary>
        /// この状態に遷移する前に呼び出されるメソッド。
        /// </summary>
        /// <param name="param">引数。</param>
        public virtual void OnConstruct(object param)
        {
            // The settings are reloaded from the controller every time this state is entered, so
            // edits made elsewhere show up here.
            GetOutputSetting();
        }

        /// <summary>
        /// この状態を退出する時に呼び出されるメソッド。
        /// </summary>
        public virtual void OnDestruct()
        {
        }


        /// <summary>
        /// ユーザー操作メッセージを受け取った時に呼ばれるメソッド。
        /// </summary>
        /// <param name="sender">送り主</param>
        /// <param name="e">イベントで渡される引数。</param>
        public virtual void OnUserMessage(object sender, MessageEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// カスタムフォントを設定します。
        /// </summary>
        public virtual void SetCustomFont()
        {
        }

        /// <summary>
        /// 文字列リソースを設定します。
        /// </summary>
        public virtual void SetStringTable()
        {
            // Skipped in the designer, so design-time rendering does not depend on the runtime
            // string resources.
            if (DesignMode) { return; }
            lblOutFirst.Text = StringResources.SID_STEP_OUTPUT_FIRST;
            lblOutSecond.Text = StringResources.SID_STEP_OUTPUT_SECOND;
            lblOutThird.Text = StringResources.SID_STEP_OUTPUT_THIRD;
            lblOutFourth.Text = StringResources.SID_STEP_OUTPUT_FOURTH;
            lblColorOUT1.Text = StringResources.SID_LINE_COLOR_OUT1;
            lblColorOUT2.Text = StringResources.SID_LINE_COLOR_OUT2;
            lblColorOUT3.Text = StringResources.SID_LINE_COLOR_OUT3;
            lblColorOUT4.Text = StringResources.SID_LINE_COLOR_OUT4;
            rdbValidTriggerError.Text = StringResources.SID_ENABLE;
            rdbInvalidTriggerError.Text = StringResources.SID_DISABLE;
            grpTriggerError.Text = StringResources.SID_STEP_OUTPUT_TRIGGER_ERROR;
        }

        /// <summary>
        /// OutputPatternSettingクラスのコンストラクタです。
        /// </summary>
        public OutputPatternSetting()
        {
            // The order matters: InitializeComponent creates the combo boxes and radio buttons
            // that both SetCultureFont and InitializeDataBindings use.
            InitializeComponent();
            FontManager.SetCultureFont(this);
            InitializeDataBindings();
        }

        /// <summary>
        /// 出力のパターンを選択するコンボボックスと、トリガーエラー信号の有無を選択するラジオボタンをデータバインドするメソッドです。
        /// </summary>
        private void InitializeDataBindings()
        {
            // Each binding pairs a getter and a setter on _outputData with one combo box. The
            // equality check means that re-selecting the current pattern sends nothing to the
            // controller; only a real change reaches OnOutputSettingChanged.
            _out1Binding = new ComboBoxDataBinding<teOUT_PATTERN>(
                () => _outputData.OutFirst,
                (teOUT_PATTERN value) =>
                {
                    if (_outputData.OutFirst == value)
                    {
                        return;
                    }
                    _outputData.OutFirst = value;
                    OnOutputSettingChanged();
                },
                cboOutFirst);

            // Same pattern as OUT1, using OutSecond and cboOutSecond.
            _out2Binding = new ComboBoxDataBinding<teOUT_PATTERN>(
                () => _outputData.OutSecond,
                (teOUT_PATTERN value) =>
                {
                    if (_outputData.OutSecond == value)
                    {
                        return;
                    }
                    _outputData.OutSecond = value;
                    OnOutputSettingChanged();
                },
                cboOutSecond);

            // Same pattern as OUT1, using OutThird and cboOutThird.
            _out3Binding = new ComboBoxDataBinding<teOUT_PATTERN>(
                () => _outputData.OutThird,
                (teOUT_PATTERN value) =>
                {
                    if (_outputData.OutThird == value)
                    {
                        return;
                    }
                    _outputData.OutThird = value;
                    OnOutputSettingChanged();
                },
                cboOutThird);

            // Same pattern as OUT1, using OutFourth and cboOutFourth.
            _out4Binding = new ComboBoxDataBinding<teOUT_PATTERN>(
                () => _outputData.OutFourth,
                (teOUT_PATTERN value) =>
                {
                    if (_outputData.OutFourth == value)
                    {
                        return;
                    }
                    _outputData.OutFourth = value;
                    OnOutputSettingChanged();
                },
                cboOutFourth);

            // Unlike the combo bindings, this setter has no equality check, so every call it
            // receives writes the flag and resends the full output set.
            _triggerErrorBinding = new RadioButtonListDataBinding<bool>(
                () => _outputData.TrigErrValid,
                (bool value) =>
                {
                    _outputData.TrigErrValid = value;
                    OnOutputSettingChanged();
                });
            // Maps the 無効 (invalid) radio button to false and the 有効 (valid) radio button to true.
            // UpdateView uses this mapping to decide which button is checked for the current
            // TrigErrValid value.
            _triggerErrorBinding.AddItem(rdbInvalidTriggerError, false);
            _triggerErrorBinding.AddItem(rdbValidTriggerError, true);
        }


        /// <summary>
        /// 出力に対応したコンボボックスのアイテム一覧を生成します。
        /// </summary>
        /// <returns>生成したアイテム一覧</returns>
        public static List<KeyValuePair<string, teOUT_PATTERN>> CreateOutPatternList()
        {
            // Builds a new list on each call. The entry order is the drop-down order: five fixed
            // patterns followed by VSA 1–16, 21 entries in all, which fits within the combos'
            // MaxDropDownItems of 23, so the whole list shows without scrolling. Key is the
            // localized label (DisplayMember) and Value is the enum (ValueMember). Note that the
            // detect label is paired with OUT_PTN_TOTAL_OK.
            return new List<KeyValuePair<string, teOUT_PATTERN>>()
            {
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_OFF,teOUT_PATTERN.OUT_PTN_OFF),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_DETECT,teOUT_PATTERN.OUT_PTN_TOTAL_OK),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_BUSY,teOUT_PATTERN.OUT_PTN_BUSY),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_SYS_ERROR,teOUT_PATTERN.OUT_PTN_ERROR),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_POSITION,teOUT_PATTERN.OUT_PTN_POSITION),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_1,teOUT_PATTERN.OUT_PTN_VSA_1),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_2,teOUT_PATTERN.OUT_PTN_VSA_2),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_3,teOUT_PATTERN.OUT_PTN_VSA_3),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_4,teOUT_PATTERN.OUT_PTN_VSA_4),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_5,teOUT_PATTERN.OUT_PTN_VSA_5),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_6,teOUT_PATTERN.OUT_PTN_VSA_6),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_7,teOUT_PATTERN.OUT_PTN_VSA_7),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_8,teOUT_PATTERN.OUT_PTN_VSA_8),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_9,teOUT_PATTERN.OUT_PTN_VSA_9),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_10,teOUT_PATTERN.OUT_PTN_VSA_10),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_11,teOUT_PATTERN.OUT_PTN_VSA_11),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_12,teOUT_PATTERN.OUT_PTN_VSA_12),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_13,teOUT_PATTERN.OUT_PTN_VSA_13),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_14,teOUT_PATTERN.OUT_PTN_VSA_14),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_15,teOUT_PATTERN.OUT_PTN_VSA_15),
                MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_16,teOUT_PATTERN.OUT_PTN_VSA_16)
            };
        }

        /// <summary>
        /// キーと値からKeyValuePairを生成する静的メソッドです。
        /// </summary>
        /// <typeparam name="TKey">生成するKeyValuePairのKeyの型を指定します。</typeparam>
        /// <typeparam name="TValue">生成するKeyValuePairのValueの型を指定します。</typeparam>
        /// <param name="key">生成するKeyValuePairが持つKeyの値を指定します。</param>
        /// <param name="value">生成するKeyValuePairが持つValueの値を指定します。</param>
        /// <returns>生成したKeyValuePair</returns>
        protected static KeyValuePair<TKey, TValue> MakeKeyValuePair<TKey, TValue>(TKey key, TValue value)
        {
            // Lets the list initializer infer the generic types from the arguments instead of
            // spelling out KeyValuePair<string, teOUT_PATTERN> on every line.
            return new KeyValuePair<TKey, TValue>(key, value);
        }

        /// <summary>
        /// 出力設定の情報を更新するメソッド。
        /// </summary> 
        protected virtual void GetOutputSetting()
        {
            // Load must run before any GetPattern or GetTriggerError call. The accessor is
            // disposed as soon as the five values have been copied out.
            using (OutputPatternAccessor outputPattern = new OutputPatternAccessor())
            {
                outputPattern.Load();
                var outputData = _outputData;
                // Indices 0–3 correspond to OUT1–OUT4, the same order that OnOutputSettingChanged
                // writes them. The values are assigned directly to _outputData rather than through
                // the bindings, so loading them never triggers a send back to the controller.
                outputData.OutFirst = outputPattern.GetPattern(0);
                outputData.OutSecond = outputPattern.GetPattern(1);
                outputData.OutThird = outputPattern.GetPattern(2);
                outputData.OutFourth = outputPattern.GetPattern(3);
                outputData.TrigErrValid = outputPattern.GetTriggerError();
            }
            // The data was changed behind the bindings, so the controls have to be refreshed
            // explicitly to show the loaded values.
            UpdateViewOutputSetting();
        }

        /// <summary>
        /// 出力設定の表示を更新するメソッド。
        /// </summary>
        protected virtual void UpdateViewOutputSetting()
        {
            // Pushes the current _outputData values into all four combos and the radio pair. It is
            // shared by the load path and the change path, so both end with the same view state.
            _out1Binding.UpdateView();
            _out2Binding.UpdateView();
            _out3Binding.UpdateView();
            _out4Binding.UpdateView();
            _triggerErrorBinding.UpdateView();
        }
    }
}
