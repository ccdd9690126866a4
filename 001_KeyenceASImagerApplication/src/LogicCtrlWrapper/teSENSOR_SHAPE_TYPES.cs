/*
 * Two shape kinds, RECT 0 and CIRCLE 1, with no MAX member.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teSENSOR_SHAPE_TYPES : int
	{
		SENSOR_SHAPE_TYPE_RECT = 0,
		SENSOR_SHAPE_TYPE_CIRCLE = 1,
	}
}
