/*
 * Declares a GET request for invoice debtor details. Its three filters, on account, invoice
 * responsible resource and company, are all optional nullable ints, so each can be left out on its
 * own. The reply is a list of debtor detail DTOs.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    /// <summary>
    /// The route has no placeholders, so every filter travels as a query parameter, for example
    /// ?Id=7&amp;CompanyId=2.
    /// </summary>
    [Route("/Followup/visualization/invoicedebtors/", "GET", Summary = "Get invoice debts details, may be filtered with an Id.")]
    public class InvoiceDebtsVisualizationRequests : IReturn<List<InvoiceDuePaymentDebtorDetails>>
    {
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Filter invoice details by ArpAccId (Account receiveable or payable Id.)")]
        public int? Id { get; set; }

        [ApiMember(Name = "InvoiceResponsibleId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Filter invoice details by Invoice responsible resource id")]
        public int? InvoiceResponsibleId { get; set; }

        [ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Filter debtors on company Id")]
        public int? CompanyId { get; set; }
    }
}
