using ServiceStack;
using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    /// <summary>
    /// The role check runs before the agent token and password are looked at. A caller without the
    /// Agent role never reaches them.
    /// </summary>
    [Route("/calendar/sync/", "POST", Summary = "Syncronizes user's calendar with external calendars")]
    [RequiredRole("Agent")]
    public class CalendarImportSyncRequest : IReturn<bool>
    {
        /// <summary>
        /// The id of the user whose calendar we are to import.
        /// </summary>
        [ApiMember(Name = "UserId", Description = "Id of the user to sync calendar on", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int UserId { get; set; }

        /// <summary>
        /// A string describing the session.
        /// </summary>
        [ApiMember(Name = "SessionId", Description = "String describing the current session", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string SessionId { get; set; }

        /// <summary>
        /// A string token known by both the server and the agent.
        /// Used to verify that a request was originated by the agent, and not someone else.
        /// </summary>
        [ApiMember(Name = "AgentToken", Description = "The string id of the token for agent", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string AgentToken { get; set; }

        /// <summary>
        /// Password to check if access to method is allowed
        /// </summary>
        [ApiMember(Name = "AgentPassword", Description = "The password to check if access to method is allowed", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string AgentPassword { get; set; }

        /// <summary>
        /// The earliest date to include when importing appointments from the calendar server.
        /// </summary>
        [ApiMember(Name = "StartDate", Description = "The earliest date to include for calendar synchronization", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// The latest date to include when importing appointments from the calendar server.
        /// </summary>
        [ApiMember(Name = "EndDate", Description = "The latest date to include for calendar synchronization", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Boolean informing whether extensive logging should be performed.
        /// </summary>
        [ApiMember(Name = "PerformDetailedLogging", Description = "If true, more logging will be included", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? PerformDetailedLogging { get; set; }
    }
}
