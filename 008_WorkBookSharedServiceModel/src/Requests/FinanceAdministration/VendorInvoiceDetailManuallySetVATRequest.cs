/*
 * Describes the POST that sets the VAT amount on one voucher line by hand and answers with the
 * updated CreditorInvoiceDetail.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {
    /// <summary>
    /// Id and VATAmount travel as query parameters. VATAmount is a nullable decimal documented as a
    /// double, so a request may omit it.
    /// </summary>
    [Route("/finance/voucher/detail/vat/manual", Summary = "Manually set VAT amount on a voucher line based on detail id. This request is only allowed for expense entry vouchers (type 1)", Verbs = HttpMethods.Post)]
    public class VendorInvoiceDetailManuallySetVATRequest : IReturn<CreditorInvoiceDetail> {
        /// <summary>
        /// Id of the voucher line to change type for
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = @"integer", Format = @"int32", ParameterType = @"query", Description = "Id of the voucher line to change type for")]
        public int Id {get;set;}
        /// <summary>
        /// New VAT amount.
        /// </summary>
        [ApiMember(Name = "VATAmount", IsRequired = false, DataType = "number", Format = "double", ParameterType = "query", Description = "New VAT amount.")]
        public decimal? VATAmount { get; set; }
    }
}
