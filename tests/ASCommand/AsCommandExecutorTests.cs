/*
 * Checks that AsCommandExecutor.RequestExecution hands its second argument to the command's
 * can-execute delegate and, only when that returns true, runs Execute with the third argument and
 * returns true. Two small command subclasses serve as probes: one records what Execute receives,
 * the other raises CommandCompleted from Execute.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Xunit;

namespace Tests.ASCommand
{
    public class AsCommandExecutorTests
    {
        private class RecordingCommand : AsCommand
        {
            /// <summary>
            /// Holds the last value handed to Execute; it stays null until the command has run.
            /// </summary>
            public object Executed;

            public RecordingCommand(CanExecuteDelegate canExecute) : base(canExecute) { }

            public override void Execute(object executeData) { Executed = executeData; }
        }

        [Fact]
        public void RequestExecution_RunsOnlyWhenCanExecuteAccepts()
        {
            // Accepts only positive ints, so 0 is refused and 1 runs the command with "yes".
            var command = new RecordingCommand(data => (int)data > 0);

            Assert.False(AsCommandExecutor.RequestExecution(command, 0, "no"));
            Assert.Null(command.Executed);
            Assert.True(AsCommandExecutor.RequestExecution(command, 1, "yes"));
            Assert.Equal("yes", command.Executed);
            // A command built with a null can-execute delegate is refused rather than run.
            Assert.False(AsCommandExecutor.RequestExecution(new RecordingCommand(null), 1, "x"));
        }

        private class CompletingCommand : AsCommandCompleteEvent
        {
            public CompletingCommand() : base(data => (bool)data) { }

            public override void Execute(object executeData)
            {
                // Reports completion with the execute data as Result and a fixed extension value,
                // so the test can tell which call produced it.
                NotifyCommandCompleted(new CommandCompletedEventArgs(executeData, "ext"));
            }
        }

        [Fact]
        public void RequestExecution_RaisesCommandCompletedOnlyWhenTheCommandRuns()
        {
            var command = new CompletingCommand();
            object sender = null;
            CommandCompletedEventArgs completed = null;
            command.CommandCompleted += (s, e) => { sender = s; completed = e; };

            Assert.False(AsCommandExecutor.RequestExecution(command, false, 1));
            Assert.Null(completed);

            Assert.True(AsCommandExecutor.RequestExecution(command, true, 2));
            Assert.Same(command, sender);
            Assert.Equal(2, completed.Result);
            Assert.Equal("ext", completed.ResultExt);
        }
    }
}
