using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models.TempModels;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers
{
    /// <summary>
    /// Has a connector but no Handle override in this class, so it runs no query of its own here.
    /// </summary>
    public class VoucherNumbersInUseHandler: Handler<VoucherNumbersInUseQuery, VoucherNumbersInUseResult>
    {
        private readonly IDbConnector dbConnector;

        public VoucherNumbersInUseHandler(IDbConnector dbConnector)
        {
            this.dbConnector = dbConnector;
        }
    }
}
