/*
 * Sets the display pattern through the logic control layer. Execute takes the pattern from the
 * data passed to it, calls LogicCtrl.avlcSetDisplayPattern and passes that call's result to
 * ErrorHandler.VerifyAvlc. The can-execute check can be given at construction or replaced later
 * through SetCanExecuteHandler.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Common.Commands
{
    /// <summary>
    /// 表示パターン設定コマンド
    /// </summary>
    public class SetDisplayPatternCommand : AsCommandCompleteEvent
    {
        #region Constructor

        /// <summary>
        /// コマンドを生成する
        /// </summary>
        public SetDisplayPatternCommand()
            : base(null)
        {
        }

        /// <summary>
        /// コマンドを生成する
        /// </summary>
        /// <param name="canExecuteHandler">可能かを確認する処理</param>
        public SetDisplayPatternCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// コマンドを実行する
        /// </summary>
        /// <param name="executeData">実行するデータ</param>
        public override void Execute(object executeData)
        {
            // executeData must hold a teDISPLAY_PATTERNS value, because the cast runs before the
            // logic layer is reached and any other type makes it throw.
            ErrorHandler.VerifyAvlc(
                LogicCtrl.avlcSetDisplayPattern((teDISPLAY_PATTERNS)executeData));
        }

        /// <summary>
        /// 可能かを確認する処理を設定する.
        /// </summary>
        /// <param name="canExecuteHandler">可能かを確認する処理</param>
        public void SetCanExecuteHandler(CanExecuteDelegate canExecuteHandler)
        {
            // This overwrites the handler held by the base class, so a command built with the
            // parameterless constructor, which passes null, can get its check later.
            CanexecuteHandler = canExecuteHandler;
        }

        #endregion Method
    }
}
