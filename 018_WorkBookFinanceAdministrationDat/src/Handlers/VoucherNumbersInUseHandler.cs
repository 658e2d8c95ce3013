/*
 * Checks a list of voucher numbers against a company's creditor invoices and flags each one as
 * used or free. One select fetches those of the given numbers that already occur in the company,
 * then the result is built in memory from the asked list.
 */
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Models.TempModels;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers
{
    /// <summary>
    /// Tells for each asked voucher number whether a creditor invoice of the company already has it.
    /// </summary>
    public class VoucherNumbersInUseHandler: Handler<VoucherNumbersInUseQuery, VoucherNumbersInUseResult>
    {
        private readonly IDbConnector dbConnector;

        public VoucherNumbersInUseHandler(IDbConnector dbConnector)
        {
            this.dbConnector = dbConnector;
        }

        public override async Task<VoucherNumbersInUseResult> Handle(VoucherNumbersInUseQuery query)
        {
            // Each asked value is converted to a string with an explicit cast, so the same list
            // serves both the SQL filter and the final result.
            var voucherNumbers = query.VoucherNumbers.Select(x => (string)x).ToList();

            var sqlExpression = dbConnector.Db.From<CreditorInvoiceModel>()
                .Where(x => x.CompanyId == query.CompanyId)
                .WBIn(x => x.VoucherNumber, voucherNumbers)
                .Select(x => x.VoucherNumber);

            var usedVoucherNumbers = await dbConnector.Db.WBSelectAsync<CreditorInvoiceModel, string>(sqlExpression);

            // The result follows the order of the asked list: asking for "A1" and "A2" when only
            // "A2" is used gives A1 false and A2 true, and a number asked twice appears twice.
            return new VoucherNumbersInUseResult(voucherNumbers.Select(x => new VoucherNumberExist(x, usedVoucherNumbers.Contains(x))).ToList());
        }
    }
}
