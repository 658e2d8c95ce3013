/*
 * Runs a fixed sequence of maintenance steps as a scheduled agent. It first posts a currency rate
 * lookup rebuild through the service client, then runs stored procedures, a time-entry approval
 * request and two batched deletes, each inside its own OpenDbConnection call. All steps share one
 * time budget measured from the start of Run, and each step gets the seconds left as its command
 * timeout. A failing step is logged and collected so the others still run, and all failures are
 * rethrown together at the end.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using System.Linq;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic.Request;
using Microsoft.Data.SqlClient;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(
   AgentName = "General system maintenance",
    AgentFamily = "System maintenance",
    Version = "0.001",
   UniqueId = "a27508b9-1782-472b-aa0e-8c4b38b98a6e"
    )]
    public class GeneralSystemMaintenance : AgentAuthentication, IAgent
    {
        /// <summary>
        /// The currency rebuild runs first, with no time check and no connection, and the listed
        /// steps follow in order. Example: maxExecutionTime 600 becomes 590. A step starting at 400
        /// seconds gets 190, and once 590 have passed each remaining step is skipped with a warning
        /// rather than counted as a failure.
        /// </summary>
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            // Reserve a safety margin below the agent timeout so the run ends naturally
            maxExecutionTime = Math.Max(0, maxExecutionTime - 10);
            var exceptions = new List<Exception>();
            var runStopwatch = Stopwatch.StartNew();

            TryRunStep("CurrencyRateLookupTableRebuild", RebuildCurrencyRateLookupTable, exceptions);

            foreach (var (stepName, maintenanceAction) in GetMaintanceActions())
            {
                // The remaining time is recomputed before each step, so slow earlier steps shrink
                // the timeout of later ones. The value is captured per iteration for the lambda.
                var remainingSeconds = maxExecutionTime - (int)runStopwatch.Elapsed.TotalSeconds;
                if (remainingSeconds <= 0)
                {
                    AgentLogger.LogWarning(
                      "Skipping {MaintenanceAction}: agent max execution time of {MaxExecutionTime}s has been reached.",
                          stepName, maxExecutionTime);
                    continue;
                }

                TryRunStep(stepName,
                    () => OpenDbConnection((db) => maintenanceAction(remainingSeconds, db)),
                    exceptions);
            }

            // Thrown only after every step has been attempted, so the agent reports failure while
            // the steps that succeeded still took effect.
            if (exceptions.Count > 0)
                throw new AggregateException(
                    "GeneralSystemMaintenance completed with one or more failed steps.",
                    exceptions);
        }

        /// <summary>
        /// Logs the start, success or failure of one step. An exception is logged and appended to
        /// the shared list instead of propagating, which is what lets Run move on to the next step.
        /// </summary>
        private void TryRunStep(string name, Action step, List<Exception> exceptions)
        {
            AgentLogger.LogInformation("Running {MaintenanceAction}", name);
            try
            {
                step();
                AgentLogger.LogInformation("{MaintenanceAction} completed", name);
            }
            catch (Exception ex)
            {
                AgentLogger.LogError(ex, "{MaintenanceAction} failed", name);
                exceptions.Add(ex);
            }
        }

        /// <summary>
        /// Posts the rebuild request through the inherited service client. An exception from the
        /// call reaches TryRunStep and is collected there.
        /// </summary>
        private void RebuildCurrencyRateLookupTable()
        {
            var response = client.Post(new CurrencyRateLookupTableRebuildRequest());
           
        }

        /// <summary>
        /// The order of the yield returns is the execution order. Adding a step here is enough for
        /// Run to time-box it and handle its errors.
        /// </summary>
        private IEnumerable<(string StepName, Action<int, IDbConnection> Action)> GetMaintanceActions()
        {
            yield return ("GenerelUpdate", RunGenerelUpdate);
            yield return (nameof(RunApproveTimeEntriesAutomatic), RunApproveTimeEntriesAutomatic);
            yield return ("CurrencyMaintenance", RunCurrencyMaintance);
            yield return ("DataboardStatisticsCleanup", RunDataboardStatisticsCleanup);
            yield return ("EmptyTimeRegCleanup", RunEmptyTimeRegCleanup);
        }

        /// <summary>
        /// Deletes DataboardStatistics rows whose StartTime is more than 90 days before local now,
        /// in default 1000-row batches. The whole remaining step time serves as both the overall
        /// limit and the per-batch limit.
        /// </summary>
        private void RunDataboardStatisticsCleanup(int remainingSeconds, IDbConnection db)
        {
            var retentionDays = TimeSpan.FromDays(90);
            var cutoffDate = DateTime.Now - retentionDays;

            AgentLogger.LogInformation(
                "Starting DataboardStatistics cleanup - Removing records older than {CutoffDate}",
                cutoffDate);

            RunBatchedDelete(
                db,
                "DataboardStatistics",
                tableName: "DataboardStatistics",
                whereClause: "StartTime < @CutoffDate",
                applyParameters: cmd =>
                {
                    var startTimeParam = cmd.CreateParameter();
                    startTimeParam.ParameterName = "@CutoffDate";
                    startTimeParam.Value = cutoffDate;
                    cmd.Parameters.Add(startTimeParam);
                },
                options: new BatchDeleteOptions { OverallTimeoutSeconds = remainingSeconds }
            );
        }

        /// <summary>
        /// Targets only blank registrations: TimeReg rows older than 365 days with no hours, no
        /// description and JournNo zero.
        /// </summary>
        private void RunEmptyTimeRegCleanup(int remainingSeconds, IDbConnection db)
        {
            var retentionDays = TimeSpan.FromDays(365);
            var cutoffDate = DateTime.Now - retentionDays;

            AgentLogger.LogInformation(
                "Starting empty TimeReg cleanup - Removing records older than {CutoffDate}",
                cutoffDate);

            // Each batch gets its own timeout of 1 minute, capped by the remaining overall time.
            RunBatchedDelete(
                db,
                "EmptyTimeRegCleanup",
                tableName: "TimeReg",
                whereClause: "RegDate < @CutoffDate AND RegHrs IS NULL AND RegDescr IS NULL AND JournNo = 0",
                applyParameters: cmd =>
                {
                    var startTimeParam = cmd.CreateParameter();
                    startTimeParam.ParameterName = "@CutoffDate";
                    startTimeParam.Value = cutoffDate;
                    cmd.Parameters.Add(startTimeParam);

                },
                options: new BatchDeleteOptions
                {
                    OverallTimeoutSeconds = remainingSeconds,
                    PerBatchTimeoutSeconds = 60
                }
            );
        }


        /// <summary>
        /// Limits for RunBatchedDelete. BatchSize goes into the TOP clause, OverallTimeoutSeconds
        /// bounds the whole loop, and a null PerBatchTimeoutSeconds makes each batch fall back to
        /// the overall limit.
        /// </summary>
        private sealed class BatchDeleteOptions
        {
            public int BatchSize { get; set; } = 1000;
            public int OverallTimeoutSeconds { get; set; } = 1800;
            public int? PerBatchTimeoutSeconds { get; set; } = null;
        }

        /// <summary>
        /// Runs the CurrencyMaintenance stored procedure with the step's remaining seconds as its
        /// command timeout.
        /// </summary>
        private static void RunCurrencyMaintance(int maxExecutionTime, IDbConnection db)
        {
            var cmd = db.SqlProc("CurrencyMaintenance");
            ExecuteWithTimeout(cmd, maxExecutionTime);
        }

        private void RunApproveTimeEntriesAutomatic(int maxExecutionTime, IDbConnection db)
        {
            client.Post(new ApproveTimeEntriesAutomaticInternalRequest());
        }

        private static void RunGenerelUpdate(int maxExecutionTime, IDbConnection db)
        {
            // Calls GenerelUpdate with ovPayYear null and runFromScheduler true, limited to the
            // remaining seconds.
            var cmd = db.SqlProc("GenerelUpdate", new { ovPayYear = (int?)null, runFromScheduler = true });
            ExecuteWithTimeout(cmd, maxExecutionTime);
        }

        /// <summary>
        /// Deletes matching rows in repeated DELETE TOP batches until a batch removes nothing or
        /// the time budget runs out. Rows left over are picked up on a later run, and the budget
        /// counts only time spent inside this method.
        /// </summary>
        private void RunBatchedDelete(
           IDbConnection db,
           string stepName,
           string tableName,
           string whereClause,
           Action<IDbCommand> applyParameters,
           BatchDeleteOptions options = null)
        {
            options = options ?? new BatchDeleteOptions();
          
            // Built once and reused for every batch. tableName and whereClause are inserted as
            // text, while values come in through applyParameters.
            var batchQuery = $"DELETE TOP ({options.BatchSize}) FROM {tableName} WHERE {whereClause};";

            var overallStopwatch = Stopwatch.StartNew();
            var totalDeleted = 0;

            while (true)
            {
                var elapsed = overallStopwatch.Elapsed;
                var remainingSeconds = options.OverallTimeoutSeconds - (int)elapsed.TotalSeconds;
                if (remainingSeconds <= 0)
                {
                    AgentLogger.LogInformation(
                        "{StepName}: Overall timeout reached after deleting {DeletedCount} rows. Will continue on the next run.",
                        stepName,
                        totalDeleted);
                    return;
                }
                // Example: overall 500, per-batch 60 and 470 seconds elapsed leave 30 remaining,
                // so this batch times out after 30 seconds rather than 60.
                var batchTimeoutSeconds = Math.Min(options.PerBatchTimeoutSeconds ?? options.OverallTimeoutSeconds, remainingSeconds);

                using (var cmd = db.CreateCommand())
                {
                    cmd.CommandText = batchQuery;
                    cmd.CommandTimeout = batchTimeoutSeconds;

                    // Each batch uses a new command, so the parameters must be added again on
                    // every iteration.
                    applyParameters(cmd);

                    try
                    {                       
                        var rowsDeleted = cmd.ExecuteNonQuery();

                        if (rowsDeleted <= 0)
                            break;

                        totalDeleted += rowsDeleted;
                    }
                    catch (SqlException sqlEx) when (sqlEx.Number == -2)
                    {
                        // SqlException number -2 is the client command timeout. The step ends
                        // without failing and its deleted rows stay deleted, while any other
                        // exception propagates to TryRunStep.
                        AgentLogger.LogInformation(
                            sqlEx,
                            "{StepName}: Batch delete timed out after deleting {DeletedCount} rows total. Will continue on the next run.",
                            stepName,
                            totalDeleted);
                        return;
                    }
                }               
            }

            if (totalDeleted > 0)
            {
                AgentLogger.LogInformation(
                    "{StepName}: Deleted {DeletedCount} records",
                    stepName,
                    totalDeleted);
            }
            else
            {
                AgentLogger.LogInformation("{StepName}: No records to delete", stepName);
            }
        }

        /// <summary>
        /// Sets the timeout, runs the command and disposes it afterwards, so callers hand over
        /// ownership of the command.
        /// </summary>
        private static void ExecuteWithTimeout(IDbCommand command, int maxExecutionTime)
        {
            using (command)
            {
                command.CommandTimeout = maxExecutionTime;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Declares that the agent takes no configurable parameters.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new Parameter[]
            {
            };
        }
    }
}
