/*
 * Request contract for a POST that asks the service to send missing-time-tracking notifications to
 * a company's employees. The caller supplies the company, the date to look from, and the header
 * and message text of the notification. All four are marked required in the API metadata.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.WhereAbouts;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.WhereAbouts
{
    [AgentRequest]
    [Route("/settings/whereabouts/notification/missingtimetracking", Verbs = "POST", Summary = "Sends whereabout missing time tracking notification for all employees belonging to a company that are required to do so")]
    public class MissingTimeTrackingNotificationByCompanyIdRequest : IReturn<GenericVoidResponse>
    {
        [ApiMember(Name = "CompanyId", Description = "CompanyId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(DTO.Core.Company), "Id")]
        public int CompanyId { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, so an omitted value binds to DateTime.MinValue.
        /// </summary>
        [ApiMember(Name = "LookUpStartDate", Description = "LookUpStartDate", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = true)]
        public DateTime LookUpStartDate { get; set; }

        /// <summary>
        /// The texts are plain strings and arrive as null if the body omits them.
        /// </summary>
        [ApiMember(Name = "HeaderText", Description = "HeaderText", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string HeaderText { get; set; }

        [ApiMember(Name = "MessageText", Description = "MessageText", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string MessageText { get; set; }
    }
}
