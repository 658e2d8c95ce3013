/*
 * Loads several creditor invoices in their extended form by id and maps the whole list to business
 * objects in one call. Unlike the access-checked variant, it applies no user filter and no lock
 * hint.
 */
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Handlers.CreditorInvoice;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Queries.CreditorInvoices;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers
{
    public class GetCreditorInvoicesByIdsHandler : Handler<GetCreditorInvoiceByIdsQuery, GetCreditorInvoiceByIdsResult>
    {
        private readonly IDbConnector _dbConnector;

        public GetCreditorInvoicesByIdsHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }


        public override async Task<GetCreditorInvoiceByIdsResult> Handle(GetCreditorInvoiceByIdsQuery query)
        {
            // Calls the OrmLite From extension in its static form; this builds the same expression
            // as Db.From would.
            var sqlExpression = OrmLiteReadExpressionsApi.From<CreditorInvoiceExtendedModel>(_dbConnector.Db);
            // Only the id filter is applied, so any existing invoice in query.Ids is returned
            // whatever the caller's access.
            sqlExpression.WBIn(x => x.Id, query.Ids);

            var creditorInvoiceModels = await _dbConnector.Db.WBSelectAsync(sqlExpression);

            // The mapper receives the full list at once rather than one model at a time.
            var result = CreditorInvoiceModelToBusinessObjectMapper.Map(creditorInvoiceModels);

            return new GetCreditorInvoiceByIdsResult(result);
        }
    }
}
