/*
 * Request contracts for the calendar import feature: moving an imported appointment to another
 * job, listing import settings with optional filters, reading their visualized form, changing a
 * setting's domain login, reading a resource's sync logs and managing Azure OAuth access. Each
 * class pairs a ServiceStack route and verb with the response type given by IReturn, which typed
 * clients use to deserialize replies. The last class has no route, is hidden from metadata, and
 * carries a resource's Microsoft tokens.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Model;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    [Route("/calendar/move", Verbs = "POST", Summary = "Enables you to move a calender appointment to another job")]
    public class CalendarMoveToOtherJobRequest : IReturn<bool>
    {
        [ApiMember(Name = "TaskId", Description = "TaskId of the selected record", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int TaskId { get; set; }

        /// <summary>
        /// Per its description, 1 keeps the appointment on its current job and 2 moves it. The int
        /// is not range-checked in this contract, so any value reaches the handler.
        /// </summary>
        [ApiMember(Name = "MoveStatus", Description = "The Move status you want the record to have 1 = Keep on this job, 2 = Move to a job", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int MoveStatus { get; set; }

        /// <summary>
        /// JobId is a plain int marked required, so a client that omits it sends 0.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "The job you want to move it to", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int JobId { get; set; }

        [ApiMember(Name = "MakeTimeEntry", Description = "Make timeentry on the emportet calendar true = make time entry, false = dont make time entry", ParameterType = "body", DataType = "string", IsRequired = true)]
        public bool MakeTimeEntry { get; set; }
    }


    //GET List
    [Route("/settings/calendar/imports", Verbs = "Get", Summary = "Get all calendar imports")]
    public class CalendarImportsSetting : IReturn<List<CalendarImportResource>>
    {
        /// <summary>
        /// All filters on this GET are nullable or strings, so any filter left out of the query
        /// string stays null instead of defaulting to 0.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of Resource", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Id { get; set; }

        [ApiMember(Name = "Username", Description = "Username of resosurce", DataType = "string", IsRequired = false)]
        public string Username { get; set; }

        [ApiMember(Name = "ServerURL", Description = "ServerURL of calendar", DataType = "string", IsRequired = false)]
        public string ServerURL { get; set; }

        [ApiMember(Name = "ServerVersion", Description = "ServerVersion", DataType = "string", IsRequired = false)]
        public int? ServerVersion { get; set; }

        [ApiMember(Name = "TimeZoneOffset", Description = "TimeZoneOffset", DataType = "number", Format = "double", IsRequired = false)]
        public decimal? TimeZoneOffset { get; set; }
    }

    [Route("/settings/calendar/import/visualization/settings", Verbs = "Get", Summary = "Get visualized data with domain login name for all calendar import settings")]
    public class CalendarImportsVisualizationSetting : IReturn<List<CalendarImportVisualizationSetting>>
    {
        /// <summary>
        /// The route has no {Id} segment, so this optional Id is bound from the query string.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of Resource", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Id { get; set; }
    }

    [Route("/calendar/setting/domainlogin", Verbs = "POST", Summary = "A post call to update calendar import settings domain login")]
    public class CalendarImportUpdateDomainLogin : IReturn<CalendarImportVisualizationSetting>
    {
        /// <summary>
        /// Id picks the import setting. It travels outside the route path, which has no
        /// placeholders.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of CalendarImportSetting you like to update domain login for", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(Name = "DomainLogin", Description = "DomainLogin you like to update CalendarImportSetting to", IsRequired = true)]
        public string DomainLogin { get; set; }
    }

    [Route("/settings/calendar/resource/{Id}/logs", Verbs = "Get", Summary = "Obtain the calendar sync logs of a resource")]
    public class CalendarImportLogsRequest : IReturn<List<CalendarImportLog>>
    {
        /// <summary>
        /// Bound from the {Id} segment of the route, so /settings/calendar/resource/15/logs gives
        /// Id 15.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The resource to obtain calendar sync logs for", DataType = "string", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Takes no input. The reply type AzureTokenOptions describes how tokens are to be sent.
    /// </summary>
    [Route("/calendar/azure/options", "GET", Summary = "Gets the token options for sending azure tokens")]
    public class CalendarImportAzureTokenOptionsRequest : IReturn<AzureTokenOptions>
    {
    }

    [Route("/calendar/azure/remove", "POST", Summary = "Removes granted access to calendar from azure")]
    public class CalendarImportAzureTokenRemoveRequest : IReturn<bool>
    {
        /// <summary>
        /// Typed as the OAuth2Provider enum and read from the query string, it chooses which
        /// provider's access is removed.
        /// </summary>
        [ApiMember(Name = "Provider", Description = "OAuth 2.0 Provider - mandatory if there can be many active", ParameterType = "query", DataType = "Int32", IsRequired = true)]
        public WorkBook.Utility.Abstractions.OAuth.OAuth2Provider Provider { get; set; }
    }

    /// <summary>
    /// Exclude(Feature.Metadata) and VisibilityTo None keep this contract off the metadata pages,
    /// and it declares no Route of its own. ExpiresIn holds a DateTime, which is a point in time
    /// rather than a duration.
    /// </summary>
    [Exclude(Feature.Metadata)]
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class CalendarSyncAddMicrosoftAuthenticationRequest : IReturn<bool>
    {
        /*
         The id identifying the resource
        */
        public int ResourceId { get; set; }

        /**
         * The access token for acessing azure on behalf of the user
         */
        public string AccessToken { get; set; }

        /**
         * The refresh token to get a new access token
         */
        public string RefreshToken { get; set; }

        /**
         * The date giving when the access token expires
         */
        public DateTime ExpiresIn { get; set; }
    }
}
