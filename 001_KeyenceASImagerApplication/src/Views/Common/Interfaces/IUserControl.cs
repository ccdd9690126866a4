/*
 * Extends IState with Visible, Width and Height, whose names and types match those of a WinForms
 * Control.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
namespace Keyence.AS.ImagerApplication.Views.Common.Interfaces
{
	interface IUserControl : IState
	{
		bool Visible { get; set; }
		int Width { get; set; }
		int Height { get; set; }	
	}
}
