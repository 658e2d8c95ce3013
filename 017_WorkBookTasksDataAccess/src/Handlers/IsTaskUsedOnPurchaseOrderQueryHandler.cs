/*
 * Reports whether any purchase order refers to the given task, as a boolean flag.
 */
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Tasks.DataAccess.Queries;

namespace WorkBook.Tasks.DataAccess.Handlers
{
    public class IsTaskUsedOnPurchaseOrderQueryHandler : Handler<IsTaskUsedOnPurchaseOrderQuery, IsTaskUsedOnPurchaseOrderQueryResult>
    {
        private readonly IDbConnector _dbConnector;

        public IsTaskUsedOnPurchaseOrderQueryHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public override async Task<IsTaskUsedOnPurchaseOrderQueryResult> Handle(IsTaskUsedOnPurchaseOrderQuery query)
        {
            // Only the existence of a PurchaseOrder row with this TaskId is checked; how many
            // there are does not change the answer.
            return new IsTaskUsedOnPurchaseOrderQueryResult(
                exists: await _dbConnector.Db.ExistsAsync<PurchaseOrder>(e => e.TaskId == query.TaskId)
            );
        }
    }
}
