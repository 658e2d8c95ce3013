/*
 * Same shape as ValidatedJobCostingCode, but keyed by purchase order id, with the code and its
 * validity.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes
{
    [DatabaseTable(false)]
    public class ValidatedPurchaseOrderCostingCode
    {
        public int PurchaseOrderId { get; set; }

        public CostingCode ValidatedCostingCode { get; set; }

        public bool IsValid { get; set; }
    }
}
