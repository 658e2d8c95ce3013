/*
 * Request DTO that creates a scrum sprint with PUT; every value comes from the query string, and
 * the response is the created sprint.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Add new scrum sprint")]
    [Route("/scrum/sprint", VerbConstants.Put)]
    public class ScrumSprintPutRequest : IReturn<ScrumSprint>
    {
        /// <summary>
        /// The only string member, and the only one that is null when omitted.
        /// </summary>
        [ApiMember(Description = "Name of the scrum sprint", IsRequired = true, DataType = "string", Name = "Title", ParameterType = ParameterTypeConstants.Query)]
        public string Title { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so a request without it binds to DateTime.MinValue rather than
        /// failing to bind.
        /// </summary>
        [ApiMember(Description = "The starting date of the scrum sprint", IsRequired = true, DataType = "string",
            Format = "date-time", Name = "StartDate", ParameterType = ParameterTypeConstants.Query)]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Same binding as StartDate; nothing in this class checks that EndDate falls after
        /// StartDate.
        /// </summary>
        [ApiMember(Description = "The ending date of the scrum sprint", IsRequired = true, DataType = "string",
            Format = "date-time", Name = "EndDate", ParameterType = ParameterTypeConstants.Query)]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Optional employee id; null when the query string leaves it out.
        /// </summary>
        [ApiMember(Description = "The employee responsible for the scrum sprint", IsRequired = false, DataType = "integer",
            Format = "int32", Name = "ResponsibleId", ParameterType = ParameterTypeConstants.Query)]
        public int? ResponsibleId { get; set; }

        /// <summary>
        /// Optional team id, independent of ResponsibleId, so a request can set both, one or
        /// neither.
        /// </summary>
        [ApiMember(Description = "The team responsible for the scrum sprint", IsRequired = false, DataType = "integer",
           Format = "int32", Name = "TeamId", ParameterType = ParameterTypeConstants.Query)]
        public int? TeamId { get; set; }

        /// <summary>
        /// Optional configuration id; its ApiMember sets no Name, so the documented name is the
        /// property name.
        /// </summary>
        [ApiMember(Description = "The configuration assigned to a scrum sprint", IsRequired = false, DataType = "integer",
           Format = "int32", ParameterType = ParameterTypeConstants.Query)]
        public int? ScrumSprintConfigurationId { get; set; }
    }
}
