/*
 * Stores an Agent's schedule and the state of its runs: when it runs next, how it repeats, whether
 * it is active or running, and the error, timing and run-count details of earlier executions. Id
 * maps to AgentExecId, and the flags map to Is-prefixed columns through Alias.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Agent
{
    public class AgentSchedule
    {
        [Alias("AgentExecId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        // Reference to agent
        [ForeignKeyInformation(typeof(Agent))]
        public int AgentId { get; set; }

        public DateTime? NextRunDate { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 181)]
        public int? RepeatLevel { get; set; }

        /// <summary>
        /// RepeatLevel and RepeatInterval are both nullable, so a schedule can carry neither value.
        /// </summary>
        public int? RepeatInterval { get; set; }

        [Alias("IsActive")]
        public bool Active { get; set; }

        public string Comment { get; set; }

        // ExecutionInfo
        public int? ErrorId { get; set; }

        public string ErrorSubject { get; set; }

        public string ErrorDescription { get; set; }

        public string ErrorException { get; set; }

        public DateTime? ErrorDate { get; set; }

        public DateTime? LastStartDate { get; set; }

        public DateTime? LastEnddate { get; set; }

        public int? NoOfRuns { get; set; }

        public int? TotalMiliSeconds { get; set; }

        [Alias("IsRunning")]
        public bool Running { get; set; }

        /// <summary>
        /// Stored as IgnoreIsRunning, a flag kept separately from Running, which is stored as
        /// IsRunning.
        /// </summary>
        [Alias("IgnoreIsRunning")]
        public bool IgnoreRunning { get; set; }

        public int? MaxExecutionTime { get; set; }
    }
}
