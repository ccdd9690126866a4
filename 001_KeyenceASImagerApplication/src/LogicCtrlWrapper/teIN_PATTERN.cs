/*
 * Input pattern values where BANK_n is 5 + n, e.g. IN_PTN_BANK_3 is 8; OFF is 0 and IN_PTN_MAX
 * (10) counts them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teIN_PATTERN
    {
        IN_PTN_OFF = 0,
        IN_PTN_TRIGGER_UP = 1,
        IN_PTN_TRIGGER_DN = 2,
        IN_PTN_TEACH = 3,
        IN_PTN_ERR_CLR = 4,
        IN_PTN_BANK_0 = 5,
        IN_PTN_BANK_1 = 6,
        IN_PTN_BANK_2 = 7,
        IN_PTN_BANK_3 = 8,
        IN_PTN_BANK_4 = 9,
        IN_PTN_MAX = 10,
    }
}
