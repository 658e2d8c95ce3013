/*
 * Holds one open purchase order row for an activity and derives currency cost, sale, margin and
 * remaining amounts in read-only properties that recompute on each read.
 */
namespace WorkBook.Report.DataAccess.DTO;

public class OpenPurchaseOrderDetailByActivityDTO 
{
    public int PurchaseOrderId { get; set; }
    public int? PriceQuoteId { get; set; }
    public string InvoiceNumber { get; set; }
    public int? SupplierId { get; set; }
    public string Supplier { get; set; }
    public int ActivityId { get; set; }
    public string ActivityText { get; set; }
    public decimal POPriceFactor { get; set; }

    public decimal PurchaseOrderCost { get; set; }
    public decimal PurchaseOrderSale { get; set; }
    public decimal PurchaseOrderCostCurrency { get; set; }
    public decimal PurchaseOrderSaleCurrency { get; set; }
    public decimal OpenPurchaseOrderCost { get; set; }
    public decimal OpenPurchaseOrderSale { get; set; }
    public decimal? OpenPurchaseOrderLineCost { get; set; }
    public decimal? OpenPurchaseOrderLineSale { get; set; }
    
    public decimal? ExternalPurchasesCost { get; set; }
    
    public decimal? Cost => OpenPurchaseOrderLineCost != null ? (OpenPurchaseOrderLineCost / PurchaseOrderCost) * PurchaseOrderCostCurrency : PurchaseOrderCostCurrency;
    public decimal? Sale => OpenPurchaseOrderLineSale != null ? (OpenPurchaseOrderLineSale / PurchaseOrderSale) * PurchaseOrderSaleCurrency : PurchaseOrderSaleCurrency;
    /// <summary>
    /// Sale over Cost, or 0 when Cost is 0: sale 90 on cost 75 gives 1.2.
    /// </summary>
    public decimal? ProfitMargin => Cost == 0 ? 0 : Sale / Cost;
    public decimal? RemainingCost => OpenPurchaseOrderLineCost != null ? (OpenPurchaseOrderLineCost / PurchaseOrderCost) * OpenPurchaseOrderCost : OpenPurchaseOrderCost;
    /// <summary>
    /// The branch depends on the line sale, but RemainingCost depends on the line cost.
    /// </summary>
    public decimal? RemainingSale => OpenPurchaseOrderLineSale != null ? ProfitMargin * RemainingCost : OpenPurchaseOrderSale;
}
