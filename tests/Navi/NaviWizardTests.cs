/*
 * Drives the setup wizard through its real controls rather than through its commands. InWizard
 * registers a main window as Program.MainWindow, reads and backs up the bank settings, shows a
 * NaviView, runs the test's job, then disposes both, clearing Program.MainWindow even when the job
 * throws. Controls are looked up by name anywhere below the wizard, then set or clicked, and
 * Application.DoEvents runs queued messages before the test asserts. Most tests open the wizard
 * twice: once to change settings, which are read back from the sensor through accessors after it
 * closes, and once more to check that the reopened step shows the same values. ConnectInSetting,
 * InWizard, PrepareMasterAndTool and NextStep are internal and are also used by ResourcesTests.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm;
using Keyence.AS.ImagerApplication.Views.Navi;
using Keyence.AS.ImagerApplication.Views.Navi.Commands;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Views.Navi.Interfaces;
using Xunit;

namespace Tests.Navi
{
    /// <summary>The setup wizard as the setting view opens it, driven through its own controls, on the simulated sensor.</summary>
    public class NaviWizardTests
    {
        private static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants and takes the first match; an unknown name throws
            // IndexOutOfRangeException on the empty result, and a control of another type throws
            // InvalidCastException.
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>Opens the wizard as the setting view does (bank settings read and backed up first), of the size given, and runs the job in it.</summary>
        internal static void InWizard(Action<NaviView> job, Size? size = null)
        {
            using (var main = new MainWindow(Screen.PrimaryScreen))
            {
                // The main window is registered before the wizard is created, and the finally
                // clears it before the using disposes the window.
                Program.MainWindow = main;
                try
                {
                    LogicCtrl.avlcGetBankSetting();
                    LogicCtrl.avlcBackupBankSetting();
                    using (NaviView navi = NaviView.CreateInstance(CameraVersion.CameraVersion1))
                    {
                        // Without a size the view keeps what CreateInstance gave it;
                        // ResourcesTests passes 960x720.
                        if (size.HasValue) { navi.Size = size.Value; }
                        navi.Show();
                        // Messages posted while the view is shown are processed before the job
                        // touches its controls.
                        Application.DoEvents();
                        job(navi);
                        // Messages raised by the job still run while the view exists, before it is
                        // disposed.
                        Application.DoEvents();
                    }
                }
                finally
                {
                    Program.MainWindow = null;
                }
            }
        }

        public NaviWizardTests()
        {
            ConnectInSetting();
        }

        /// <summary>The culture and its font as the program sets them at start; the sensor connected, in setting mode.</summary>
        internal static void ConnectInSetting()
        {
            // The culture is set before the font is created for it.
            CultureManager.SetCurrentCulture(CultureManager.LanguageLcid);
            FontManager.CreateCultureFont();
            LogicCtrl.avlcInitializeLogicCtrl();
            LogicCtrl.avlcAutoConnect();
            Program.LoadGuiVersion();
            // Later tests compare against this stopped setting state through SensorState to see
            // whether a tool test moved the sensor to test-run.
            LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED);
        }

        [Fact]
        public void ShootingConditionsSetInTheConditionStep_ReachTheSensor_AndAreShownWhenTheStepOpensAgain()
        {
            InWizard(navi =>
            {
                Find<RadioButton>(navi, "rdbExternalTrigger").Checked = true;
                Find<NumericUpDown>(navi, "nUpDwnDelay").Value = 25;
                Find<NumericUpDown>(navi, "nUpDwnBrightness").Value = 70;
                // The focus panel chosen; its bar runs opposite to the lens position (0 to 1000 here).
                Find<ConditionSelectPanel>(navi, "pnlFocus").Activate = true;
                // 700 on this bar is stored as a focus position of 300 (1000 - 700), as the
                // accessor check below shows.
                Find<TrackBar>(navi, "tbFocus").Value = 700;
            });

            // Read after the wizard has closed, through a new accessor that the using disposes.
            using (var condition = new ShootingConditionAccessor())
            {
                condition.Load();
                tsTRIGGER_SETTINGS trigger = condition.GetTriggerSetting();
                Assert.Equal(teTRIGGER_TYPES.TRIGGER_TYPE_EXTERNAL, trigger.eTypes);
                Assert.Equal(25, trigger.wDelay);
                Assert.Equal(70, condition.GetBrightLevel());
                Assert.Equal(300u, condition.GetFocusPosition());
            }

            InWizard(navi =>
            {
                Assert.True(Find<RadioButton>(navi, "rdbExternalTrigger").Checked);
                Assert.Equal(25, Find<NumericUpDown>(navi, "nUpDwnDelay").Value);
                Assert.Equal(70, Find<NumericUpDown>(navi, "nUpDwnBrightness").Value);
                Find<ConditionSelectPanel>(navi, "pnlFocus").Activate = true;
                // The reopened bar shows 700 again, mapped back from the stored 300.
                Assert.Equal(700, Find<TrackBar>(navi, "tbFocus").Value);
                // The sensor's lowest brightness (0 here), below the control's initial range.
                Find<NumericUpDown>(navi, "nUpDwnBrightness").Value = 0;
            });

            // A third opening shows 0 in the box and in the brightness bar, so the lowest value
            // was stored and shown again, although it lies below the box's initial range.
            InWizard(navi =>
            {
                Assert.Equal(0, Find<NumericUpDown>(navi, "nUpDwnBrightness").Value);
                Assert.Equal(0, Find<TrackBar>(navi, "tbBrightness").Value);
            });
        }

        private static teCAMERA_STATES SensorState()
        {
            // Both variables are overwritten through ref; MAX is only a starting value, and only
            // the state is returned.
            bool connected = false;
            var state = teCAMERA_STATES.CAMERA_STATE_MAX;
            LogicCtrl.avlcGetCameraState(ref connected, ref state);
            return state;
        }

        /// <summary>A program with a master picture and a tool of the kind, the tool active: the wizard's later steps open.</summary>
        internal static short PrepareMasterAndTool(teVSA_KIND kind = teVSA_KIND.VSA_KIND_SHAPE)
        {
            // The trigger fills picture log index 0, which the master is then taken from.
            LogicCtrl.avlcSendTrigger();
            new SetMasterCommand(_ => true).Execute(new NaviShootData { PictureType = MasterSourceType.PictureLog, PictureIndex = 0 });
            // Stays -1 if CommandCompleted is not raised during Execute; otherwise it holds the
            // new tool's index unboxed as a short.
            short tool = -1;
            var add = new AddVsaCommand(kind, _ => true);
            add.CommandCompleted += (s, e) => tool = (short)e.Result;
            add.Execute(null);
            // The tool becomes the active one, which the tool step's Edit button opens.
            new SetActiveVsaCommand(_ => true).Execute(tool);
            return tool;
        }

        /// <summary>The output step's extension tab, then its first logic's editor.</summary>
        private static void OpenLogic1(NaviView navi)
        {
            var logic1 = Find<Button>(navi, "btnLogic1");
            // Button.PerformClick does nothing while the button cannot be selected, as when it is
            // hidden on an unselected tab, so the extension tab is shown first.
            Find<TabControl>(navi, "tabControl").SelectedTab = Find<TabPage>(navi, "tabExtention");
            logic1.PerformClick();
        }

        internal static void NextStep(NaviView navi, int steps)
        {
            // Each click moves one step, so 2 goes from the condition step through the master to
            // the tools and 3 reaches the output step; DoEvents runs once, after all the clicks.
            for (int i = 0; i < steps; i++) { Find<Button>(navi, "btnNext").PerformClick(); }
            Application.DoEvents();
        }

        [Fact]
        public void InTheToolEditor_TheEraserKeepsTheTestFromStarting_AndARunningTestKeepsTheEraserFromStarting()
        {
            PrepareMasterAndTool();
            InWizard(navi =>
            {
                // Condition step, then master, then tools; the active tool's editor opens.
                NextStep(navi, 2);
                // Opens the editor of the active tool set by PrepareMasterAndTool.
                Find<Button>(navi, "btnEdit").PerformClick();
                Application.DoEvents();
                var eraser = Find<CheckBox>(navi, "chkEraser");
                var test = Find<CheckBox>(navi, "chkTest");

                eraser.Checked = true;
                test.Checked = true;
                // With the eraser on, checking Test is undone: the box reads unchecked and the
                // sensor stays out of test-run.
                Assert.False(test.Checked);
                Assert.NotEqual(teCAMERA_STATES.CAMERA_STATE_SETTING_TESTRUN, SensorState());

                // Ending the eraser lets the test start, which moves the sensor into test-run.
                Find<Button>(navi, "btnCancelEraser").PerformClick();
                test.Checked = true;
                Assert.Equal(teCAMERA_STATES.CAMERA_STATE_SETTING_TESTRUN, SensorState());
                eraser.Checked = true;
                // The reverse rule: while a test runs, checking the eraser is undone.
                Assert.False(eraser.Checked);
            });
        }

        [Fact]
        public void OutputPatternsSetInTheOutputStep_ReachTheSensor_AndAreShownWhenTheStepOpensAgain()
        {
            PrepareMasterAndTool();
            InWizard(navi =>
            {
                NextStep(navi, 3);
                // The first output's pattern, read back from the sensor as GetPattern(0).
                Find<ComboBox>(navi, "cboOutFirst").SelectedValue = teOUT_PATTERN.OUT_PTN_TOTAL_NG;
                Find<RadioButton>(navi, "rdbValidTriggerError").Checked = true;
            });

            using (var patterns = new OutputPatternAccessor())
            {
                patterns.Load();
                Assert.Equal(teOUT_PATTERN.OUT_PTN_TOTAL_NG, patterns.GetPattern(0));
                Assert.True(patterns.GetTriggerError());
            }

            InWizard(navi =>
            {
                NextStep(navi, 3);
                // The reopened output step selects the stored pattern in the combo box.
                Assert.Equal(teOUT_PATTERN.OUT_PTN_TOTAL_NG, Find<ComboBox>(navi, "cboOutFirst").SelectedValue);
                Assert.True(Find<RadioButton>(navi, "rdbValidTriggerError").Checked);
            });
        }

        [Fact]
        public void ALogicCombinedInTheOutputStep_ReachesTheSensor_AndIsShownWhenItsEditorOpensAgain()
        {
            PrepareMasterAndTool();
            InWizard(navi =>
            {
                NextStep(navi, 3);
                OpenLogic1(navi);
                Find<RadioButton>(navi, "rdbOr").Checked = true;
                // OK stores the logic; btnLogic1's setting is read back at index 0.
                Find<Button>(navi, "btnOK").PerformClick();
            });

            using (var logic = new LogicOutputAccessor())
            {
                logic.SetIndex(0);
                logic.Load();
                // The Or choice made in the editor is stored as the logic's operator.
                Assert.Equal(teLOGIC_OPERATOR.LOGIC_OPERATOR_OR, logic.GetSetting().eOperator);
            }

            InWizard(navi =>
            {
                NextStep(navi, 3);
                OpenLogic1(navi);
                Assert.True(Find<RadioButton>(navi, "rdbOr").Checked);
            });
        }

        [Fact]
        public void EditingACountTool_StoresItsAreaShapeAndItsSearchPrecisionEachFromItsOwnButtons()
        {
            // The count tool's index, used to read its stored area shape and precision after the
            // wizard closes.
            short count = PrepareMasterAndTool(teVSA_KIND.VSA_KIND_COUNT);
            InWizard(navi =>
            {
                NextStep(navi, 2);
                Find<Button>(navi, "btnEdit").PerformClick();
                Application.DoEvents();
                // The eraser's OK asks the editor's OK again with no parameter: it stays enabled.
                Find<CheckBox>(navi, "chkEraser").Checked = true;
                Find<Button>(navi, "btnOKEraser").PerformClick();
                Assert.True(Find<Button>(navi, "btnOK").Enabled);
                // Checking rdbPrecise after rdbCircle leaves rdbCircle checked, so the two choices
                // do not share one radio group.
                Find<RadioButton>(navi, "rdbCircle").Checked = true;
                Find<RadioButton>(navi, "rdbPrecise").Checked = true;
                Assert.True(Find<RadioButton>(navi, "rdbCircle").Checked);
                Find<Button>(navi, "btnOK").PerformClick();
            });

            using (var tool = new CountVsaAccessor())
            {
                tool.SetIndex(count);
                tool.Load();
                // Both choices reach the sensor through the editor's OK.
                Assert.Equal(teVECTORAREAITEM.VECTORAREAITEM_CIRCLE, tool.GetVectorType());
                Assert.Equal(teSHAPESEARCHPRECISION.SHAPESEARCHPRECISION_PRECISE, tool.GetSearchPrecision());
            }
        }

        [Fact]
        public void ChoosingEachToolInTheToolStep_ThenEdit_OpensThatToolsEditor()
        {
            short position = PrepareMasterAndTool(teVSA_KIND.VSA_KIND_POS);
            // The position tool is added first and the array then adds a shape and a count tool,
            // so count is active when the wizard opens and the loop starts by switching to shape.
            short[] tools = { PrepareMasterAndTool(), PrepareMasterAndTool(teVSA_KIND.VSA_KIND_COUNT), position };
            InWizard(navi =>
            {
                NextStep(navi, 2);
                foreach (short tool in tools)
                {
                    // Setting Active on the panel whose Index matches chooses that tool; Single
                    // throws if no panel, or more than one, carries it.
                    Find<FlowLayoutPanel>(navi, "flPanelSensor").Controls.Cast<VsaPanel>().Single(panel => panel.Index == tool).Active = true;
                    // The sensor's message that the active tool changed.
                    Application.DoEvents();
                    Find<Button>(navi, "btnEdit").PerformClick();
                    Application.DoEvents();
                    // The editor's VsaNo is the tool it opened for, which must be the one just
                    // chosen.
                    Assert.Equal(tool, ((IVsaSettingUserControl)Find<Control>(navi, "VsaSettingCotrol")).VsaNo);
                    // OK closes the editor and returns to the tool step for the next tool.
                    Find<Button>(navi, "btnOK").PerformClick();
                    Application.DoEvents();
                }
            });
        }

        [Fact]
        public void GivingAColourAreaToolAnUpperLimit_TakesTheFirstRange_AndTakingItAwayAgainIsKept_EachShownWhenTheEditorOpensAgain()
        {
            short area = PrepareMasterAndTool(teVSA_KIND.VSA_KIND_COLOR_AREA);
            // Opens the tool's editor in the wizard, lets the job work in it, and reads what the sensor keeps.
            teHITHRESHOLDSETTING InEditor(Action<NaviView> job)
            {
                InWizard(navi =>
                {
                    NextStep(navi, 2);
                    Find<Button>(navi, "btnEdit").PerformClick();
                    Application.DoEvents();
                    job(navi);
                });
                // Read after the wizard has closed, so the value is what OK stored on the sensor.
                using (var tool = new ColorAreaVsaAccessor())
                {
                    tool.SetIndex(area);
                    tool.Load();
                    return tool.GetHiThresholdType();
                }
            }

            // A new tool has no upper limit, and its range list no selection.
            Assert.Equal(teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200, InEditor(navi =>
            {
                // With no range chosen, checking the upper limit stores the first range,
                // HITHRESHOLDSETTING_200.
                Find<CheckBox>(navi, "chkLimitUpper").Checked = true;
                Find<Button>(navi, "btnOK").PerformClick();
            }));
            Assert.Equal(teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID, InEditor(navi =>
            {
                // The reopened editor selects the stored range in its range list.
                Assert.Equal(teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200, Find<ComboBox>(navi, "cmbTestRange").SelectedValue);
                // Unchecking the limit stores HITHRESHOLDSETTING_INVALID through OK.
                Find<CheckBox>(navi, "chkLimitUpper").Checked = false;
                Find<Button>(navi, "btnOK").PerformClick();
            }));
            // A third opening shows the box unchecked; no OK is clicked, and the returned type is
            // ignored.
            InEditor(navi => Assert.False(Find<CheckBox>(navi, "chkLimitUpper").Checked));
        }
    }
}
