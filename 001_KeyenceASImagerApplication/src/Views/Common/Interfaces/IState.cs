/*
 * Internal contract that pairs Construct, which takes an untyped parameter and returns bool, with
 * Destruct.
 */
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Common.Interfaces
{
	interface IState
	{
		bool Construct(object param);
		void Destruct();
	}
}
