/*
 * Holds one non-nullable decimal total including VAT, with no key, alias or foreign-key attribute.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization
{
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

    public class CreditorInvoicePurchaseOrderTotalAmountVisualization
    {
        public decimal TotalAmountIncludingVAT { get; set; }
    }
}
