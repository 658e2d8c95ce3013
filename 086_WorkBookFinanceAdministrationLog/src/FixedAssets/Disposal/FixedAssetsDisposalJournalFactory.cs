/*
 * Builds the general-ledger postings that take fixed assets off the books when they are disposed
 * of, either outright or through a sales invoice. Both paths read each asset's cost and
 * accumulated depreciation from its operation history in the context. They then record a disposal
 * operation through the injected operation logic and emit pairs of postings whose amounts cancel,
 * each tagged with that operation's id. Account numbers come from the asset's group and are
 * resolved through the context's map from finance account id to account number. The invoice path
 * also moves each proceeds amount from the invoice line's revenue account to the group's disposal
 * account. It lowers the line's remaining amount as it goes, so the invoice context is changed
 * while entries are built.
 */
using WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Disposal;

public class FixedAssetsDisposalJournalFactory
{
    /// <summary>
    /// Persists the disposal operations; the operation it returns supplies the id written on every
    /// posting.
    /// </summary>
    private readonly IFixedAssetOperationLogic _fixedAssetOperationLogic;
    /// <summary>
    /// Used only to translate the posting description.
    /// </summary>
    private readonly IMessageProvider _messageProvider;

    public FixedAssetsDisposalJournalFactory(IFixedAssetOperationLogic fixedAssetOperationLogic, IMessageProvider messageProvider)
    {
        _fixedAssetOperationLogic = fixedAssetOperationLogic;
        _messageProvider = messageProvider;
    }

    /// <summary>
    /// Handles one asset at a time in the order of context.Assets.Values, and appends each asset's
    /// postings to a single flat list.
    /// </summary>
    public async Task<List<FixedAssetPostingWriteModel>> CreateRegularDisposalEntries(FullDisposalContext context, string disposalReason)
    {
        var journalEntries = new List<FixedAssetPostingWriteModel>();
        foreach (var asset in context.Assets.Values)
        {
            // The accounts are resolved before the operation is inserted, so a group with
            // incomplete accounts throws before this asset's disposal is recorded; operations
            // already inserted for earlier assets in the loop stay recorded.
            FinanceAccountsFromAssetGroup financeAccounts = GetAccountNumbersFromGroup(context.Groups, context.FinanceAccounts, asset.AssetGroupId);

            FixedAssetHistory assetHistory;
            // An asset with no recorded operations gets a history built from an empty list.
            if (!context.AssetHistories.TryGetValue(asset.Id, out assetHistory))
            {
                assetHistory = FixedAssetHistory.From(new List<FixedAssetOperation>());
            }

            decimal costValue = assetHistory.AssetCost;
            // The sign is flipped before posting: if the history reports 400, this holds -400, and
            // the depreciation pair later puts -400 on the disposal account and +400 on the
            // accumulated depreciation account.
            decimal accumulatedDepreciation = -assetHistory.AccumulatedDepreciation;
            decimal currentBookValue = assetHistory.CurrentBookValue;

            string description = GetPostingDescription(asset);

            // The book value is stored on the operation only; the postings are built from cost and
            // accumulated depreciation.
            var operation = await _fixedAssetOperationLogic.InsertDisposal(asset.Id, context.PostingDate, currentBookValue,
                context.Company.Id, context.Company.CurrencyID, disposalReason);

            // Adds the new disposal operation to the asset's history held in the shared context.
            context.AssetHistories[asset.Id].Add(operation);

            List<FixedAssetPostingWriteModel> disposalEntries = CreateStandardDisposalEntries(asset, financeAccounts, costValue, accumulatedDepreciation, 
                context.PostingDate, context.DisposalDate, operation, description);
            journalEntries.AddRange(disposalEntries);
        }
        return journalEntries;
    }

    /// <summary>
    /// Proceeds are grouped by asset id, so several invoice lines can pay for one asset.
    /// ToDictionary throws if two invoice lines share an id. One line dictionary is shared across
    /// all assets, so reductions of a line's remaining amount made for one asset carry over when a
    /// later asset draws on the same line.
    /// </summary>
    public async Task<List<FixedAssetPostingWriteModel>> CreateSalesInvoiceDisposalEntries(
        List<FixedAssetDisposalProceeds> proceeds,
        DisposalViaSalesInvoiceContext context,
        string disposalReason)
    {
        var journalEntries = new List<FixedAssetPostingWriteModel>();
        ILookup<int, FixedAssetDisposalProceeds> proceedsForAsset = proceeds.ToLookup(x => x.AssetId);
        var invoiceLinesLookup = context.SalesInvoice.Lines.ToDictionary(x => x.Id);

        foreach (IGrouping<int, FixedAssetDisposalProceeds> proceedsForAssetGroup in proceedsForAsset)
        {
            List<FixedAssetPostingWriteModel> entriesForAsset = await CreateSalesInvoiceEntriesForAsset(context, proceedsForAssetGroup, invoiceLinesLookup, disposalReason);
            journalEntries.AddRange(entriesForAsset);
        }

        return journalEntries;
    }

    /// <summary>
    /// Example: proceeds of 300 and 200 for asset 7 record one disposal operation with proceeds of
    /// 500, then post two proceeds pairs plus the cost and depreciation pairs.
    /// </summary>
    private async Task<List<FixedAssetPostingWriteModel>> CreateSalesInvoiceEntriesForAsset(
        DisposalViaSalesInvoiceContext context,
        IGrouping<int, FixedAssetDisposalProceeds> proceedsForAsset,
        Dictionary<int, FixedAssetsDisposalSalesInvoiceLine> invoiceLinesLookup,
            string disposalReason)
    {
        var entries = new List<FixedAssetPostingWriteModel>();
        int assetId = proceedsForAsset.Key;
        var asset = context.Assets[assetId];
        FixedAssetHistory assetHistory;
        if (!context.AssetHistories.TryGetValue(asset.Id, out assetHistory))
        {
            assetHistory = FixedAssetHistory.From(new List<FixedAssetOperation>());
        }
        decimal costValue = assetHistory.AssetCost;
        decimal accumulatedDepreciation = -assetHistory.AccumulatedDepreciation;
        decimal currentBookValue = assetHistory.CurrentBookValue;
        string description = GetPostingDescription(asset);

        // In this path the operation is inserted before the group's accounts are resolved.
        var operation = await _fixedAssetOperationLogic.InsertDisposalViaSalesInvoice(asset.Id, context.PostingDate, currentBookValue,
            context.Company.Id, context.Company.CurrencyID, disposalReason, context.SalesInvoice.InvoiceId, proceedsForAsset.Sum(x => x.Proceeds));
        FinanceAccountsFromAssetGroup financeAccounts = GetAccountNumbersFromGroup(context.Groups, context.FinanceAccounts, asset.AssetGroupId);

        // Proceeds postings come first in the returned list, followed by the cost and depreciation
        // postings.
        List<FixedAssetPostingWriteModel> proceedEntries = CreateProceedsEntries(context, proceedsForAsset, invoiceLinesLookup, operation, financeAccounts.DisposalAccountNumber, description);
        entries.AddRange(proceedEntries);

        List<FixedAssetPostingWriteModel> disposalEntries = CreateStandardDisposalEntries(
                asset, financeAccounts, costValue, accumulatedDepreciation, context.PostingDate, context.DisposalDate, operation, description);
        entries.AddRange(disposalEntries);

        return entries;
    }

    /// <summary>
    /// For each proceeds row the order is validate, build the postings, then lower the line's
    /// remaining amount. Example: a line with 1000 remaining and proceeds of 600 then 500 leaves
    /// 400 after the first row, and the second row then throws. The first reduction stays in place.
    /// </summary>
    private List<FixedAssetPostingWriteModel> CreateProceedsEntries(
        DisposalViaSalesInvoiceContext context,
        IGrouping<int, FixedAssetDisposalProceeds> proceedsForAsset,
        Dictionary<int, FixedAssetsDisposalSalesInvoiceLine> invoiceLinesLookup,
        FixedAssetOperation operation,
        string disposalAccountNumber, 
        string description)
    {
        var entries = new List<FixedAssetPostingWriteModel>();

        foreach (var assetProceeds in proceedsForAsset)
        {
            // The dictionary indexer throws KeyNotFoundException if a proceeds row points to a
            // line that is not on the invoice.
            var invoiceLine = invoiceLinesLookup[assetProceeds.SalesInvoiceLineId];
            ValidateProceeds(invoiceLine, assetProceeds);
            string invoiceLineRevenueAccountNumber = GetInvoiceLineRevenueAccount(context, assetProceeds);

            entries.AddRange(CreateRevenueTransferEntries(context, assetProceeds, invoiceLineRevenueAccountNumber, disposalAccountNumber, operation, description));
            invoiceLine.RemainingAmount -= assetProceeds.Proceeds;
        }

        return entries;
    }

    /// <summary>
    /// Each pair is added only when its amount is non-zero. With both amounts zero the list is
    /// empty, and the caller gets only proceeds postings or none at all.
    /// </summary>
    private List<FixedAssetPostingWriteModel> CreateStandardDisposalEntries(
        FixedAsset asset,
        FinanceAccountsFromAssetGroup financeAccounts,
        decimal assetGLValue,
        decimal accumulatedDepreciation,
        DateTime postingDate,
        DateTime disposalDate,
        FixedAssetOperation operation,
        string description)
    {
        var entries = new List<FixedAssetPostingWriteModel>();

        if (assetGLValue != 0)
        {
            List<FixedAssetPostingWriteModel> disposalEntries = CreateEntriesToBalanceAssetGLAccount(
                            asset, financeAccounts, postingDate, disposalDate, assetGLValue
            , operation.Id, description);
            entries.AddRange(disposalEntries);
        }

        if (accumulatedDepreciation != 0)
        {
            List<FixedAssetPostingWriteModel> accumulatedDepreciationEntries = CreateEntriesToBalanceAccumulatedDepreciation(
                        asset, financeAccounts, postingDate, disposalDate, accumulatedDepreciation
                        , operation.Id, description);
            entries.AddRange(accumulatedDepreciationEntries);
        }

        return entries;
    }

    /// <summary>
    /// Example with proceeds of 500: +500 goes to the invoice line's revenue account, referenced by
    /// the invoice line id, and -500 goes to the disposal account, referenced by the asset id.
    /// </summary>
    private List<FixedAssetPostingWriteModel> CreateRevenueTransferEntries(
        DisposalViaSalesInvoiceContext context,
        FixedAssetDisposalProceeds assetProceeds,
        string invoiceLineRevenueAccountNumber,
        string saleAccountNumber,
        FixedAssetOperation operation,
        string descrption)
    {
        var revenueEntry = new FixedAssetPostingWriteModel
        {
            Amount = assetProceeds.Proceeds,
            FinanceAccountNumber = invoiceLineRevenueAccountNumber,
            PostDate = context.PostingDate,
            VoucherDate = context.DisposalDate,
            ReferenceType = RefType.FixedAsset,
            ReferenceId = assetProceeds.SalesInvoiceLineId,
            ReferenceSubType = RefSubType.DebitorPosting,
            FixedAssetId = assetProceeds.AssetId,
            OperationId = operation.Id, 
            Description = descrption
        };
        var balanceEntry = new FixedAssetPostingWriteModel
        {
            Amount = -assetProceeds.Proceeds,
            FinanceAccountNumber = saleAccountNumber,
            PostDate = context.PostingDate,
            VoucherDate = context.DisposalDate,
            ReferenceType = RefType.FixedAssetSale,
            ReferenceId = assetProceeds.AssetId,
            ReferenceSubType = RefSubType.SaleOfFixedAsset,
            FixedAssetId = assetProceeds.AssetId,
            OperationId = operation.Id,
            Description = descrption
        };
        return [revenueEntry, balanceEntry];
    }

    /// <summary>
    /// Example with cost 1000: +1000 goes to the disposal account and -1000 to the asset account.
    /// Added to a depreciation pair of -400 and sales proceeds of 500, the disposal account nets
    /// +100.
    /// </summary>
    private List<FixedAssetPostingWriteModel> CreateEntriesToBalanceAssetGLAccount(FixedAsset asset, FinanceAccountsFromAssetGroup financeAccounts, DateTime postingDate,
                                             DateTime disposalDate, decimal assetGLAmount, int operationId, string description)
    {
        var disposalEntry = new FixedAssetPostingWriteModel
        {
            Amount = assetGLAmount,
            FinanceAccountNumber = financeAccounts.DisposalAccountNumber,
            PostDate = postingDate,
            VoucherDate = disposalDate,
            ReferenceType = RefType.FixedAssetSale,
            ReferenceId = asset.Id,
            ReferenceSubType = RefSubType.SaleOfFixedAsset,
            FixedAssetId = asset.Id,
            OperationId = operationId, 
            Description = description
        };
        var balanceEntry = new FixedAssetPostingWriteModel
        {
            Amount = -assetGLAmount,
            FinanceAccountNumber = financeAccounts.AssetAccountNumber,
            PostDate = postingDate,
            VoucherDate = disposalDate,
            ReferenceType = RefType.FixedAssetSale,
            ReferenceId = asset.Id,
            ReferenceSubType = RefSubType.SaleFixedAssetAcquisition,
            FixedAssetId = asset.Id,
            OperationId = operationId, 
            Description = description
        };
        return [disposalEntry, balanceEntry];
    }

    /// <summary>
    /// Posts the signed amount to the disposal account and its negation to the group's accumulated
    /// depreciation account, under a journal sub-type rather than the sale sub-types used for the
    /// asset account.
    /// </summary>
    private List<FixedAssetPostingWriteModel> CreateEntriesToBalanceAccumulatedDepreciation(FixedAsset asset, FinanceAccountsFromAssetGroup financeAccounts, 
        DateTime postingDate, DateTime disposalDate, decimal accumulatedDepreciationAmount, int operationId, string description)
    {
        var disposalEntry = new FixedAssetPostingWriteModel
        {
            Amount = accumulatedDepreciationAmount,
            FinanceAccountNumber = financeAccounts.DisposalAccountNumber,
            PostDate = postingDate,
            VoucherDate = disposalDate,
            ReferenceType = RefType.FixedAssetSale,
            ReferenceId = asset.Id,
            ReferenceSubType = RefSubType.SaleOfFixedAsset,
            FixedAssetId = asset.Id,
            OperationId = operationId,
            Description = description
        };
        var balanceEntry = new FixedAssetPostingWriteModel
        {
            Amount = -accumulatedDepreciationAmount,
            FinanceAccountNumber = financeAccounts.AccDepreciationAccountNumber,
            PostDate = postingDate,
            VoucherDate = disposalDate,
            ReferenceType = RefType.FixedAssetSale,
            ReferenceId = asset.Id,
            ReferenceSubType = RefSubType.FixedAssetJournal,
            FixedAssetId = asset.Id,
            OperationId = operationId,
            Description = description
        };
        return [disposalEntry, balanceEntry];
    }

    /// <summary>
    /// The group indexer throws KeyNotFoundException for an unknown group id. All three account ids
    /// must be set and present in the finance account map. Otherwise
    /// AssetGroupIncompleteAccountsException is raised with the group's name. The short-circuit
    /// order means the out variables are assigned whenever the return is reached.
    /// </summary>
    private FinanceAccountsFromAssetGroup GetAccountNumbersFromGroup(Dictionary<int, FixedAssetsGroup> groups,
            Dictionary<int, string> financeAccounts, int assetGroupId)
    {
        var group = groups[assetGroupId];

        if (!group.AssetAccountId.HasValue || !group.DisposalAccountId.HasValue ||
            !group.AccumulatedDepreciationAccountId.HasValue || !financeAccounts.TryGetValue(group.AssetAccountId.Value, out var assetAccountNumber)
            || !financeAccounts.TryGetValue(group.DisposalAccountId.Value, out var disposalAccountNumber)
            || !financeAccounts.TryGetValue(group.AccumulatedDepreciationAccountId.Value, out var accDepreciationAccountNumber))
        {
            throw new AssetGroupIncompleteAccountsException(group.Name);
        }

        return new FinanceAccountsFromAssetGroup(assetAccountNumber, disposalAccountNumber, accDepreciationAccountNumber);
    }

    /// <summary>
    /// Two lookups are chained here: invoice line id to account id through the line transactions,
    /// then account id to account number. Either one throws if its key is missing.
    /// </summary>
    private static string GetInvoiceLineRevenueAccount(DisposalViaSalesInvoiceContext context, FixedAssetDisposalProceeds assetProceeds)
    {
        var accountId = context.AccountsFromSalesInvoiceLineTransactions[assetProceeds.SalesInvoiceLineId];
        return context.FinanceAccounts[accountId];
    }

    /// <summary>
    /// A remaining amount equal to the proceeds passes: 500 remaining against 500 proceeds is
    /// accepted and leaves 0.
    /// </summary>
    private static void ValidateProceeds(FixedAssetsDisposalSalesInvoiceLine invoiceLine, FixedAssetDisposalProceeds assetProceeds)
    {
        if (invoiceLine.RemainingAmount < assetProceeds.Proceeds)
        {
            throw new DisposalProceedsExceedInvoiceLineAmountException();
        }
    }

    /// <summary>
    /// A null name becomes empty, and a tag that is not blank is appended after " - ". For example,
    /// name "Van" and tag "T-12" give "Van - T-12", which is then placed into the translated
    /// disposal message.
    /// </summary>
    private string GetPostingDescription(FixedAsset asset)
    {
        string assetName = asset.Name ?? "";
        if (!string.IsNullOrWhiteSpace(asset.AssetTag))
        {
            assetName += " - " + asset.AssetTag;
        }

        var message = new TranslatableMessage(MessageEnum.DisposeOfFixedAsset, assetName);
        return _messageProvider.Translate(message).Message;
    }

    /// <summary>
    /// Holds the three account numbers resolved for one asset group.
    /// </summary>
    private sealed record FinanceAccountsFromAssetGroup(string AssetAccountNumber, string DisposalAccountNumber, string AccDepreciationAccountNumber);
}
