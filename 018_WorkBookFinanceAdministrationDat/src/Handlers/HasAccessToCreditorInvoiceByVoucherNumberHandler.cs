/*
 * Answers whether a user can reach a creditor invoice with a given voucher number in a given
 * company. The access-restricted expression for the user is narrowed by company and exact voucher
 * number, then checked for existence. The result is a plain flag.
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
    public class HasAccessToCreditorInvoiceByVoucherNumberHandler: Handler<HasAccessToCreditorInvoiceByVoucherNumberQuery, HasAccessToCreditorInvoiceResult>
    {
        private readonly IDbConnector dbConnector;
        /// <summary>
        /// Gives the base expression that keeps only the invoices the user may access.
        /// </summary>
        private readonly CreditorInvoiceHasAccess<CreditorInvoiceModel> _creditorInvoiceHasAccess;

        public HasAccessToCreditorInvoiceByVoucherNumberHandler(IDbConnector dbConnector)
        {
            this.dbConnector = dbConnector;
            _creditorInvoiceHasAccess = new CreditorInvoiceHasAccess<CreditorInvoiceModel>(dbConnector);
        }

        public override async Task<HasAccessToCreditorInvoiceResult> Handle(HasAccessToCreditorInvoiceByVoucherNumberQuery query)
        {
            var sqlExpression = _creditorInvoiceHasAccess.GetCreditorInvoiceSqlExpression(query.UserId);
            // The voucher number must match in full, unlike the prefix or suffix match in the
            // search handler, and it must belong to the named company.
            sqlExpression.Where(x => x.CompanyId == query.CompanyId && x.VoucherNumber == query.VoucherNumber);

            // True when at least one invoice passes both the access filter and these conditions;
            // several matches still give a single true.
            var result = await ServiceStackHacks.ExistsAsync(dbConnector.Db, sqlExpression);

            return new HasAccessToCreditorInvoiceResult(
                result
            );
        }
    }
}
