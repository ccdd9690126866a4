/*
 * Sensor status codes 0 to 2, plus SHORT_MEMORY on the separate high bit 0x8000.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teREG_STATUS_SENSOR : int
	{
		REG_STATUS_SENSOR_NONE = 0,
		REG_STATUS_SENSOR_SHORT_SHAPE = 1,
		REG_STATUS_SENSOR_SHORT_AREA = 2,
		REG_STATUS_SENSOR_SHORT_MEMORY = 0x8000,
	}
}
