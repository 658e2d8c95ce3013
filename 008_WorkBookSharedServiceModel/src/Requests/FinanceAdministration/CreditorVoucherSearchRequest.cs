/*
 * Describes the GET that searches one company's vouchers by creditor invoice number or voucher
 * number and answers with a read-only collection of CreditorInvoice.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Api("Get a certain creditor voucher search request.")]
    [Route("/finance/{CompanyId}/vouchers/search", Summary = "Get a distinct voucher based on voucher id.", Verbs = HttpMethods.Get)]
    public class CreditorVoucherSearchRequest : IReturn<IReadOnlyCollection<CreditorInvoice>>
    {
        /// <summary>
        /// The only path segment, and the only required member.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Filter on company id", DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, ParameterType = "path")]
        public int CompanyId { get; set; }
        /// <summary>
        /// Both search fields are optional strings documented as body parameters, so a caller may
        /// send either, both or neither.
        /// </summary>
        [ApiMember(Name = "CreditorInvoiceNumber", IsRequired = false, Description = "Find a voucher based on creditor invoice number.", DataType = "String", ParameterType = "Body")]
        public string CreditorInvoiceNumber { get; set; }
        [ApiMember(Name = "VoucherNumber", IsRequired = false, Description = "Find a voucher based on voucher number.", DataType = CoreConstants.AnnotationDataTypes.String, ParameterType = "Body")]
        public string VoucherNumber { get; set; }
    }
}
