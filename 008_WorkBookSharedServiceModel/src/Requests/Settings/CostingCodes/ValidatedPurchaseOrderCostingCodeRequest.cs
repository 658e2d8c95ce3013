/*
 * Declares the GET request that validates the costing codes of one purchase order, answering with
 * a ValidatedPurchaseOrderCostingCode.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    /// <summary>
    /// PurchaseOrderId is bound from the {PurchaseOrderId} route segment, so
    /// /settings/costingcodes/validate/purchaseorder/7 sets PurchaseOrderId to 7.
    /// </summary>
    [Route("/settings/costingcodes/validate/purchaseorder/{PurchaseOrderId}", "GET", Summary = "Returns a list of validated purchase orders costing codes")]
    public class ValidatedPurchaseOrderCostingCodeRequest : IReturn<ValidatedPurchaseOrderCostingCode>, IGet
    {
        /// <summary>
        /// Purchase Order Id to be validated
        /// </summary>
        [ApiMember(
            Name = "PurchaseOrderId",
            Description = "Purchase Order Id to be validated",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "path"
        )]
        public int PurchaseOrderId { get; set; }
    }
}
