using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

namespace WorkBook.FinanceAdministration.Module.Services;

/// <summary>
/// The bank reconciliation header add of BankService's Post(BankReconciliationHeaderAddRequest), run inside the caller's
/// transaction on the caller's connection: the procedure BankReconciliationHdrAdd (parameters as 095's
/// BankReconciliationDataClassesDataContext maps them) makes the header over the bank's entries up to UntilDate; with
/// ResetABR the bank's entries up to that date that are neither reconciled nor a subtotal leave the automatic
/// reconciliation and move to the day after, as the other version of the handler (FennoRel BankService) does.
/// </summary>
public class ComboBankTransactionUpdate
{
    private readonly IDbConnection _db;
    private readonly int _userId;

    public ComboBankTransactionUpdate(IDbConnection db, int userId)
    {
        _db = db;
        _userId = userId;
    }

    /// <summary>Answers the new header's id (the procedure's output parameter).</summary>
    public async Task<int?> Execute(BankReconciliationHeaderAddRequest request)
    {
        using (var proc = _db.SqlProc("BankReconciliationHdrAdd", new
        {
            UID = _userId,
            CompId = request.CompanyId,
            request.BankId,
            ReconsileUntilDate = request.UntilDate,
            ReconsileAmount = request.Amount,
            request.Description
        }))
        {
            var headerId = proc.AddParam("BankReconcileHdrId", direction: ParameterDirection.Output, dbType: DbType.Int32);

            await proc.ExecuteNonQueryAsync();

            if (request.ResetABR && request.UntilDate != null)
            {
                var query = _db.From<BankReconciliation>()
                    .Where(x => x.BankDate <= request.UntilDate && x.BankId == request.BankId && x.Reconciled == false && x.ReconcileSubTotal == false);

                await _db.WBUpdateOnlyAsync(new BankReconciliation { ABR = false, BankDate = request.UntilDate.Value.AddDays(1) }, x => new { x.ABR, x.BankDate }, query, false);
            }

            return headerId.Value as int?;
        }
    }
}
