/*
 * Two saving modes, NONE 0 and SWITCH_OFF 1, with INVALID_LAST 2 ending them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teSAVING_MODES : int
	{
		SAVING_MODE_NONE = 0,
		SAVING_MODE_SWITCH_OFF = 1,
		SAVING_MODE_INVALID_LAST = 2,
	}
}
