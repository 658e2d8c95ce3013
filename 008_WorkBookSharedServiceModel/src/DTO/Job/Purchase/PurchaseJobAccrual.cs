using ServiceStack.DataAnnotations;
namespace WorkBook.Shared.ServiceModel.DTO.Job.Purchase;

/// <summary>
/// An accrual of a purchase order on its job, in the variance category of its line: the local currency net total
/// spent and budgeted. Written from 089's purchase order overspend check, which sums both per category.
/// </summary>
public class PurchaseJobAccrual
{
	[PrimaryKey]
	[AutoIncrement]
	public int Id { get; set; }

	public int PurchaseOrderId { get; set; }

	public int VarianceCategoryId { get; set; }

	public decimal LocalCurrencyNetTotal { get; set; }

	public decimal BudgetLocalCurrencyNetTotal { get; set; }
}
