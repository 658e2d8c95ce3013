/*
 * Describes the POST that approves a voucher by its record id for the logged-in user. Unlike the
 * company and voucher-number form, the reply is only a bool.
 */
using ServiceStack;
// using WorkBook.Shared.ServiceModel.Validation.FinanceAdministration.Vouchers; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Api("Approve a voucher based on voucher id.")]
    [Route("/finance/voucher/{Id}/approve", Summary = "Approve a voucher based on currently logged in user.", Verbs = HttpMethods.Post)]
    public class CreditorVoucherApproveByIdRequest : IReturn<bool>
    {
        /// <summary>
        /// Filled from the {Id} route segment.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "The id of the voucher to approve.", DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, ParameterType = "Path")]
        public int Id { get; set; }
    }
}
