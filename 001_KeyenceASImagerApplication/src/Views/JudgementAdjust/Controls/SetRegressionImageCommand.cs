using System;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Events;

namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls
{
    /// <summary>
    /// 回帰分析を開始するコマンド
    /// Execute hands the regression image to the logic controller and asks for the processing
    /// result of that work picture. The result arrives later with
    /// UM_GET_IMAGE_PROCESSING_RESULT_FINISHED (or _FAILED); CommandCompleted then carries the
    /// tsREGRESSION_RESULT read back from the controller, or null when the run failed.
    /// </summary>
    public class SetRegressionImageCommand : AsCommandCompleteEvent, IDisposable
    {
        /// <summary>ユーザーメッセージを購読中かどうか</summary>
        private bool _subscribed;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="canExecuteHandler">実行できるか判定する処理先</param>
        public SetRegressionImageCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        /// <summary>
        /// 回帰分析を実行中かどうか
        /// </summary>
        public bool Executing { get; private set; }

        /// <summary>
        /// 回帰分析を開始する
        /// </summary>
        /// <param name="executeData">回帰分析入力用画像(tsREGRESSION_IMAGE)</param>
        public override void Execute(object executeData)
        {
            var image = (tsREGRESSION_IMAGE)executeData;

            Subscribe(true);
            Executing = true;
            try
            {
                // The image becomes the regression work picture; the sensor then runs the
                // current setting over it and reports the result with a message.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetRegressionImage(image));
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetImageProcessingResult(tePICTURE_TYPES.PICTURE_TYPE_IVS_WORK, 0));
            }
            catch
            {
                Executing = false;
                Subscribe(false);
                throw;
            }
        }

        /// <summary>
        /// 使用しているリソースを解放します。
        /// </summary>
        public void Dispose()
        {
            Executing = false;
            Subscribe(false);
        }

        private void Subscribe(bool on)
        {
            if (on == _subscribed || Program.MainWindow == null)
            {
                return;
            }
            if (on)
            {
                Program.MainWindow.UserMessage += MainWindow_UserMessage;
            }
            else
            {
                Program.MainWindow.UserMessage -= MainWindow_UserMessage;
            }
            _subscribed = on;
        }

        /// <summary>
        /// 回帰分析の終了通知を受け取る
        /// </summary>
        private void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // A result taken by an earlier command (Done) is not read a second time.
            if (!Executing || e.Done)
            {
                return;
            }

            tsREGRESSION_RESULT result = null;
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_GET_IMAGE_PROCESSING_RESULT_FINISHED:
                    result = new tsREGRESSION_RESULT();
                    var read = false;
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetRegressionResult(result));
                        read = true;
                    });
                    if (!read)
                    {
                        result.Dispose();
                        result = null;
                    }
                    break;
                case teUSER_MESSAGES.UM_GET_IMAGE_PROCESSING_RESULT_FAILED:
                    break;
                default:
                    return;
            }

            e.Done = true;
            Executing = false;
            Subscribe(false);
            NotifyCommandCompleted(new CommandCompletedEventArgs(result));
        }
    }
}
