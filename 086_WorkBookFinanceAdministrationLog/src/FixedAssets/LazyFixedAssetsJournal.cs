/*
 * Buffers fixed-asset postings as finance journal entries and posts them as one journal. The
 * journal and its voucher number are created only on the first non-empty AddEntries call. Each
 * entry is stamped with the session user and the current UTC time when it is added. PostJournal
 * saves the buffered entries through the asset repository, then asks the journal service to post
 * the journal. After a successful post, AddEntries and PostJournal both throw.
 */
#nullable disable

using ServiceStack.FluentValidation;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Providers;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public class LazyFixedAssetsJournal : ILazyFixedAssetsJournal
{
    private readonly Company _company;
    private readonly DateTime _postingDate;
    private readonly string _description;
    private readonly IFinanceJournalService _financeJournalService;
    private readonly IFixedAssetRepository _assetRepository;
    private readonly IUserSessionProviderAsync _userSessionProvider;
    private readonly IDateTimeProvider _dateTimeProvider;

    /// <summary>
    /// Null until the first non-empty batch arrives; every entry then shares this journal number
    /// and the single voucher number below.
    /// </summary>
    private FinanceJournal _financeJournal;
    private string _voucherNumber;
    private bool _posted;
    private readonly List<FinanceJournalEntry> _journalEntries = new();

    internal LazyFixedAssetsJournal(
        Company company,
        DateTime postingDate,
        string description,
        IFinanceJournalService financeJournalService,
        IFixedAssetRepository assetRepository,
        IUserSessionProviderAsync userSessionProvider,
        IDateTimeProvider dateTimeProvider)
    {
        _company = company;
        _postingDate = postingDate;
        _description = description;
        _financeJournalService = financeJournalService;
        _assetRepository = assetRepository;
        _userSessionProvider = userSessionProvider;
        _dateTimeProvider = dateTimeProvider;
    }

    public async Task AddEntries(List<FixedAssetPostingWriteModel> entries)
    {
        ThrowIfPosted();

        // An empty batch returns before validation and journal creation, so an instance that only
        // ever receives empty lists never creates a journal.
        if (entries.Count == 0)
        {
            return;
        }

        // Validation runs before the lazy creation, so a rejected batch leaves no journal behind.
        ValidateEntries(entries);

        if (_financeJournal == null)
        {
            await EnsureJournalCreated();
        }

        var userSession = await _userSessionProvider.GetUserSessionAsync();
        var userId = userSession.UserId;
        var now = _dateTimeProvider.UtcNow;

        // Amount fills both Amount and AmountCurrency in the company currency. PostDate and
        // RegistrationDate keep only the date part of the posting date, while VoucherDate is
        // today's UTC date.
        List<FinanceJournalEntry> financeJournalEntries = entries.Select(x => new FinanceJournalEntry
        {
            // Meta information
            CompanyId = _company.Id,
            JournalNumber = _financeJournal.JournalNumber,

            // Data from model
            PostDate = x.PostDate.Date,
            FixedAssetId = x.FixedAssetId,
            AccountId = x.FinanceAccountId,
            AccountNumber = x.FinanceAccountNumber,
            Amount = x.Amount,
            AmountCurrency = x.Amount,
            CurrencyId = _company.CurrencyID,
            VoucherNumber = _voucherNumber,
            VoucherDate = now.Date,
            ReferenceType = (int)x.ReferenceType,
            ReferenceId = x.ReferenceId,
            ReferenceSubType = (int)x.ReferenceSubType,

            // Audit and defaults
            EntryType = 0,
            RegistrationDate = x.PostDate.Date,
            UpdateDate = now,
            UpdateResourceId = userId,
            FixedAssetOperationId = x.OperationId,

            // Free text
            PostText = x.Description,
        }).ToList();

        _journalEntries.AddRange(financeJournalEntries);
    }

    private static void ValidateEntries(List<FixedAssetPostingWriteModel> entries)
    {
        // A single OperationId of zero or below rejects the whole batch, and nothing from it is
        // buffered.
        var hasInvalidOperation = entries.Exists(x => x.OperationId <= 0);
        if (hasInvalidOperation)
        {
            throw new ValidationException("OperationId must be set");
        }
    }

    public async Task<FinanceJournal> PostJournal()
    {
        ThrowIfPosted();

        // With nothing buffered, this returns null without posting and leaves _posted false, so
        // the instance stays usable.
        if (IsEmpty)
        {
            return null;
        }

        // Entries are saved before the journal is posted. The buffer is cleared only after the
        // save returns.
        await _assetRepository.CreateJournalEntries(_journalEntries);
        _journalEntries.Clear();

        var financeJournal = await _financeJournalService.PostJournal(_financeJournal.Id);
        _posted = true;

        return financeJournal;
    }

    private void ThrowIfPosted()
    {
        if (_posted)
        {
            throw new InvalidOperationException("Journal has already been posted and cannot be modified.");
        }
    }

    public bool IsEmpty => _journalEntries.Count == 0;

    private async Task EnsureJournalCreated()
    {
        // A company without a fixed-asset journal type fails here, on the first non-empty
        // AddEntries call.
        if (_company.JournalTypeIDFixedAssets == null)
        {
            throw new NoJournalTypeForFixedAssetsSelectedException();
        }

        var journalTypeId = _company.JournalTypeIDFixedAssets.Value;
        _financeJournal = await _financeJournalService.CreateJournal(_company.Id, journalTypeId, _postingDate.Date, _description);
        // The voucher number is requested after the journal exists and uses the same journal type.
        _voucherNumber = await _financeJournalService.GetNextVoucherNumber(_company.Id, journalTypeId);
    }
}
