using ServiceStack.DataAnnotations;
namespace WorkBook.Shared.ServiceModel.DTO.Job.Purchase;

/// <summary>
/// A price component (the item a price quote component line points at) with the variance category its budget is
/// grouped by in 089's purchase order overspend check. Written from that caller.
/// </summary>
public class Component
{
	[PrimaryKey]
	public int Id { get; set; }

	public int VarianceCategory { get; set; }
}
