/*
 * Declares a GET endpoint listing imported mails under the history route, returned as
 * MailImportVisualizationList summary rows.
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
    /// Amount is a nullable int taken from the query string, so a request without it arrives as
    /// null, not 0. Its shape matches the all, private, public and watched list requests.
    /// </summary>
    [Route("/mail/visualization/imports/history", HttpMethods.Get, Summary = "Gets a list of all imported mails, this dont contain all the data for the mail imports")]
    public class MailImportsVisualizationHistoryRequest : IReturn<IEnumerable<MailImportVisualizationList>>
    {
        /// <summary>
        /// Amount of emails to return
        /// </summary>
        [ApiMember(Name = "Amount", Description = "The amount of email to return.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Amount { get; set; }
    }
}
