/*
 * SUCCESS is 0 and each failure kind takes a value from 1 to 7. MAX 8 is one past the last.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teRET_CODE : int
	{
		RET_CODE_SUCCESS = 0,
		RET_CODE_PARAM_ERROR = 1,
		RET_CODE_INVALID = 2,
		RET_CODE_TIMEOUT = 3,
		RET_CODE_CAMERA_NOT_CONNECTED = 4,
		RET_CODE_USB_NOT_CONNECTED = 5,
		RET_CODE_FAILED = 6,
		RET_CODE_FAILED_TO_WRITE_STORED_DATA = 7,
		RET_CODE_MAX = 8,
	}
}
