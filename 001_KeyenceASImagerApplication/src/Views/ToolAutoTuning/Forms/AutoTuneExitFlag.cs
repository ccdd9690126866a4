/*
 * Defines bit flags describing how auto-tuning ended.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;

using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.DataSource;


namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Forms
{
	/// <summary>
	/// Each nonzero member is a distinct power of two, so values combine; for example, AutoTuneOk |
	/// AutoExit is 0x11.
	/// </summary>
	[Flags]
	public enum AutoTuneExitFlag
	{
		None			= 0x00,
		AutoTuneOk		= 0x01,
		AutoTuneCancel	= 0x02,
		AutoTuneNext	= 0x04,
		AutoTuneIgnore	= 0x08,
		AutoExit		= 0x10,
	}
}
