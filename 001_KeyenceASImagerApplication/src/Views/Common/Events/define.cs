/*
 * Defines GUI user-message ids and the delegate signatures for message and parameter events.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Events;

namespace Keyence.AS.ImagerApplication.Views.Common.Events
{
	public enum GuiUserMessages : int
	{
		/// <summary>
		/// Starts one past the common maximum, so this id falls outside the range 0 up to
		/// teUSER_MESSAGES.UM_COMMON_DEFINED_MAX.
		/// </summary>
		PollingTimer = (int)teUSER_MESSAGES.UM_COMMON_DEFINED_MAX + 1,
		
	}
	public delegate void MessageEventDelegate(object sender, MessageEventArgs args);
	/// <summary>
	/// Unlike MessageEventDelegate, this returns bool, so a handler can hand a result back to the
	/// raiser.
	/// </summary>
	public delegate bool ParamEventDelegate( object sender, ParamEventArgs args );
}
