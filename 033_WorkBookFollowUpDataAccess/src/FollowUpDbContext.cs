/*
 * Checks whether a company's active department is linked to a given purchase order in a given job,
 * by running an existence query through the connector's database connection.
 */
using ServiceStack.OrmLite;

using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.FollowUp.DataAccess;

public class FollowUpDbContext( IDbConnector dbConnector ) : IFollowUpDbContext
{
	private readonly IDbConnector _dbConnector = dbConnector;

	public async Task<bool> IsDepartmentDimensionActive( int companyId, int jobId, int purchaseOrderId )
	{
		// One joined row must meet all four conditions at once: the department's company and
		// active flag, and the order's job and id.
		return await ServiceStackHacks.ExistsAsync
		(
			_dbConnector.Db,
			_dbConnector.Db.From<Department>()
				.Join<PurchaseOrder>( ( d, po ) => d.Id == po.CompanyDepartmentId )
				.Where<Department, PurchaseOrder>( ( d, po ) => d.CompanyId == companyId && d.Active && po.JobId == jobId && po.Id == purchaseOrderId )
		);
	}
}
