/*
 * Two storage choices, ROM 0 and RAM 1, with MAX 2 ending the range.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teNETWORK_SETTING_MEMORY : int
	{
		NETWORK_SETTING_MEMORY_ROM = 0,
		NETWORK_SETTING_MEMORY_RAM = 1,
		NETWORK_SETTING_MEMORY_MAX = 2,
	}
}
