/*
 * Defines the command that clears the Running screen history through the logic-control layer.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Running.Commands
{
   /// <summary>
   /// Running画面クリア操作用のコマンド
   /// </summary>
   public class ClearHistoryCommand : AsCommandCompleteEvent
   {
      /// <summary>
      /// コンストラクタ
      /// </summary>
      /// <param name="canExecuteHandler">実行可能かどうかを判定するハンドラ</param>
      public ClearHistoryCommand(CanExecuteDelegate canExecuteHandler)
         : base(canExecuteHandler)
      {
      }

      /// <summary>
      /// Clears the history held by the logic layer and passes the returned result code to
      /// verification.
      /// </summary>
      public override void Execute(object executeData)
      {
         //履歴データをクリアする
         ErrorHandler.VerifyAvlc(LogicCtrl.avlcClearHistory());

      }
   }
}
