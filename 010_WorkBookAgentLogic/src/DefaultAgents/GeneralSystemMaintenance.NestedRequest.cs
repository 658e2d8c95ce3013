/*
 * Runs scheduled system maintenance as an agent. Run first posts a currency rate lookup table
 * rebuild through the client. It then opens one database connection and hands it to each action
 * from GetMaintanceActions, in the order they are yielded: a general update procedure, an
 * automatic time entry approval request, a currency maintenance procedure, and a chunked purge of
 * old DataboardStatistics rows. An exception from any action ends the loop, so the actions after
 * it are skipped on that run.
 */
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic.Request;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(AgentName = "General system maintenance", AgentFamily = "System maintenance", Version = "0.001", UniqueId = "a27508b9-1782-472b-aa0e-8c4b38b98a6e")]
    public class GeneralSystemMaintenance : AgentAuthentication, IAgent
    {
        /// <summary>
        /// An empty request type for the /core/generelupdate route. It carries no fields and
        /// declares a bool response.
        /// </summary>
        [Route("/core/generelupdate", "Post", Summary = "Runs GenerelSystemMaintenance")]
        public class GenerelSystemMaintenanceRequest : IReturn<bool>
        {
        }

        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            AgentLogger.LogInformation("Running currency rate lookup table rebuild");
            // The rebuild is posted before the connection is opened, so it always runs ahead of
            // the database actions.
            client.Post(new CurrencyRateLookupTableRebuildRequest());
            AgentLogger.LogInformation("Rebuild completed");

            AgentLogger.LogInformation("Opening database connection");
            OpenDbConnection((IDbConnection db) =>
            {
                foreach (var (name, action) in GetMaintanceActions()) {
                    AgentLogger.LogInformation("Running {MaintenanceAction}", name);
                    // Every action receives the same maxExecutionTime and shares the single open
                    // connection.
                    action(maxExecutionTime, db);
                    AgentLogger.LogInformation("{MaintenanceAction} completed", name);
                }
            });
        }

        /// <summary>
        /// Yields the actions lazily as name/action pairs. The name is used only for logging, and
        /// the yield order is the order in which Run executes them.
        /// </summary>
        private IEnumerable<(string, Action<int, IDbConnection>)> GetMaintanceActions()
        {
            yield return ("GenerelUpdate", RunGenerelUpdate);
            yield return ("RunApproveTimeEntriesAutomatic", RunApproveTimeEntriesAutomatic);
            yield return ("CurrencyMaintenance", RunCurrencyMaintance);
            yield return ("DataboardStatisticsCleanup", RunDataboardStatisticsCleanup);
        }

        private void RunDataboardStatisticsCleanup(int _, IDbConnection db)
        {
            var retentionPeriod = TimeSpan.FromDays(90);
            // Uses local time. A run at noon on 1 April deletes rows whose StartTime is before
            // noon on 1 January.
            var cutoffDate = DateTime.Now - retentionPeriod;

            var chunkSize = 1000;
            // This timeout is independent of maxExecutionTime, so the purge can run longer than
            // the stored procedure steps.
            var commandTimeoutInSeconds = 30 * 60; // 30 minutes

            AgentLogger.LogInformation("Starting DataboardStatistics cleanup - Removing records older than {CutoffDate}", cutoffDate);
            using (var command = db.CreateCommand())
            {
                // Removes the records in chunks to avoid excessive log growth and possible locks on the tables.
                command.CommandText = string.Format
                (@"
                    WHILE EXISTS(SELECT TOP 1 '' FROM {0} WHERE {1} < @CutoffDate)
                    BEGIN
                        DELETE TOP ({2})
                        FROM {3}
                        WHERE {4} < @CutoffDate;
                    END;",
                    nameof(DataboardStatistics),
                    nameof(DataboardStatistics.StartTime),
                    chunkSize,
                    nameof(DataboardStatistics),
                    nameof(DataboardStatistics.StartTime)
                );
                command.Parameters.Add(new SqlParameter("@CutoffDate", cutoffDate));
                command.CommandTimeout = commandTimeoutInSeconds;

                try
                {
                    var deletedRecords = command.ExecuteNonQuery();

                    if (deletedRecords > 0)
                    {
                        AgentLogger.LogInformation("Deleted {DeletedCount} records from DataboardStatistics", deletedRecords);
                    }
                    else
                    {
                        AgentLogger.LogInformation("No records to delete from DataboardStatistics older than {CutoffDate}", cutoffDate);
                    }
                }
                catch (SqlException ex) when (ex.Number == -2)
                {
                    AgentLogger.LogInformation("Could not delete all records from DataboardStatistics before {CutoffDate}. Will continue on the next run.", cutoffDate);
                }
            }
        }

        private static void RunCurrencyMaintance(int maxExecutionTime, IDbConnection db)
        {
            // Calls the CurrencyMaintenance stored procedure with no arguments.
            ExecuteWithTimeout(db.SqlProc("CurrencyMaintenance"), maxExecutionTime);
        }

        private void RunApproveTimeEntriesAutomatic(int maxExecutionTime, IDbConnection db)
        {
            // Ignores both arguments and posts the approval request through the client instead of
            // using the connection.
            client.Post(new ApproveTimeEntriesAutomaticInternalRequest());
        }

        private static void RunGenerelUpdate(int maxExecutionTime, IDbConnection db)
        {
            // Passes Mode as SQL null and restricts the update to existing rows.
            ExecuteWithTimeout(db.SqlProc("GenerelUpdate", new { Mode = (int?)null, OnlyUpdateExistingRows = true }), maxExecutionTime);
        }

        /// <summary>
        /// Takes ownership of the command and disposes it after it runs. CommandTimeout is in
        /// seconds, and 0 means no limit in ADO.NET.
        /// </summary>
        private static void ExecuteWithTimeout(IDbCommand command, int maxExecutionTime)
        {
            using (command)
            {
                command.CommandTimeout = maxExecutionTime;
                command.ExecuteNonQuery();
            }
        }

        public Parameter[] GetParameters()
        {
            // The agent takes no configurable parameters, so Run ignores its parameters
            // dictionary.
            return new Parameter[0];
        }
    }

    /// <summary>
    /// Maps the DataboardStatistics table for OrmLite. The cleanup SQL draws its table and column
    /// names from this class.
    /// </summary>
    public class DataboardStatistics {
        [PrimaryKey]
        public int Id { get; set; }
        public DateTime StartTime { get; set; }
    }
}
