/*
 * Internal contract exposing a single parameterless UpdatedData callback.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Common.Interfaces
{
	interface IUpdatedData
	{
		void UpdatedData();
	}
}
