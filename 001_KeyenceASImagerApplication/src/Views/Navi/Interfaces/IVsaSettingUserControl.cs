/*
 * Internal contract for a VSA setting control: its 16-bit number, kind and test-running flag, with
 * separate refreshes for normal display and for testing.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Views.Common.Events;


namespace Keyence.AS.ImagerApplication.Views.Navi.Interfaces
{
	interface IVsaSettingUserControl
	{
		short VsaNo { get; }
		teVSA_KIND VsaType { get; }
		bool IsTestRunning { get; }

		void UpdateView();
		void UpdateForTest();
	}
}
