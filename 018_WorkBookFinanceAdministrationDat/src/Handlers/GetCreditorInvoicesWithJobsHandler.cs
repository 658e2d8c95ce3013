/*
 * Lists, for each asked invoice, the distinct jobs that its detail lines point at. A single
 * grouped select over the detail rows returns the invoice and job pairs, and these are regrouped
 * in memory into a dictionary of job ids per invoice. The detail rows are read under an update
 * lock.
 */
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers
{
    public class GetCreditorInvoicesWithJobsHandler : Handler<GetCreditorInvoicesWithJobsQuery, GetCreditorInvoicesWithJobsResult>
    {
        private readonly IDbConnector dbConnector;

        public GetCreditorInvoicesWithJobsHandler(IDbConnector dbConnector)
        {
            this.dbConnector = dbConnector;
        }

        public override async Task<GetCreditorInvoicesWithJobsResult> Handle(GetCreditorInvoicesWithJobsQuery query)
        {
            // The UpdateLock hint locks the detail rows being read until the surrounding
            // transaction ends.
            var creditorInvoiceDetailsSqlExpression = dbConnector.Db.WBFrom<CreditorInvoiceDetailModel>(WBSqlServerTableHint.UpdateLock);
            // Lines without a job are left out, so an invoice whose lines have no job gets no
            // dictionary key.
            creditorInvoiceDetailsSqlExpression.Where(x => x.JobId != null);
            creditorInvoiceDetailsSqlExpression.WBIn(x => x.InvoiceId, query.Ids);
            creditorInvoiceDetailsSqlExpression.Select(x => new { x.InvoiceId, x.JobId });
            // Grouping on both columns makes each invoice and job pair come back once, even when
            // several lines share it.
            creditorInvoiceDetailsSqlExpression.GroupBy(x => new { x.InvoiceId, x.JobId });

            // Item1 holds the invoice id and Item2 the job id, in the order of the selected
            // columns.
            var creditorInvoiceDetailModels = await dbConnector.Db.WBSelectAsync<CreditorInvoiceDetailModel, (int, int)>(
                creditorInvoiceDetailsSqlExpression);

            return new GetCreditorInvoicesWithJobsResult(
                creditorInvoiceDetailModels
                    .GroupBy(x => x.Item1)
                    .ToDictionary(x => x.Key, y => y.Select(z => z.Item2).ToList())
            );
        }
    }
}
