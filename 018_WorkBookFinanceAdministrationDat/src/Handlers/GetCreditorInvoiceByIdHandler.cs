/*
 * Loads one creditor invoice in its extended form by id and maps it to a business object. When the
 * query asks for it, the read takes an update lock, so the row stays locked for the rest of the
 * surrounding transaction.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Handlers.CreditorInvoice;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers
{
    public class GetCreditorInvoiceByIdHandler : Handler<GetCreditorInvoiceByIdQuery, GetCreditorInvoiceByIdResult>
    {
        private readonly IDbConnector dbConnector;

        public GetCreditorInvoiceByIdHandler(IDbConnector dbConnector)
        {
            this.dbConnector = dbConnector;
        }

        public override async Task<GetCreditorInvoiceByIdResult> Handle(GetCreditorInvoiceByIdQuery query)
        {
            // The UpdateLock hint is added only when SetUpdateLock is true; otherwise a plain read
            // is built.
            var sqlExpression = query.SetUpdateLock ?
                dbConnector.Db.WBFrom<CreditorInvoiceExtendedModel>(WBSqlServerTableHint.UpdateLock) :
                dbConnector.Db.WBFrom<CreditorInvoiceExtendedModel>();

            // SingleAsync returns the first row matching the id, for example WHERE Id = 42, or the
            // default when none matches.
            var detail = await dbConnector.Db.SingleAsync(
                sqlExpression.Where(x => x.Id == query.Id));

            return new GetCreditorInvoiceByIdResult(
                CreditorInvoiceModelToBusinessObjectMapper.Map(detail)
            );
        }
    }
}
