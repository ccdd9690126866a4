/*
 * Runs the I/O setting and output test commands against a connected sensor, then reads the results
 * back through InOutSettingAccessor. ConnectedSensorIn puts the sensor into the wanted camera
 * state first. Setting builds the command's input data. The tests check three things: every field
 * the command stores, that level mode leaves the stored one-shot times alone, and that the output
 * command switches only the output it names. The first test also checks that the command returns
 * the sensor to the state it found it in.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.IoSetting.Command;
using Keyence.AS.ImagerApplication.Views.IoSetting.DataSource;
using Xunit;

namespace Tests.Settings
{
    public class IoSettingCommandTests
    {
        /// <summary>
        /// Initialize, connect and change state must run in this order. Each step is asserted, so a
        /// failure stops the test at that step rather than later.
        /// </summary>
        private static void ConnectedSensorIn(teCAMERA_STATES state)
        {
            Assert.Equal(teRET_CODE.RET_CODE_SUCCESS, LogicCtrl.avlcInitializeLogicCtrl());
            Assert.Equal(teRET_CODE.RET_CODE_SUCCESS, LogicCtrl.avlcAutoConnect());
            Assert.Equal(teRET_CODE.RET_CODE_SUCCESS, LogicCtrl.avlcChangeState(state));
        }

        /// <summary>
        /// Apart from the timer mode and the two times, every field gets a fixed value. InFunc1,
        /// InFunc6 and OutStyle4 are read back later at array indices 0, 5 and 3.
        /// </summary>
        private static IoSettingData Setting(teOUT_TIMER_FUNC mode, ushort delay, ushort pulse)
        {
            var data = new IoSettingData
            {
                OutMode = mode, DelayOneShot = delay, PulseOneShot = pulse,
                IoType = teIO_TYPE.IO_TYPE_PNP, OuterBankSwitch = true, SaveMaster = true,
            };
            data.InFunc1 = teIN_PATTERN.IN_PTN_TRIGGER_DN;
            data.InFunc6 = teIN_PATTERN.IN_PTN_ERR_CLR;
            data.OutStyle4 = teOUTPUT_STYLES.OUTPUT_STYLE_NC;
            return data;
        }

        [Fact]
        public void SetIoSetting_StoresEverySettingOnTheSensorAndRestoresItsMode()
        {
            ConnectedSensorIn(teCAMERA_STATES.CAMERA_STATE_SETTING_THRESHOLD);

            // Runs with the sensor in the threshold setting state, so the state check after the
            // read-back shows whether the command restores that state.
            new SetIoSettingCommand(null).Execute(Setting(teOUT_TIMER_FUNC.OUT_TIMER_FUNC_ONESHOT, 120, 30));

            using (var io = new InOutSettingAccessor())
            {
                io.Load();
                var input = io.GetInputSetting();
                var output = io.GetOutputSetting();
                Assert.Equal(teIN_PATTERN.IN_PTN_TRIGGER_DN, teIN_PATTERN_Array.frompointer(input.eFuncs).getitem(0));
                Assert.Equal(teIN_PATTERN.IN_PTN_ERR_CLR, teIN_PATTERN_Array.frompointer(input.eFuncs).getitem(5));
                Assert.True(input.bSaveMaster);
                Assert.Equal(teOUTPUT_STYLES.OUTPUT_STYLE_NC, teOUTPUT_STYLES_Array.frompointer(output.eStyle).getitem(3));
                Assert.Equal(teOUT_TIMER_FUNC.OUT_TIMER_FUNC_ONESHOT, output.eMode);
                Assert.Equal(120, output.wDelay);
                Assert.Equal(30, output.wPulse);
                Assert.Equal(teIO_TYPE.IO_TYPE_PNP, io.GetIOType());
                Assert.True(io.GetOuterProgramSwitch());
            }
            bool connected = false;
            // The state starts at CAMERA_STATE_MAX, so if the call below does not write it, the
            // assertion fails.
            var state = teCAMERA_STATES.CAMERA_STATE_MAX;
            LogicCtrl.avlcGetCameraState(ref connected, ref state);
            Assert.Equal(teCAMERA_STATES.CAMERA_STATE_SETTING_THRESHOLD, state);
        }

        [Fact]
        public void SetIoSetting_InLevelMode_KeepsTheOneShotTimesTheSensorHolds()
        {
            ConnectedSensorIn(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED);
            // The first run stores one-shot times of 120 and 30 on the sensor.
            new SetIoSettingCommand(null).Execute(Setting(teOUT_TIMER_FUNC.OUT_TIMER_FUNC_ONESHOT, 120, 30));

            // The second run asks for 5 and 6 in level mode. The read-back still shows 120 and 30,
            // so in level mode the times the sensor already holds are kept.
            new SetIoSettingCommand(null).Execute(Setting(teOUT_TIMER_FUNC.OUT_TIMER_FUNC_LEVEL, 5, 6));

            using (var io = new InOutSettingAccessor())
            {
                io.Load();
                Assert.Equal(teOUT_TIMER_FUNC.OUT_TIMER_FUNC_LEVEL, io.GetOutputSetting().eMode);
                Assert.Equal(120, io.GetOutputSetting().wDelay);
                Assert.Equal(30, io.GetOutputSetting().wPulse);
            }
        }

        [Fact]
        public void SetOutputState_TurnsTheSensorsOutputOnAndOff()
        {
            // The output test runs with the sensor in the I/O test state.
            ConnectedSensorIn(teCAMERA_STATES.CAMERA_STATE_SETTING_IOTEST);
            var command = new SetOutputStateCommand(null);

            command.Execute(new IoOutputTestData { Index = 2, On = true });
            // A new accessor is loaded for each read, so it reflects the state after the preceding
            // Execute.
            using (var io = new InOutSettingAccessor())
            {
                io.Load();
                Assert.True(io.GetOutputState(2));
                // Output 1 stays off while output 2 is on, so the command switches only the output
                // whose index it is given.
                Assert.False(io.GetOutputState(1));
            }

            command.Execute(new IoOutputTestData { Index = 2, On = false });
            using (var io = new InOutSettingAccessor())
            {
                io.Load();
                Assert.False(io.GetOutputState(2));
            }
        }
    }
}
