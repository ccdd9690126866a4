/*
 * Trigger sources INTERNAL 0 and EXTERNAL 1, with MAX 2 ending them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teTRIGGER_TYPES : int
	{
		TRIGGER_TYPE_INTERNAL = 0,
		TRIGGER_TYPE_EXTERNAL = 1,
		TRIGGER_TYPE_MAX = 2,
	}
}
