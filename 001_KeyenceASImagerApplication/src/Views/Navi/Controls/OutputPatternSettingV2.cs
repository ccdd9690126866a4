/*
 * A settings control that maps each of four outputs to an output pattern and moves those choices
 * between the combo boxes, the shared _outputData held by the base class, and the logic layer.
 * Setup fills the four combo boxes with the same ordered list of label and pattern pairs.
 * GetOutputSetting reads the current patterns, trigger-error flag and total type into _outputData
 * and then refreshes the view. When the user changes a setting, OnOutputSettingChanged writes
 * _outputData back through SetOutputSetting and then refreshes the view again.
 */
namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    using Keyence.AS.ImagerApplication.Exceptions;
    using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
    using Keyence.AS.ImagerApplication.Properties;
    using Keyence.AS.ImagerApplication.Views.Common.Controls;
    using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
    using Keyence.AS.ImagerApplication.Views.Navi.States;

    /// <summary>
    /// Output Pattern Setting Version 2.
    /// </summary>
    public class OutputPatternSettingV2 : OutputPatternSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="OutputPatternSettingV2"/> class.
        /// </summary>
        public OutputPatternSettingV2() : base()
        {
            // Runs after the base constructor and only sets the scale mode to None and the control
            // name, so the base control's layout is kept as it is.
            this.InitializeComponent();
        }

        /// <summary>
        /// Create List of pair name and pattern.
        /// </summary>
        /// <returns>List with name and pattern</returns>
        public new static List<KeyValuePair<string, teOUT_PATTERN>> CreateOutPatternList()
        {
            // Builds 27 pairs in display order: off, detect, any NG, run, busy, system error and
            // position, then VSA 1 to 16 and logic 1 to 4. The detect label maps to
            // OUT_PTN_TOTAL_OK and the any-NG label maps to OUT_PTN_TOTAL_NG. Because the method
            // is declared new static, code that calls it through the base type still gets the base
            // list.
            return new List<KeyValuePair<string, teOUT_PATTERN>>
                       {
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_OFF, teOUT_PATTERN.OUT_PTN_OFF),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_DETECT, teOUT_PATTERN.OUT_PTN_TOTAL_OK),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_ANY_NG, teOUT_PATTERN.OUT_PTN_TOTAL_NG),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_RUN, teOUT_PATTERN.OUT_PTN_RUN),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_BUSY, teOUT_PATTERN.OUT_PTN_BUSY),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_SYS_ERROR, teOUT_PATTERN.OUT_PTN_ERROR),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_POSITION, teOUT_PATTERN.OUT_PTN_POSITION),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_1, teOUT_PATTERN.OUT_PTN_VSA_1),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_2, teOUT_PATTERN.OUT_PTN_VSA_2),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_3, teOUT_PATTERN.OUT_PTN_VSA_3),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_4, teOUT_PATTERN.OUT_PTN_VSA_4),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_5, teOUT_PATTERN.OUT_PTN_VSA_5),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_6, teOUT_PATTERN.OUT_PTN_VSA_6),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_7, teOUT_PATTERN.OUT_PTN_VSA_7),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_8, teOUT_PATTERN.OUT_PTN_VSA_8),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_9, teOUT_PATTERN.OUT_PTN_VSA_9),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_10, teOUT_PATTERN.OUT_PTN_VSA_10),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_11, teOUT_PATTERN.OUT_PTN_VSA_11),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_12, teOUT_PATTERN.OUT_PTN_VSA_12),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_13, teOUT_PATTERN.OUT_PTN_VSA_13),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_14, teOUT_PATTERN.OUT_PTN_VSA_14),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_15, teOUT_PATTERN.OUT_PTN_VSA_15),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_16, teOUT_PATTERN.OUT_PTN_VSA_16),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_LOGIC_1, teOUT_PATTERN.OUT_PTN_LOGIC_1),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_LOGIC_2, teOUT_PATTERN.OUT_PTN_LOGIC_2),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_LOGIC_3, teOUT_PATTERN.OUT_PTN_LOGIC_3),
                            MakeKeyValuePair(StringResources.SID_STEP_OUTPUT_OUT_PTN_LOGIC_4, teOUT_PATTERN.OUT_PTN_LOGIC_4),
                       };
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        /// <param name="disposing">Dispose bool</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it can be null here. It is disposed
            // only on an explicit dispose, not from a finalizer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            // The base class is disposed whether or not components existed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Get OutputSetting from logic.
        /// </summary>
        protected override void GetOutputSetting()
        {
            // Load has to run before any Get call. The using block disposes the accessor once all
            // values have been read.
            using (var outputAccessor = new OutputPatternAccessor())
            {
                outputAccessor.Load();
                // This is a reference to the base class's shared data object, so every assignment
                // below changes the state that the view reads.
                NaviOutputData output = this._outputData;
                // Accessor indices 0 to 3 map in order to the first through fourth outputs.
                output.OutFirst = outputAccessor.GetPattern(0);
                output.OutSecond = outputAccessor.GetPattern(1);
                output.OutThird = outputAccessor.GetPattern(2);
                output.OutFourth = outputAccessor.GetPattern(3);
                output.TrigErrValid = outputAccessor.GetTriggerError();

                output.TotalType = outputAccessor.GetTotalType();
            }

            // Refreshes the view only after the accessor has been disposed and all fields are
            // filled.
            this.UpdateViewOutputSetting();
        }

        /// <summary>
        /// Call when output setting chanted.
        /// </summary>
        protected override void OnOutputSettingChanged()
        {
            // Writes the new setting before refreshing the view. The returned success flag is
            // ignored, so the refresh runs even when the write returns false.
            this.SetOutputSetting();
            this.UpdateViewOutputSetting();
        }

        /// <summary>
        /// Set OutputSetting to logic.
        /// </summary>
        /// <returns>Succeeded</returns>
        public bool SetOutputSetting()
        {
            // Set to true only after VerifyAvlc returns, so the flag stays false if anything
            // inside the lambda throws before that point.
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(
                () =>
                    {
                        NaviOutputData output = this._outputData;

                        // The array is sized to MAX_OUT_NUM, but only the first four slots are
                        // filled here, in the same order GetOutputSetting reads them.
                        using (var pattern = new teOUT_PATTERN_Array(LogicCtrl.MAX_OUT_NUM))
                        {
                            pattern.setitem(0, output.OutFirst);
                            pattern.setitem(1, output.OutSecond);
                            pattern.setitem(2, output.OutThird);
                            pattern.setitem(3, output.OutFourth);

                            // The nested using blocks dispose the patterns wrapper before the
                            // array whose cast() value it holds.
                            using (var patterns = new tsOUTPUT_PATTERNS { aeFuncs = pattern.cast() })
                            {
                                // Sends the total type, the four patterns and the trigger-error
                                // flag in one call, together with a literal true argument.
                                // VerifyAvlc checks the result code.
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetOutputPatternWithTotal(output.TotalType, patterns, output.TrigErrValid, true));
                                succeeded = true;
                            }
                        }
                    });

            // Returns the flag from the lambda. It is true only if the call to the logic layer was
            // verified.
            return succeeded;
        }

        /// <summary>
        /// Set up state with stepOutput
        /// </summary>
        /// <param name="stepOutput">step to view pattern settings from</param>
        public override void Setup(StepOutput stepOutput)
        {
            // The stepOutput argument is not read. Only the four output combo boxes are populated.
            CustomComboBox[] cboOutputPatterns =
                { this.cboOutFirst, this.cboOutSecond, this.cboOutThird, this.cboOutFourth };
            foreach (CustomComboBox cbo in cboOutputPatterns)
            {
                // Each combo box gets a new list from a separate call. In WinForms, combo boxes
                // that share one list instance as their DataSource share a binding position, so
                // picking a value in one would change the others.
                cbo.DataSource = CreateOutPatternList();
            }
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.Name = "OutputPatternSettingV2";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
