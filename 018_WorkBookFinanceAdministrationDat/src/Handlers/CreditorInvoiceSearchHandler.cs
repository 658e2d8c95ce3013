/*
 * Searches the creditor invoices a user may see, within one company, by optional invoice-number
 * and voucher-number text. The handler starts from the access-restricted expression built by
 * CreditorInvoiceHasAccess for the query's user, adds filters for the text fields that are set
 * plus a company filter, and runs it as one select. The matching search models are wrapped in the
 * result.
 */
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Queries.CreditorInvoices.Search;
using WorkBook.FinanceAdministration.DataAccess.Shared;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers
{
    public class CreditorInvoiceSearchHandler : Handler<CreditorInvoiceSearchQuery, CreditorInvoiceSearchResult>
    {
        private readonly IDbConnector _dbConnector;
        /// <summary>
        /// Built once per handler from the same connector; it supplies the starting expression for
        /// every search.
        /// </summary>
        private readonly CreditorInvoiceHasAccess<CreditorInvoiceSearchModel> _creditorInvoiceHasAccess;

        public CreditorInvoiceSearchHandler(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
            _creditorInvoiceHasAccess = new CreditorInvoiceHasAccess<CreditorInvoiceSearchModel>(dbConnector);
        }

        public override async Task<CreditorInvoiceSearchResult> Handle(CreditorInvoiceSearchQuery query)
        {
            var sql = _creditorInvoiceHasAccess.GetCreditorInvoiceSqlExpression(query.UserId);

            // A null or empty invoice number adds no filter, so every invoice number passes.
            if (!query.CreditorInvoiceNumber.IsNullOrEmpty())
            {
                // Matches when the stored number contains the text anywhere, for example "1234"
                // matches "INV-12345".
                sql.Where(x => x.InvoiceNumber.Contains(query.CreditorInvoiceNumber) || x.InvoiceNumber.EndsWith(query.CreditorInvoiceNumber));
            }

            if (!query.VoucherNumber.IsNullOrEmpty())
            {
                // Voucher text matches only as a prefix or a suffix, so "77" matches "7701" and
                // "1077" but not "1770".
                sql.Where(x => x.VoucherNumber.StartsWith(query.VoucherNumber) || x.VoucherNumber.EndsWith(query.VoucherNumber));
            }

            // The company filter is added on every call, whatever else is set.
            sql.Where(x => x.CompanyId == query.CompanyId);

            var jobModels = await _dbConnector.Db.SelectAsync(sql);

            return new CreditorInvoiceSearchResult(jobModels);
        }
    }
}
