/*
 * Answers one question: does an active agent schedule exist whose next run is later than a given
 * time, for the agent whose setup ClassName matches a GUID? The querier follows AgentSchedule to
 * Agent to AgentSetup through the reference attributes on the three DTOs, and runs an existence
 * check over one shared connection.
 */
namespace WorkBook.Utility.NotificationMailers
{
    using ServiceStack.DataAnnotations;
    using ServiceStack.OrmLite;
    using System;
    using System.Data;
    using System.Threading.Tasks;

    internal class AgentSchedulesQuerier
    {
        private readonly IDbConnection dbConnection;

        internal AgentSchedulesQuerier(IDbConnection dbConnection)
        {
            this.dbConnection = dbConnection ?? throw new ArgumentNullException(nameof(dbConnection));
        }

        /// <summary>
        /// The query joins schedule to agent on AgentId and agent to setup on AgentSetupId, so all
        /// three rows must exist. The result is true as soon as one matching schedule is found.
        /// </summary>
        internal async Task<bool> HasActiveScheduleAsync(Guid agentUniqueId, DateTime nextRunAfter)
        {
            // Guid.ToString() gives lowercase hyphenated hex, so it is uppercased before being
            // compared with ClassName.
            var agentClassName = agentUniqueId.ToString().ToUpperInvariant();
            var query = this.dbConnection.From<AgentScheduleDto>()
                            .Join<AgentScheduleDto, AgentDto>()
                            .Join<AgentDto, AgentSetupDto>()
                            .Where<AgentScheduleDto, AgentSetupDto>((schedule, setup) => schedule.IsActive && schedule.NextRunDate > nextRunAfter && setup.ClassName == agentClassName);
            return await this.dbConnection.ExistsAsync<AgentScheduleDto>(query);
        }

        internal static readonly Guid SendMailAgentUniqueId = Guid.Parse("F3F5431F-9279-4E1F-8E1D-E4F063070DF3");
    }

    [Alias("AgentSchedule")]
    public class AgentScheduleDto
    {
        [References(typeof(AgentDto))]
        public int AgentId { get; set; }

        [Reference]
        public AgentDto Agent { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// A null NextRunDate never satisfies the greater-than test in SQL, so such schedules never
        /// count as active.
        /// </summary>
        public DateTime? NextRunDate { get; set; }
    }

    [Alias("Agent")]
    public class AgentDto
    {
        public int AgentId { get; set; }

        [References(typeof(AgentSetupDto))]
        public int AgentSetupId { get; set; }

        [Reference]
        public AgentSetupDto AgentSetup { get; set; }
    }

    [Alias("AgentSetup")]
    public class AgentSetupDto
    {
        public int AgentSetupId { get; set; }

        public string ClassName { get; set; }
    }
}
