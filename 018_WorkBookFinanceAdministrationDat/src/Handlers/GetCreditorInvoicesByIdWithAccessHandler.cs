/*
 * Fetches several creditor invoices by id, limited to those the query's user can access, and maps
 * each one to a simple invoice. The access helper builds the base expression and also applies the
 * optional update lock. The id filter then narrows it, and one select returns all matches.
 */
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Handlers.CreditorInvoice;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.FinanceAdministration.DataAccess.Shared;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers
{
    public class GetCreditorInvoicesByIdWithAccessHandler: Handler<GetCreditorInvoicesByIdWithAccessQuery, GetCreditorInvoicesByIdWithAccessResult>
    {
        private readonly IDbConnector dbConnector;
        /// <summary>
        /// Builds the base expression that limits rows to the user's access and optionally adds the
        /// lock hint.
        /// </summary>
        private readonly CreditorInvoiceHasAccess<CreditorInvoiceModel> _creditorInvoiceHasAccess;

        public GetCreditorInvoicesByIdWithAccessHandler(IDbConnector dbConnector)
        {
            this.dbConnector = dbConnector;
            _creditorInvoiceHasAccess = new CreditorInvoiceHasAccess<CreditorInvoiceModel>(dbConnector);
        }
        
        public override async Task<GetCreditorInvoicesByIdWithAccessResult> Handle(GetCreditorInvoicesByIdWithAccessQuery query)
        {
            // The lock flag is passed to the helper rather than added here, so the hint is part of
            // the access-restricted expression.
            var sqlExpression = _creditorInvoiceHasAccess.GetCreditorInvoiceSqlExpression(query.UserId, query.SetUpdateLock);
            // Ids that do not exist or fall outside the access filter return no row, so the result
            // can hold fewer invoices than were asked for.
            sqlExpression.WBIn(x => x.Id, query.Ids);

            var creditorInvoiceModels = await dbConnector.Db.WBSelectAsync(sqlExpression);

            return new GetCreditorInvoicesByIdWithAccessResult(
                creditorInvoiceModels.Select(x => CreditorInvoiceModelToBusinessObjectMapper.MapToSimpleInvoice(x)).ToList()
            );
        }
    }
}
