/*
 * File-load results numbered from 0 in declared order: NONE (0), also the default, means no error,
 * values 1 to 11 name failures, and MAX (12) counts them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teIV_FILE_LOAD_ERRORS
    {
        IV_FILE_LOAD_ERROR_NONE,
        IV_FILE_LOAD_ERROR_SIZE,
        IV_FILE_LOAD_ERROR_SO_SENSOR,
        IV_FILE_LOAD_ERROR_SO_SENSOR_VERSION,
        IV_FILE_LOAD_ERROR_MONITER_SENSOR_VERSION,
        IV_FILE_LOAD_ERROR_SENSOR_VERSION,
        IV_FILE_LOAD_ERROR_IMAGE_VERSION,
        IV_FILE_LOAD_ERROR_COMPATIBLE,
        IV_FILE_LOAD_ERROR_ADJUSTMENT,
        IV_FILE_LOAD_ERROR_OPEN,
        IV_FILE_LOAD_ERROR_READ,
        IV_FILE_LOAD_ERROR_UNKNOWN,
        IV_FILE_LOAD_ERROR_MAX,
    }
}
