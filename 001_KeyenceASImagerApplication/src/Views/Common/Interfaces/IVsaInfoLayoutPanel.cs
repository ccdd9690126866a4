/*
 * Internal contract reporting whether a panel is active and raising VsaInfoPanelActiveSelected.
 */
namespace Keyence.AS.ImagerApplication.Views.Common.Interfaces
{
	interface IVsaInfoLayoutPanel
	{
		bool IsActive { get; }
		event System.EventHandler<System.EventArgs> VsaInfoPanelActiveSelected;
	}
}
