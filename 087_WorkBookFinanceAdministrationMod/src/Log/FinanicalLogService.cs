/*
 * Records a financial log entry by running the FinLogAdd stored procedure, but only for calls made
 * within the same process. The acting user comes from the session, not from the request.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Log;
using WorkBook.RestEngine;

namespace WorkBook.FinanceAdministration.Module.Services.Log;

[Restrict(VisibleInternalOnly = true)]
[Authenticate]
public class FinanicalLogService : WorkBookService
{
    public async Task<bool> Put(FinancialLogRequest request)
    {
        // Requests that arrive over the network get false and write nothing. True means the
        // procedure ran.
        if (!Request.IsInProcessRequest())
        {
            return false;
        }

        using (var cmd = Db.SqlProc("FinLogAdd", new
        {
            UserId = UserSession.UserId,
            ReferenceTypeId = request.ReferenceTypeId,
            ReferenceId = request.ReferenceId,
            CompanyId = request.CompanyId,
            UpdateTypeId = request.UpdateTypeId,
            Comment = request.Comment,
            ReferenceTable = request.ReferenceTable,
            ReferenceColumn = request.ReferenceColumn
        }))
        {
            await cmd.ExecuteNonQueryAsync();
        }
        return true;
    }
}
