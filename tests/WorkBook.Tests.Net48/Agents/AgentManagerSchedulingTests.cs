// Project references: 010_WorkBookAgentLogic/WorkBook.Agent.Logic.csproj (net48, alias "agents"). No SQL Server.
// Guards how the agent manager (as the agents' start creates it) schedules the next run of an agent from its schedule
// and its agent setup (AgentManager.UpdateNextRun, which jc calls after each run): the schedule moves on by whole
// intervals of its repeat level until it lies past now plus the setup's minimum repeat minutes; a repeating schedule
// without a positive interval becomes a one-off run and is switched off with the reason. And that each run starts its
// activity (jc reads its baggage and duration).
extern alias agents;

using System;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Extensions.Logging.Abstractions;
using agents::WorkBook.Agent.Logic;
using Xunit;

namespace WorkBook.Tests.Net48.Agents
{
    public class AgentManagerSchedulingTests
    {
        private static void UpdateNextRun(AgentSchedule schedule)
        {
            var manager = new AgentManager("Data Source=db;Initial Catalog=wb", "", NullLoggerFactory.Instance);
            typeof(AgentManager).GetMethod("UpdateNextRun", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, new object[] { schedule });
        }

        private static AgentSchedule Schedule(RepetitionLevel level, int interval, DateTime nextRun, int? minimumRepeatMinutes) =>
            new AgentSchedule
            {
                IsActive = true,
                RepeatLevel = (int)level,
                RepeatInterval = interval,
                NextRunDate = nextRun,
                Agent = new Agent { AgentSetup = new AgentSetup { MinimumRepeatMinutes = minimumRepeatMinutes } }
            };

        [Fact]
        public void The_next_run_moves_on_by_whole_intervals_past_now_and_the_setups_minimum_gap()
        {
            var lastRun = DateTime.Now.AddHours(-5);
            var everyTwoHours = Schedule(RepetitionLevel.Hour, 2, lastRun, null);
            UpdateNextRun(everyTwoHours);
            Assert.Equal(lastRun.AddHours(6), everyTwoHours.NextRunDate);
            Assert.True(everyTwoHours.IsActive);

            // every 10 minutes, but the setup allows a run at the earliest 45 minutes from now
            var due = DateTime.Now.AddMinutes(-1);
            var withMinimumGap = Schedule(RepetitionLevel.Minute, 10, due, 45);
            UpdateNextRun(withMinimumGap);
            Assert.Equal(due.AddMinutes(50), withMinimumGap.NextRunDate);
        }

        [Fact]
        public void A_repeating_schedule_without_a_positive_interval_runs_once_and_is_switched_off()
        {
            var due = DateTime.Now.AddMinutes(-1);
            var schedule = Schedule(RepetitionLevel.Day, 0, due, null);
            UpdateNextRun(schedule);

            Assert.False(schedule.IsActive);
            Assert.Equal((int)RepetitionLevel.None, schedule.RepeatLevel);
            Assert.Equal(due, schedule.NextRunDate);
            Assert.Contains("positive repeat interval", schedule.ErrorDescription);
        }

        [Fact]
        public void An_agent_run_starts_its_activity_with_the_agent_and_schedule()
        {
            // jc starts each run's activity and reads its Duration once the run is over.
            var agent = new Agent { AgentId = 3, AgentName = "Backup", AgentSetupId = 2 };
            var start = typeof(AgentManager).GetMethod("StartAgentRunActivity", BindingFlags.Static | BindingFlags.NonPublic);
            using (var activity = (Activity)start.Invoke(null, new object[] { agent, new AgentSchedule { AgentExecId = 9 }, new AgentExecutionHistory(), Guid.NewGuid() }))
            {
                Assert.Equal("Backup", activity.GetBaggageItem("agent.name"));
                Assert.Equal("9", activity.GetBaggageItem("agent.schedule_id"));
            }
        }
    }
}
