/*
 * Holds a plan's total sale and its price sums for resources, equipment and activities, in the
 * currency named by IsoCode.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job;

[DatabaseTable(false)]
public class PlanSumInfo
{
	public int PlanId { get; set; }
	public string? IsoCode { get; set; }
	public decimal TotalSale { get; set; }
	public decimal ResourcePrice { get; set; }
	public decimal EquipmentPrice { get; set; }
	public decimal ActivityRessPrice { get; set; }
	public decimal ActivityEquipmentPrice { get; set; }
}
