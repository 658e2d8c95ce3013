using ServiceStack.DataAnnotations;
namespace WorkBook.Shared.ServiceModel.DTO.Job.PriceQuoteDB.DTO;

/// <summary>
/// A component line of a price quote (<see cref="Price"/>), pointing at its component (CompId); IncludeCompVariance
/// is compared with the company's price quote currency setting. Written from 089 PurchaseOrderDbContext.
/// </summary>
public class PriceComponent
{
	[PrimaryKey]
	public int Id { get; set; }

	public int PriceId { get; set; }

	public int CompId { get; set; }

	public int IncludeCompVariance { get; set; }
}
