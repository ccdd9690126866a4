/*
 * Declares the four possible outcomes of a connection attempt. It also declares two callback
 * signatures: one that receives a lock flag and one that takes no arguments.
 */
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Navi;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Forms;

namespace Keyence.AS.ImagerApplication.MainForm.Controls
{
	/// <summary>
	/// Members take the values 0 to 3 in order, so Failed is what default(ConnectResultType)
	/// returns.
	/// </summary>
	public enum ConnectResultType
	{
		Failed,
		ErriError,
		Canceled,
		Succeeded
	}
	public delegate void LockChanged(bool lockFlag);
	public delegate void ConnectedDelegate();
}
