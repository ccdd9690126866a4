/*
 * Declares a handler signature that receives a display pattern value, and the states a picture
 * load can be in.
 */
using System.Runtime.CompilerServices;

using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
	public delegate void DisplayPatternEventHandler(teVSA_DISPLAY_PATTERNS dispPattner);

	/// <summary>
	/// InActive is 0, so a newly zeroed field reads as InActive.
	/// </summary>
	public enum PictureLoadState
	{
		InActive,
		Loading,
		Loaded,
		Cancel
	}
}
