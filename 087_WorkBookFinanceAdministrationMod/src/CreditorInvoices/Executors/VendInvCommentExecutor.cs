/*
 * Asks the VendInvComment stored procedure for the comment on a creditor invoice, which is
 * identified by company, account, voucher number and invoice number. The method returns the text
 * that the procedure leaves in its Comment parameter. The user id comes from the current session.
 */
using System.Data;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;

public class VendInvCommentExecutor
{
    private readonly IDbConnector _dbConnector;
    private readonly IUserSessionProvider _userSessionProvider;

    public VendInvCommentExecutor(
        IDbConnector dbConnector,
        IUserSessionProvider userSessionProvider)
    {
        _dbConnector = dbConnector;
        _userSessionProvider = userSessionProvider;
    }

    /// <summary>
    /// The returned string is the Comment parameter's value after the call, converted with
    /// ToString, so whatever the procedure writes there replaces initialCommentValue.
    /// </summary>
    public async Task<string?> VendInvComment(int companyId, int ArpAccountId, string voucherNumber, string invoiceNumber, string initialCommentValue)
    {
        string? result = null;
        using var cmd = _dbConnector.Db.SqlProc("VendInvComment", new 
        {
            UserId = _userSessionProvider.UserSession.UserId,
            CompanyId = companyId,
            ArpAccountId = ArpAccountId,
            VoucherNumber = voucherNumber,
            InvoiceNumber = invoiceNumber
        });
        
        // Comment is an input-output parameter seeded with initialCommentValue, so the procedure
        // receives that text and may replace it.
        IDbDataParameter commentParam = cmd.AddParam("Comment", direction: ParameterDirection.InputOutput);
        commentParam.Value = initialCommentValue;
        
        await cmd.ExecuteNonQueryAsync();
        // The value must be read after ExecuteNonQueryAsync has completed, because before that the
        // parameter still holds the seeded input.
        result = commentParam.Value.ToString();
        return result;
    }
}
