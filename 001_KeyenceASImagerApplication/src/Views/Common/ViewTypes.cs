/*
 * Lists four view kinds: Running, Vsasetting, JudgementAdjust and AutoTuning.
 */
namespace Keyence.AS.ImagerApplication.Views.Common
{
	public enum ViewTypes
	{
		Running,
		Vsasetting,
		JudgementAdjust,
		AutoTuning
	}
}
