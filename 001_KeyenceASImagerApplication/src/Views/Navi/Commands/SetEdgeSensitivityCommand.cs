/*
 * Applies an edge sensitivity value to the device when the command data is a
 * teSHAPEEXTRACTSENSITIVITY and passes the return code to ErrorHandler.VerifyAvlc.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands {
    /// <summary>
    /// エッジ感度を設定するコマンド
    /// </summary>
    public class SetEdgeSensitivityCommand : AsCommandCompleteEvent {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="canExecuteHandler">CanExecute制御ハンドラ</param>
        public SetEdgeSensitivityCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler) {
        }

        /// <summary>
        /// コマンド実行
        /// </summary>
        /// <param name="executeData">実行に必要なパラメータ</param>
        public override void Execute(object executeData) {
            // Data of any other type, including null, is ignored without error, and this method
            // sends no completion notice in either case.
            if (executeData is teSHAPEEXTRACTSENSITIVITY) {

                //エッジ感度を設定する
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetEdgeSensitivity((teSHAPEEXTRACTSENSITIVITY)executeData));
            }
        }
    }
}
