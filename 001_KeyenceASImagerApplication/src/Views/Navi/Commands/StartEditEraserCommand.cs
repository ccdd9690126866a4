/*
 * Defines the command that switches to eraser editing. It reads the active setting index, builds
 * the matching helper, selects the eraser draw tool and sends the helper to listeners as the
 * completion payload.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
   /// <summary>
   /// Golden Sample画面の単一マスク消去作成の表示コマンド
   /// </summary>
   public class StartEditEraserCommand : AsCommandCompleteEvent
   {
      /// <summary>
      /// コンストラクタ
      /// </summary>
      /// <param name="canExecuteHandler">実行可能かどうかを判定するハンドラ</param>
      public StartEditEraserCommand(CanExecuteDelegate canExecuteHandler) : base(canExecuteHandler)
      {
      }

      /// <summary>
      /// The completion event is raised only after the tool change, and it carries the helper built
      /// for the active index.
      /// </summary>
      public override void Execute(object executeData)
      {
         var vsaInfo = new VsaSettingAccessor();
         vsaInfo.Load();
         short actIndex = vsaInfo.GetActiveVsaIndex();
         VsaSettingHelperBase vsaObj = CreateVsaHelper.Create(actIndex);
         ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetEditVsaTool(teDRAW_TOOL.DRAW_TOOL_ERASER));
         NotifyCommandCompleted(new CommandCompletedEventArgs(vsaObj));
      }
   }
}
