/*
 * Exercises the setup wizard's commands directly, without opening any window. Each test builds a
 * command with an always-true predicate, executes it with a data object or null, and then reads
 * the sensor's stored settings back through new accessors. xUnit runs the constructor before every
 * test, so each one starts from a sensor in setting mode whose bank settings have just been read.
 * AddActiveTool is the usual first step, because the delete, edit and test commands act on the
 * active tool. Tools and ShapeScore load a new accessor on each call, so every assertion sees the
 * values left by the latest command.
 */
using Keyence.AS.ImagerApplication;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Navi.Commands;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Xunit;

namespace Tests.Navi
{
    /// <summary>The wizard's jobs through its commands and setting panels, on the simulated sensor.</summary>
    public class NaviJobsTests
    {
        public NaviJobsTests()
        {
            // A new sensor (one program, the position tool); the wizard opens on the program's settings.
            LogicCtrl.avlcInitializeLogicCtrl();
            LogicCtrl.avlcAutoConnect();
            Program.LoadGuiVersion();
            LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED);
            // This read starts a wizard session: CancelNaviCommand later returns to what this call
            // read, as the last test shows.
            LogicCtrl.avlcGetBankSetting();
        }

        private static short AddActiveTool(teVSA_KIND kind)
        {
            // The new tool's index arrives through CommandCompleted, whose Result is unboxed as a
            // short; -1 is what remains if that event is not raised during Execute.
            short added = -1;
            var add = new AddVsaCommand(kind, _ => true);
            add.CommandCompleted += (s, e) => added = (short)e.Result;
            add.Execute(null);
            // Executed with the index, this makes the new tool the active one, which later
            // commands executed with null or with panel data then act on.
            new SetActiveVsaCommand(_ => true).Execute(added);
            return added;
        }

        private static VsaSettingAccessor Tools()
        {
            // A new accessor is loaded on each call rather than kept, so counts, kinds and names
            // reflect the latest command.
            var tools = new VsaSettingAccessor();
            tools.Load();
            return tools;
        }

        private static ushort ShapeScore(short vsaNo)
        {
            var shape = new ShapeVsaAccessor();
            // SetIndex comes before Load so the accessor reads that tool's settings; GetScore is
            // where the wizard's Tolerance ends up (70 and 55 in the tests below).
            shape.SetIndex(vsaNo);
            shape.Load();
            return shape.GetScore();
        }

        [Fact]
        public void AddingCopyingAndDeletingTools_ChangeTheProgramsToolList()
        {
            short shape = AddActiveTool(teVSA_KIND.VSA_KIND_SHAPE);
            // The count is 0 before the add (the last test's cancel brings it back there), so one
            // added tool gives 1.
            Assert.Equal(1, Tools().GetValidVsaCount());
            Assert.Equal(teVSA_KIND.VSA_KIND_SHAPE, Tools().GetType(shape));

            short copy = 0;
            // Fills copy, through ref, with an unused index for a shape tool; the copy command
            // then writes the source's settings into that index.
            LogicCtrl.avlcGetVsaFreeIndex(teVSA_KIND.VSA_KIND_SHAPE, ref copy);
            new CopyVsaCommand(_ => true) { SourceVsaIndex = shape, DestVsaIndex = copy }.Execute(null);
            Assert.Equal(2, Tools().GetValidVsaCount());
            Assert.Equal(teVSA_KIND.VSA_KIND_SHAPE, Tools().GetType(copy));

            // With null, the delete removes the active tool, which is still the original rather
            // than the copy: the count drops back to 1 and the original's index is no longer
            // valid.
            new DeleteVsaCommand(_ => true).Execute(null);
            Assert.Equal(1, Tools().GetValidVsaCount());
            Assert.False(Tools().GetValid(shape));
        }

        [Fact]
        public void EditingATool_StoresTheWizardsValues_AndCancellingRestoresTheEarlierOnes()
        {
            short shape = AddActiveTool(teVSA_KIND.VSA_KIND_SHAPE);
            // What the setting panel keeps when the edit starts.
            VsaSettingHelperBase begin = CreateVsaHelper.Create(shape);
            ushort scoreBefore = ShapeScore(shape);

            EndEditShapeVsaCommand.CreateInstance(_ => true).Execute(new NaviVsaShapeData { Name = "EDGE", Tolerance = 70 });
            Assert.Equal("EDGE", Tools().GetName(shape));
            Assert.Equal(70, ShapeScore(shape));

            // Only inequality is checked for the name, since its value before the edit is not
            // fixed by this test.
            CancelEditVsaCommand.CreateInstance(_ => true).Execute(begin);
            Assert.NotEqual("EDGE", Tools().GetName(shape));
            Assert.Equal(scoreBefore, ShapeScore(shape));
        }

        [Fact]
        public void TestingATool_RunsTheSensorOnTheWizardsThreshold_AndCancellingTheTestRestoresIt()
        {
            short shape = AddActiveTool(teVSA_KIND.VSA_KIND_SHAPE);
            VsaSettingHelperBase begin = CreateVsaHelper.Create(shape);
            ushort scoreBefore = ShapeScore(shape);

            // Starting the test both writes the tolerance as the score (55) and moves the sensor
            // from setting-stopped into the test-run state.
            StartTestShapeVsaCommand.CreateInstance(_ => true).Execute(new NaviVsaShapeData { Tolerance = 55 });
            bool connected = false;
            // CAMERA_STATE_MAX is only an initial value; the call overwrites it through ref.
            var state = teCAMERA_STATES.CAMERA_STATE_MAX;
            LogicCtrl.avlcGetCameraState(ref connected, ref state);
            Assert.Equal(teCAMERA_STATES.CAMERA_STATE_SETTING_TESTRUN, state);
            Assert.Equal(55, ShapeScore(shape));

            var cancel = new CancelTestVsaCommand(_ => true);
            bool completed = false;
            cancel.CommandCompleted += (s, e) => completed = true;
            cancel.Execute(begin);
            Assert.Equal(scoreBefore, ShapeScore(shape));
            // Completed is read after Execute returns, so the completion event must be raised
            // within the call.
            Assert.True(completed);
        }

        [Fact]
        public void RegisteringAPictureOfTheLog_GivesTheProgramAMaster()
        {
            // The trigger puts a picture into the log, so index 0 of the picture log exists for
            // SetMasterCommand to register.
            LogicCtrl.avlcSendTrigger();
            new SetMasterCommand(_ => true).Execute(new NaviShootData { PictureType = MasterSourceType.PictureLog, PictureIndex = 0 });

            var master = new ShootingMasterImageAccessor();
            master.Load();
            Assert.True(master.GetMasterImageExist());
        }

        [Fact]
        public void CancellingTheWizard_DropsItsChanges_FinishingKeepsThem()
        {
            AddActiveTool(teVSA_KIND.VSA_KIND_SHAPE);
            // Cancelling drops everything since the constructor's avlcGetBankSetting, so the added
            // tool is gone and the count is 0.
            new CancelNaviCommand(_ => true).Execute(null);
            Assert.Equal(0, Tools().GetValidVsaCount());

            LogicCtrl.avlcGetBankSetting();
            AddActiveTool(teVSA_KIND.VSA_KIND_SHAPE);
            // Finishing keeps the added tool in the program's settings.
            new SetNaviCommand(_ => true).Execute(null);
            // The next wizard session starts from the kept settings.
            LogicCtrl.avlcGetBankSetting();
            new CancelNaviCommand(_ => true).Execute(null);
            // Cancelling after the new read only returns to the kept state, so the tool finished
            // in the previous session remains and the count is 1.
            Assert.Equal(1, Tools().GetValidVsaCount());
        }
    }
}
