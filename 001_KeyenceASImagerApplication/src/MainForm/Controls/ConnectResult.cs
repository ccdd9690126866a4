/*
 * Carries the outcome of one connection attempt: a result type, a native error code, an error
 * message and warnings. Its boolean properties are derived from ResultType, and a new instance
 * starts as Failed with an empty message and no warnings.
 */
using System.Collections.Generic;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.MainForm.Controls
{
	public class ConnectResult
	{
		public bool Succeeded { get { return ConnectResultType.Succeeded == ResultType; } }
		public bool Canceled { get { return ConnectResultType.Canceled == ResultType; } }
		public bool ErriErrorHappend { get { return ConnectResultType.ErriError == ResultType; } }
		public ConnectResultType ResultType { get; set; }

		/// <summary>
		/// Only a Failed result reports a message, so Canceled or ErriError results never show
		/// ErrorMessage even when it is set.
		/// </summary>
		public bool HasErrorMessage { get { return ConnectResultType.Failed == ResultType && ErrorMessage != string.Empty; } }
		public bool HasWarningMessage { get { return ConnectResultType.Succeeded == ResultType && 0 < WarningMessages.Count; } }

		/// <summary>
		/// The attribute is metadata only; Erri starts at the enum's zero value unless assigned.
		/// </summary>
		[System.ComponentModel.DefaultValue(teERRI.ERRI_NONE)]
		public teERRI Erri { get; set; }
		public string ErrorMessage { get; set; }
		public List<string> WarningMessages { get; private set; }

		public ConnectResult()
		{
			ResultType = ConnectResultType.Failed;
			ErrorMessage = string.Empty;
			WarningMessages = new List<string>();
		}
	}
}
