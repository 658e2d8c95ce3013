/*
 * Creates a finance journal from the incoming request body and returns its journal number. The
 * number comes from an account sequence request resolved while the request is flagged as
 * in-process, and then only a fixed set of columns is inserted. Afterwards it either puts a new
 * entry by journal number or copies the header template's entries, which requires a posting date.
 */
#region Using Directives

using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GLPeriod;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Text;
using ServiceStack.OrmLite.Dapper;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.FinanceAdministration.Module.Services.General;
using WorkBook.Shared.ServiceModel.Requests.Settings.Finance;

#endregion

namespace WorkBook.FinanceAdministration.Module.Services.GeneralLedger;

public partial class FinanceJournalListService : WorkBookService
{
    public async Task<long> Post(FinanceJournalPostForTemplateRequest request)
    {
        // The journal is built from the raw request DTO, but only the columns listed in the insert
        // below reach the database.
        var newJournal = Request.Dto.ConvertTo<FinanceJournal>();

        // The flag is set here, and released below, only when the caller hasn't already set it, so
        // a nested call leaves an outer caller's flag intact.
        bool isInProcess = Request.IsInProcessRequest();
        if (!isInProcess)
            Request.SetInProcessRequest();

        // CompanyId.Value and result.Value.Value throw if either is null.
        GenericIntResponse result = await ResolveAsync<GenericIntResponse>(new AccountSequenceNumberRequest()
        {
            CompanyId = request.CompanyId.Value,
            SequenceId = 1
        });

        newJournal.JournalNumber = result.Value.Value;

        if (!isInProcess)
            Request.ReleaseIfInProcessRequest();

        await Db.InsertOnlyAsync(newJournal, x => new
        {
            x.HeaderId,
            x.CompanyId,
            x.JournalNumber,
            x.GenenerationDate,
            x.CreatedResource,
            x.Booked,
            x.SourceType,
            x.ApprovalStatus,
            x.Favorite,
            x.Description
        });

        // AddNewEntry wins, so when both flags are true no template entries are copied.
        if (request.AddNewEntry == true)
        {
            _connectionReuser.ReuseConnection();
            await ResolveAsync<FinanceJournalEntry>(new FinanceJournalEntryPutByJournalNumberRequest()
            {
                CompanyId = request.CompanyId.Value,
                JournalNumber = newJournal.JournalNumber,
                PostDate = request.PostingDate
            }, "PUT");
        }
        else if (request.UseHeaderTemplate == true)
        {
            // Only the template branch checks this; the new-entry branch passes a null posting
            // date through.
            if (request.PostingDate is null)
                throw new WorkBookServerException("Posting Date is required.");

            _connectionReuser.ReuseConnection();
            await ResolveAsync<GenericBoolResponse>(new FinanceJournalCopyTemplateEntriesRequest()
            {
                CompanyId = newJournal.CompanyId,
                JournalNumber = newJournal.JournalNumber,
                PostingDate = request.PostingDate.Value,
                VoucherNumber = request.VoucherNumber
            }, "POST");
        }

        // The number returned is the one taken from the sequence, not read back after the insert.
        return newJournal.JournalNumber;
    }
}
