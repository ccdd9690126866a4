/*
 * Defines exceptions that carry a return code from the control layer, plus a wrapper that decides
 * which of them stop at the UI boundary. VerifyAvlc turns any non-success code into an exception,
 * choosing the logged variant for parameter and state errors. WithErrorHandler logs that variant,
 * swallows the plain one, and lets a forced-close exception or any other exception propagate.
 */
using System;

using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Exceptions
{
    /// <summary>
    /// 統合制御部がエラーを返した場合に送出されるException。
    /// </summary>
    public class LogicCtrlException : Exception
    {
        /// <summary>
        /// The private parameterless constructor is reachable only through the code constructor, so
        /// every instance carries an ErrCode.
        /// </summary>
        private LogicCtrlException() { }
        public LogicCtrlException(LogicCtrlWrapper.teRET_CODE code)
            : this()
        {
            this.ErrCode = code;
        }
        /// <summary>
        /// 統合制御部から返却されたエラーコードを取得する。
        /// </summary>
        public teRET_CODE ErrCode { get; private set; }
    }

    /// <summary>
    /// 統合制御部がエラーを返した場合に送出されるException。
    /// エラーログによる通知を行う場合に使用する。
    /// </summary>
    public class LogicCtrlWithLogException : LogicCtrlException
    {
        public LogicCtrlWithLogException(LogicCtrlWrapper.teRET_CODE code)
            : base(code) { }
    }

    /// <summary>
    /// Thrown once AppCtrl has started a forced close, so that UI work in progress stops;
    /// ErrorHandler.WithErrorHandler lets it pass through to the outer handler.
    /// </summary>
    public class ForceCloseException : Exception
    {
    }

    /// <summary>
    /// ハンドラ周りの例外を処理する。
    /// </summary>
    public static class ErrorHandler
    {
        public delegate void Action();

        /// <summary>
        /// スレッド例外制御ハンドラを設定する。
        /// 例外処理の開始点
        /// </summary>
        /// <param name="action"></param>
        public static void WithErrorHandler(Action action)
        {
            // Checked before the action runs, so no UI work starts once a forced close has begun.
            if (AppCtrl.ForceCloseStarted)
                throw new ForceCloseException();
            try
            {
                action();
            }
            catch (LogicCtrlWithLogException e)
            {
                // The exception is logged and then swallowed; this catch for the derived type must
                // stay ahead of the LogicCtrlException catch, as C# requires.
                Program.WriteExceptionLog(string.Format(
                    Keyence.AS.ImagerApplication.Properties.StringResources.SID_MSG_APPLICATION_ERROR,
                    ("L001-" + e.ErrCode)), e.ToString());
            }
            catch (LogicCtrlException)
            {
            }
            // AppCtrl.ExitProcess発生用例外
            catch (ForceCloseException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void VerifyAvlc(teRET_CODE eRetCode)
        {
            if (eRetCode != teRET_CODE.RET_CODE_SUCCESS)
            {
                // Parameter and state errors leave through VerifyAvlcThrough as the logged
                // variant; every other failure code reaches the next line and is swallowed
                // silently by WithErrorHandler.
                VerifyAvlcThrough(eRetCode);
                throw new LogicCtrlException(eRetCode);
            }
        }

        public static void VerifyAvlcThrough(teRET_CODE eRetCode)
        {
            if (eRetCode == teRET_CODE.RET_CODE_PARAM_ERROR ||        // 引数不正
            eRetCode == teRET_CODE.RET_CODE_INVALID)            // コントローラ状態がAVLC_MODE_TESTでない
            {
                throw new LogicCtrlWithLogException(eRetCode);
            }
        }
    }
}
