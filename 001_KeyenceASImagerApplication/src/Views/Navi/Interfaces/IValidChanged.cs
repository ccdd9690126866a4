/*
 * Internal contract carrying only the ValidChanged event, which IOutputSetting also declares.
 */
namespace Keyence.AS.ImagerApplication.Views.Navi.Interfaces
{
	interface IValidChanged
	{
		event ValidChangedEventHandler ValidChanged;
	}
}
