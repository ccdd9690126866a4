/*
 * Internal contract with a single parameterless NewImage callback.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Events;

namespace Keyence.AS.ImagerApplication.Views.Common.Interfaces
{
	interface INewImage
	{
		void NewImage();
	}
}
