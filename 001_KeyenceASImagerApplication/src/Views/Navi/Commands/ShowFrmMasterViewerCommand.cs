/*
 * Opens a viewer dialog over the shot data it is given and reports how that dialog closed. Execute
 * builds FrmMasterViewer from the NaviShootData argument, shows it through AppCtrl.ShowDialog, and
 * passes the resulting DialogResult to listeners.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Views.Navi.Forms;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    /// <summary>
    /// 表示マスター画像ビュアー表示コマンド
    /// </summary>
    public class ShowFrmMasterViewerCommand : AsCommandCompleteEvent
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ShowFrmMasterViewerCommand"/> class.
        /// </summary>
        /// <param name="canExecuteHandler">execute allowed checking method</param>
        public ShowFrmMasterViewerCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// コマンドを実行する
        /// </summary>
        /// <param name="executeData">撮影データ（NaviShootData）</param>
        public override void Execute(object executeData)
        {
            // executeData must be a NaviShootData, or this cast throws InvalidCastException.
            FrmMasterViewer frmMasterViewer = new FrmMasterViewer((NaviShootData)executeData);

            // The DialogResult from this call is the value that completion listeners receive.
            System.Windows.Forms.DialogResult dlgResult = AppCtrl.ShowDialog(frmMasterViewer);

            // The completion event is raised only after ShowDialog has returned.
            this.NotifyCommandCompleted(new CommandCompletedEventArgs(dlgResult));
        }

        #endregion
    }
}
