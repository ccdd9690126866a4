/*
 * Copies the VSA setting at SourceVsaIndex to DestVsaIndex through LogicCtrl, then raises a
 * completion event carrying the destination index. Both index properties must be set before
 * Execute runs, and executeData is ignored. A failure flagged as out of memory shows a dedicated
 * message and ends the command there.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    /// <summary>
    /// VSA をコピーするコマンド
    /// </summary>
    public class CopyVsaCommand : AsCommandCompleteEvent
    {
        /// <summary>
        /// コピーされるVSAのインデックス
        /// </summary>
        public short SourceVsaIndex
        {
            get;
            set;
        }

        /// <summary>
        /// コピー先のVSAのインデックス
        /// </summary>
        public short DestVsaIndex
        {
            get;
            set;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="canExecuteHandler">実行可能判定デリゲート</param>
        public CopyVsaCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        /// <summary>
        /// コマンド実行
        /// </summary>
        /// <param name="executeData">実行時データ（未使用）</param>
        public override void Execute(object executeData)
        {
            bool bOverMemory = false;
            // bOverMemory is filled in by the call and read only when the call reports
            // RET_CODE_FAILED.
            teRET_CODE ret = LogicCtrl.avlcCopyVsaSetting(SourceVsaIndex, DestVsaIndex, ref bOverMemory);
            if (ret == teRET_CODE.RET_CODE_FAILED)
            {
                if (bOverMemory)
                {
                    VsaUtility.ShowOverMemoryError();
                    // Returning here skips VerifyAvlc and the completion event, so the memory
                    // message is the only report of this failure.
                    return;
                }
            }
            // Failures without the memory flag are handed to the common check.
            ErrorHandler.VerifyAvlc(ret);

            // The event carries DestVsaIndex, the copy's new position, not the source index.
            NotifyCommandCompleted(new ASCommand.CommandCompletedEventArgs(DestVsaIndex));
        }
    }
}
