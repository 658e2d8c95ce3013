/*
 * Reports whether any creditor invoice detail line refers to the given task, as a boolean flag in
 * the result.
 */
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Tasks.DataAccess.Queries;

namespace WorkBook.Tasks.DataAccess.Handlers
{
    public class IsTaskUsedInCreditorInvoiceEntryQueryHandler : Handler<IsTaskUsedInCreditorInvoiceEntryQuery, IsTaskUsedInCreditorInvoiceEntryQueryResult>
    {
        private readonly IDbConnector _dbConnector;

        public IsTaskUsedInCreditorInvoiceEntryQueryHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public override async Task<IsTaskUsedInCreditorInvoiceEntryQueryResult> Handle(IsTaskUsedInCreditorInvoiceEntryQuery query)
        {
            // ExistsAsync only tests for a matching CreditorInvoiceDetail row, so one line or many
            // both give true and none gives false.
            return new IsTaskUsedInCreditorInvoiceEntryQueryResult(
                exists: await _dbConnector.Db.ExistsAsync<CreditorInvoiceDetail>(e => e.TaskId == query.TaskId)
            );
        }
    }
}
