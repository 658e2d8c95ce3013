using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// Access limited to InProcess keeps this request off every external endpoint, so only in-process
    /// calls can send it; visibility None hides it from metadata.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class CheckPurchaseOrderRemainingAmountInternalRequest : IReturn<GenericBoolResponse>
    {
        /// <summary>
        /// Zero is the default when the Id is absent, so an unset Id arrives as 0.
        /// </summary>
        [ApiMember(Name = "Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The Id of the purchase order")]
        public int Id { get; set; }
    }
}
