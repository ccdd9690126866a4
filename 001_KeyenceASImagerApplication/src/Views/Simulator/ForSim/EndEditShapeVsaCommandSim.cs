/*
 * Subclasses EndEditShapeVsaCommandV2 and replaces its two progress-bar hooks with empty bodies,
 * so this class neither shows nor closes the FrmProgressBar passed to them. Because the
 * constructor is protected, instances come from CreateInstance.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Navi.Commands;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
    class EndEditShapeVsaCommandSim : EndEditShapeVsaCommandV2
    {
        public static EndEditShapeVsaCommandSim CreateInstance(CanExecuteDelegate canExecuteHandler)
        {
            return new EndEditShapeVsaCommandSim(canExecuteHandler);
        }

        protected EndEditShapeVsaCommandSim(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        /// <summary>
        /// Left empty so that running the command shows no progress form.
        /// </summary>
        protected override void ShowFrmProgressBar(FrmProgressBar frm)
        {
        }

        protected override void CloseFrmProgressBar(FrmProgressBar frm)
        {
        }
    }
}
