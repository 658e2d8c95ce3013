/*
 * Handles two journal operations for one company. Patch applies a partial update to a journal
 * header: it limits which fields may change, checks finance access for the header's company,
 * requires a name, and validates any newly set bank before notifying a channel and saving. Post
 * copies an existing journal into a new one through a stored procedure. Before that it may
 * validate a target journal type and generate a voucher number, and afterwards it reads back the
 * new journal by the number the procedure returns.
 */
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;

namespace WorkBook.FinanceAdministration.Module.Services.GeneralLedger;

/// <summary>
///     Handles all operations needed for managing the Journals
/// </summary>
public partial class FinanceJournalListService : WorkBookService
{
    #region Service

    /// <summary>
    ///     Performs a partial update to the current record
    /// </summary>
    /// <param name="request">The updated record</param>
    /// <returns>The updated record</returns>
    public async Task<FinanceJournalHeader> Patch(FinanceJournalHeaderPatchRequest request)
    {
        var request1 = this;
        // The patch holds both the stored record (Original) and the patched values (Current);
        // later checks read new values from Current and the stored company from Original.
        var patch = await request1.PatchObject<FinanceJournalHeader>(_userSessionProvider, request.Patch);
        // Only these fields are allowed to change; CompanyId is not among them.
        patch.CheckForAllowedChanges(x => new
        {
            x.JournalName,
            x.Blocked,
            x.Automatic,
            x.FinanceSequenceId,
            x.TemplateJournalNumber,
            x.TemplateIncludeAmounts,
            x.BankId,
            x.DefaultTransactionType,
            x.ShowAccountId1,
            x.ShowAccountId2,
            x.ShowAccountId3,
            x.ShowAccountId4
        });
        //checking access to the related company
        await request1.CheckAccess(patch.Current.CompanyId, CompanyEmployeeAccess.AccessToFinance);
        //checking if the name is null
        if (string.IsNullOrEmpty(patch.Current.JournalName))
            throw new WorkBookMessageException("Please provide a valid journal name.");
        // Bank checks run only when BankId was changed to a value, so clearing it to null skips
        // both queries.
        if (patch.Changed(x => x.BankId) && patch.Current.BankId != null)
        {
            // This first query finds a missing bank, so that case gets its own message before the
            // company check below.
            if (!await Db.ExistsAsync(Db.From<Bank>()
                    .Where(x => x.Id == patch.Current.BankId)))
                throw MessageException(MessageEnum.EntityNotFound, patch.Current.BankId.Value.ToString());

            // The bank must belong to the journal's stored company, not merely exist.
            if (!await Db.ExistsAsync(Db.From<Bank>()
                    .Where(x => x.Id == patch.Current.BankId && x.CompanyId == patch.Original.CompanyId)))
                throw MessageException(MessageEnum.JournalMismatchIntegrityCompanyIdBank,
                    patch.Original.CompanyId.ToString());
        }

        // The notification is sent before the update runs, and its Id and CompanyId are taken from
        // the raw patch payload rather than from the patched record.
        SendToChannel("JournalTypeUpdated",
            new
            {
                Id = request.Patch["Id"],
                CompanyId = request.Patch["CompanyId"],
                ActionType = "Update"
            });

        return await patch.Execute();
    }

    /// <summary>
    ///     Performs a finance journal copy or reverse.
    /// </summary>
    /// <param name="request">FinanaceJournalCopyRequest having data to copy</param>
    /// <returns>FinanceJournalVisualizationList</returns>
    public async Task<FinanceJournalVisualizationList> Post(FinanceJournalCopyRequest request)
    {
        //checking whether the user has finance access or not.
        await CheckAccessToFinance(request.CompanyId);
        //checking if the selected template journal type can be used to copy or reverse an exiting journal
        if (request.JournalType != null) await checkCopyReverseJournalType(request.JournalType.Value, request.CompanyId);
        //voucher number
        if (request.AutomaticVoucherNumber && string.IsNullOrEmpty(request.VoucherNumber))
        {
            // Looks up the source journal by its number so that its Id can be used for voucher
            // numbering; if none is found, the copy stops with a message.
            var journalType = await ResolveAsync<FinanceJournal>(new FinanceJournalByJournalNumberRequest
            {
                CompanyId = request.CompanyId,
                JournalNumber = request.JournalNumber
            });
            if (journalType == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.NoRecordExistsPleaseFillForm),
                    MessageEnum.NoRecordExistsPleaseFillForm);
            // requestClone refers to the same object as request, so the generated VoucherNumber is
            // the one passed to the procedure below.
            var requestClone = request;
            requestClone.VoucherNumber = await ResolveAsync<string>(new FinanceJournalVoucherNumberRequest
            {
                CompanyId = request.CompanyId,
                FinanceJournalId = journalType.Id,
                FinanceJournalHeaderId = request.JournalType
            });
        }

        // JournalType may be null here when the caller gave none.
        var req = Db.SqlProc("FinJournalCopyTurnNewJournal",
            new
            {
                CurrUserID = UserSession.UserId,
                CompanyID = request.CompanyId,
                JournNo = request.JournalNumber,
                CopyType = 2,
                VoucherNumber = request.VoucherNumber,
                PostDate = request.PostDate,
                JournalType = request.JournalType
            });

        using (req)
        {
            // The output parameter must be added before execution so that the procedure can return
            // the number of the new journal.
            var NewJournNo = req.AddParam("NewJournNo", null, ParameterDirection.Output, DbType.Int32);

            //executing the stored procedure
            await req.ExecuteNonQueryAsync();
            // The new journal number is read only after execution, and the new journal is then
            // fetched by company and that number.
            var journno = SqlParametersValidator.ParseDbParameter<int>(NewJournNo, 0);
            //getting the new created finance journal
            return await Db.SingleAsync(Db.From<FinanceJournalVisualizationList>()
                .Where(x => x.CompanyId == request.CompanyId &&
                            x.JournalNumber == journno));
        }
    }

    #endregion

    /// <summary>
    /// Called only when the request names a journal type.
    /// </summary>
    private async Task checkCopyReverseJournalType(int journalType, int companyId)
    {
        FinanceJournalHeader multipleJournalType = await Db.SingleByIdAsync<FinanceJournalHeader>(journalType);
        if (multipleJournalType == null)
            throw new WorkBookServerException($"Invalid journal type {journalType}");
        // A type from another company raises a server error, as a missing one does above.
        if (multipleJournalType.CompanyId != companyId)
            throw new WorkBookServerException($"Journal type {journalType} does not belong to company {companyId}");
        // Automatic or blocked types are rejected with a user-facing message instead.
        if (multipleJournalType.Automatic || multipleJournalType.Blocked)
            throw new WorkBookMessageException(GetMessage(MessageEnum.JournalTypeNotValid), MessageEnum.JournalTypeNotValid);
    }
}
