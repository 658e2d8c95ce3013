/*
 * Request for the activities shown on invoices, returned as a list of ActivityVisualization. Three
 * routes share this DTO: one without an invoice, one with {InvoiceId}, and one with both
 * {InvoiceId} and {CompanyId}. No verbs are listed, so each route accepts any HTTP verb.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/invoice/activities")]
    [Route("/invoice/{InvoiceId}/activities")]
    [Route("/invoice/{InvoiceId}/activities/{CompanyId}")]
    public class InvoiceActiviesRequest : IReturn<List<ActivityVisualization>>
    {
        /// <summary>
        /// Plain int with no ApiMember; on the /invoice/activities route it stays 0.
        /// </summary>
        public int InvoiceId { get; set; }

        [ApiMember(
            Name = "CompanyId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            ParameterType = "Query",
            Description = "Company id")]
        public int? CompanyId { get; set; }

        [ApiMember(
            Name = "LanguageId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            ParameterType = "Query",
            Description = "Language id")]
        public int? LanguageId { get; set; }
    }
}
