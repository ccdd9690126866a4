using Keyence.AS.ImagerApplication.ASCommand;
using Xunit;

namespace Tests.ASCommand
{
    public class AsCommandExecutorTests
    {
        private class RecordingCommand : AsCommand
        {
            public object Executed;

            public RecordingCommand(CanExecuteDelegate canExecute) : base(canExecute) { }

            public override void Execute(object executeData) { Executed = executeData; }
        }

        [Fact]
        public void RequestExecution_RunsOnlyWhenCanExecuteAccepts()
        {
            var command = new RecordingCommand(data => (int)data > 0);

            Assert.False(AsCommandExecutor.RequestExecution(command, 0, "no"));
            Assert.Null(command.Executed);
            Assert.True(AsCommandExecutor.RequestExecution(command, 1, "yes"));
            Assert.Equal("yes", command.Executed);
            Assert.False(AsCommandExecutor.RequestExecution(new RecordingCommand(null), 1, "x"));
        }
    }
}
