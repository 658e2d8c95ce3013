/*
 * Disposes fixed assets outright or against a sales invoice, and answers the lookups a disposal
 * screen needs. Both disposal paths check their arguments and load a context through the data
 * loader. They then check the disposal date against every asset's allowed range. Inside one
 * database transaction they recheck that no asset is already disposed, build and post a journal,
 * and patch each asset as disposed. A notification goes out only after the transaction call
 * returns. Journal entries come from a factory built in the constructor, while the journal itself
 * comes from the injected fixed-asset journal factory.
 */
using WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
// using WorkBook.RestEngine.Collection.ReadModelHelpers; (namespace held by no part)
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Disposal;

public class FixedAssetsDisposalLogic : IFixedAssetsDisposalLogic
{
    private readonly IFixedAssetsDisposalValidator _validator;
    private readonly IFixedAssetsDisposalDataLoader _dataLoader;
    /// <summary>
    /// Unlike the other fields, this factory is not injected; the constructor builds it from the
    /// operation logic and message provider.
    /// </summary>
    private readonly FixedAssetsDisposalJournalFactory _journalFactory;
    private readonly IFixedAssetsJournalFactory _fixedAssetsJournalFactory;
    private readonly IDbConnector _dbConnector;
    private readonly IConnectionReuser _connectionReuser;
    private readonly IObjectPatcher _objectPatcher;
    private readonly INotifier _notifier;

    public FixedAssetsDisposalLogic(
        IFixedAssetsDisposalValidator validator,
        IFixedAssetsDisposalDataLoader dataLoader,
        IFixedAssetsJournalFactory fixedAssetsJournalFactory,
        IFixedAssetOperationLogic fixedAssetOperationLogic,
        IDbConnector dbConnector,
        IConnectionReuser connectionReuser,
        IObjectPatcher objectPatcher,
        INotifier notifier,
        IMessageProvider messageProvider)
    {
        _validator = validator;
        _dataLoader = dataLoader;
        _journalFactory = new FixedAssetsDisposalJournalFactory(fixedAssetOperationLogic, messageProvider);
        _fixedAssetsJournalFactory = fixedAssetsJournalFactory;
        _dbConnector = dbConnector;
        _connectionReuser = connectionReuser;
        _objectPatcher = objectPatcher;
        _notifier = notifier;
    }

    public async Task DisposeAssets(List<int> fixedAssetIds, string description, DateTime disposalDate)
    {
        // Arguments are checked before anything is loaded, so an empty id list or a default date
        // never reaches the data loader.
        CheckParameters(fixedAssetIds, disposalDate);

        var context = await _dataLoader.PrepareFullDisposalContext(fixedAssetIds, disposalDate);

        // The date check runs outside the transaction, against the histories already loaded into
        // the context.
        ValidateDisposalDateIsWithinAllowedRange(disposalDate, context.AssetHistories);

        _connectionReuser.ReuseConnection();
        await _dbConnector.CreateTransactionAsync(async () =>
        {
            // This check runs inside the transaction, before any journal is posted or asset
            // patched, so an asset found disposed at this point stops the whole batch before those
            // writes.
            await _validator.ValidateAssetsNotAlreadyDisposed(fixedAssetIds);

            // The journal is posted before assets are marked; when the factory yields no entries,
            // no journal is posted but the assets are still marked as disposed.
            await CreateAndPostJournal(context, description);

            await MarkAssetsAsDisposed(fixedAssetIds, disposalDate);
        });

        // Reached only if the transaction call returns without throwing, so a failed disposal
        // sends no notification.
        SendNotifications(fixedAssetIds, context.Company.Id);
    }

    public async Task DisposeAssetsViaSalesInvoice(List<FixedAssetDisposalProceeds> proceeds, string invoiceNumber, string description, DateTime disposalDate)
    {
        CheckSalesInvoiceParameters(proceeds, invoiceNumber, disposalDate);

        var fixedAssetIds = proceeds.Select(x => x.AssetId).Distinct().ToList();
        var lineIds = proceeds.Select(x => x.SalesInvoiceLineId).ToList();

        var context = await _dataLoader.PrepareSalesInvoiceContext(fixedAssetIds, lineIds, disposalDate, invoiceNumber);

        ValidateDisposalDateIsWithinAllowedRange(disposalDate, context.AssetHistories);

        // A line whose remaining amount is null is treated as having 0 remaining, so any positive
        // proceeds against it exceed it; ToDictionary throws if two invoice lines share an id.
        _validator.ValidateProceedsDoNotExceedInvoiceLineRemainingAmounts(proceeds, context.SalesInvoice.Lines.ToDictionary(x => x.Id, x => x.RemainingAmount.GetValueOrDefault()));

        _connectionReuser.ReuseConnection();
        await _dbConnector.CreateTransactionAsync(async () =>
        {
            await _validator.ValidateAssetsNotAlreadyDisposed(fixedAssetIds);

            // A second proceeds check runs inside the transaction against the loaded context,
            // after the invoice line check made outside it.
            await _validator.ValidateDisposalProceedsDoNotExceedRemainingAmounts(proceeds, context);

            await CreateAndPostSalesInvoiceJournal(proceeds, context, description);

            await MarkAssetsAsDisposed(fixedAssetIds, disposalDate);
        });

        SendNotifications(fixedAssetIds, context.Company.Id);
    }

    public async Task<List<FixedAssetVisualization>> GetAssetsForDisposal(int companyId, List<int> assetIds)
    {
        await _validator.ValidateAccessAndSettings(companyId);

        if (assetIds == null || assetIds.Count == 0)
        {
            throw new ArgumentException("No fixed assets ids to dispose were passed to this method.", nameof(assetIds));
        }

        var assets = await _dataLoader.GetAssets(assetIds);

        // Ids that match no asset give an empty list without running the selection validation.
        if (assets.Count == 0)
        {
            return new List<FixedAssetVisualization>();
        }

        await _validator.ValidateAssetsSelectedForDisposal(assetIds, assets.ToDictionary(x => x.Id), companyId);

        var assetsVisualization = await _dataLoader.GetAssetsVisualization(companyId, assets);

        // With the new adjustment feature the current book value is allowed to differ from what's displayed in the lineup,
        // thus we need more up-to-date values and recalculate the current book value
        Dictionary<int, FixedAssetHistory> assetHistories = await _dataLoader.LoadAssetHistories(assets.Select(x => x.Id).ToList());
        // Assets with no loaded history keep the book value from the visualization.
        foreach (var asset in assetsVisualization)
        {
            if (assetHistories.TryGetValue(asset.Id, out var history))
            {
                asset.CurrentBookValue = history.CurrentBookValue;
            }
        }

        return assetsVisualization;
    }

    public async Task<(DateTime, DateTime)?> GetDisposalDateRange(int companyId, List<int> assetIds)
    {
        await _validator.ValidateAccessAndSettings(companyId);

        if (assetIds == null || assetIds.Count == 0)
        {
            throw new ArgumentException("No fixed assets ids to dispose were passed to this method.", nameof(assetIds));
        }

        var assetHistories = await _dataLoader.LoadAssetHistories(assetIds);

        // An operation of any loaded asset that belongs to another company rejects the whole
        // request.
        if (assetHistories.Values.SelectMany(x => x.Operations).Any(x => x.CompanyId != companyId))
        {
            throw new AssetsNotBelongToCompanyException();
        }

        // Each asset's allowed disposal range is intersected, and whatever GetOverlap returns is
        // passed back, including null.
        var dateRange = DepreciationHelpers.GetOverlap(assetHistories.Values.Select(history => history.GetPossibleDateRangeForNextOperation(FixedAssetOperationType.Disposal)).ToList());
        return dateRange;
    }

    public async Task<FixedAssetsDisposalSalesInvoice> GetSalesInvoice(int companyId, string invoiceNumber)
    {
        // The invoice number is checked for null before access and settings are validated.
        ArgumentNullException.ThrowIfNull(invoiceNumber, nameof(invoiceNumber));

        await _validator.ValidateAccessAndSettings(companyId);

        var salesInvoice = await _dataLoader.GetSalesInvoice(companyId, invoiceNumber);

        return salesInvoice;
    }

    private async Task CreateAndPostJournal(FullDisposalContext context, string description)
    {
        var entries = await _journalFactory.CreateRegularDisposalEntries(context, description);

        // No entries means nothing is posted; the caller still goes on to mark the assets
        // disposed.
        if (entries.Count == 0)
        {
            return;
        }

        var journal = _fixedAssetsJournalFactory.CreateFixedAssetsJournal(context.Company, context.PostingDate, description);

        await journal.AddEntries(entries);

        await journal.PostJournal();
    }

    private async Task CreateAndPostSalesInvoiceJournal(List<FixedAssetDisposalProceeds> proceeds, DisposalViaSalesInvoiceContext context, string description)
    {
        var entries = await _journalFactory.CreateSalesInvoiceDisposalEntries(proceeds, context, description);

        if (entries.Count == 0)
        {
            return;
        }

        var journal = _fixedAssetsJournalFactory.CreateFixedAssetsJournal(context.Company, context.PostingDate, description);

        await journal.AddEntries(entries);

        await journal.PostJournal();
    }

    private async Task MarkAssetsAsDisposed(List<int> assetIds, DateTime disposalDate)
    {
        // Assets are patched one at a time, in list order, each with its own patch and execute.
        foreach (var assetId in assetIds)
        {
            await MarkAssetAsDisposed(assetId, disposalDate);
        }
    }

    private async Task<FixedAsset> MarkAssetAsDisposed(int assetId, DateTime disposalDate)
    {
        // Besides the disposal date, the patch clears the next depreciation date and the number of
        // depreciations left.
        var patch = new ObjectPatchBuilder<FixedAsset>()
            .With(x => x.Id, assetId)
            .With(x => x.DisposalDate, disposalDate)
            .With(x => x.NextDepreciationDate, null)
            .With(x => x.DepreciationsLeft, null)
            .Build();

        var dataObject = await _objectPatcher.PatchObjectAsync<FixedAsset>(patch);

        // Set current book value and accumulated depreciation to zero
        if (dataObject.Current.CurrentBookValue.HasValue)
        {
            // Only values already present are zeroed; a null book value or accumulated
            // depreciation stays null.
            dataObject.Current.CurrentBookValue = 0;
        }

        if (dataObject.Current.AccumulatedDepreciation.HasValue)
        {
            dataObject.Current.AccumulatedDepreciation = 0;
        }

        // Validation runs on the patched object before Execute, so an asset it rejects is not
        // written.
        FixedAssetValidator.ValidateAsset(dataObject.Current);

        return await dataObject.Execute(true);
    }

    private static void ValidateDisposalDateIsWithinAllowedRange(DateTime disposalDate, Dictionary<int, FixedAssetHistory> assetHistories)
    {
        var overlap = DepreciationHelpers.GetOverlap(assetHistories.Values.Select(history => history.GetPossibleDateRangeForNextOperation(FixedAssetOperationType.Disposal)).ToList());

        // Both bounds are inclusive: with an overlap from 1 January to 31 March, 31 March passes
        // and 1 April throws; no overlap at all also throws.
        if (overlap == null || disposalDate < overlap.Value.Item1 || disposalDate > overlap.Value.Item2)
        {
            throw new DisposalDateOutOfRangeException();
        }
    }

    private static void CheckParameters(List<int> fixedAssetIds, DateTime disposalDate)
    {
        if (fixedAssetIds == null || fixedAssetIds.Count == 0)
        {
            throw new ArgumentException("No fixed assets for disposal were passed to this method.", nameof(fixedAssetIds));
        }

        // DateTime's default value is treated as a missing date.
        if (disposalDate == default)
        {
            throw new ArgumentException("Invalid date provided", nameof(disposalDate));
        }
    }

    private static void CheckSalesInvoiceParameters(List<FixedAssetDisposalProceeds> proceeds, string invoiceNumber, DateTime disposalDate)
    {
        // The null checks come first, so a null list or invoice number fails before the empty
        // check.
        ArgumentNullException.ThrowIfNull(proceeds, nameof(proceeds));

        ArgumentNullException.ThrowIfNull(invoiceNumber, nameof(invoiceNumber));

        if (proceeds.Count == 0)
        {
            // An empty proceeds list throws this domain exception rather than the
            // ArgumentException that CheckParameters would raise.
            throw new NoDisposalProceedsProvidedException();
        }

        // The asset ids passed on are not deduplicated; since the list is known to be non-empty,
        // only the date check can fail here.
        CheckParameters(proceeds.Select(x => x.AssetId).ToList(), disposalDate);
    }

    private void SendNotifications(List<int> assetIds, int companyId)
    {
        // One notification covers all affected assets of the company.
        _notifier.SendToChannel(new FixedAssetsUpdatedNotification(assetIds, companyId, FixedAssetNotificationType.Disposal));
    }
}
