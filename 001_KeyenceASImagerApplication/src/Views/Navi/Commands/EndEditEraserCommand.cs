using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.ASCommand;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    /// <summary>
    /// Eraser編集を終了する
    /// </summary>
    public class EndEditEraserCommand : AsCommandCompleteEvent
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="EndEditEraserCommand"/> class.
        /// </summary>
        /// <param name="canExecuteHandler">execute allowed checking method</param>
        public EndEditEraserCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// コマンドを実行する
        /// </summary>
        /// <param name="executeData">未使用</param>
        public override void Execute(object executeData)
        {
            // The eraser change is confirmed first and only then is the tool cleared; a failed
            // confirm throws before the tool is reset.
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcConfirmEraser(true));
            // Clearing the tool ends the eraser edit mode in native code.
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetEditVsaTool(teDRAW_TOOL.DRAW_TOOL_NONE));
        }

        #endregion
    }
}
