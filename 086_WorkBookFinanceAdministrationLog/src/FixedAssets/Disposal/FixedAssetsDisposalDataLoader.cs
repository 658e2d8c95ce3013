/*
 * Gathers everything needed to dispose of fixed assets and packs it into a context object. It
 * loads the requested assets, validates them, then loads their operation histories, groups,
 * finance account lookup, company and a posting date. The sales-invoice path builds on the
 * full-disposal context. It adds the accounts found on the invoice lines' transactions and loads
 * the invoice with each line's remaining amount. Validation runs before histories, groups and
 * accounts are loaded, so a rejected selection fails before those queries.
 */
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
// using WorkBook.Shared.ServiceModel.DTO.Reporting; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Disposal;

public class FixedAssetsDisposalDataLoader : IFixedAssetsDisposalDataLoader
{
    private readonly IFixedAssetRepository _assetRepository;
    private readonly IFixedAssetsGroupRepository _fixedAssetsGroupRepository;
    private readonly IFixedAssetsDisposalRepository _fixedAssetDisposalRepository;
    private readonly IFixedAssetsDisposalValidator _fixedAssetsDisposalValidator;

    private readonly IFixedAssetOperationLogic _fixedAssetOperationLogic;
    private readonly ICompanyQuerier _companyQuerier;

    public FixedAssetsDisposalDataLoader(IFixedAssetRepository assetRepository,
        IFixedAssetsGroupRepository fixedAssetsGroupRepository,
        IFixedAssetsDisposalRepository fixedAssetDisposalRepository,
        IFixedAssetsDisposalValidator fixedAssetsDisposalValidator,
        IFixedAssetOperationLogic fixedAssetOperationLogic,
        ICompanyQuerier companyQuerier)
    {
        _assetRepository = assetRepository;
        _fixedAssetsGroupRepository = fixedAssetsGroupRepository;
        _fixedAssetDisposalRepository = fixedAssetDisposalRepository;
        _fixedAssetsDisposalValidator = fixedAssetsDisposalValidator;
        _fixedAssetOperationLogic = fixedAssetOperationLogic;
        _companyQuerier = companyQuerier;
    }

    public async Task<FullDisposalContext> PrepareFullDisposalContext(List<int> fixedAssetIds, DateTime disposalDate)
    {
        var fetchedAssets = await GetAssets(fixedAssetIds);
        // ToDictionary throws if two returned assets share an Id. Requested ids the repository did
        // not return are simply absent, which is why the validator gets both the requested list
        // and this dictionary.
        var assets = fetchedAssets.ToDictionary(x => x.Id);

        // The company is taken from the first loaded asset; with no assets loaded this is the int
        // default 0.
        var companyId = assets.Values.Select(x => x.CompanyId).FirstOrDefault();

        await _fixedAssetsDisposalValidator.ValidateAssetsSelectedForDisposal(fixedAssetIds, assets, companyId);
        FixedAssetsValidator.EnsureAssetsPurchaseDateIsBeforeOrEqualToOperationDate(assets.Values, disposalDate);

        var assetHistories = await LoadAssetHistories(fixedAssetIds);
        var groups = await LoadAssetGroups(assets);
        var financeAccounts = await LoadFinanceAccounts(groups);
        var company = await _companyQuerier.GetCompany(companyId);

        // The posting date can differ from the disposal date when the disposal date is not in an
        // open finance period.
        var postingDate = await GetDateBasedOnFinancePeriod(disposalDate, companyId);

        return new FullDisposalContext(assets, groups, financeAccounts, assetHistories, company, disposalDate, postingDate);
    }

    public async Task<DisposalViaSalesInvoiceContext> PrepareSalesInvoiceContext(List<int> fixedAssetIds, List<int> salesInvoiceLineIds, DateTime disposalDate, string invoiceNumber)
    {
        // Reusing the full context means asset validation, history loading and posting-date
        // resolution happen once for the invoice path as well.
        var baseContext = await PrepareFullDisposalContext(fixedAssetIds, disposalDate);

        var accountsFromSalesInvoiceLineTransactions = await _fixedAssetDisposalRepository.GetAccountsFromSalesInvoiceLinesTransactions(salesInvoiceLineIds);
        // Rebuilds the account lookup so it also covers invoice accounts, replacing the base
        // context's lookup. For example, group accounts {10, 11, 12} plus invoice accounts {12,
        // 40} give one lookup for {10, 11, 12, 40}.
        var financeAccounts = await LoadFinanceAccounts(baseContext.Groups, accountsFromSalesInvoiceLineTransactions);

        var salesInvoice = await GetSalesInvoice(baseContext.Company.Id, invoiceNumber);

        // Runs after the invoice and its lines are loaded, so the requested line ids can be
        // checked against them.
        _fixedAssetsDisposalValidator.EnsureSalesInvoiceLinesExists(salesInvoiceLineIds, salesInvoice);

        return new DisposalViaSalesInvoiceContext(baseContext.Assets, baseContext.Groups, financeAccounts, baseContext.AssetHistories, accountsFromSalesInvoiceLineTransactions,
            salesInvoice, baseContext.Company, baseContext.DisposalDate, baseContext.PostingDate);
    }

    public async Task<List<FixedAsset>> GetAssets(List<int> fixedAssetIds)
    {
        return await _assetRepository.GetByIds(fixedAssetIds);
    }

    public async Task<List<FixedAssetVisualization>> GetAssetsVisualization(int companyId, List<FixedAsset> assets, DateTime? reportingDate = null)
    {
        return await _assetRepository.GetAssetsVisualization(companyId, assets, reportingDate);
    }

    /// <summary>
    /// Every requested id gets an entry, and ids with no operations get a history built from an
    /// empty list. A repeated id in assetIds makes ToDictionary throw.
    /// </summary>
    public async Task<Dictionary<int, FixedAssetHistory>> LoadAssetHistories(List<int> assetIds)
    {
        var allOperations = await _fixedAssetOperationLogic.GetByAssetIds(assetIds);

        return assetIds.ToDictionary(id => id,
            id => FixedAssetHistory.From(allOperations.GetValueOrDefault(id, [])));
    }

    private async Task<Dictionary<int, FixedAssetsGroup>> LoadAssetGroups(Dictionary<int, FixedAsset> assets)
    {
        // The set removes duplicate group ids, so a group shared by several assets is requested
        // once.
        var assetGroupIds = assets.Values.Select(x => x.AssetGroupId).ToHashSet();
        var assetGroups = await _fixedAssetsGroupRepository.Get(assetGroupIds.ToList());

        return assetGroups.ToDictionary(x => x.Id);
    }

    private async Task<Dictionary<int, string>> LoadFinanceAccounts(Dictionary<int, FixedAssetsGroup> groups, Dictionary<int, int>? accountsFromSalesInvoiceLineTransactions = null)
    {
        // Null account ids are dropped, and the set removes accounts shared between groups or
        // roles.
        var accountIds = groups.Values.SelectMany(group => new[]
        {
            group.AssetAccountId,
            group.DisposalAccountId,
            group.AccumulatedDepreciationAccountId
        }).Where(id => id.HasValue).Select(id => id!.Value).ToHashSet();

        // The null-conditional comparison is false for both a null and an empty dictionary, so
        // neither adds anything.
        if (accountsFromSalesInvoiceLineTransactions?.Count > 0)
        {
            accountIds.UnionWith(accountsFromSalesInvoiceLineTransactions.Values);
        }
        
        return await _assetRepository.GetFinanceAccountsLookup(accountIds.ToList());
    }

    /// <summary>
    /// Returns the disposal date when it falls in an open period. Otherwise it returns the start of
    /// the next open period, and throws when there is none.
    /// </summary>
    private async Task<DateTime> GetDateBasedOnFinancePeriod(DateTime disposalDate, int companyId)
    {
        if (await _assetRepository.IsDateInOpenFinancePeriod(disposalDate, companyId))
        {
            return disposalDate;
        }

        var nextOpenFinancePeriodDate = await _assetRepository.GetStartDateOfNextOpenFinancePeriod(disposalDate, companyId);

        if (nextOpenFinancePeriodDate == null)
        {
            throw new NoOpenFinancePeriodsException();
        }

        return nextOpenFinancePeriodDate.Value;
    }
    
    public async Task<FixedAssetsDisposalSalesInvoice> GetSalesInvoice(int companyId, string invoiceNumber)
    {
        var invoice = await _fixedAssetDisposalRepository.GetSalesInvoice(companyId, invoiceNumber);

        if (invoice == null)
        {
            throw new InvalidInvoiceForDisposalException();
        }

        // A journal number of 0 is treated as an invoice that has not been posted.
        if (invoice.JournalNumber == 0)
        {
            throw new SalesInvoiceNotPostedException();
        }

        invoice.Lines = await _fixedAssetDisposalRepository.GetSalesInvoiceLines(invoice.InvoiceId);
        // Amounts are keyed by sales invoice line id and feed the remaining-amount calculation
        // below.
        var amounts = await _fixedAssetDisposalRepository.GetSumOfAssetTransactionsFromSalesInvoiceLines(invoice.Lines.Select(x => x.Id).ToList(), false);
        SetRemainingAmountOnInvoiceLines(invoice, amounts);
        
        return invoice;
    }

    /// <summary>
    /// Remaining amount is the net amount minus the summed transactions for that line. For example,
    /// AmountNet 1000 with 400 recorded gives 600, and a line with no entry keeps the full 1000.
    /// </summary>
    private static void SetRemainingAmountOnInvoiceLines(FixedAssetsDisposalSalesInvoice invoice, Dictionary<int, decimal> amounts)
    {
        foreach (var line in invoice.Lines)
        {
            line.RemainingAmount = line.AmountNet;
            
            if (amounts.TryGetValue(line.Id, out var amount))
            {
                line.RemainingAmount -= amount;
            }
        }
    }
}
