/*
 * Describes the POST that approves one voucher, found by company id and voucher number, on behalf
 * of the logged-in user, and answers with a CreditorInvoiceApprovalResult.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [OpenApiExport]
    [Api("Approve a voucher based on resource id, company id and voucher number.")]
    [Route("/finance/company/{CompanyId}/voucher/{VoucherNumber}/approve", Summary = "Approve a voucher based on currently logged in user.", Verbs = HttpMethods.Post)]
    public class CreditorVoucherApprove : IReturn<CreditorInvoiceApprovalResult>
    {
        /// <summary>
        /// Both members are path segments of the route, so each must be present for the URL to
        /// match.
        /// </summary>
        [ApiMember(Name = "VoucherNumber", IsRequired = true, Description = "Voucher number to approve..", DataType = Shared.Constants.AnnotationDataTypes.String, ParameterType = "path")]
        public string VoucherNumber {get;set;}
        /// <summary>
        /// Bound from the {CompanyId} segment as a 32-bit integer.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Company id of the company owning the voucher.", DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, ParameterType = "path")]
        public int CompanyId {get;set;}
    }
}
