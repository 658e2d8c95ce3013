/*
 * Declares a GET endpoint that suggests mail recipients for the to, cc and bcc lists based on a
 * pipeline.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar.Visualization
{
    /// <summary>
    /// The pipeline id comes from the required Id query parameter, not from the path, and the
    /// result is a list of MailVisualizationResource.
    /// </summary>
    [Route("/mail/visualization/pipeline/suggested/recipients", HttpMethods.Get, Summary = "Gets a list of mail resources suggestions based on pipeline, for the to, cc and bcc")]
    public class PipelineSuggestedRecipientEmailVisualizationRequest : IReturn<List<MailVisualizationResource>>
    {
        /// <summary>
        /// Pipeline Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Email draft reference id for pipeline id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
