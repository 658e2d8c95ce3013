/*
 * Runs the VendInvRoundingDiffCorrect stored procedure for one voucher of a company under the
 * current session's user. The method returns once the command has finished and reads nothing back.
 */
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;

public class VendInvRoundingDiffCorrectExecutor
{
    private readonly IDbConnector _dbConnector;
    private readonly IUserSessionProvider _userSessionProvider;

    public VendInvRoundingDiffCorrectExecutor(
        IDbConnector dbConnector,
        IUserSessionProvider userSessionProvider)
    {
        _dbConnector = dbConnector;
        _userSessionProvider = userSessionProvider;
    }

    /// <summary>
    /// raiseErrors is passed through unchanged, and the user id is taken from the session again on
    /// each call.
    /// </summary>
    public async Task VendInvRoundingDiffCorrect(int companyId, string voucherNumber, bool raiseErrors)
    {
        using var cmd = _dbConnector.Db.SqlProc("VendInvRoundingDiffCorrect", new 
        {
            UserId = _userSessionProvider.UserSession.UserId,
            CompanyId = companyId,
            VoucherNumber = voucherNumber,
            RaiseErrors = raiseErrors
        });
        
        await cmd.ExecuteNonQueryAsync();
    }
}
