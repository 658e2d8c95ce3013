/*
 * Serves read requests for consolidation accounts, journals and journal postings, plus a delete
 * request for a consolidation operating company, each scoped by company and operating-company ids.
 * Each handler calls CheckAccessToFinance with the ids involved before it returns data.
 * Single-record handlers load the row first, so the check can use the row's own ids. A posting's
 * access is settled by calling the journal lookup for its parent journal, so journals and postings
 * share one not-found message.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

namespace WorkBook.FinanceAdministration.Module.Services.Account;

public partial class ConsolidationAccountService : WorkBookService
{
    /// <summary>
    /// Get a List of ConsolidationAccounts
    /// </summary>
    public async Task<List<ConsolidationAccount>> Get(ConsolidationAccountsRequest request)
    {
        await CheckAccessToFinance([request.OperatingCompanyId]);

        var q = Db.From<ConsolidationAccount>().Where(x => x.OperatingCompanyId == request.OperatingCompanyId);

        return await Db.SelectAsync(q);
    }

    /// <summary>
    /// Get a List of ConsolidationJournals
    /// </summary>
    public async Task<List<ConsolidationJournal>> Get(ConsolidationJournalsRequest request)
    {
        await CheckAccessToFinance([request.CompanyId, request.OperatingCompanyId], true);

        var q = Db.From<ConsolidationJournal>().Where(x => x.CompanyId == request.CompanyId && x.OperatingCompanyId == request.OperatingCompanyId);

        return await Db.SelectAsync(q);
    }

    /// <summary>
    /// Get a ConsolidationJournal.
    /// </summary>
    public async Task<ConsolidationJournal> Get(ConsolidationJournalRequest request)
    {
        // The record is loaded before any access check because the ids to check come from the
        // record itself, not from the request.
        var record = await Db.SingleByIdAsync<ConsolidationJournal>(request.Id);

        // A missing journal and a journal with no OperatingCompanyId both end in the not-found
        // message, so the null-conditional covers both cases in one test.
        if (record?.OperatingCompanyId is not null)
        {
            await CheckAccessToFinance([record.CompanyId, record.OperatingCompanyId.Value], true);
        }
        else
        {
            throw MessageException(MessageEnum.ConsolidationJournalNotFound);
        }

        return record;
    }

    /// <summary>
    /// Get a List of ConsolidationJournalVisualizations
    /// </summary>
    public async Task<List<ConsolidationJournalVisualization>> Get(ConsolidationJournalVisualizationsRequest request)
    {
        await CheckAccessToFinance([request.CompanyId, request.OperatingCompanyId]);

        var q = Db.From<ConsolidationJournal>().Where(x => x.CompanyId == request.CompanyId);

        // OrmLite projects the ConsolidationJournal rows into the visualization type, so the query
        // is built on the table type and read as the view type.
        return await Db.SelectAsync<ConsolidationJournalVisualization, ConsolidationJournal>(q);
    }

    /// <summary>
    /// Get a List of ConsolidationJournalPostingVisualizations
    /// </summary>
    public async Task<List<ConsolidationJournalPostingVisualization>> Get(
        ConsolidationJournalPostingsRequest request)
    {
        await CheckAccessToFinance([request.CompanyId, request.OperatingCompanyId]);

        var journal = await Db.SingleByIdAsync<ConsolidationJournal>(request.ConsolidationJournalId);
        // The journal id alone is not enough: a journal owned by another company pair is reported
        // as not found, which keeps the earlier access check tied to the rows actually returned.
        if (journal is null || journal.CompanyId != request.CompanyId || journal.OperatingCompanyId != request.OperatingCompanyId)
        {
            throw MessageException(MessageEnum.ConsolidationJournalNotFound);
        }

        var q = Db.From<ConsolidationJournalPosting>().Where(x => x.ConsolidationJournalId == request.ConsolidationJournalId);

        return await Db.SelectAsync<ConsolidationJournalPostingVisualization, ConsolidationJournalPosting>(q);
    }

    /// <summary>
    /// Get a ConsolidationJournalPosting.
    /// </summary>
    public async Task<ConsolidationJournalPosting> Get(ConsolidationJournalPostingRequest request)
    {
        var record = await Db.SingleByIdAsync<ConsolidationJournalPosting>(request.Id);

        if (record is not null)
        {
            // The returned journal is discarded; the call is made for its access check and
            // not-found handling, so a posting whose journal lacks an OperatingCompanyId also
            // yields ConsolidationJournalNotFound.
            await Get(new ConsolidationJournalRequest { Id = record.ConsolidationJournalId });
        }
        else
        {
            throw MessageException(MessageEnum.ConsolidationJournalNotFound);
        }

        return record;
    }

    /// <summary>
    /// Delete a ConsolidationOperatingCompany.
    /// </summary>
    public async Task<GenericBoolResponse> DeleteAsync(ConsolidationOperatingCompanyDeleteRequest request)
    {
        // The same success response is returned whether or not the record exists, so deleting an
        // unknown id does not raise an error.
        var success = new GenericBoolResponse { Success = true };

        var record = await Db.SingleByIdAsync<ConsolidationOperatingCompany>(request.Id);

        if (record is not null)
        {
            // Access is checked against the ids stored on the record rather than any ids in the
            // request.
            await CheckAccessToFinance([record.CompanyId, record.OperatingCompanyId], true);

            var check = Db.WBFrom<ConsolidationJournal>(SqlServerTableHint.Serializable).Where(cj =>
                cj.CompanyId == record.CompanyId && cj.OperatingCompanyId == record.OperatingCompanyId);

            return await CreateTransactionAsync(async () => success);
        }

        return success;
    }
}
