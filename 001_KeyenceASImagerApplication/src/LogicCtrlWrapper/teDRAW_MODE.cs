/*
 * Lists the screen drawing modes as explicitly numbered values running without gaps from 0 to 38,
 * so each member keeps its number even if lines are reordered, while changing a number changes the
 * meaning of any integer converted to this type. NONE is 0 and is also the default of an unset
 * field.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teDRAW_MODE
    {
        DRAW_MODE_NONE = 0,
        DRAW_MODE_RUNNING = 1,
        DRAW_MODE_TEST_RUNNING = 2,
        DRAW_MODE_MASTER = 3,
        DRAW_MODE_MASTER_HIDE_LIGHT_ADJUST = 4,
        DRAW_MODE_WORK_REGISTRATION_LIVE = 5,
        DRAW_MODE_WORK_REGISTRATION_LOG = 6,
        DRAW_MODE_WORK_REGISTRATION_IVP = 7,
        DRAW_MODE_WORK_REGISTRATION_IVA = 8,
        DRAW_MODE_REGISTERED_WORK = 9,
        DRAW_MODE_REGISTERING_WORK = 10,
        DRAW_MODE_NOT_REGISTERABLE_WORK = 11,
        DRAW_MODE_REGISTERED_MASTER = 12,
        DRAW_MODE_LOG = 13,
        DRAW_MODE_SHOOTING = 14,
        DRAW_MODE_SHOOTING_MASTER = 15,
        DRAW_MODE_SENSOR_SELECTING = 16,
        DRAW_MODE_SENSOR_EDITING = 17,
        DRAW_MODE_SENSOR_PARAM_EDITING = 18,
        DRAW_MODE_SENSOR_PARAM_EDITING_LIVE = 19,
        DRAW_MODE_SENSOR_PARAM_EDITING_WORK = 20,
        DRAW_MODE_PIC_SIZE_SETTING = 21,
        DRAW_MODE_COLOR_FILTER = 22,
        DRAW_MODE_TEST_RUNNING_VSA = 23,
        DRAW_MODE_MASTER_FROM_LOG = 24,
        DRAW_MODE_MASTER_FROM_IVP = 25,
        DRAW_MODE_MASTER_FROM_IVA_LOG = 26,
        DRAW_MODE_LIGHT_ADJUST = 27,
        DRAW_MODE_LIGHT_ADJUST_EDITING = 28,
        DRAW_MODE_LIGHT_ADJUST_TEST = 29,
        DRAW_MODE_TRAPEZOID_ADJUST = 30,
        DRAW_MODE_TESTRUN_VSA_SELECTING = 31,
        DRAW_MODE_PIC_SIZE_SETTING_SIM = 32,
        DRAW_MODE_MASTER_FROM_IVA_MASTER = 33,
        DRAW_MODE_OUTSETTING = 34,
        DRAW_MODE_BANK_LIST = 35,
        DRAW_MODE_REGRESSION_WORK = 36,
        DRAW_MODE_SIMULATOR_LOG = 37,
        DRAW_MODE_SENSOR_PARAM_EDITING_SIMULATOR = 38,
        /// <summary>
        /// Set to 39, one past the last real mode and equal to their count, so a value v is a real
        /// mode only when 0 &lt;= v &lt; DRAW_MODE_INVALID_LAST.
        /// </summary>
        DRAW_MODE_INVALID_LAST = 39,
    }
}
