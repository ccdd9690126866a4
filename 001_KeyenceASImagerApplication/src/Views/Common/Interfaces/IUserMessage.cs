/*
 * Exposes a UserMessage event through the generic EventHandler with MessageEventArgs.
 */
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Events;

namespace Keyence.AS.ImagerApplication.Views.Common.Interfaces
{
	interface IUserMessage
	{
		event System.EventHandler<MessageEventArgs> UserMessage;
	}
}
