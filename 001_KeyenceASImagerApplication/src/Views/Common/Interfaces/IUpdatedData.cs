using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Command;

namespace Keyence.AS.ImagerApplication.Views.Common.Interfaces
{
	interface IUpdatedData
	{
		/// <summary>
		/// Takes no argument; implementers read the updated data themselves.
		/// </summary>
		void UpdatedData();
	}
}
