// Project references: 010_WorkBookAgentLogic/WorkBook.Agent.Logic.csproj (net48), with Aliases="agents" as in
// tests/WorkBook.Tests.Net48 (folder Agents/). No SQL Server: the context is built on a connection string and never opened.
// Guards the sync engine's rule for the one-off test action (6): it stages one event to create in the user's
// calendar and clears the action so the next run skips the user; an action without a rule stages nothing (null).
extern alias agents;

using System.Collections.Generic;
using System.Reflection;
using agents::WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent;
using Xunit;
using CalendarEvent = agents::WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent.Base.CalendarEvent;
using Ress = agents::WorkBook.Agent.Logic.Ress;
using CalendarImport = agents::WorkBook.Agent.Logic.DefaultAgents.CalendarSync.CalendarImport;

namespace WorkBook.Tests.Net48.Agents
{
    public class CalendarWorkerEngineTests
    {
        private static List<CalendarImport> DoAction(Ress user)
        {
            using (var context = new CalendarDataClassesDataContext("Data Source=unused.invalid;Initial Catalog=wbMaster"))
            {
                var doAction = typeof(CalendarWorkerEngine).GetMethod("DoAction", BindingFlags.Instance | BindingFlags.NonPublic);
                return (List<CalendarImport>)doAction.Invoke(new CalendarWorkerEngine(context), new object[] { user, new List<CalendarEvent>() });
            }
        }

        [Fact]
        public void The_test_action_stages_one_event_to_create_once_and_other_actions_stage_nothing()
        {
            var user = new Ress { RessID = 42, CalendarImportSyncAction = 6 };

            var staged = DoAction(user);

            var created = Assert.Single(staged);
            Assert.True(created.DoCreate);
            Assert.Equal(42, created.ResourceId);
            Assert.StartsWith("WB: ", created.Subject);
            Assert.Equal(0, user.CalendarImportSyncAction);

            Assert.Null(DoAction(new Ress { RessID = 42, CalendarImportSyncAction = 3 }));
        }
    }
}
