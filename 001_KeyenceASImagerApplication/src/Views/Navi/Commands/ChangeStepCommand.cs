/*
 * Wraps one fixed navigation step; executing the command casts executeData to a
 * ChangeStateDelegate, passes it that step, and then raises the base class's completion
 * notification.
 */
using Keyence.AS.ImagerApplication.ASCommand;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    /// <summary>
    /// ナビステップの変更を行うコマンドクラス。
    /// </summary>
    public class ChangeStepCommand : AsCommandCompleteEvent
    {
        private readonly NaviState _step;
        /// <summary>
        /// 初期化されたナビステップを取得を取得する。
        /// </summary>
        public NaviState Step { get { return _step; } }

        private ChangeStepCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {

        }

        public ChangeStepCommand(NaviState step, CanExecuteDelegate canExecuteHandler)
            : this(canExecuteHandler)
        {
            _step = step;
        }

        /// <summary>
        /// ナビステップを変更する。
        /// </summary>
        /// <param name="executeData">ナビステップを変更するメソッドのデリゲート。</param>
        public override void Execute(object executeData)
        {
            ((ChangeStateDelegate)executeData)(_step);
            // Completion is raised only after the delegate returns; if executeData is not a
            // ChangeStateDelegate, the cast throws and no completion is signalled.
            NotifyCommandCompleted(null);
        }
    }
}
