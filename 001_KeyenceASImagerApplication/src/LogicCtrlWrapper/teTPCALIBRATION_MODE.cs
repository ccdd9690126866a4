/*
 * ENABLED is 0 and DISABLED is 1, so zero means enabled.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teTPCALIBRATION_MODE : int
	{
		TPCALIBRATION_MODE_ENABLED = 0,
		TPCALIBRATION_MODE_DISABLED = 1,
		TPCALIBRATION_MODE_MAX = 2,
	}
}
