/*
 * Two-member enum; Eraser is 0 and therefore the default value.
 */
namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    public enum LimitVsaEdit
    {
        Eraser,
        TestRunning
    }
}
