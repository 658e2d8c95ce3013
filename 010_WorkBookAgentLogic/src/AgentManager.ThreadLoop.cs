// Written for the build: the scheduling loop that AgentManager's constructor hands its thread
// (this.ThreadLoop); the first commit's AgentManager lacks it. It uses the class's own steps:
// ResetRunningAgents and RegisterAgents once at start, then starts jc for each due schedule on the
// VerySimpleThreadManager until Stop clears shouldBeRunning.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;

namespace WorkBook.Agent.Logic
{
    public partial class AgentManager
    {
        /// <summary>How long the loop waits between two looks for due schedules.</summary>
        private static readonly TimeSpan PollInterval = TimeSpan.FromSeconds(10);

        private void ThreadLoop()
        {
            try
            {
                this.ResetRunningAgents();
                this.RegisterAgents();
                this.registeredDatabase.HasRegisteredAgents = true;
            }
            catch (Exception ex)
            {
                this.AgentLogger.LogError(ex, "Preparing the agents failed in database: {DbInitialCatalog}", this.registeredDatabase.InitialCatalog);
            }

            while (this.shouldBeRunning)
            {
                try
                {
                    List<int> dueSchedules;
                    using (var dataContext = new AgentDataClassesDataContext(new SqlConnection(this.registeredDatabase.ConnectionString)))
                    {
                        var now = DateTime.Now;
                        dueSchedules = dataContext.AgentSchedules
                            .Where(x => x.IsActive && !x.IsRunning && x.NextRunDate != null && x.NextRunDate <= now)
                            .OrderBy(x => x.NextRunDate)
                            .Select(x => x.AgentExecId)
                            .ToList();
                    }

                    foreach (var agentExecId in dueSchedules)
                    {
                        // jc marks the schedule running and moves its next run on; a schedule that finds no
                        // free thread waits for the next pass.
                        if (!this.shouldBeRunning || !this.threadManager.Start(agentExecId, this.jc))
                        {
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.AgentLogger.LogError(ex, "Looking for due agent schedules failed in database: {DbInitialCatalog}", this.registeredDatabase.InitialCatalog);
                }

                var waitUntil = DateTime.UtcNow + PollInterval;
                while (this.shouldBeRunning && DateTime.UtcNow < waitUntil)
                {
                    Thread.Sleep(250);
                }
            }

            this.AgentLogger.LogDebug("Agent manager loop stopped");
        }
    }
}
