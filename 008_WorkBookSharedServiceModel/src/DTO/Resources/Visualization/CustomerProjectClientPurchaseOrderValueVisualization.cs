/*
 * Holds a project's approved price quotes, expenditures and invoiced amount in one currency.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Resources.Visualization;

public class CustomerProjectClientPurchaseOrderValueVisualization
{
    /// <summary>
    /// Id has no setter and returns ProjectId, so ProjectId 17 gives Id 17.
    /// </summary>
    public int Id => ProjectId;
    public int ProjectId { get; set; }
    public int CurrencyId { get; set; }
    public decimal ApprovedPriceQuotes { get; set; }
    public decimal Expenditures { get; set; }
    public decimal Invoiced { get; set; }
}
