/*
 * Exposes debtor-side finance endpoints that each run one stored procedure under the current user
 * after a company-level finance access check. The account and reminder-approval endpoints first
 * load an existing record, raise an error if it is missing, and check access against that record's
 * company. The reminder-creation endpoint checks access against the company given in the request.
 * The two matching endpoints return true once the procedure completes. The reminder endpoints
 * re-read the reminder afterwards and return it.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.Repositories;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;

[Authenticate]
public partial class DebtorService : WorkBookService
{
    #region Match Invoices

    public async Task<bool> Post(EliminationsAutoMatchRequest request)
    {
        // The partner is loaded first only to learn its CompanyId, so access is checked against
        // the account's own company. A missing account ends with a NotFound message before any
        // procedure runs.
        var entity = await Db.SingleAsync<Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner>(x => x.Id == request.AccountId);
        if (entity == null)
            throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.NotFound));
        await CheckAccessToFinance(entity.CompanyId).ConfigureAwait(false);
        // The side is fixed to debit, so this endpoint only ever asks the procedure to work on
        // debtor amounts.
        using var cmd = Db.SqlProc("ArpEqAutoMatchingAmounts", new { UserId = UserSession.UserId, request.AccountId, DrDk = (int)DrDk.Debet });
        await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
        return true;
    }

    public async Task<bool> Post(EliminationsAutoSuggestRequest request)
    {
        var entity = await Db.SingleAsync<Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner>(x => x.Id == request.AccountId);
        if (entity == null)
            throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.NotFound));
        await CheckAccessToFinance(entity.CompanyId).ConfigureAwait(false);
        // Same guard sequence as the matching endpoint above, differing only in the procedure
        // called.
        using var cmd = Db.SqlProc("ArpEqAuto", new { UserId = UserSession.UserId, request.AccountId, DrDk = (int)DrDk.Debet });
        await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
        return true;
    }

    #endregion Match Invoices

    #region Debitor overviews

    public async Task<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.DebtorReminder> Post(FinanceDebtorReminderApproveRequest request)
    {
        // Unlike the account lookups, a missing reminder raises a server exception with fixed text
        // rather than a localized NotFound message.
        var entity = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.DebtorReminder>(request.Id);
        if (entity == null)
            throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookServerException("DebtorReminder does not exist");
        await CheckAccessToFinance(entity.CompanyId).ConfigureAwait(false);
        using var cmd = Db.SqlProc("DebtorReminderApprove", new { UserId = UserSession.UserId, request.Id });
        await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
        // Re-read after the procedure so the response reflects whatever the approval changed, not
        // the entity loaded before it.
        return await Db.SingleAsync<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.DebtorReminder>(x => x.Id == request.Id);
    }

    public async Task<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.DebtorReminder> Post(FinanceDebtorReminderCreateNewOperationRequest request)
    {
        // No record exists yet, so access is checked against the company named in the request
        // itself.
        await CheckAccessToFinance(request.CompanyId).ConfigureAwait(false);
        using var cmd = Db.SqlProc("DebtorReminderCreateNewOperation"
                                        , new
                                          {
                                              UserId = UserSession.UserId
                                            , request.CompanyId
                                            , request.ReminderDate
                                            , request.DebtorId
                                            , request.ArpAccountGroupId
                                            , request.ArpGroupId
                                            , request.MinDaysFromLastOperation
                                            , request.DueDaysFrom
                                            , request.DueDaysTo
                                            , request.MinTotalDebtorDueAmount
                                            , request.IncludeBlockedDebtors
                                          });

        // The output parameter has to be added before execution, and its value is filled in only
        // after ExecuteNonQueryAsync, so the lookup below reads it afterwards. The 0 gives the
        // parameter an integer type and a starting value.
        var debtorReminderIdParam = cmd.AddParam("DebtorReminderId", 0, System.Data.ParameterDirection.Output);
        await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);

        return await Db.SingleAsync<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.DebtorReminder>(x => x.Id == (int)debtorReminderIdParam.Value);
    }

    #endregion Debitor overviews
}
