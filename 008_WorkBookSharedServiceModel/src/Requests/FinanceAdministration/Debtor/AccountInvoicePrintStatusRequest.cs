/*
 * Declares a POST request that sets or clears the print flag on a batch of ready-for-print
 * invoices within a scope and returns their refreshed management rows.
 */
using ServiceStack;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [OpenApiExport]
    [Route("/finance/debtor/readyforprint/printstatus", "POST", Summary = "set printstatus to status")]
    public class AccountInvoicePrintStatusRequest : IReturn<List<DebtorInvoiceManagement>>
    {

        [ApiMember(DataType = "array", IsRequired = true, ParameterType = "body", Description = @"Ids of invoices to add number to")]
        public List<int> InvoiceIds { get; set; }

        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "the selected scope")]
        public int Scope { get; set; }

        /// <summary>
        /// PrintFlag is a non-nullable bool, so a body that leaves it out binds as false, not as
        /// "no change".
        /// </summary>
        [ApiMember(DataType = "boolean", IsRequired = true, ParameterType = "body", Description = @"print status")]
        public bool PrintFlag { get; set; }
    }
}
