/*
 * Carries the body of a POST to /calendar/sync/, which ServiceStack binds onto these properties.
 * IReturn<bool> tells typed ServiceStack clients to read the reply as a boolean. The ApiMember
 * attributes feed the service's API metadata, marking the first four fields required and the last
 * three optional.
 */
using WorkBook.Utility;
using ServiceStack;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
    [Route("/calendar/sync/", "POST", Summary = "Syncronizes user's calendar with external calendars")]
    public class CalendarImportSyncRequest : IReturn<bool>
    {
        /// <summary>
        /// UserId is a plain int, so a body that omits it binds as 0 rather than null.
        /// </summary>
        [ApiMember(Name = "UserId", Description = "Id of the user to sync calendar on", ParameterType = "body", DataType = "int", IsRequired = true)]
        public int UserId { get; set; }

        [ApiMember(Name = "SessionId", Description = "String describing the current session", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string SessionId { get; set; }

        [ApiMember(Name = "AgentToken", Description = "The string id of the token for agent", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string AgentToken { get; set; }

        [ApiMember(Name = "AgentPassword", Description = "The password to check if access to method is allowed", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string AgentPassword { get; set; }

        /// <summary>
        /// Nullable, so an omitted StartDate stays null and can be told apart from a date that was
        /// sent; EndDate works the same way.
        /// </summary>
        [ApiMember(Name = "StartDate", Description = "The earliest date to include for calendar synchronization", ParameterType = "body", DataType = "DateTime", IsRequired = false)]
        public DateTime? StartDate { get; set; }

        [ApiMember(Name = "EndDate", Description = "The latest date to include for calendar synchronization", ParameterType = "body", DataType = "DateTime", IsRequired = false)]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Nullable bool, so an absent flag is null rather than false.
        /// </summary>
        [ApiMember(Name = "PerformDetailedLogging", Description = "If true, more logging will be included", ParameterType = "body", DataType = "Bool", IsRequired = false)]
        public bool? PerformDetailedLogging { get; set; }
    }
}
