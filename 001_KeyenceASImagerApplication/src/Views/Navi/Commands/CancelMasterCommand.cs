/*
 * A command whose availability comes from the base handler but which does nothing when executed.
 */
using Keyence.AS.ImagerApplication.ASCommand;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    public class CancelMasterCommand : AsCommand
    {
        public CancelMasterCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        public override void Execute(object executeData)
        {
        }
    }
}
