/*
 * Checks that ChangeStepCommand.Execute calls the ChangeStateDelegate it receives as execute data
 * with its own step and then raises CommandCompleted. It also checks that any other execute data
 * fails with an InvalidCastException and no completion.
 */
using System;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Views.Navi;
using Keyence.AS.ImagerApplication.Views.Navi.Commands;
using Xunit;

namespace Tests.Navi
{
    public class ChangeStepCommandTests
    {
        [Fact]
        public void Execute_HandsItsStepToTheWizardThenReportsCompletion()
        {
            // The can-execute delegate accepts any data, so RequestExecution runs the command
            // here.
            var command = new ChangeStepCommand(NaviState.Vsa, _ => true);
            var log = "";
            command.CommandCompleted += (s, e) => log += "completed;";

            Assert.True(AsCommandExecutor.RequestExecution(command, null,
                new ChangeStateDelegate(step => log += step + ";")));

            // The order in the log shows that the step change comes before completion is reported.
            Assert.Equal("Vsa;completed;", log);
        }

        [Fact]
        public void Execute_WithoutAChangeStateHandler_FailsWithoutReportingCompletion()
        {
            var command = new ChangeStepCommand(NaviState.Output, _ => true);
            var completed = false;
            command.CommandCompleted += (s, e) => completed = true;

            Assert.Throws<InvalidCastException>(() => command.Execute("not a handler"));
            Assert.False(completed);
        }
    }
}
