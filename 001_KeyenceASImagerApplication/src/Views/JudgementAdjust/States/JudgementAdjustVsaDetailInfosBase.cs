/*
 * Base state holder for judgement-adjust detail info, typed on its own state enum of Init, Invalid
 * and JudgementHistogram. It pairs a state with a name in an immutable struct, and leaves the
 * message handler and NewImage as no-ops for subclasses.
 */
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Common.States;

namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.States {
  public class JudgementAdjustVsaDetailInfosBase : StateObject<JudgementAdjustVsaDetailInfosBase.JudgementAdjustVsaDetailInfoState>, INewImage {
    /// <summary>
    /// This constructor is private, so outside code cannot build one without a camera version; it
    /// falls back to CameraVersion1.
    /// </summary>
    private JudgementAdjustVsaDetailInfosBase() : this(CameraVersion.CameraVersion1) { }
    protected JudgementAdjustVsaDetailInfosBase(CameraVersion cameraVersion) : base(cameraVersion) {}

    public struct JudgementAdjustVsaDetailInfo {
      public readonly JudgementAdjustVsaDetailInfoState State;
      public readonly string Name;
      public JudgementAdjustVsaDetailInfo(JudgementAdjustVsaDetailInfoState state, string name) {
        State = state;
        Name = name;
      }
    }

    public enum JudgementAdjustVsaDetailInfoState {
      Init,
      Invalid,
      JudgementHistogram
    }

    protected override void MainWindow_UserMessage(object sender, MessageEventArgs e) { }
    public virtual void NewImage() { }
  }
}
