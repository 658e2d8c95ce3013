using ServiceStack.DataAnnotations;
namespace WorkBook.Shared.ServiceModel.DTO.Job.Purchase;

/// <summary>
/// A variance category, by which 089's purchase order overspend check groups the accrued spend. Written from that caller.
/// </summary>
public class VarianceCategory
{
	[PrimaryKey]
	public int Id { get; set; }
}
