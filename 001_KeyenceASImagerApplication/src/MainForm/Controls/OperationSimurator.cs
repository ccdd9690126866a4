/*
 * Connects to a simulator instead of a camera. The abstract base marks the operation as simulating
 * and sets the progress text. The load-file subclass connects the simulator to a file path. When
 * auto-connect finishes, it reads the file's recovery info, puts the simulated camera into the
 * setting-stopped state and recovers its memory from the file. It ends with Succeeded, or with a
 * disconnect and Failed.
 */
namespace Keyence.AS.ImagerApplication.MainForm.Controls
{
    using System;
    using Controllers;
    using Exceptions;
    using LogicCtrlWrapper;
    using MainForm.Error;
    using Properties;
    using Views.Common.Events;
    using Views.Common.Forms;

    internal abstract class OperationSimurator : Operation
    {
        public abstract string FileName { get; }

        public abstract string FilePath { get; }

        public override bool IsSimurating
        {
            get
            {
                return true;
            }
        }

        protected override void DoInitializeConnectProgressForm(FrmProgressBar frmProgressBar)
        {
            frmProgressBar.Message = StringResources.SID_CONNECTION_CONNECTING_SIMULATOR;
        }
    }

    /// <summary>
    /// SetFilePath must be called before connecting. FileName is the last part of FilePath; for
    /// example, "dir\a.dat" gives "a.dat".
    /// </summary>
    internal class OperationSimuratorLoadFile : OperationSimurator
    {
        private string _path;

        public override string FileName
        {
            get { return System.IO.Path.GetFileName(this.FilePath); }
        }

        public override string FilePath
        {
            get
            {
                return this._path;
            }
        }

        protected override bool DoBeginConnect()
        {
            bool ret = false;

            ErrorHandler.WithErrorHandler(
                delegate ()
                {
                    // The path is read from Program.OperationState, not from this instance, so
                    // that state must be an OperationSimuratorLoadFile with its path set or the
                    // cast throws. No NextUserMessageHandler is installed; replies are handled by
                    // the MainWindow_UserMessage override.
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcConnectSimulator(((OperationSimuratorLoadFile)Program.OperationState).FilePath));

                    ret = true;
                });

            return ret;
        }

        public void SetFilePath(string path)
        {
            this._path = path;
        }

        /// <summary>
        /// Auto-connect finished starts the file load, whose memory recovery then ends with one of
        /// the RECOVER_CAMERA_MEMORY messages. Progress messages are left with Done unset.
        /// </summary>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_AUTO_CONNECT_FINISHED:
                    {
                        bool succeeded = false;

                        ErrorHandler.WithErrorHandler(
                            delegate ()
                            {
                                this.LoadFile();
                                succeeded = true;
                            });

                        // Any failure during LoadFile disconnects and ends as Failed.
                        if (!succeeded)
                        {
                            this.RecoverMemoryFailed();
                        }

                        e.Done = true;
                    }

                    break;

                case teUSER_MESSAGES.UM_AUTO_CONNECT_FAILED:
                    this.EndConnect(this.CreateAutoConnectFailedResult(e));

                    e.Done = true;
                    break;

                case teUSER_MESSAGES.UM_RECOVER_CAMERA_MEMORY_FINISHED:
                    this.EndConnect(ConnectResultType.Succeeded);

                    e.Done = true;
                    break;

                case teUSER_MESSAGES.UM_RECOVER_CAMERA_MEMORY_FAILED:
                    this.RecoverMemoryFailed();

                    e.Done = true;
                    break;

                case teUSER_MESSAGES.UM_AUTO_CONNECT_PROGRESS:
                case teUSER_MESSAGES.UM_RECOVER_CAMERA_MEMORY_PROGRESS:
                    break;
            }
        }

        private void LoadFile()
        {
            uint remoteMemory = 0;
            short iVersion = 0;
            // The model-extension buffer is sized MAX_MODEL_STR_LENGTH + 1, and that same size is
            // passed with it.
            string iHostModel = new string(new char[16]), iHostModelExtension = new string(new char[LogicCtrl.MAX_MODEL_STR_LENGTH + 1]);
            teRECOVER_FILE_ERRORS recoverFileError = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE;
            teRET_CODE code = LogicCtrl.avlcGetRecoverDataInfo(
                ((OperationSimuratorLoadFile)Program.OperationState).FilePath,
                ref remoteMemory,
                ref iVersion,
                iHostModel,
                17,
                iHostModelExtension,
                (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1),
                ref recoverFileError);

            // A successful call can still flag a problem with the file, and every such problem
            // aborts by throwing. Only the compatibility case first tells the user, naming the
            // host model extension with its NUL padding removed.
            if (code == teRET_CODE.RET_CODE_SUCCESS && recoverFileError != teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE)
            {
                if (teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_COMPATIBLE == recoverFileError)
                {
                    string message = string.Format(ErriError.GetErriString(teERRI.ERRI_COMPATIBLE_NG_IV_FILE), iHostModelExtension.Replace("\0", string.Empty));
                    AppCtrl.ShowMessageBox(
                        message,
                        StringResources.SID_APPLICATION_NAME,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Exclamation);
                }

                // The success code is used because the call itself succeeded. The throw stops
                // LoadFile before the state change and memory recovery, so succeeded in the caller
                // stays false.
                throw new LogicCtrlException(teRET_CODE.RET_CODE_SUCCESS);
            }

            // A failed call code is checked only after the file-error case is handled.
            ErrorHandler.VerifyAvlc(code);

            // The simulated camera is put into the setting-stopped state before its memory is
            // recovered from the file. Recovery uses the remoteMemory size read above.
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
            ErrorHandler.VerifyAvlc(
                LogicCtrl.avlcRecoverSimulatorMemory(
                    ((OperationSimuratorLoadFile)Program.OperationState).FilePath,
                    remoteMemory));
        }

        private void RecoverMemoryFailed()
        {
            // The disconnect is wrapped on its own, and the operation is then ended as Failed
            // after it.
            ErrorHandler.WithErrorHandler(
                delegate ()
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcDisconnect());
                });

            this.EndConnect(ConnectResultType.Failed);
        }
    }
}
