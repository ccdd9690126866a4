/*
 * Runs the command only when its CanExecute accepts canExecuteData, passing executeData to
 * Execute, and returns whether Execute was called.
 */
namespace Keyence.AS.ImagerApplication.ASCommand
{
    public static class AsCommandExecutor
    {
        public static bool RequestExecution(IAsCommand command, object canExecuteData, object executeData)
        {
            if (!command.CanExecute(canExecuteData))
            {
                return false;
            }
            else
            {
                command.Execute(executeData);
                return true;
            }
        }
    }
}
