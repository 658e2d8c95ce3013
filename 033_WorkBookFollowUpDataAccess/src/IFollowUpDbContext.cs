/*
 * Contract for the purchase-order department check, implemented by FollowUpDbContext against the
 * database.
 */
namespace WorkBook.FollowUp.DataAccess;

public interface IFollowUpDbContext
{
	Task<bool> IsDepartmentDimensionActive( int companyId, int jobId, int purchaseOrderId );
}
