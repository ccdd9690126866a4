/*
 * A WinForms user control that edits one logic output unit: an AND/OR operator plus one assignment
 * value per output pattern, shown as one row per pattern. The constructor builds the rows from the
 * pattern list, and OnLoad first fills in every label, reading the VSA settings for the VSA rows,
 * then copies LogicOutput's operator and assignment array into the radio buttons and rows. OK
 * writes the rows back into LogicOutput and raises EndEdit, and Cancel raises CancelEdit without
 * writing anything. Clear resets LogicOutput directly. LogicOutput must be set before the control
 * loads for any settings to appear, and the control disposes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    /// <summary>
    /// 出力配線設定コントロールです。
    /// </summary>
    public class OutputLogicSetting : ControlBase
    {
        #region VSAの割り当て設定吐き出し箇所
        /// <summary>
        /// VSA の先頭位置
        /// </summary>
        const teOUT_PATTERN OUT_PTN_VSA_BEGIN = teOUT_PATTERN.OUT_PTN_VSA_1;

        /// <summary>
        /// VSA の末尾位置
        /// </summary>
        const teOUT_PATTERN OUT_PTN_VSA_END = teOUT_PATTERN.OUT_PTN_VSA_16;
        #endregion

        #region Events

        /// <summary>
        /// 設定変更後の OK ボタン押下時発生
        /// </summary>
        public event EventHandler EndEdit;

        /// <summary>
        /// 設定変更後のキャンセルボタン押下時発生
        /// </summary>
        public event EventHandler CancelEdit; 
        #endregion

        #region プロパティ
        /// <summary>
        /// 論理回路番号を返します。
        /// </summary>
        public short LogicIndex 
        { 
            // Zero-based form of LogicNo, so LogicNo 1 gives index 0.
            get { return (short)(this.LogicNo - 1); }
        }

        /// <summary>
        /// Starts at 1, so the title and the row enabling match the first logic unit until LogicNo
        /// is set.
        /// </summary>
        private int _logicNo = 1;
        /// <summary>
        /// 論理回路番号を取得・設定します。
        /// </summary>
        public int LogicNo
        {
            get { return this._logicNo; }
            set
            {
                // Both the key list and the row dictionary are created in the constructor, and the
                // setter needs both before it can change any row.
                if (this._logicItemKeys == null) { throw new InvalidOperationException(); }
                // The accepted range is 1 to LogicCtrl.LOGIC_OUTPUT_MAX, inclusive; anything else
                // is rejected before the state changes.
                if (value < 1 || LogicCtrl.LOGIC_OUTPUT_MAX < value) { throw new ArgumentException(); }
                if (this._items == null) { throw new InvalidOperationException(); }

                this._logicNo = value;

                // The LOGIC_1..3 rows are enabled only when their number is below this unit's
                // number. For value 2, LOGIC_1 is enabled (1 < 2), while LOGIC_2 and LOGIC_3 are
                // disabled, so a unit can only take input from lower-numbered logic units.
                int i = 1;
                foreach (teOUT_PATTERN key in this._logicItemKeys)
                {
                    this._items[key].Enabled = i < value;
                    i++;
                }

                // Refreshes the title so it matches the new number.
                this.ShowLogicNo();
            }
        }

        /// <summary>
        /// 論理ユニットを取得・設定します。
        /// </summary>
        public tsLOGIC_OUTPUT LogicOutput
        {
            // Read by ShowSettings and btnClear_Click, written by UpdateSettings, and disposed
            // together with this control.
            get;
            set;
        }
        #endregion

        /// <summary>
        /// LogicAssingItem のインスタンスリストを作成します。
        /// < key, value >パターンを追加した場合、VSA割り当ての登録も変更すること
        /// </summary>
        /// <returns></returns>
        public static List<KeyValuePair<teOUT_PATTERN, String>> CreateLogicAssingItemList()
        {
            // Returns the same list the constructor and SetStringTable use, so its order and keys
            // decide which rows exist.
            return CreateLogicAssingItemListV2();
        }


        /// <summary>
        /// LogicAssingItem のインスタンスリストを作成します。
        /// ※V2
        /// </summary>
        /// <returns></returns>
        protected static List<KeyValuePair<teOUT_PATTERN, String>> CreateLogicAssingItemListV2()
        {
            // Twenty entries: position, VSA 1 to 16, then logic 1 to 3. The list order becomes the
            // row order and the alternating colours, and each key, cast to int, is also the index
            // into the native assignment array.
            return new List<KeyValuePair<teOUT_PATTERN, string>>()
            {
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_POSITION, StringResources.SID_STEP_OUTPUT_OUT_PTN_POSITION),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_VSA_1, StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_1),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_VSA_2, StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_2),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_VSA_3, StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_3),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_VSA_4, StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_4),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_VSA_5, StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_5),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_VSA_6, StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_6),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_VSA_7, StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_7),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_VSA_8, StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_8),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_VSA_9, StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_9),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_VSA_10, StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_10),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_VSA_11, StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_11),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_VSA_12, StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_12),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_VSA_13, StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_13),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_VSA_14, StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_14),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_VSA_15, StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_15),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_VSA_16, StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_16),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_LOGIC_1, StringResources.SID_STEP_OUTPUT_OUT_PTN_LOGIC_1),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_LOGIC_2, StringResources.SID_STEP_OUTPUT_OUT_PTN_LOGIC_2),
                MakeKeyValuePair(teOUT_PATTERN.OUT_PTN_LOGIC_3, StringResources.SID_STEP_OUTPUT_OUT_PTN_LOGIC_3),
            };
        }

        /// <summary>
        /// KeyValuePair<TKey, TValue> 型インスタンスを作成します。
        /// Visual Studio 2008 以前の環境では、オブジェクトの初期化子をサポートしていないためこちらを使用
        /// </summary>
        protected static KeyValuePair<TKey, TValue> MakeKeyValuePair<TKey, TValue>(TKey key, TValue value)
        {
            return new KeyValuePair<TKey, TValue>(key, value);
        }


        /// <summary>
        /// Background colours used for alternating rows, light grey for even row indexes and white
        /// for odd ones.
        /// </summary>
        private readonly Color ASSIGN_ITEM_BACK_COLOR_EVEN = Color.FromArgb(240, 240, 240);
        private readonly Color ASSIGN_ITEM_BACK_COLOR_ODD = Color.White;

        /// <summary>
        /// 入力選択を示す、すべてのキーのリスト
        /// </summary>
        private List<teOUT_PATTERN> _allItemKeys;

        /// <summary>
        /// 論理１～３に対応するキーのリスト
        /// </summary>
        private List<teOUT_PATTERN> _logicItemKeys;

        /// <summary>
        /// すべての入力選択項目
        /// </summary>
        private Dictionary<teOUT_PATTERN, OutputLogicAssignItem> _items;


        /// <summary>
        /// OutputLogicSetting のインスタンスを初期化します。
        /// </summary>
        public OutputLogicSetting()
        {
            this.InitializeComponent();

            // Sets AND as the default, so an unknown or missing operator is still shown as one
            // choice.
            this.rdbAnd.Checked = true;

            // Keeps only the keys, in list order, so the row dictionary and the read and write
            // loops walk the patterns in the same sequence.
            this._allItemKeys = CreateLogicAssingItemListV2().ConvertAll(item => item.Key);
            this._logicItemKeys = new List<teOUT_PATTERN>()
            {
                teOUT_PATTERN.OUT_PTN_LOGIC_1,
                teOUT_PATTERN.OUT_PTN_LOGIC_2,
                teOUT_PATTERN.OUT_PTN_LOGIC_3
            };

            this._items = new Dictionary<teOUT_PATTERN, OutputLogicAssignItem>();
            // One row per key, registered in _items under its pattern so later code can find a row
            // by key.
            for (int i = 0; i < _allItemKeys.Count; i++)
            {
                var item = new OutputLogicAssignItem();
                _items.Add(_allItemKeys[i], item);

                // 偶数と奇数で行の背景色を変える
                this.AddLogicAssignItem(item, i % 2 == 0);
            }
        }

        /// <summary>
        /// LogicAssignItem を追加します。
        /// </summary>
        private void AddLogicAssignItem(OutputLogicAssignItem item, bool even)
        {
            this.pnlLogicItems.Controls.Add(item);

            // A docked control that sits later in the z-order is laid out after the earlier ones,
            // so BringToFront places each new top-docked row below the rows already added, keeping
            // the list order from top to bottom.
            item.Dock = DockStyle.Top;
            item.BringToFront();
            item.BackColor = even ? this.ASSIGN_ITEM_BACK_COLOR_EVEN : this.ASSIGN_ITEM_BACK_COLOR_ODD;
        }


        //===================================================
        #region Public な補助メソッド
        /// <summary>
        /// Label プロパティを更新します。
        /// </summary>
        private void ShowLogicNo()
        {
            // Gives an empty title if _logicNo is outside the label table.
            lblTitle.Text = GetLogicLabelText(this._logicNo);
        }

        /// <summary>
        /// Called from OnLoad before ShowSettings; it sets only the visible texts and not the
        /// assignment values.
        /// </summary>
        protected virtual void SetStringTable()
        {
            this.ShowLogicNo();
            this.grpOperator.Text = StringResources.SID_STEP_OUTPUT_LOGIC_SETTING_OPERATOR_TITLE;
            this.rdbAnd.Text = StringResources.SID_STEP_OUTPUT_LOGIC_SETTING_OPERATOR_AND;
            this.rdbOr.Text = StringResources.SID_STEP_OUTPUT_LOGIC_SETTING_OPERATOR_OR;

            this.lblOff.Text = StringResources.SID_STEP_OUTPUT_LOGIC_SETTING_ASSIGN_OFF;
            this.lblPositive.Text = StringResources.SID_STEP_OUTPUT_LOGIC_SETTING_ASSIGN_POSITIVE;
            this.lblNegative.Text = StringResources.SID_STEP_OUTPUT_LOGIC_SETTING_ASSIGN_NEGATIVE;

            // The VSA settings are loaded once for all rows, and the accessor is disposed when the
            // label loop ends.
            using (VsaSettingAccessor accessor = new VsaSettingAccessor())
            {
                accessor.Load();

                foreach (KeyValuePair<teOUT_PATTERN, String> item in CreateLogicAssingItemListV2())
                {
                    bool valid = false;
                    short index = 0;
                    // True only for the keys from VSA_1 to VSA_16; those rows get labels built
                    // from the VSA settings, and every other row uses its resource text from the
                    // list.
                    bool visible = (OUT_PTN_VSA_BEGIN <= item.Key && item.Key <= OUT_PTN_VSA_END);
                    if (visible)
                    {
                        // A one-based VSA number taken from the enum distance, so VSA_1 gives 1
                        // and VSA_5 gives 5 when the VSA values are consecutive.
                        index = (short)((int)item.Key - (int)OUT_PTN_VSA_BEGIN + 1);
                        valid = accessor.GetValid(index);
                    }

                    String str;
                    if (visible)
                    {
                        StringBuilder builder = new StringBuilder();
                        // The label always starts with the short VSA format and its number. A
                        // colon and the VSA type name are added only when that VSA is valid, so an
                        // invalid VSA shows just its number.
                        builder.AppendFormat(StringResources.SID_VSA_TOOL_SHORT_FORMAT, index);
                        if (valid)
                        {
                            builder.Append(StringResources.SID_COLON_FOR_VIEW);
                            builder.Append(VsaUtility.GetVsaTypeNameForView(accessor.GetType(index)));
                        }
                        str = builder.ToString();
                    }
                    else
                    {
                        str = item.Value;
                    }
                    this._items[item.Key].EventLabelText = str;
                }
            }

            this.btnClear.Text = StringResources.SID_STEP_OUTPUT_LOGIC_SETTING_CLEAR;
            this.btnOK.Text = StringResources.SID_BTN_OK;
            this.btnCancel.Text = StringResources.SID_BTN_CANCEL;
        }

        /// <summary>
        /// 論理回路の番号から、ラベルの文言を返します。
        /// </summary>
        /// <param name="logicNo">論理回路番号</param>
        /// <returns>横幅表示用の、対応する文字列</returns>
        public static String GetLogicLabelText(int logicNo)
        {
            // Maps logic numbers 1 to 4 onto the four label texts; 0, negative numbers and numbers
            // above 4 return an empty string.
            int index = logicNo - 1;

            String[] labelTexts = { StringResources.SID_STEP_OUTPUT_OUT_PTN_LOGIC_1,
                                     StringResources.SID_STEP_OUTPUT_OUT_PTN_LOGIC_2,
                                     StringResources.SID_STEP_OUTPUT_OUT_PTN_LOGIC_3,
                                     StringResources.SID_STEP_OUTPUT_OUT_PTN_LOGIC_4};
            if (index < 0 || labelTexts.Length <= index)
            {
                return String.Empty;
            }
            return labelTexts[index];
        }
        #endregion

        #region Private な補助メソッド
        
        /// <summary>
        /// 設定値を画面に反映させを行います
        /// </summary>
        private void ShowSettings()
        {
            // With no unit assigned, the radio buttons and rows keep their current state.
            if (this.LogicOutput == null) { return; }

            teLOGIC_ASSIGNS_Array assigns;

            // Any operator value other than AND or OR is shown as AND.
            teLOGIC_OPERATOR op = this.LogicOutput.eOperator;
            switch (op)
            {
                case teLOGIC_OPERATOR.LOGIC_OPERATOR_AND:
                    this.rdbAnd.Checked = true;
                    break;
                case teLOGIC_OPERATOR.LOGIC_OPERATOR_OR:
                    this.rdbOr.Checked = true;
                    break;
                default:
                    this.rdbAnd.Checked = true;
                    break;
            }
            assigns = teLOGIC_ASSIGNS_Array.frompointer(this.LogicOutput.aeAssign); 
            // Without an array wrapper the operator has already been shown but the rows are left
            // unchanged.
            if (assigns == null) { return; }

            foreach (teOUT_PATTERN index in this._allItemKeys)
            {
                // The enum value of each key is used directly as the array index, for both reading
                // here and writing in UpdateSettings.
                this._items[index].LogicAssign = assigns.getitem((int)index);
            }
        }

        /// <summary>
        /// 設定値を作成し、論理ユニット情報を更新します。
        /// </summary>
        private void UpdateSettings()
        {
            // 論理ユニット
            if (this.LogicOutput == null) { return; }
            // If neither radio button is checked, AND is stored, which matches how ShowSettings
            // displays unknown operators.
            if (this.rdbAnd.Checked)
            {
                this.LogicOutput.eOperator = teLOGIC_OPERATOR.LOGIC_OPERATOR_AND;
            }
            else if (this.rdbOr.Checked)
            {
                this.LogicOutput.eOperator = teLOGIC_OPERATOR.LOGIC_OPERATOR_OR;
            }
            else
            {
                this.LogicOutput.eOperator = teLOGIC_OPERATOR.LOGIC_OPERATOR_AND;
            }

            // 各出力項目の
            teLOGIC_ASSIGNS_Array assigns = teLOGIC_ASSIGNS_Array.frompointer(this.LogicOutput.aeAssign);
            // The operator is written back even when the assignment array is not available.
            if (assigns == null) { return; }

            // Every row is copied back, including disabled logic rows, so their stored values pass
            // through unchanged.
            foreach (teOUT_PATTERN assignKey in _allItemKeys)
            {
                assigns.setitem((int)assignKey, this._items[assignKey].LogicAssign);
            }

        }
        #endregion


        /// <summary>
        /// OnLoad のベースメソッドをオーバーライドします。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.SetStringTable();
            this.ShowSettings();
        }

        /// <summary>
        /// クリアボタンのクリックイベントを処理します
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // The confirmation text includes the one-based LogicNo.
            string str = string.Format(StringResources.SID_MSG_LOGIC_INITIALIZE_CONFIRM, this.LogicNo);

            if (AppCtrl.ShowMessageBox(str, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Clear changes LogicOutput itself, not just the rows, so a later Cancel does not
                // restore the old values; ShowSettings then reloads the rows so they show the
                // reset unit.
                this.LogicOutput.eOperator = teLOGIC_OPERATOR.LOGIC_OPERATOR_AND;

                teLOGIC_ASSIGNS_Array assigns = teLOGIC_ASSIGNS_Array.frompointer(this.LogicOutput.aeAssign);
                if (assigns != null)
                {
                    // Sets array entries 0 to 30, 31 in all, to OFF, a fixed count that does not
                    // depend on the 20 listed patterns.
                    for (int i = 0; i < 31; i++)
                    {
                        assigns.setitem(i, teLOGIC_ASSIGNS.LOGIC_ASSIGN_OFF);
                    }
                }
                this.ShowSettings();
            }
        }

        /// <summary>
        /// OK ボタンの Click イベントを処理します。
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The unit is updated before EndEdit is raised, so handlers see the edited values.
            this.UpdateSettings();
            this.EndEdit(this, EventArgs.Empty);
        }

        /// <summary>
        /// キャンセル ボタンの Click イベントを処理します。
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The row values are not written back, so LogicOutput keeps whatever it held before,
            // apart from any earlier Clear.
            this.CancelEdit(this, EventArgs.Empty);
        }
        
        /// <summary>
        /// アンマネージリソースを解放し、オプションでマネージリソースを解放します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The control owns LogicOutput once it is assigned, so a caller must not use that unit
            // after this control has been disposed.
            if (disposing && this.LogicOutput != null) { this.LogicOutput.Dispose(); }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpOperator;
        private System.Windows.Forms.RadioButton rdbOr;
        private System.Windows.Forms.RadioButton rdbAnd;
        private AsDoubleBufferedPanel pnlLogicItems;
        private AsDoubleBufferedPanel asDoubleBufferedPanel1;
        private AsDoubleBufferedPanel asDoubleBufferedPanel2;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblNegative;
        private System.Windows.Forms.Label lblPositive;
        private System.Windows.Forms.Label lblOff;
        private System.Windows.Forms.Button btnClear;

        /// <summary>
        /// Builds the panels, buttons, labels and radio buttons, and takes their layout and text
        /// from the control's resources. The row panel starts empty and is filled by the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputLogicSetting));
            this.pnlLogicItems = new AsDoubleBufferedPanel();
            this.asDoubleBufferedPanel2 = new AsDoubleBufferedPanel();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.asDoubleBufferedPanel1 = new AsDoubleBufferedPanel();
            this.lblNegative = new System.Windows.Forms.Label();
            this.lblPositive = new System.Windows.Forms.Label();
            this.lblOff = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpOperator = new System.Windows.Forms.GroupBox();
            this.rdbOr = new System.Windows.Forms.RadioButton();
            this.rdbAnd = new System.Windows.Forms.RadioButton();
            this.asDoubleBufferedPanel2.SuspendLayout();
            this.asDoubleBufferedPanel1.SuspendLayout();
            this.grpOperator.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLogicItems
            // 
            resources.ApplyResources(this.pnlLogicItems, "pnlLogicItems");
            this.pnlLogicItems.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLogicItems.Name = "pnlLogicItems";
            // 
            // asDoubleBufferedPanel2
            // 
            this.asDoubleBufferedPanel2.Controls.Add(this.btnClear);
            this.asDoubleBufferedPanel2.Controls.Add(this.btnCancel);
            this.asDoubleBufferedPanel2.Controls.Add(this.btnOK);
            resources.ApplyResources(this.asDoubleBufferedPanel2, "asDoubleBufferedPanel2");
            this.asDoubleBufferedPanel2.Name = "asDoubleBufferedPanel2";
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // asDoubleBufferedPanel1
            // 
            this.asDoubleBufferedPanel1.Controls.Add(this.lblNegative);
            this.asDoubleBufferedPanel1.Controls.Add(this.lblPositive);
            this.asDoubleBufferedPanel1.Controls.Add(this.lblOff);
            this.asDoubleBufferedPanel1.Controls.Add(this.lblTitle);
            this.asDoubleBufferedPanel1.Controls.Add(this.grpOperator);
            resources.ApplyResources(this.asDoubleBufferedPanel1, "asDoubleBufferedPanel1");
            this.asDoubleBufferedPanel1.Name = "asDoubleBufferedPanel1";
            // 
            // lblNegative
            // 
            resources.ApplyResources(this.lblNegative, "lblNegative");
            this.lblNegative.Name = "lblNegative";
            // 
            // lblPositive
            // 
            resources.ApplyResources(this.lblPositive, "lblPositive");
            this.lblPositive.Name = "lblPositive";
            // 
            // lblOff
            // 
            resources.ApplyResources(this.lblOff, "lblOff");
            this.lblOff.Name = "lblOff";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // grpOperator
            // 
            resources.ApplyResources(this.grpOperator, "grpOperator");
            this.grpOperator.Controls.Add(this.rdbOr);
            this.grpOperator.Controls.Add(this.rdbAnd);
            this.grpOperator.Name = "grpOperator";
            this.grpOperator.TabStop = false;
            // 
            // rdbOr
            // 
            resources.ApplyResources(this.rdbOr, "rdbOr");
            this.rdbOr.Name = "rdbOr";
            this.rdbOr.TabStop = true;
            this.rdbOr.UseVisualStyleBackColor = true;
            // 
            // rdbAnd
            // 
            resources.ApplyResources(this.rdbAnd, "rdbAnd");
            this.rdbAnd.Name = "rdbAnd";
            this.rdbAnd.TabStop = true;
            this.rdbAnd.UseVisualStyleBackColor = true;
            // 
            // OutputLogicSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlLogicItems);
            this.Controls.Add(this.asDoubleBufferedPanel2);
            this.Controls.Add(this.asDoubleBufferedPanel1);
            this.Name = "OutputLogicSetting";
            resources.ApplyResources(this, "$this");
            this.asDoubleBufferedPanel2.ResumeLayout(false);
            this.asDoubleBufferedPanel1.ResumeLayout(false);
            this.asDoubleBufferedPanel1.PerformLayout();
            this.grpOperator.ResumeLayout(false);
            this.grpOperator.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
