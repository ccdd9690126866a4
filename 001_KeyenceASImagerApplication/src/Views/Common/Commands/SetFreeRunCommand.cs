/*
 * Provides a single shared command that turns the camera's free-run mode on or off. Execute
 * forwards a boolean to LogicCtrl.avlcSetFreeRun and hands the result code to
 * ErrorHandler.VerifyAvlc. The can-execute check always allows the command.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Common.Commands
{
    /// <summary>
    /// フリーランまたは単発フォーカスモードの画像表示完了してからカメラからの画像データ取得処理を呼出すコマンド
    /// </summary>
    public class SetFreeRunCommand : AsCommandCompleteEvent
    {
        /// <summary>
        /// The constructor is private, so this field is the only instance and Instance always
        /// returns it.
        /// </summary>
        private static readonly SetFreeRunCommand SET_FREE_RUN_CMD = new SetFreeRunCommand();

        /// <summary>
        /// フリーランまたは単発フォーカスモードの画像表示処理を呼出すコマンドのインスタンス
        /// </summary>
        public static SetFreeRunCommand Instance
        {
            get
            {
                return SET_FREE_RUN_CMD;
            }
        }

        /// <summary>
        /// フリーランまたは単発フォーカス動作を呼出すコマンドを実行
        /// </summary>
        /// <param name="executeData">フリーラン開始指示かどうか　true：フリーラン開始　false：フリーラン停止</param>
        public override void Execute(object executeData)
        {
            // executeData must be a boxed bool: null throws a NullReferenceException when unboxed,
            // and any other type throws an InvalidCastException.
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetFreeRun((bool)executeData));
        }

        /// <summary>
        /// privateコンストラクタ
        /// ・実行判定用のメソッドを設定
        /// </summary>
        private SetFreeRunCommand() : base(null)
        {
            // イベント発生時元の処理(SetFreeRunで行っていた処理)
            CanexecuteHandler = SetFreeRunCommandCanExecute;
        }

        /// <summary>
        /// 実行可能かどうか判定
        /// ・常に実行可能
        /// </summary>
        /// <param name="parameter">実行判定用パラメーター</param>
        /// <returns>常にtrue</returns>
        private bool SetFreeRunCommandCanExecute(object parameter)
        {
            // Because this always returns true, the command is never disabled by its own state.
            return true;
        }
    }
}
