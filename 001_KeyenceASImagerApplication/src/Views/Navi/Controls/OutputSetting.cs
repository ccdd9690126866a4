/*
 * Provides the step output settings panel. The first tab hosts an output-pattern editor. The
 * second tab holds a total-type combo box and four buttons that each open a logic editor over the
 * whole panel. The NaviOutputData given through OutputData is shared with the pattern editor, and
 * a combo change writes TotalType and then asks the pattern editor to apply it. A logic edit
 * raises ValidChanged(false) while open, then commits through LogicCtrl (or cancels), removes the
 * editor, refreshes that logic's warning and raises ValidChanged(true). Setup fills the combo list
 * before OnConstruct refreshes the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.DataBindings;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Views.Navi.Interfaces;
using Keyence.AS.ImagerApplication.Views.Navi.States;
using Keyence.AS.ImagerApplication.Exceptions;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
	public class OutputSetting : ControlBase, IOutputSetting
	{
		private IContainer components;
		private TabControl tabControl;
		private TabPage tabBase;
		private TabPage tabExtention;
		private Label lblLogicEditor;
		private GroupBox grpLogicAssign;
		private Label lblWarningLogic4;
		private Label lblWarningLogic3;
		private Label lblWarningLogic2;
		private Label lblWarningLogic1;
		private PictureBox pbWarningLogic4;
		private PictureBox pbWarningLogic3;
		private PictureBox pbWarningLogic2;
		private PictureBox pbWarningLogic1;
		private Button btnLogic4;
		private Button btnLogic3;
		private Button btnLogic2;
		private Button btnLogic1;
		private Label lblLogicAssignDescription;
		private GroupBox grpTotalType;
		private ComboBox cboTotalType;
		private Label lblTotalTypeDescription;
		private NaviOutputData _outputData;
		private OutputPatternSettingV2 _outputPatternSetting;
		private ComboBoxDataBinding<teTOTAL_TYPE> _totalTypeBinding;
		/// <summary>
		/// Slot 0 belongs to logic 1 and slot 3 to logic 4, so a zero-based logic index selects its
		/// warning pair directly.
		/// </summary>
		private OutputSetting.LogicWarningControl[] _logicWarningControls;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(OutputSetting));
			this.tabControl = new TabControl();
			this.tabBase = new TabPage();
			this.tabExtention = new TabPage();
			this.grpLogicAssign = new GroupBox();
			this.lblWarningLogic4 = new Label();
			this.lblWarningLogic3 = new Label();
			this.lblWarningLogic2 = new Label();
			this.lblWarningLogic1 = new Label();
			this.pbWarningLogic4 = new PictureBox();
			this.pbWarningLogic3 = new PictureBox();
			this.pbWarningLogic2 = new PictureBox();
			this.pbWarningLogic1 = new PictureBox();
			this.btnLogic4 = new Button();
			this.btnLogic3 = new Button();
			this.btnLogic2 = new Button();
			this.btnLogic1 = new Button();
			this.lblLogicAssignDescription = new Label();
			this.grpTotalType = new GroupBox();
			this.cboTotalType = new ComboBox();
			this.lblTotalTypeDescription = new Label();
			this.lblLogicEditor = new Label();
			this.tabControl.SuspendLayout();
			this.tabExtention.SuspendLayout();
			this.grpLogicAssign.SuspendLayout();
			((ISupportInitialize)this.pbWarningLogic4).BeginInit();
			((ISupportInitialize)this.pbWarningLogic3).BeginInit();
			((ISupportInitialize)this.pbWarningLogic2).BeginInit();
			((ISupportInitialize)this.pbWarningLogic1).BeginInit();
			this.grpTotalType.SuspendLayout();
			base.SuspendLayout();
			this.tabControl.AccessibleDescription = null;
			this.tabControl.AccessibleName = null;
			componentResourceManager.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.BackgroundImage = null;
			this.tabControl.Controls.Add(this.tabBase);
			this.tabControl.Controls.Add(this.tabExtention);
			this.tabControl.Font = null;
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabBase.AccessibleDescription = null;
			this.tabBase.AccessibleName = null;
			componentResourceManager.ApplyResources(this.tabBase, "tabBase");
			this.tabBase.BackgroundImage = null;
			this.tabBase.Font = null;
			this.tabBase.Name = "tabBase";
			this.tabBase.UseVisualStyleBackColor = true;
			this.tabExtention.AccessibleDescription = null;
			this.tabExtention.AccessibleName = null;
			componentResourceManager.ApplyResources(this.tabExtention, "tabExtention");
			this.tabExtention.BackgroundImage = null;
			this.tabExtention.Controls.Add(this.grpLogicAssign);
			this.tabExtention.Controls.Add(this.grpTotalType);
			this.tabExtention.Font = null;
			this.tabExtention.Name = "tabExtention";
			this.tabExtention.UseVisualStyleBackColor = true;
			this.grpLogicAssign.AccessibleDescription = null;
			this.grpLogicAssign.AccessibleName = null;
			componentResourceManager.ApplyResources(this.grpLogicAssign, "grpLogicAssign");
			this.grpLogicAssign.BackgroundImage = null;
			this.grpLogicAssign.Controls.Add(this.lblWarningLogic4);
			this.grpLogicAssign.Controls.Add(this.lblWarningLogic3);
			this.grpLogicAssign.Controls.Add(this.lblWarningLogic2);
			this.grpLogicAssign.Controls.Add(this.lblWarningLogic1);
			this.grpLogicAssign.Controls.Add(this.pbWarningLogic4);
			this.grpLogicAssign.Controls.Add(this.pbWarningLogic3);
			this.grpLogicAssign.Controls.Add(this.pbWarningLogic2);
			this.grpLogicAssign.Controls.Add(this.pbWarningLogic1);
			this.grpLogicAssign.Controls.Add(this.btnLogic4);
			this.grpLogicAssign.Controls.Add(this.btnLogic3);
			this.grpLogicAssign.Controls.Add(this.btnLogic2);
			this.grpLogicAssign.Controls.Add(this.btnLogic1);
			this.grpLogicAssign.Controls.Add(this.lblLogicAssignDescription);
			this.grpLogicAssign.Font = null;
			this.grpLogicAssign.Name = "grpLogicAssign";
			this.grpLogicAssign.TabStop = false;
			this.lblWarningLogic4.AccessibleDescription = null;
			this.lblWarningLogic4.AccessibleName = null;
			componentResourceManager.ApplyResources(this.lblWarningLogic4, "lblWarningLogic4");
			this.lblWarningLogic4.Font = null;
			this.lblWarningLogic4.ForeColor = Color.Red;
			this.lblWarningLogic4.Name = "lblWarningLogic4";
			this.lblWarningLogic3.AccessibleDescription = null;
			this.lblWarningLogic3.AccessibleName = null;
			componentResourceManager.ApplyResources(this.lblWarningLogic3, "lblWarningLogic3");
			this.lblWarningLogic3.Font = null;
			this.lblWarningLogic3.ForeColor = Color.Red;
			this.lblWarningLogic3.Name = "lblWarningLogic3";
			this.lblWarningLogic2.AccessibleDescription = null;
			this.lblWarningLogic2.AccessibleName = null;
			componentResourceManager.ApplyResources(this.lblWarningLogic2, "lblWarningLogic2");
			this.lblWarningLogic2.Font = null;
			this.lblWarningLogic2.ForeColor = Color.Red;
			this.lblWarningLogic2.Name = "lblWarningLogic2";
			this.lblWarningLogic1.AccessibleDescription = null;
			this.lblWarningLogic1.AccessibleName = null;
			componentResourceManager.ApplyResources(this.lblWarningLogic1, "lblWarningLogic1");
			this.lblWarningLogic1.Font = null;
			this.lblWarningLogic1.ForeColor = Color.Red;
			this.lblWarningLogic1.Name = "lblWarningLogic1";
			this.pbWarningLogic4.AccessibleDescription = null;
			this.pbWarningLogic4.AccessibleName = null;
			componentResourceManager.ApplyResources(this.pbWarningLogic4, "pbWarningLogic4");
			this.pbWarningLogic4.BackgroundImage = null;
			this.pbWarningLogic4.Font = null;
			this.pbWarningLogic4.ImageLocation = null;
			this.pbWarningLogic4.Name = "pbWarningLogic4";
			this.pbWarningLogic4.TabStop = false;
			this.pbWarningLogic3.AccessibleDescription = null;
			this.pbWarningLogic3.AccessibleName = null;
			componentResourceManager.ApplyResources(this.pbWarningLogic3, "pbWarningLogic3");
			this.pbWarningLogic3.BackgroundImage = null;
			this.pbWarningLogic3.Font = null;
			this.pbWarningLogic3.ImageLocation = null;
			this.pbWarningLogic3.Name = "pbWarningLogic3";
			this.pbWarningLogic3.TabStop = false;
			this.pbWarningLogic2.AccessibleDescription = null;
			this.pbWarningLogic2.AccessibleName = null;
			componentResourceManager.ApplyResources(this.pbWarningLogic2, "pbWarningLogic2");
			this.pbWarningLogic2.BackgroundImage = null;
			this.pbWarningLogic2.Font = null;
			this.pbWarningLogic2.ImageLocation = null;
			this.pbWarningLogic2.Name = "pbWarningLogic2";
			this.pbWarningLogic2.TabStop = false;
			this.pbWarningLogic1.AccessibleDescription = null;
			this.pbWarningLogic1.AccessibleName = null;
			componentResourceManager.ApplyResources(this.pbWarningLogic1, "pbWarningLogic1");
			this.pbWarningLogic1.BackgroundImage = null;
			this.pbWarningLogic1.Font = null;
			this.pbWarningLogic1.ImageLocation = null;
			this.pbWarningLogic1.Name = "pbWarningLogic1";
			this.pbWarningLogic1.TabStop = false;
			this.btnLogic4.AccessibleDescription = null;
			this.btnLogic4.AccessibleName = null;
			componentResourceManager.ApplyResources(this.btnLogic4, "btnLogic4");
			this.btnLogic4.BackgroundImage = null;
			this.btnLogic4.Font = null;
			this.btnLogic4.Name = "btnLogic4";
			this.btnLogic4.UseVisualStyleBackColor = true;
			this.btnLogic4.Click += new EventHandler(this.btnLogic4_Click);
			this.btnLogic3.AccessibleDescription = null;
			this.btnLogic3.AccessibleName = null;
			componentResourceManager.ApplyResources(this.btnLogic3, "btnLogic3");
			this.btnLogic3.BackgroundImage = null;
			this.btnLogic3.Font = null;
			this.btnLogic3.Name = "btnLogic3";
			this.btnLogic3.UseVisualStyleBackColor = true;
			this.btnLogic3.Click += new EventHandler(this.btnLogic3_Click);
			this.btnLogic2.AccessibleDescription = null;
			this.btnLogic2.AccessibleName = null;
			componentResourceManager.ApplyResources(this.btnLogic2, "btnLogic2");
			this.btnLogic2.BackgroundImage = null;
			this.btnLogic2.Font = null;
			this.btnLogic2.Name = "btnLogic2";
			this.btnLogic2.UseVisualStyleBackColor = true;
			this.btnLogic2.Click += new EventHandler(this.btnLogic2_Click);
			this.btnLogic1.AccessibleDescription = null;
			this.btnLogic1.AccessibleName = null;
			componentResourceManager.ApplyResources(this.btnLogic1, "btnLogic1");
			this.btnLogic1.BackgroundImage = null;
			this.btnLogic1.Font = null;
			this.btnLogic1.Name = "btnLogic1";
			this.btnLogic1.UseVisualStyleBackColor = true;
			this.btnLogic1.Click += new EventHandler(this.btnLogic1_Click);
			this.lblLogicAssignDescription.AccessibleDescription = null;
			this.lblLogicAssignDescription.AccessibleName = null;
			componentResourceManager.ApplyResources(this.lblLogicAssignDescription, "lblLogicAssignDescription");
			this.lblLogicAssignDescription.Font = null;
			this.lblLogicAssignDescription.Name = "lblLogicAssignDescription";
			this.grpTotalType.AccessibleDescription = null;
			this.grpTotalType.AccessibleName = null;
			componentResourceManager.ApplyResources(this.grpTotalType, "grpTotalType");
			this.grpTotalType.BackgroundImage = null;
			this.grpTotalType.Controls.Add(this.cboTotalType);
			this.grpTotalType.Controls.Add(this.lblTotalTypeDescription);
			this.grpTotalType.Font = null;
			this.grpTotalType.Name = "grpTotalType";
			this.grpTotalType.TabStop = false;
			this.cboTotalType.AccessibleDescription = null;
			this.cboTotalType.AccessibleName = null;
			componentResourceManager.ApplyResources(this.cboTotalType, "cboTotalType");
			this.cboTotalType.BackgroundImage = null;
			this.cboTotalType.DisplayMember = "Key";
			this.cboTotalType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboTotalType.Font = null;
			this.cboTotalType.FormattingEnabled = true;
			this.cboTotalType.Name = "cboTotalType";
			this.cboTotalType.ValueMember = "Value";
			this.lblTotalTypeDescription.AccessibleDescription = null;
			this.lblTotalTypeDescription.AccessibleName = null;
			componentResourceManager.ApplyResources(this.lblTotalTypeDescription, "lblTotalTypeDescription");
			this.lblTotalTypeDescription.Font = null;
			this.lblTotalTypeDescription.Name = "lblTotalTypeDescription";
			this.lblLogicEditor.AccessibleDescription = null;
			this.lblLogicEditor.AccessibleName = null;
			componentResourceManager.ApplyResources(this.lblLogicEditor, "lblLogicEditor");
			this.lblLogicEditor.Font = null;
			this.lblLogicEditor.Name = "lblLogicEditor";
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			base.AutoScaleMode = AutoScaleMode.None;
			componentResourceManager.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			base.Controls.Add(this.tabControl);
			this.Font = null;
			base.Name = "OutputSetting";
			this.tabControl.ResumeLayout(false);
			this.tabExtention.ResumeLayout(false);
			this.grpLogicAssign.ResumeLayout(false);
			((ISupportInitialize)this.pbWarningLogic4).EndInit();
			((ISupportInitialize)this.pbWarningLogic3).EndInit();
			((ISupportInitialize)this.pbWarningLogic2).EndInit();
			((ISupportInitialize)this.pbWarningLogic1).EndInit();
			this.grpTotalType.ResumeLayout(false);
			this.grpTotalType.PerformLayout();
			base.ResumeLayout(false);
		}
		private void btnLogic1_Click(object sender, EventArgs e)
		{
			this.BeginEditLogic(1);
		}
		private void btnLogic2_Click(object sender, EventArgs e)
		{
			this.BeginEditLogic(2);
		}
		private void btnLogic3_Click(object sender, EventArgs e)
		{
			this.BeginEditLogic(3);
		}
		private void btnLogic4_Click(object sender, EventArgs e)
		{
			this.BeginEditLogic(4);
		}
		/// <summary>
		/// logicNo is one-based, matching the button pressed, and the editor is filled with the
		/// setting currently stored for that logic before it is shown.
		/// </summary>
		private void BeginEditLogic(int logicNo)
		{
			OutputLogicSetting outputLogicSetting = new OutputLogicSetting
			{
				LogicNo = logicNo
			};
			using (LogicOutputAccessor logicOutputAccessor = new LogicOutputAccessor())
			{
				// Converts to the zero-based accessor index, so button 3 loads index 2.
				short index = (short)(logicNo - 1);
				logicOutputAccessor.SetIndex(index);
				logicOutputAccessor.Load();
				outputLogicSetting.LogicOutput = logicOutputAccessor.GetSetting();
			}
			outputLogicSetting.Name = "logicSetting";
			outputLogicSetting.Dock = DockStyle.Fill;
			outputLogicSetting.EndEdit += new EventHandler(this.OnEndEditLogic);
			outputLogicSetting.CancelEdit += new EventHandler(this.OnCancelEditLogic);
			// Raised before the overlay appears so the host treats the panel as not valid until
			// EndEditLogic raises true again.
			this.ValidChanged(this, new ValidChangedEventArgs(false));
			base.SuspendLayout();
			// The editor docks Fill and is brought to front, so it covers the tab control until it
			// is removed.
			base.Controls.Add(outputLogicSetting);
			outputLogicSetting.BringToFront();
			base.ResumeLayout();
			outputLogicSetting.Focus();
		}
		/// <summary>
		/// On commit, the edited setting is written through LogicCtrl; if that write does not
		/// complete, the method returns early and the editor stays open with ValidChanged still
		/// false. Cancel skips the write and closes straight away.
		/// </summary>
		private void EndEditLogic(OutputLogicSetting logicSetting, bool commit)
		{
			if (commit)
			{
				tsLOGIC_OUTPUT logicOutput = logicSetting.LogicOutput;
				bool succeeded = false;
				// succeeded becomes true only if the delegate gets past VerifyAvlc.
				ErrorHandler.WithErrorHandler(delegate
				{
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetLogicOutputSetting(logicSetting.LogicIndex, logicOutput));
                    succeeded = true;//処理が成功しているか判定
				});
                if (!succeeded)//処理が成功しない場合はコントロールを閉じない
                {
                    return;
                }
			}
			// The index is read before Dispose so the refresh below does not touch a disposed
			// editor.
			short logicIndex = logicSetting.LogicIndex;
			base.Controls.Remove(logicSetting);
			logicSetting.Dispose();
			// Only the edited logic's warning is reloaded; the other three keep their state.
			this.UpdateViewLogicOutput(logicIndex);
			this.ValidChanged(this, new ValidChangedEventArgs(true));
		}
		private void OnEndEditLogic(object sender, EventArgs e)
		{
			this.EndEditLogic(sender as OutputLogicSetting, true);
		}
		private void OnCancelEditLogic(object sender, EventArgs e)
		{
			this.EndEditLogic(sender as OutputLogicSetting, false);
		}
		/// <summary>
		/// Pushes the changed data into the pattern editor first, then re-reads TotalType into the
		/// combo box.
		/// </summary>
		protected void OnOutputPatternChanged()
		{
			this._outputPatternSetting.SetOutputSetting();
			this.UpdateViewOutputPattern();
		}
		/// <summary>
		/// Six entries in order: all-OK, any-OK, then logic 1 to 4. Key is the shown text and Value
		/// the enum, matching the combo's DisplayMember and ValueMember.
		/// </summary>
		public static List<KeyValuePair<string, teTOTAL_TYPE>> CreateTotalTypeList()
		{
			return OutputSetting.CreateTotalTypeListV2();
		}
		protected static List<KeyValuePair<string, teTOTAL_TYPE>> CreateTotalTypeListV2()
		{
			return new List<KeyValuePair<string, teTOTAL_TYPE>>
			{
				new KeyValuePair<string, teTOTAL_TYPE>(StringResources.SID_STEP_OUTPUT_TOTAL_TYPE_ALL_OK, teTOTAL_TYPE.TOTAL_TYPE_ALL_OK),
				new KeyValuePair<string, teTOTAL_TYPE>(StringResources.SID_STEP_OUTPUT_TOTAL_TYPE_ANY_OK, teTOTAL_TYPE.TOTAL_TYPE_ANY_OK),
				new KeyValuePair<string, teTOTAL_TYPE>(StringResources.SID_STEP_OUTPUT_TOTAL_TYPE_LOGIC_1, teTOTAL_TYPE.TOTAL_TYPE_LOGIC_1),
				new KeyValuePair<string, teTOTAL_TYPE>(StringResources.SID_STEP_OUTPUT_TOTAL_TYPE_LOGIC_2, teTOTAL_TYPE.TOTAL_TYPE_LOGIC_2),
				new KeyValuePair<string, teTOTAL_TYPE>(StringResources.SID_STEP_OUTPUT_TOTAL_TYPE_LOGIC_3, teTOTAL_TYPE.TOTAL_TYPE_LOGIC_3),
				new KeyValuePair<string, teTOTAL_TYPE>(StringResources.SID_STEP_OUTPUT_TOTAL_TYPE_LOGIC_4, teTOTAL_TYPE.TOTAL_TYPE_LOGIC_4)
			};
		}
		/// <summary>
		/// The default constructor supplies a new pattern editor, while the protected one lets a
		/// subclass pass its own.
		/// </summary>
		public OutputSetting() : this(new OutputPatternSettingV2())
		{
		}
		/// <summary>
		/// Starting with an empty delegate lets ValidChanged be invoked without a null check.
		/// </summary>
		public event ValidChangedEventHandler ValidChanged = delegate
		{
		};
		/// <summary>
		/// InitializeComponent must run first because the warning pairs and tab page below read the
		/// designer-created fields.
		/// </summary>
		protected OutputSetting(OutputPatternSettingV2 outputPatternSetting)
		{
			this.InitializeComponent();
			this._outputPatternSetting = outputPatternSetting;
			this._logicWarningControls = new OutputSetting.LogicWarningControl[]
			{
				new OutputSetting.LogicWarningControl
				{
					IconPictureBox = this.pbWarningLogic1,
					MessageLabel = this.lblWarningLogic1
				},
				new OutputSetting.LogicWarningControl
				{
					IconPictureBox = this.pbWarningLogic2,
					MessageLabel = this.lblWarningLogic2
				},
				new OutputSetting.LogicWarningControl
				{
					IconPictureBox = this.pbWarningLogic3,
					MessageLabel = this.lblWarningLogic3
				},
				new OutputSetting.LogicWarningControl
				{
					IconPictureBox = this.pbWarningLogic4,
					MessageLabel = this.lblWarningLogic4
				}
			};
			OutputSetting.LogicWarningControl[] logicWarningControls = this._logicWarningControls;
			for (int i = 0; i < logicWarningControls.Length; i++)
			{
				OutputSetting.LogicWarningControl logicWarningControl = logicWarningControls[i];
				// Each icon gets its own bitmap made from the system warning icon.
				logicWarningControl.IconPictureBox.Image = SystemIcons.Warning.ToBitmap();
			}
			base.SuspendLayout();
			// The pattern editor fills the first tab page.
			this.tabControl.TabPages[0].Controls.Add(this._outputPatternSetting);
			this._outputPatternSetting.Dock = DockStyle.Fill;
			base.ResumeLayout();
			FontManager.SetCultureFont(this);
			this.InitializeDataBindings();
		}
		private void InitializeDataBindings()
		{
			// The getter reads _outputData, so OutputData must be set before the binding reads or
			// writes. Setting the same value returns early, so re-selecting the current item does
			// not trigger OnOutputPatternChanged.
			this._totalTypeBinding = new ComboBoxDataBinding<teTOTAL_TYPE>(() => this._outputData.TotalType, delegate(teTOTAL_TYPE value)
			{
				if (this._outputData.TotalType == value)
				{
					return;
				}
				this._outputData.TotalType = value;
				this.OnOutputPatternChanged();
			}, this.cboTotalType);
		}
		private void UpdateViewOutputPattern()
		{
			this._totalTypeBinding.UpdateView();
		}
		/// <summary>
		/// Reloads the stored logic at this zero-based index and shows or hides its icon and label
		/// together based on the accessor's warning flag.
		/// </summary>
		private void UpdateViewLogicOutput(short logicIndex)
		{
			using (LogicOutputAccessor logicOutputAccessor = new LogicOutputAccessor())
			{
				logicOutputAccessor.SetIndex(logicIndex);
				logicOutputAccessor.Load();
				OutputSetting.LogicWarningControl logicWarningControl = this._logicWarningControls[(int)logicIndex];
				logicWarningControl.SetVisible(logicOutputAccessor.GetWarningExist());
			}
		}
		public Control AsControl()
		{
			return this;
		}
		/// <summary>
		/// Write-only; the same object is handed to the pattern editor, so both work on one data
		/// instance.
		/// </summary>
		public NaviOutputData OutputData
		{
			set
			{
				this._outputData = value;
				this._outputPatternSetting.OutputData = this._outputData;
			}
		}
		public virtual void Setup(StepOutput stepOutput)
		{
			this._outputPatternSetting.Setup(stepOutput);
			// A fresh list is bound on every Setup call.
			this.cboTotalType.DataSource = OutputSetting.CreateTotalTypeListV2();
		}
		/// <summary>
		/// Refreshes the combo, then each logic warning from index 0 up to LOGIC_OUTPUT_MAX minus
		/// one.
		/// </summary>
		public virtual void OnConstruct(object param)
		{
			this._outputPatternSetting.OnConstruct(param);
			this.UpdateViewOutputPattern();
			for (short num = 0; num < LogicCtrl.LOGIC_OUTPUT_MAX; num += 1)
			{
				this.UpdateViewLogicOutput(num);
			}
		}
		public virtual void OnDestruct()
		{
			this._outputPatternSetting.OnDestruct();
		}
		public virtual void OnUserMessage(object sender, MessageEventArgs e)
		{
			this._outputPatternSetting.OnUserMessage(sender, e);
		}
		public virtual void SetCustomFont()
		{
			this._outputPatternSetting.SetCustomFont();
		}
		/// <summary>
		/// The pattern editor is localized even in design mode; this panel's own texts are set only
		/// at run time.
		/// </summary>
		public virtual void SetStringTable()
		{
			this._outputPatternSetting.SetStringTable();
			if (base.DesignMode)
			{
				return;
			}
			this.tabBase.Text = StringResources.SID_STEP_OUTPUT_TAB_OUTPUT_PATTERN;
			this.tabExtention.Text = StringResources.SID_STEP_OUTPUT_TAB_EXTENSION;
			this.grpTotalType.Text = StringResources.SID_STEP_OUTPUT_TOTAL_TYPE_TITLE;
			this.lblTotalTypeDescription.Text = StringResources.SID_STEP_OUTPUT_TOTAL_TYPE_DESCRIPTION;
			this.grpLogicAssign.Text = StringResources.SID_STEP_OUTPUT_LOGIC_SETTING_TITLE;
			this.lblLogicAssignDescription.Text = StringResources.SID_STEP_OUTPUT_LOGIC_SETTING_DESCRIPTION;
			this.btnLogic1.Text = StringResources.SID_STEP_OUTPUT_OUT_PTN_LOGIC_1;
			this.btnLogic2.Text = StringResources.SID_STEP_OUTPUT_OUT_PTN_LOGIC_2;
			this.btnLogic3.Text = StringResources.SID_STEP_OUTPUT_OUT_PTN_LOGIC_3;
			this.btnLogic4.Text = StringResources.SID_STEP_OUTPUT_OUT_PTN_LOGIC_4;
			OutputSetting.LogicWarningControl[] logicWarningControls = this._logicWarningControls;
			for (int i = 0; i < logicWarningControls.Length; i++)
			{
				OutputSetting.LogicWarningControl logicWarningControl = logicWarningControls[i];
				// All four warning labels share one message.
				logicWarningControl.MessageLabel.Text = StringResources.SID_STEP_OUTPUT_LOGIC_SETTING_WARNING;
			}
		}
		/// <summary>
		/// Pairs a warning icon with its label. Both fields are references, so a copy taken from
		/// the array still changes the same controls.
		/// </summary>
		protected struct LogicWarningControl
		{
			public PictureBox IconPictureBox;
			public Label MessageLabel;
			public void SetVisible(bool visible)
			{
				this.IconPictureBox.Visible = visible;
				this.MessageLabel.Visible = visible;
			}
		}
	}
}
