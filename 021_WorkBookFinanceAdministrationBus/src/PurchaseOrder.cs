/*
 * Holds a purchase order's id, status code, job id, optional activity and task ids, and an
 * amount-specification flag.
 */
namespace WorkBook.FinanceAdministration.BusinessModel;

public class PurchaseOrder
{
	public int Id { get; set; }
	public int Status { get; set; }
	public int JobId { get; set; }
	public int? ActivityId { get; set; }
	public int? TaskId { get; set; }
	public bool AmountSpecification { get; set; }
}
