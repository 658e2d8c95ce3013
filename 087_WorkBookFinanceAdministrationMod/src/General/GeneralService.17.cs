using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.Logic.Commands.General; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Commands.PrinterSetup; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Commands.Reports; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Queries.General; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.EnumConstants; (namespace held by no part)
// using WorkBook.Shared.Media.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PrinterSetup; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Datev; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentTypes; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PrinterSetup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Reports; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Datev; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.PrinterSetup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Reports; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.LayoutReportOutput.LayoutReportOutput; (namespace held by no part)
using WorkBook.StorageProvider;
using System.Data;
using System.Threading.Tasks;
// using WorkBook.FinanceAdministration.Logic.Commands.Datev; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Queries.Datev; (namespace held by no part)
using WorkBook.FinanceAdministration.Module.Services.General.Validators;
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO;
// using WorkBook.Shared.ServiceModel.Exceptions.Base; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Notifications.General; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Notifications.Purchase.Report; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentTypeBalancings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.Shared.DataAccess.Validation;
using LedgerDto = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.PaymentTypeBalancings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Reports.Report; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.General;

public partial class GeneralService : WorkBookService {
    /// <summary>
    /// Returns the next voucher number from the number sequence of a journal header. The header
    /// is given directly or taken from a journal.
    /// </summary>
    public async Task<string> Get(WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General.FinanceJournalVoucherNumberRequest request)
    {
        // At least one id is needed to reach a header. Otherwise there is no sequence to read
        // from.
        if (request.FinanceJournalId == null && request.FinanceJournalHeaderId == null)
        {
            throw new ArgumentException("Either FinanceJournalId or FinanceJournalHeaderId must be provided");
        }

        // Finance access for the company is checked before any journal or header is read.
        await CheckAccessToFinance(request.CompanyId, true);

        // Only when the header id is absent is the journal loaded. If both ids are given, the
        // header id is used as is and the journal id is not looked at.
        if (request.FinanceJournalId != null && request.FinanceJournalHeaderId == null)
        {
            var journal = await Get(new FinanceJournalRequest { Id = request.FinanceJournalId.Value });
            if (journal is null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Finance_Journal_DoesNotExist), MessageEnum.Finance_Journal_DoesNotExist);
            }
            // The journal must belong to the requested company before its header id is taken
            // over into the request.
            if (journal.CompanyId != request.CompanyId)
            {
                throw new WorkBookServerException($"The journal does not belong to company {request.CompanyId}");
            }
            request.FinanceJournalHeaderId = journal.HeaderId;
        }

        // The header is filtered by company as well as id. A header from another company is
        // therefore reported as not found.
        var header = await Db.SingleAsync(Db.From<LedgerDto.FinanceJournalHeader>()
            .Where(x => x.CompanyId == request.CompanyId && x.Id == request.FinanceJournalHeaderId));

        if (header is null)
        {
            throw new WorkBookServerException($"Journal header {request.FinanceJournalHeaderId} not found, or it does not belong to company {request.CompanyId}");
        }

        // A header with no sequence selected cannot give a voucher number. The user gets a
        // message rather than a server error.
        if (header.FinanceSequenceId == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.Finance_VoucherSequence_NotSelected), MessageEnum.Finance_VoucherSequence_NotSelected);
        }

        // The number itself is produced by the voucher sequence request for this company and
        // sequence.
        return await ResolveAsync<string>(new WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VoucherSequenceRequest
        {
            CompanyId = request.CompanyId,
            SequenceId = header.FinanceSequenceId.Value,
        });
    }

    /// <summary>
    /// Releases voucher numbers of an uninterrupted sequence that were handed out but not kept (the journal's voucher
    /// number release below sends it; no file handled it): the sequence's used-number rows (FinSeqNoUsed) with the
    /// numbers are no longer in use, which the voucher number check of .3 reads. Answers whether a number was released.
    /// </summary>
    public async Task<bool> Post(VoucherNumberUninterruptedSequenceUpdateRequest request)
    {
        var sequence = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account.FinanceSequence>(request.SequenceId);
        if (sequence == null || request.VoucherNumbers == null || request.VoucherNumbers.Count == 0)
            return false;

        await CheckAccessToFinance(sequence.CompanyId, true);

        var released = await Db.UpdateOnlyAsync(() => new WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account.FinanceSequenceNumberUsed { InUse = false },
            x => x.SequenceId == sequence.Id && x.CompanyId == sequence.CompanyId && x.InUse == true && Sql.In(x.VoucherNumber, request.VoucherNumbers));

        return released > 0;
    }

    /// <summary>
    /// Hands out the next voucher number of the company's number sequence through dbo.FinGetVouchSeq (CompId, FinSeqId,
    /// VouchNo out), the procedure the application server's journal entry service runs for a sequence; the journal
    /// voucher number above, the finance year ending and the fixed asset journal send it. A return code other than 0
    /// is the procedure's error, as there.
    /// </summary>
    public async Task<string> Get(VoucherSequenceRequest request)
    {
        await CheckAccessToFinance(request.CompanyId, true);

        using var cmd = Db.SqlProc("FinGetVouchSeq", new { CompId = request.CompanyId, FinSeqId = request.SequenceId });
        var voucherNumber = cmd.AddSqlParameter("VouchNo", SqlDbType.NVarChar, null, ParameterDirection.InputOutput, 0, 0, 50);
        var errorNo = cmd.AddSqlParameter("ReturnValue", SqlDbType.Int, null, ParameterDirection.ReturnValue);
        await cmd.ExecuteNonQueryAsync();

        var error = errorNo.ParseDbParameter<int>();
        if (error != 0)
            throw new WorkBookServerException($"Voucher sequence {request.SequenceId} of company {request.CompanyId} gave error {error}");

        return voucherNumber.ParseDbParameter<string>();
    }

    /// <summary>
    /// Lists the postings of the journal with the given number within a company (moved from the left-out .12; its postings are
    /// those of the journal's company with its journal number, the columns 008's FinancePosting carries).
    /// </summary>
    public async Task<List<LedgerDto.FinancePosting>> Get(FinancePostingsByJournalNumberRequest request)
    {
        await CheckAccessToFinance(request.CompanyId, true);

        // Select rather than Single is used so that a duplicate journal number can be detected
        // instead of silently picking one.
        var journal = await Db.SelectAsync(Db.From<FinanceJournal>().Where(x => x.CompanyId == request.CompanyId && x.JournalNumber == request.JournalNumber));

        // Two or more journals with the same number in one company is treated as an error,
        // since the postings would be ambiguous.
        if (journal.Count > 1)
        {
            throw new WorkBookServerException($"Multiple journals found for given journal number {request.JournalNumber}");
        }

        // No journal with that number gives an empty list, not an error.
        if (journal.Count != 1)
        {
            return [];
        }

        return await Db.SelectAsync(Db.From<LedgerDto.FinancePosting>().Where(x => x.CompanyId == journal[0].CompanyId && x.JournalNumber == journal[0].JournalNumber));
    }

    /// <summary>
    /// Whether the journal with the number is booked (the route's verb, POST; moved from the left-out .18's Get).
    /// </summary>
    public async Task<bool> Post(FinanceJournalBookRequest request)
    {
        var bookedQuery = OrmLiteReadExpressionsApi.From<FinanceJournal>(Db);
        bookedQuery.Where(x => x.JournalNumber == request.JournalNumber);
        bookedQuery.Select(x => x.Booked);

        return await Db.ScalarAsync<bool>(bookedQuery);
    }

    public async Task<bool> Post(FinanceJournalVoucherNumberUninterruptedUpdateByJournalNumberRequest request) {
        var qry = Db.From<FinanceJournal>()
            .Where(x => x.JournalNumber == request.JournalNumber &&
                        x.CompanyId == request.CompanyId);
        var journal = await Db.SingleAsync(qry);

        return await ReleaseVoucherNumberInSequenceByIdOnJournal(journal, request.VoucherNumber);
    }

    public async Task<bool> Post(FinanceJournalVoucherNumberUninterruptedUpdateByJournalIdRequest request)
    {
        var financeJournalEntry = await Db.SingleByIdAsync<FinanceJournal>(request.Id);
        return await ReleaseVoucherNumberInSequenceByIdOnJournal(financeJournalEntry, request.VoucherNumber);
    }

    private async Task<bool> ReleaseVoucherNumberInSequenceByIdOnJournal(FinanceJournal journal, List<string> VoucherNumbers)
    {
        if (VoucherNumbers.Count == 0)
            return true;

        if (journal == null)
            return false;

        var header = await Db.SingleByIdAsync<FinanceJournalHeader>(journal.HeaderId);
        if (header?.FinanceSequenceId == null)
            return false;

        return await ResolveAsync<bool>(new VoucherNumberUninterruptedSequenceUpdateRequest { VoucherNumbers = VoucherNumbers, SequenceId = header.FinanceSequenceId.Value });
    }
}
