/*
 * Sets the display pattern for one VSA kind through the logic control layer and checks the result
 * with ErrorHandler.VerifyAvlc. The plain display-pattern command reads its value from
 * executeData, but this command does not. SetParameter stores the kind and pattern in fields, and
 * Execute sends whatever those fields hold. Callers must therefore call SetParameter before
 * Execute whenever the values change. The can-execute check can be set at construction or later
 * through SetCanExecuteHandler.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Common.Commands
{
    /// <summary>
    /// VSA表示パターン設定コマンド
    /// </summary>
    public class SetVsaDisplayPatternCommand : AsCommandCompleteEvent
    {
        /// <summary>
        /// This field and _disp keep their type's default values until SetParameter is first
        /// called, and they keep the last values given after that.
        /// </summary>
        private teVSA_KIND _kind;
        private teVSA_DISPLAY_PATTERNS _disp;

        #region Constructor

        /// <summary>
        /// コマンドを生成する
        /// </summary>
        public SetVsaDisplayPatternCommand()
            : base(null)
        {
        }

        /// <summary>
        /// コマンドを生成する
        /// </summary>
        /// <param name="canExecuteHandler">可能かを確認する処理</param>
        public SetVsaDisplayPatternCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        #endregion Constructor

        /// <summary>
        /// パラメータを設定する
        /// </summary>
        /// <param name="kind">VSA種別</param>
        /// <param name="disp">表示種別</param>
        public void SetParameter(teVSA_KIND kind, teVSA_DISPLAY_PATTERNS disp)
        {
            // Storing the values here does not send them; the logic layer sees them only when
            // Execute runs next.
            _kind = kind;
            _disp = disp;
        }

        #region Method

        /// <summary>
        /// コマンドを実行する
        /// </summary>
        /// <param name="executeData">実行するデータ</param>
        public override void Execute(object executeData)
        {
            // executeData is ignored, and the pair last stored by SetParameter is sent instead.
            ErrorHandler.VerifyAvlc(
                LogicCtrl.avlcSetVsaDisplayPattern(_kind, _disp));
        }

        /// <summary>
        /// 可能かを確認する処理を設定する.
        /// </summary>
        /// <param name="canExecuteHandler">可能かを確認する処理</param>
        public void SetCanExecuteHandler(CanExecuteDelegate canExecuteHandler)
        {
            // This replaces the base class's handler, so a command built with a null handler can
            // get its check later.
            CanexecuteHandler = canExecuteHandler;
        }

        #endregion Method
    }
}
