/*
 * Declares a GET endpoint that suggests recipients for a draft's to, cc and bcc lists. DraftId is
 * a query parameter marked optional, but because it is a plain int, leaving it out sends 0.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar.Visualization
{
    [Route("/mail/visualization/job/resources", HttpMethods.Get, Summary = "Gets a list of mail resources for the to, cc and bcc")]
    public class DraftSuggestedRecipientEmailVisualizationRequest : IReturn<List<MailVisualizationResource>>
    {
        /// <summary>
        /// Draft Id
        /// </summary>
        [ApiMember(Name = "DraftId", Description = "Draft Id for specific mail", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int DraftId { get; set; }
    }
}
