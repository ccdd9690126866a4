/*
 * Base state object for the auto-tuning judge track bar, with four states. User messages are
 * ignored and NewImage does nothing unless a subclass overrides it.
 */
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Common.States;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.States
{
    public class AutoTuneJudgeTrackBarBase : StateObject<AutoTuneJudgeTrackBarBase.AutoTuneJudgeTrackBarState>, INewImage
    {
        /// <summary>
        /// 状態
        /// </summary>
        public enum AutoTuneJudgeTrackBarState
        {
            Init,
            Invalid,
            Valid,
            Active,
        }

        /// <summary>
        /// Private, so subclasses must call the protected constructor and pass a camera version.
        /// </summary>
        private AutoTuneJudgeTrackBarBase()
            : this(CameraVersion.CameraVersion1)
        {
        }

        protected AutoTuneJudgeTrackBarBase(CameraVersion cameraVersion)
            : base(cameraVersion)
        {
        }

        /// <summary>
        /// Left empty, so user messages reaching this object are ignored unless a subclass
        /// overrides the handler.
        /// </summary>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
        }


        /// <summary>
        /// 新画像による表示更新を行います
        /// </summary>
        public virtual void NewImage()
        {
        }
    }
}
