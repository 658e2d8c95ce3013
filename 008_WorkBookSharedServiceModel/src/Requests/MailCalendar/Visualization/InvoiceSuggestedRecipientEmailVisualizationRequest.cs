/*
 * Declares a GET endpoint that suggests mail recipients for the to, cc and bcc lists based on an
 * invoice.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar.Visualization
{
    /// <summary>
    /// The invoice id is taken from the required Id query parameter rather than from the route
    /// path, and the result is a list of MailVisualizationResource.
    /// </summary>
    [Route("/mail/visualization/invoice/suggested/recipients", HttpMethods.Get, Summary = "Gets a list of mail resources suggestions based on invoice, for the to, cc and bcc")]
    public class InvoiceSuggestedRecipientEmailVisualizationRequest : IReturn<List<MailVisualizationResource>>
    {
        /// <summary>
        /// Invoice Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Email draft reference id for invoice id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
