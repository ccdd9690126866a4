/*
 * Lists regression source kinds plus two progress states; None is 0 and the default.
 */
namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls
{
	public enum RegressionType
	{
		None,
		Live,
		LiveRegist,
		FileIvaLog,
		FileIvaMaster,
		FileIvp,
		MonitorLog,
		FileSim,
		Regressioning,
		Regressioned
	}
}
