/*
 * Checks how ErrorHandler turns controller return codes into exceptions and how WithErrorHandler
 * treats them. VerifyAvlc is silent on success. It throws LogicCtrlWithLogException for parameter
 * and invalid codes and a plain LogicCtrlException for a timeout, and each exception carries the
 * code in ErrCode.
 */
using System;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Xunit;

namespace Tests.Common
{
    public class ErrorHandlerTests
    {
        [Fact]
        public void VerifyAvlc_MapsFailedReturnCodesToExceptions()
        {
            ErrorHandler.VerifyAvlc(teRET_CODE.RET_CODE_SUCCESS);

            // Parameter and state errors are the ones WithErrorHandler writes to the error log.
            var param = Assert.ThrowsAny<LogicCtrlException>(() => ErrorHandler.VerifyAvlc(teRET_CODE.RET_CODE_PARAM_ERROR));
            Assert.IsType<LogicCtrlWithLogException>(param);
            Assert.Equal(teRET_CODE.RET_CODE_PARAM_ERROR, param.ErrCode);
            Assert.IsType<LogicCtrlWithLogException>(
                Assert.ThrowsAny<LogicCtrlException>(() => ErrorHandler.VerifyAvlc(teRET_CODE.RET_CODE_INVALID)));

            var timeout = Assert.ThrowsAny<LogicCtrlException>(() => ErrorHandler.VerifyAvlc(teRET_CODE.RET_CODE_TIMEOUT));
            // IsType is exact, so a timeout must not come back as the logging subtype.
            Assert.IsType<LogicCtrlException>(timeout);
            Assert.Equal(teRET_CODE.RET_CODE_TIMEOUT, timeout.ErrCode);
        }

        [Fact]
        public void WithErrorHandler_StopsTheActionOnAControllerErrorAndPassesOtherExceptionsOn()
        {
            var finished = false;
            // The controller failure ends the action at that point and WithErrorHandler absorbs
            // it, so the call returns normally and finished stays false.
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(teRET_CODE.RET_CODE_FAILED);
                finished = true;
            });
            Assert.False(finished);

            // Any other exception, ForceCloseException included, passes through WithErrorHandler
            // unchanged.
            Assert.Throws<InvalidOperationException>(() =>
                ErrorHandler.WithErrorHandler(() => { throw new InvalidOperationException(); }));
            Assert.Throws<ForceCloseException>(() =>
                ErrorHandler.WithErrorHandler(() => { throw new ForceCloseException(); }));
        }
    }
}
