/*
 * Answers whether a user can reach one creditor invoice by id. It takes the access-restricted
 * expression for the user, narrows it to the invoice id, and runs an existence check instead of
 * loading the row.
 */
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Handlers.CreditorInvoice;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.FinanceAdministration.DataAccess.Shared;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers
{
    public class HasAccessToCreditorInvoiceByIdHandler : Handler<HasAccessToCreditorInvoiceByIdQuery, HasAccessToCreditorInvoiceByIdResult>
    {
        private readonly IDbConnector dbConnector;
        /// <summary>
        /// Gives the base expression that keeps only the invoices the user may access.
        /// </summary>
        private readonly CreditorInvoiceHasAccess<CreditorInvoiceModel> _creditorInvoiceHasAccess;

        public HasAccessToCreditorInvoiceByIdHandler(IDbConnector dbConnector)
        {
            this.dbConnector = dbConnector;
            _creditorInvoiceHasAccess = new CreditorInvoiceHasAccess<CreditorInvoiceModel>(dbConnector);
        }

        public override async Task<HasAccessToCreditorInvoiceByIdResult> Handle(HasAccessToCreditorInvoiceByIdQuery query)
        {
            var sqlExpression = _creditorInvoiceHasAccess.GetCreditorInvoiceSqlExpression(query.UserId);
            // True comes back only when the invoice exists and also passes the access filter; a
            // missing id and a denied id both give false.
            sqlExpression.Where(x => x.Id == query.Id);

            // Only whether any row matches is asked, so no invoice data is read into memory.
            var result = await ServiceStackHacks.ExistsAsync(dbConnector.Db, sqlExpression);

            return new HasAccessToCreditorInvoiceByIdResult(
                result
            );
        }
    }
}
