namespace WorkBook.Shared.ServiceModel.DTO.Job.PriceQuoteDB.DTO;

/// <summary>
/// A detail of a price quote component (<see cref="PriceComponent"/>): its budget is UnitCost * Qty.
/// Written from 089 PurchaseOrderDbContext.
/// </summary>
public class PriceComponentDetail
{
	public int PriceCompId { get; set; }

	public decimal UnitCost { get; set; }

	public decimal Qty { get; set; }
}
