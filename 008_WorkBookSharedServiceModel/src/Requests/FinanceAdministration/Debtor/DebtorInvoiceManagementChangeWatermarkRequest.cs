/*
 * Declares a POST request that gives a batch of invoices within a scope a new watermark id and
 * returns their refreshed management rows.
 */
using ServiceStack;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/debtor/invoicemanagement/changewatermark", "POST", Summary = "Returns a list of invoice ids for management, based on filter data")]
    public class DebtorInvoiceManagementChangeWatermarkRequest : IReturn<List<DebtorInvoiceManagement>>
    {
        [ApiMember(DataType = "array", IsRequired = true, Description = @"Ids of invoices to add number to", ParameterType = "path")]
        public List<int> InvoiceIds { get; set; }

        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "the selected scope", ParameterType = "path")]
        public int Scope { get; set; }

        /// <summary>
        /// NewWatermarkId is a plain int, so an omitted value binds as 0.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "new watermarkId", ParameterType = "path")]
        public int NewWatermarkId { get; set; }   
    }
}
