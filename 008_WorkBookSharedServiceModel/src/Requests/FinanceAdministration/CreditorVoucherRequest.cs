/*
 * Describes the GET that loads one creditor voucher by company id and voucher number and answers
 * with a CreditorInvoice.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Voucher;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {
    [OpenApiExport]
    [Api("Get a certain creditor voucher by voucher number.")]
    [Route("/finance/{CompanyId}/voucher/{VoucherNumber}", Summary = "Get a distinct voucher based on voucher number.", Verbs = HttpMethods.Get)]
    public class CreditorVoucherRequest : IReturn<CreditorInvoice>
    {
        /// <summary>
        /// The voucher number is a string, so it is matched as text within the company given by
        /// CompanyId.
        /// </summary>
        [ApiMember(Name = "VoucherNumber", IsRequired = true, Description = "Get a distinct voucher by voucher number.", DataType = Shared.Constants.AnnotationDataTypes.String, ParameterType = "path")]
        public string VoucherNumber {get;set;}
        /// <summary>
        /// Unlike the approve and reject routes, this path has no "company" segment; the company id
        /// follows /finance/ directly.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Filter on company id", DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, ParameterType = "path")]
        public int CompanyId { get; set; }
    }
}
