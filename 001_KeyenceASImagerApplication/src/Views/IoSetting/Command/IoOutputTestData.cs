/*
 * Mutable value pair of a 16-bit output index and its on/off state.
 */
using System;

namespace Keyence.AS.ImagerApplication.Views.IoSetting.Command
{
	public struct IoOutputTestData
	{
		public Int16 Index;
		public bool On;
	}
}
