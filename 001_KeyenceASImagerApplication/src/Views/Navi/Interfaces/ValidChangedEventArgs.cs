/*
 * Carries one validity flag, fixed at construction, for events that report a change in valid
 * state.
 */
namespace Keyence.AS.ImagerApplication.Views.Navi.Interfaces
{
    public class ValidChangedEventArgs
    {
        public bool Valid { get; private set; }
        public ValidChangedEventArgs(bool valid)
        {
            Valid = valid;
        }
    }
}
