/*
 * The numbers in the names are not the values: HITHRESHOLDSETTING_200 is 1 and
 * HITHRESHOLDSETTING_999 is 2, with INVALID 0 and MAX 3.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teHITHRESHOLDSETTING
    {
        HITHRESHOLDSETTING_INVALID,
        HITHRESHOLDSETTING_200,
        HITHRESHOLDSETTING_999,
        HITHRESHOLDSETTING_MAX,
    }
}
