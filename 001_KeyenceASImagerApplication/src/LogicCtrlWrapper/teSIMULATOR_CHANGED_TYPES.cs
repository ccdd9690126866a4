/*
 * Bit flags LOG 1, SYSTEM 2 and BANK 4 combine, so LOG with BANK gives 5. NONE is 0.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teSIMULATOR_CHANGED_TYPES : int
	{
		SIMULATOR_CHANGED_TYPE_NONE = 0,
		SIMULATOR_CHANGED_TYPE_LOG = 1,
		SIMULATOR_CHANGED_TYPE_SYSTEM = 2,
		SIMULATOR_CHANGED_TYPE_BANK = 4,
	}
}
