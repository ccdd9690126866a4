/*
 * Table-driven checks of three small runtime rules. They cover converting statistics times from
 * nanoseconds to displayed milliseconds, mapping sensor judgement results to tuning states and
 * back, and deciding which auto-tune exit flags close the registration dialog.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using Keyence.AS.ImagerApplication.Views.Running.States;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Forms;
using Xunit;

namespace Tests.Runtime
{
    public class RuntimeRulesTests
    {
        [Theory]
        [InlineData(0u, 0u)]
        [InlineData(1u, 1u)]
        [InlineData(1000u, 1u)]
        [InlineData(1001u, 2u)]
        [InlineData(9999000u, 9999u)]
        [InlineData(12000000u, 9999u)]
        public void StatisticsTimes_AreWholeMillisecondsRoundedUpAndCappedAtFourDigits(uint nanosec, uint shown)
        {
            // Times round up to whole milliseconds and are capped at 9999: 1000 gives 1 and 1001
            // gives 2, while 12000000 would give 12000 but shows 9999. 0 stays 0.
            Assert.Equal(shown, RunningStatisticsInfo.ConvertNanoSecToMilliSec(nanosec));
        }

        [Theory]
        [InlineData(teSENSORJUDGERESULT.SENSORJUDGERESULT_OK, teTUNING_STATES.TUNING_STATE_OK)]
        [InlineData(teSENSORJUDGERESULT.SENSORJUDGERESULT_NG, teTUNING_STATES.TUNING_STATE_NG)]
        [InlineData(teSENSORJUDGERESULT.SENSORJUDGERESULT_HIGH, teTUNING_STATES.TUNING_STATE_NG_LARGE)]
        [InlineData(teSENSORJUDGERESULT.SENSORJUDGERESULT_LOW, teTUNING_STATES.TUNING_STATE_NG_SMALL)]
        [InlineData(teSENSORJUDGERESULT.SENSORJUDGERESULT_INVALID, teTUNING_STATES.TUNING_STATE_NONE)]
        public void RegressionJudgements_MapToTuningStatesBothWays(teSENSORJUDGERESULT judge, teTUNING_STATES state)
        {
            // Each pair must map in both directions, so the two conversion methods stay inverse to
            // each other for these five values.
            Assert.Equal(state, RegressionPicture.ConverTuningStates(judge));
            Assert.Equal(judge, RegressionPicture.ConvertSensorJudgeResult(state));
        }

        [Fact]
        public void RegressionJudgements_WithoutATuningState_MapToTheEndMarkers()
        {
            // The MAX values of the two enums correspond to each other in both directions.
            Assert.Equal(teTUNING_STATES.TUNING_STATE_MAX, RegressionPicture.ConverTuningStates(teSENSORJUDGERESULT.SENSORJUDGERESULT_MAX));
            Assert.Equal(teSENSORJUDGERESULT.SENSORJUDGERESULT_MAX, RegressionPicture.ConvertSensorJudgeResult(teTUNING_STATES.TUNING_STATE_MAX));
        }

        [Theory]
        [InlineData(AutoTuneExitFlag.AutoTuneOk, true)]
        [InlineData(AutoTuneExitFlag.AutoTuneNext, true)]
        [InlineData(AutoTuneExitFlag.AutoTuneIgnore, true)]
        [InlineData(AutoTuneExitFlag.AutoExit, true)]
        [InlineData(AutoTuneExitFlag.AutoTuneCancel, false)]
        [InlineData(AutoTuneExitFlag.None, false)]
        public void RegistrationDialog_StaysOpenOnlyAfterCancelOrANewLiveShot(AutoTuneExitFlag exitFlag, bool closes)
        {
            // Ok, Next, Ignore and Exit close the dialog; Cancel and None keep it open.
            Assert.Equal(closes, ToolAutoTuningManager.IsAutoTuneRegistClosing(exitFlag));
        }
    }
}
