/*
 * Two tuning types, NORMAL 0 and DELETED 1, with MAX 2 ending them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teTUNING_TYPES : int
	{
		TUNING_TYPE_NORMAL = 0,
		TUNING_TYPE_DELETED = 1,
		TUNING_TYPE_MAX = 2,
	}
}
