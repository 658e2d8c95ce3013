/*
 * Answers finance-administration queries through OrmLite and the shared Db connection: checklists
 * for a finance period, journals found by number or by a batch of ids, candidate equalization
 * entries, and a pre-edit check for a dimension journal. A lookup by journal number resolves the
 * id with a scalar query, then hands it to the Get overload taking a FinanceJournalRequest. The
 * edit check reuses that lookup before testing period closure and journal access. The equalization
 * lookup fills a missing amount and entry type from the stored entry before choosing the sign it
 * passes to a stored procedure.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants.Translation;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Finance;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceJournalEntries;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceJournalEntryOrigins;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceVatDeclarations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.ArpTransactionsPayment;
using WorkBook.Shared.ServiceModel.DTO.General.Log;
using WorkBook.Shared.ServiceModel.DTO.Settings.General;
using WorkBook.Shared.ServiceModel.Enums.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Enums.FinancialLog;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Finance;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanceJournalEntries;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanceJournalEntryOrigins;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanceVatDeclarations;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General.ArpTransactionsPayment;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General.Bank;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General.Common;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Transaction;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General.FinanceAccounts;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General.FinanceJournalEntries;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General.FinanceJournalEntryOrigins;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General.FinanceYears;

namespace WorkBook.FinanceAdministration.Module.Services.General;

public partial class GeneralService : WorkBookService
{
    /// <summary>
    /// Returns the checklist rows of one finance period, with each row's Responsible replaced by
    /// that of the company-wide row sharing its CheckNumber.
    /// </summary>
    public async Task<List<FinancePeriodCheckList>> Get(FinancePeriodCheckListsRequest request)
    {
        await this.CheckAccessToFinance(request.CompanyId);

        var query = Db.From<FinancePeriodCheckList>().Where(x =>
            x.FinancePeriodId == request.Id &&
            x.CompanyId == request.CompanyId);

        // Rows with FinancePeriodId 0 belong to no period and serve as the company's general
        // checklist, whose Responsible values override the period rows.
        var generalChecklist = Db.From<FinancePeriodCheckList>().Where(x =>
            x.FinancePeriodId == 0 &&
            x.CompanyId == request.CompanyId);

        var systemCheckList = await Db.SelectAsync(query);

        var generalCheckList = await Db.SelectAsync(generalChecklist);

        // Compares every pair, so if several general rows share a CheckNumber the last one read
        // wins, and period rows without a match keep their own Responsible. The change is made
        // only to the returned objects and is not written back.
        foreach (var check in systemCheckList)
        {
            foreach (var generalCheck in generalCheckList)
            {
                if (check.CheckNumber == generalCheck.CheckNumber)
                {
                    check.Responsible = generalCheck.Responsible;
                }
            }
        }

        return systemCheckList;
    }

    public async Task<FinanceJournal> Get(FinanceJournalByJournalNumberRequest request)
    {
        var journalId = Db.From<FinanceJournal>()
            .Where(x => x.JournalNumber == request.JournalNumber && x.CompanyId == request.CompanyId)
            .Select(x => x.Id);

        // Reading as int? gives null when no journal has that number, so it can be told apart from
        // a real id.
        var result = await Db.ScalarAsync<int?>(journalId);

        return result == null ? null : await Get(new FinanceJournalRequest() { Id = result.Value });
    }

    public async Task<List<FinanceJournalEntryEqualizationVisualization>> Get(FinanceJournalEntryEqualizationsRequest request)
    {
        var entry = await Get(new FinanceJournalEntryRequest() { Id = request.FinanceJournalEntryId });

        if (entry == null)
        {
            return new List<FinanceJournalEntryEqualizationVisualization>();
        }

        // Values already set on the request take precedence over the stored entry, and a stored
        // null amount becomes 0.
        request.Amount = request.Amount ?? entry.Amount.GetValueOrDefault();

        request.EntryType = request.EntryType ?? entry.EntryType;

        // Debit and payable-invoice entries look for partners of the opposite sign. For example, a
        // debit of 250 gives 1 × -1 = -1, and a credit of -80 gives -1 × 1 = -1.
        var otherSideSign = (request.EntryType == (int)FinanceJournalEntryType.Debit ||
                             request.EntryType == (int)FinanceJournalEntryType.PayableInvoice)
            ? -1
            : 1;

        // Only the sign (-1, 0 or 1) goes to the procedure, never the amount itself; an amount of
        // 0 gives 0.
        var amount = Math.Sign(request.Amount.Value) * otherSideSign;

        // The search string is sent as null and NonPaid as true. The procedure's rows are mapped
        // straight onto the visualization type.
        using (var command = Db.SqlProc("ArpTransEqList", new { UserId = UserSession.UserId, SearchString = default(int?), entry.Id, Amount = amount, NonPaid = true }))
        {
            return await command.ConvertToListAsync<FinanceJournalEntryEqualizationVisualization>();
        }
    }

    /// <summary>
    /// Loads all requested journals in one IN query. Result order is not tied to request order, and
    /// a repeated id returns one row.
    /// </summary>
    public async Task<List<FinanceJournal>> Get(FinanceJournalRequest[] requests)
    {
        var ids = Db.From<FinanceJournal>();
        ids.WBIn(x => x.Id, requests.Select(y => y.Id));

        var result = await Db.WBSelectAsync(ids);

        return result;
    }

    /// <summary>
    /// Decides whether a journal, given by journal number, may be edited. It returns an empty
    /// response when editing may go ahead and a dialog message when it may not.
    /// </summary>
    public async Task<DimensionEditCheckResponse> EditCheckGet(DimensionEditCheckFinanceJournalRequest request)
    {
        var result = await Get(new FinanceJournalByJournalNumberRequest { CompanyId = request.CompanyId, JournalNumber = request.JournalId });

        if (result != null)
        {
            // A journal in a closed finance period is refused before access is checked.
            if (result.FinancePeriodCloseId.GetValueOrDefault() > 0)
            {
                return new DimensionEditCheckResponse
                {
                    IsFailure = true,
                    Messages = {
                                        new DimensionEditCheckResponseMessage
                                        {
                                            ErrorType = "Dialog",
                                            MessageId = OtherMessageIds.CorrectClosedFinancePeriods
                                        }
                                    }
                };
            }
        }
        // An unknown journal number is not treated as a failure.
        if (result == null)
        {
            return new DimensionEditCheckResponse();
        }

        // Checks the user's rights on the resolved journal id with the "D" code. When this fails,
        // the response reports missing rights to delete.
        var hasAccess = await HasAccessToFinanceJournal(request.CompanyId, result.Id, "D");

        if (!hasAccess)
        {
            return new DimensionEditCheckResponse
            {
                IsFailure = true,
                Messages = {
                                    new DimensionEditCheckResponseMessage
                                    {
                                        ErrorType = "Dialog",
                                        MessageId = OtherMessageIds.NoAccessToDeleteBecauseOfUserRights
                                    }
                                }
            };
        }

        return new DimensionEditCheckResponse();
    }
}
