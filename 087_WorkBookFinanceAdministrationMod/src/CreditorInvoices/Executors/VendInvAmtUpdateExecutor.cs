/*
 * Runs the VendInvAmtUpdate stored procedure for one voucher of a company and acts as the user of
 * the current session. Nothing is read back, so the method completes once the command has
 * executed.
 */
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;

public class VendInvAmtUpdateExecutor : IVendInvAmtUpdateExecutor
{
    private readonly IDbConnector _dbConnector;
    private readonly IUserSessionProvider _userSessionProvider;

    public VendInvAmtUpdateExecutor(
        IDbConnector dbConnector,
        IUserSessionProvider userSessionProvider)
    {
        _dbConnector = dbConnector;
        _userSessionProvider = userSessionProvider;
    }

    /// <summary>
    /// raiseErrors and the nullable recordId are forwarded unchanged. The user id is read from the
    /// session on each call, not when the object is constructed.
    /// </summary>
    public async Task Execute(int companyId, string voucherNumber, bool raiseErrors, int? recordId)
    {
        using var cmd = _dbConnector.Db.SqlProc("VendInvAmtUpdate", new
        {
            UserId = _userSessionProvider.UserSession.UserId,
            CompanyId = companyId,
            VoucherNumber = voucherNumber,
            RaiseErrors = raiseErrors,
            RecordId = recordId
        });

        await cmd.ExecuteNonQueryAsync();
    }
}
