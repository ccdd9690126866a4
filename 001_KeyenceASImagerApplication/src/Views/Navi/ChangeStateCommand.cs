/*
 * Defines the four navigation states and a callback signature that receives the target state.
 */
namespace Keyence.AS.ImagerApplication.Views.Navi
{
	public enum NaviState
	{
		Condition,
		Shoot,
		Vsa,
		Output
	}

	public delegate void ChangeStateDelegate( NaviState changeState );
}
