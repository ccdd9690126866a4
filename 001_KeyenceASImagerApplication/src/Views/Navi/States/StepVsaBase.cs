/*
 * Binds a navigation step to NaviState.Vsa, with StepVsaMode as its modes and a camera version
 * that subclasses choose.
 */
using Keyence.AS.ImagerApplication.Factories;

namespace Keyence.AS.ImagerApplication.Views.Navi.States;

public class StepVsaBase : StepBase<StepVsaBase.StepVsaMode>
{
    public override NaviState StateType
        => NaviState.Vsa;

    private StepVsaBase() : base(CameraVersion.CameraVersion1)
    {
    }

    /// <summary>
    /// Subclasses must call this constructor, because the parameterless one is private.
    /// </summary>
    protected StepVsaBase(CameraVersion cameraVersion) : base(cameraVersion)
    {
    }

    public enum StepVsaMode
    {
        NoVsa,
        SelectVsa,
        EditVsa,
        Test,
        InActive
    }
}
