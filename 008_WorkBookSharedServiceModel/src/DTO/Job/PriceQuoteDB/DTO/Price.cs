using ServiceStack.DataAnnotations;
namespace WorkBook.Shared.ServiceModel.DTO.Job.PriceQuoteDB.DTO;

/// <summary>
/// A price quote of a job as the purchase order budget check reads it (089 PurchaseOrderDbContext): only locked
/// quotes of the job count. Written from that caller; the table carries the class name.
/// </summary>
public class Price
{
	[PrimaryKey]
	public int Id { get; set; }

	public int JobId { get; set; }

	public bool IsLocked { get; set; }
}
