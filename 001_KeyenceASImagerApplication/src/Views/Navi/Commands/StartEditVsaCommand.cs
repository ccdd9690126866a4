/*
 * When executeData is true, copies the active VSA's settings into a helper and reports it with the
 * VSA name through the completion event. Otherwise it completes with null data and an empty name.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    public class StartEditVsaCommand:AsCommandCompleteEvent
    {
        public StartEditVsaCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        public override void Execute(object executeData)
        {
            // executeData must be a boxed bool; null or any other type throws when unboxed.
            if ((bool)executeData)
            {
                // Clone the setting data.
                var accessor = new VsaSettingAccessor();
                accessor.Load();
                short index = accessor.GetActiveVsaIndex();
                LogicCtrlWrapper.VsaSettingHelperBase vh = CreateVsaHelper.Create(index);
                NotifyCommandCompleted(new CommandCompletedEventArgs(vh, accessor.GetName(index)));
            }
            else
            {
                NotifyCommandCompleted(new CommandCompletedEventArgs(null,string.Empty));
            }
        }
    }
}
