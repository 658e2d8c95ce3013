/*
 * Declares a GET endpoint returning summary rows for the mail import in the {Id} route segment, as
 * an IEnumerable of MailImportVisualizationList.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar.Visualization;
using System.ComponentModel;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar.Visualization
{
    /// <summary>
    /// The rows are list-level data only and do not carry the full mail import, as the summary
    /// notes; the Id is required and bound from the path.
    /// </summary>
    [Route("/mail/visualization/import/{Id}", HttpMethods.Get, Summary = "Gets a list of all imported mails, this dont contain all the data for the mail imports")]
    public class MailImportVisualizationRequest : IReturn<IEnumerable<MailImportVisualizationList>>
    {
        /// <summary>
        /// Id of mail import
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of the mail import.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
