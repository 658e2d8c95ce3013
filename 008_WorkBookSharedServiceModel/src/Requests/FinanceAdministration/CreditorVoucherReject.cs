/*
 * Describes the POST that rejects a voucher, found by company id and voucher number, for the
 * logged-in user, and answers with a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Api("Reject a voucher based on resource id, company id and voucher number.")]
    [Route("/finance/company/{CompanyId}/voucher/{VoucherNumber}/reject", Summary = "Reject a voucher based on currently logged in user, company id and voucher number.", Verbs = HttpMethods.Post)]
    public class CreditorVoucherReject : IReturn<bool>
    {
        /// <summary>
        /// VoucherNumber and CompanyId come from the route path, so a request lacking either does
        /// not match the route.
        /// </summary>
        [ApiMember(Name = "VoucherNumber", IsRequired = true, Description = "Voucher number to approve..", DataType = "String", ParameterType = CoreConstants.AnnotationParameterTypes.Path)]
        public string VoucherNumber {get;set;}
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Company id of the company owning the voucher.", DataType = CoreConstants.AnnotationDataTypes.Integer, Format = CoreConstants.AnnotationDataTypeFormat.Int32, ParameterType = CoreConstants.AnnotationParameterTypes.Path)]
        public int CompanyId {get;set;}
        /// <summary>
        /// Sent as a query parameter rather than in the path, and marked required because it
        /// records the reason for the rejection.
        /// </summary>
        [ApiMember(Name = "Comment", IsRequired = true, Description = "Basis for the rejection of the voucher.", DataType = CoreConstants.AnnotationDataTypes.String, ParameterType =  CoreConstants.AnnotationParameterTypes.Query)]
        public string Comment { get; set; }
    }
}
