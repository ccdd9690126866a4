/*
 * Two master image status values, NONE 0 and LIGHT_ADJUST 1, with no MAX member.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teREG_STATUS_MASTER_IMG : int
	{
		REG_STATUS_MASTER_IMG_NONE = 0,
		REG_STATUS_MASTER_IMG_LIGHT_ADJUST = 1,
	}
}
