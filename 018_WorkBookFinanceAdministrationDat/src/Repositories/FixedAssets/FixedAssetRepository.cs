/*
 * Reads and writes fixed assets and the finance postings that reference them, so that services can
 * query asset values, capitalization candidates and depreciation candidates for a company. Most
 * methods build an OrmLite SqlExpression on the connector's Db and run it once. The value methods
 * all pass through SumAssetsPostings, which sums posting values per asset for chosen sub types up
 * to a date, and GetAssetsVisualization combines those sums with the company currency to fill each
 * asset's read model. Capitalization lookups first run raw SQL and then fill voucher details with
 * a second query, so those two steps must stay in that order.
 */
using System.Data;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Extensions;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using FinanceJournalEntry = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.FinanceJournalEntry;
// The company row (Comp) carries the currency, and a creditor invoice line is a creditor invoice detail (VendInvDtl).
using Contact = WorkBook.FinanceAdministration.DataAccess.Models.CompanyModel;
using CreditorInvoiceLine = WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoiceDetailModel;

public partial class FixedAssetRepository : IFixedAssetRepository
{
    /// <summary>
    /// Connector whose Db every method here uses; the repository keeps no other state.
    /// </summary>
    private readonly IDbConnector _dbConnector;

    public FixedAssetRepository(IDbConnector dbConnection)
    {
        _dbConnector = dbConnection;
    }

    public async Task<CurrencyModel> GetCompanyCurrency(int companyId)
    {
        // The left join keeps the company row even when its currency id has no match. SingleAsync
        // reads the projected columns into a CurrencyModel, and gives null when the company id
        // matches no row.
        var query = _dbConnector.Db.From<Contact>()
            .LeftJoin<Contact, CurrencyModel>((c, curr) => c.CurrencyID == curr.Id)
            .Where(c => c.Id == companyId)
            .Select<Contact, CurrencyModel>((c, curr) => new
            {
                CurrencyId = curr.Id,
                CurrencyIsoCode = curr.IsoCode
            });

        var result = await _dbConnector.Db.SingleAsync<CurrencyModel>(query);

        return result;
    }

    public Task<bool> IsGroupUsed(int assetGroupId)
    {
        // True when at least one asset of any company points at the group.
        var query = _dbConnector.Db
            .From<FixedAsset>()
            .Where(x => x.AssetGroupId == assetGroupId);

        return _dbConnector.Db.ExistsAsync(query);
    }

    public async Task<FixedAsset> Add(FixedAsset entity)
    {
        // With selectIdentity the insert returns the new identity. The row is then read back, so
        // the caller gets the stored row rather than the object it passed in.
        var result = await _dbConnector.Db.InsertAsync(entity, selectIdentity: true);
        return await _dbConnector.Db.SingleByIdAsync<FixedAsset>(result);
    }

    public async Task<List<int>> Add(FixedAsset entity, int count)
    {
        // Holds the new ids in insert order. A count of zero or less inserts nothing and returns
        // an empty list.
        var result = new List<int>();

        // All inserts run within one CreateTransactionAsync callback, and each pass inserts the
        // same entity again.
        await _dbConnector.CreateTransactionAsync(async () =>
        {
            for (int i = 0; i < count; i++)
            {
                var insertedId = await _dbConnector.Db.InsertAsync(entity, selectIdentity: true);
                // The identity comes back as a long and is cast to int.
                result.Add((int)insertedId);
            }
        });

        return result;
    }

    public async Task<int?> GetIdByAssetTag(int companyId, string assetTag)
    {
        var query = _dbConnector.Db.From<FixedAsset>()
            .Where(x => x.CompanyId == companyId && x.AssetTag == assetTag)
            .Select(x => x.Id);

        // Null when no asset of the company has the tag. If several assets share the tag, the
        // scalar read takes the id from the first row.
        var result = await _dbConnector.Db.ScalarAsync<int?>(query);

        return result;
    }

    public async Task<int?> GetCompanyIdByAssetId(int assetId)
    {
        var query = _dbConnector.Db.From<FixedAsset>()
            .Where(x => x.Id == assetId)
            .Select(x => x.CompanyId);

        // Null when the asset id does not exist.
        var result = await _dbConnector.Db.ScalarAsync<int?>(query);
        return result;
    }

    public Task Delete(int fixedAssetId)
    {
        return _dbConnector.Db.DeleteByIdAsync<FixedAsset>(fixedAssetId);
    }

    public Task<FixedAsset> GetById(int fixedAssetId)
    {
        // SingleByIdAsync gives null for an unknown id.
        return _dbConnector.Db.SingleByIdAsync<FixedAsset>(fixedAssetId);
    }

    public async Task<List<FixedAsset>> GetByCompanyId(int companyId, FixedAssetsFilterCriteria filterCriteria)
    {
        var query = _dbConnector.Db
            .From<FixedAsset>()
            .Where(x => x.CompanyId == companyId);

        // A null filter returns every asset of the company. ApplyFilterCriteria adds its
        // conditions to this same query object.
        if (filterCriteria != null)
        {
            ApplyFilterCriteria(query, filterCriteria);
        }

        var assets = await _dbConnector.Db.WBSelectAsync(query);

        return assets;
    }

    public async Task<List<FixedAssetVisualization>> GetAssetsVisualization(int companyId, List<FixedAsset> assets, DateTime? reportingDate = null)
    {
        // Null or empty input returns an empty list without touching the database.
        if (assets == null || assets.Count is 0)
        {
            return new List<FixedAssetVisualization>();
        }

        // The currency is read only once, for the given company, so an asset from another company
        // would get the wrong currency; this check rejects such input before any query runs.
        if (assets.Exists(x => x.CompanyId != companyId))
        {
            throw new ArgumentException("All assets must belong to the provided company");
        }

        var currency = await GetCompanyCurrency(companyId);
        var result = assets.Select(x => x.ConvertTo<FixedAssetVisualization>()).ToList();
        foreach (var visualization in result)
        {
            visualization.CurrencyIsoCode = currency.IsoCode;
            visualization.CurrencyId = currency.Id;
        }

        // The reporting date is moved to its month end, so any date in April reads postings up to
        // April 30. With no date, no posting sums are read at all.
        var monthEnd = reportingDate == null
            ? (DateTime?)null
            : GetLastDayOfMonth(reportingDate.Value.Year, reportingDate.Value.Month);

        var assetIds = assets.Select(x => x.Id).ToList();

        Dictionary<int, decimal> bookValues = monthEnd != null
            ? await GetAssetsBookValues(assetIds, monthEnd)
            : null;

        Dictionary<int, decimal> accDepreciations = monthEnd != null
            ? await GetAssetsAccumulatedDepreciations(assetIds, monthEnd)
            : null;

        foreach (var vis in result)
        {
            // Assets without an initial value show neither accumulated depreciation nor a book
            // value.
            if (vis.InitialValue == null)
            {
                vis.AccumulatedDepreciation = null;
                vis.CurrentBookValue = null;
            }
            else
            {
                // Posting sums keep their sign, and accumulated depreciation is shown negated, so
                // a sum of -1200 becomes 1200. An asset with no such postings keeps the value
                // copied from the entity.
                if (accDepreciations?.TryGetValue(vis.Id, out var depr) is true)
                {
                    vis.AccumulatedDepreciation = -depr;
                }

                if (bookValues?.TryGetValue(vis.Id, out var value) is true)
                {
                    vis.CurrentBookValue = value;
                }
            }

            // The status is derived from the filled visualization, so it must come after the
            // values are set. A null status leaves the converted value in place.
            var status = FixedAssetsHelpers.GetStatus(vis);
            if (status != null)
            {
                vis.Status = status.Value;
            }
        }

        return result;
    }

    public async Task<FixedAssetVisualization> GetAssetVisualization(FixedAsset asset, DateTime? reportingDate)
    {
        if (asset == null)
        {
            throw new ArgumentNullException(nameof(asset), "Asset cannot be null.");
        }

        // Passing the asset's own company id means the company check always passes, and the
        // one-item list yields exactly one visualization.
        var visualizations = await GetAssetsVisualization(asset.CompanyId, [asset], reportingDate);
        return visualizations[0];
    }

    public async Task<bool> IsDateInOpenFinancePeriod(DateTime date, int companyId)
    {
        // Both ends of a period are inclusive, and only periods with AllowPosting count.
        var query = _dbConnector.Db.From<FinancePeriod>()
            .Where(x => x.AllowPosting && x.CompanyId == companyId)
            .Where(x => x.StartDate <= date && x.EndDate >= date)
            .Select(x => x.Id);

        var result = await _dbConnector.Db.ExistsAsync(query);

        return result;
    }

    public async Task<DateTime?> GetStartDateOfNextOpenFinancePeriod(DateTime date, int companyId)
    {
        // A period that starts on the given date itself qualifies. Ordering by start date and
        // taking one row gives the earliest such open period, or null if there is none.
        var query = _dbConnector.Db.From<FinancePeriod>()
            .Where(x => x.AllowPosting && x.CompanyId == companyId)
            .Where(x => x.StartDate >= date)
            .OrderBy(x => x.StartDate)
            .Take(1)
            .Select(x => x.StartDate);

        var result = await _dbConnector.Db.ScalarAsync<DateTime?>(query);

        return result;
    }

    public async Task<Dictionary<int, decimal>> GetAssetsBookValues(List<int> assetIds, DateTime? date = null)
    {
        // Sums the attribution, current-year depreciation, accumulated depreciation and disposal
        // postings.
        var refSubTypes = new List<int>(4)
        {
            (int)RefSubType.AssetValueAttribution,
            (int)RefSubType.CurrentYearAssetDepreciation,
            (int)RefSubType.AccumulatedDepreciation,
            (int)RefSubType.Disposal,
        };

        // The date is moved to its month end. With no date, postings of every date are summed.
        var endDate = date != null
            ? GetLastDayOfMonth(date.Value.Year, date.Value.Month)
            : (DateTime?)null;

        var result = await SumAssetsPostings(assetIds, refSubTypes, endDate);
        return result;
    }

    public async Task<Dictionary<int, decimal>> GetAssetsAccumulatedDepreciations(List<int> assetIds, DateTime? date = null)
    {
        // The date is used as given and is not moved to a month end; GetAssetsVisualization
        // already passes a month end.
        var result = await SumAssetsPostings(assetIds, [(int)RefSubType.AccumulatedDepreciation], date);
        return result;
    }

    public async Task<Dictionary<int, decimal>> GetAssetsAssetAccountValues(List<int> assetIds, DateTime? date = null)
    {
        // Same set as the book value but without accumulated depreciation postings.
        var refSubTypes = new List<int>(3)
        {
            (int)RefSubType.AssetValueAttribution,
            (int)RefSubType.CurrentYearAssetDepreciation,
            (int)RefSubType.Disposal
        };

        var endDate = date != null
            ? GetLastDayOfMonth(date.Value.Year, date.Value.Month)
            : (DateTime?)null;

        var result = await SumAssetsPostings(assetIds, refSubTypes, endDate);
        return result;
    }

    public async Task<decimal?> GetAssetValueAttributionSum(int assetId)
    {
        // Sums only attribution postings, with no date limit. Returns null rather than zero when
        // the asset has none.
        var result = await SumAssetsPostings([assetId], [(int)RefSubType.AssetValueAttribution]);
        if (result.TryGetValue(assetId, out var sum))
        {
            return sum;
        }

        return null;
    }

    private async Task<Dictionary<int, decimal>> SumAssetsPostings(
        List<int> assetIds,
        List<int> refSubTypes,
        DateTime? date = null)
    {
        // Duplicate ids are removed before they form the IN list.
        assetIds = assetIds.Distinct().ToList();

        // Yields one row per asset id with the total of its signed posting values, counting only
        // postings that reference fixed assets.
        var query = _dbConnector.Db.From<FinancePosting>()
            .Where(x => x.ReferenceType == (int)RefType.FixedAsset)
            .GroupBy(x => new { x.ReferenceId })
            .WBIn(x => x.ReferenceId, assetIds)
            .Select<FinancePosting>(x => new
            {
                FixedAssetId = x.ReferenceId,
                TotalValue = Sql.Sum(x.Value)
            });

        // An empty sub type list adds no filter, so every sub type is summed.
        if (refSubTypes.Count > 0)
        {
            query = query.And(x => refSubTypes.Contains(x.ReferenceSubType.Value));
        }

        if (date != null)
        {
            // The limit is inclusive, so a voucher dated exactly on it counts.
            query = query.And(x => x.VoucherDate <= date);
        }

        var items = await _dbConnector.Db.WBSelectAsync<FinancePosting, AssetValue>(query);
        // Assets with no matching postings are absent from the dictionary, which is why callers
        // use TryGetValue.
        var result = items.ToDictionary(x => x.FixedAssetId, x => x.TotalValue);
        return result;
    }

    public async Task<int?> GetJournalHeaderSequenceId(int journalTypeId)
    {
        // Finds the header whose Id equals journalTypeId; null when no header matches.
        var query = _dbConnector.Db.From<FinanceJournalHeader>()
            .Where(x => x.Id == journalTypeId)
            .Select(x => x.FinanceSequenceId);

        var result = await _dbConnector.Db.ScalarAsync<int?>(query);

        return result;
    }

    public async Task<Dictionary<int, string>> GetFinanceAccountsLookup(List<int> accountIds)
    {
        var query = _dbConnector.Db.From<FinanceAccountModel>()
            .WBIn(x => x.Id, accountIds)
            .Select(x => new { x.Id, x.AccountNumber });

        var results = await _dbConnector.Db.WBSelectAsync(query);

        // Ids that match no account are absent from the lookup.
        var result = results.ToDictionary(x => x.Id, x => x.AccountNumber);

        return result;
    }

    public Task<List<FixedAsset>> GetAssetsForCapitalization(int companyId)
    {
        // Candidates are undisposed assets whose FirstDepreciationDate is unset or still equal to
        // NextDepreciationDate.
        var query = _dbConnector.Db.From<FixedAsset>()
            .Where(x => x.CompanyId == companyId)
            .And(x => x.FirstDepreciationDate == null || x.FirstDepreciationDate == x.NextDepreciationDate)
            .And(x => x.DisposalDate == null);

        return _dbConnector.Db.SelectAsync(query);
    }

    public async Task<List<FinancePosting>> GetTransactionsForAssetCapitalization(int companyId, int suspenseAccountId, List<int> referenceIds)
    {
        // Voucher and creditor invoice postings are fetched in two separate passes, each paired
        // with its own fixed-asset reference type.
        var voucherResults = await RetrieveTransactions(companyId, suspenseAccountId, RefType.Voucher, referenceIds);

        var invoiceResults = await RetrieveTransactions(companyId, suspenseAccountId, RefType.CreditorInvoice, referenceIds);

        // Union drops only items that are equal under FinancePosting's equality.
        return voucherResults.Union(invoiceResults).ToList();
    }

    private async Task<List<FinancePosting>> RetrieveTransactions(
        int companyId,
        int suspenseAccountId,
        RefType refType,
        List<int> referenceIds)
    {
        var result = await RetrieveUnbalancedTransactions(
            companyId,
            suspenseAccountId,
            refType,
            referenceIds);

        // The details are written onto the rows from the raw query, so this must run after it.
        await FillTransactionDetails(refType, result);

        return result;
    }

    private async Task<List<FinancePosting>> RetrieveUnbalancedTransactions(
        int companyId,
        int suspenseAccountId,
        RefType refType,
        List<int> referenceIds)
    {
        var refSubType = RefSubType.AssetValueAttribution;
        var matchingRefType = GetMatchingRefType(refType);
        // Parameter names come from nameof so they match the property names of the anonymous
        // object below. The company id is bound as companyId and compared with category_id.
        var categoryIdParam = nameof(companyId);
        var refTypeParam = nameof(refType);
        var matchingRefTypeParam = nameof(matchingRefType);
        var refSubTypeParam = nameof(refSubType);
        var suspenseAccountIdParam = nameof(suspenseAccountId);
        var referenceIdsParam = nameof(referenceIds);

        // For each voucher or invoice in referenceIds, every company posting fp on a manually
        // usable account is joined to the other postings fa_fp in its group that have the matching
        // fixed-asset type, the attribution sub type and a non-suspense account. Per voucher, fp
        // credits sum to voucher_total, fa_fp credits sum to fa_voucher_total, and
        // required_distinct counts the joined rows. A voucher is kept when its total is nonzero
        // and either the totals differ or more than one row joined: fp 1000 against fa_fp 600 is
        // kept, while a single 1000/1000 pair is dropped.
        var query = @$"WITH fa_voucher (
                voucher_id,
                voucher_total,
                fa_voucher_total,
                db_account_id,
                db_fa_account_id,
                db_group_id,
                db_value,
                required_distinct
            )
            AS (
                SELECT
                    voucher_id,
                    ABS(SUM(attr_voucher_total)) AS voucher_total,
                    ABS(SUM(attr_fa_voucher_total)) AS fa_voucher_total,
                    MAX(db_account_id) AS db_account_id,
                    MAX(db_fa_account_id) AS db_fa_account_id,
                    MAX(db_group_id) AS db_group_id,
                    MAX(db_value) AS db_value,
                    MAX(row_number) AS required_distinct
                FROM (
                    SELECT
                        fp.reference_id AS voucher_id,
                        ROW_NUMBER() OVER (PARTITION BY fp.reference_id ORDER BY fp.reference_id) AS row_number,
                        CASE WHEN fp.debit_credit = 'C' THEN fp.value ELSE 0 END AS attr_voucher_total,
                        CASE WHEN fa_fp.debit_credit = 'C' THEN fa_fp.value ELSE 0 END AS attr_fa_voucher_total,
                        CASE WHEN fa_fp.debit_credit = 'C' THEN fp.finance_account_id ELSE NULL END AS db_account_id,
                        CASE WHEN fa_fp.debit_credit = 'C' THEN fa_fp.finance_account_id ELSE NULL END AS db_fa_account_id,
                        CASE WHEN fa_fp.debit_credit = 'C' THEN fa_fp.row_id ELSE NULL END AS db_group_id,
                        CASE WHEN fa_fp.debit_credit = 'C' THEN fa_fp.value ELSE NULL END AS db_value
                    FROM finance_posting fp
                    JOIN finance_posting fa_fp ON fa_fp.group_id = fp.group_id
                        AND fp.id <> fa_fp.id
                        AND fa_fp.reference_type = @{matchingRefTypeParam}
                        AND fa_fp.finance_account_id <> @{suspenseAccountIdParam}
                    JOIN finance_account fa ON fp.finance_account_id = fa.id
                    WHERE fp.category_id = @{categoryIdParam}
                        AND fp.reference_type = @{refTypeParam}
                        AND fa.allow_manual_use = 1
                        AND fa_fp.reference_sub_type = @{refSubTypeParam}
                        AND fp.reference_id IN @{referenceIdsParam}
                ) fa_voucher
                GROUP BY fa_voucher.voucher_id
            )
            SELECT
                voucher_id,
                required_distinct,
                voucher_total,
                fa_voucher_total,
                db_account_id,
                db_fa_account_id,
                db_group_id
            FROM fa_voucher fav
            WHERE 1 = 1
                AND fav.voucher_total != 0
                AND (fav.fa_voucher_total <> fav.voucher_total OR required_distinct > 1);";

        // The property names must equal the @ names used in the SQL.
        var param = new
        {
            companyId,
            refType,
            matchingRefType,
            refSubType,
            suspenseAccountId,
            referenceIds
        };

        // Result columns are mapped onto FinancePosting by name.
        var result = await _dbConnector.Db.SqlListAsync<FinancePosting>(query, param);

        return result;
    }

    private async Task FillTransactionDetails(
        RefType refType,
        List<FinancePosting> result)
    {
        // Reads the attribution posting of each returned reference id to supply the id, voucher
        // number, date and reference type.
        var query = _dbConnector.Db
            .From<FinancePosting>()
            .Where(x => x.ReferenceType == (int)refType && x.ReferenceSubType == (int)RefSubType.AssetValueAttribution)
            .WBIn(x => x.ReferenceId, result.Select(x => x.ReferenceId))
            .Select<FinancePosting>(x => new
            {
                x.Id,
                x.ReferenceId,
                x.ReferenceType,
                x.VoucherNumber,
                x.VoucherDate,
            });

        // Keyed by ReferenceId, so one posting per reference is expected.
        var postings = (await _dbConnector.Db.WBSelectAsync(query))
            .ToDictionary(x => x.ReferenceId);

        foreach (var item in result)
        {
            // Rows with no matching posting keep the values from the raw query.
            if (postings.TryGetValue(item.ReferenceId, out var posting))
            {
                item.Id = posting.Id;
                item.VoucherDate = posting.VoucherDate;
                item.VoucherNumber = posting.VoucherNumber;
                item.ReferenceType = posting.ReferenceType;
            }
        }
    }

    private RefType GetMatchingRefType(RefType refType)
    {
        // Only vouchers and creditor invoices have a fixed-asset counterpart type. Any other type
        // throws, which also stops RetrieveTransactions.
        return refType switch
        {
            RefType.Voucher => RefType.FixedAssetVoucher,
            RefType.CreditorInvoice => RefType.FixedAssetCreditorInvoice,
            _ => throw new InvalidOperationException("Unsupported reference type for fixed asset capitalization.")
        };
    }

    public async Task CreateJournalEntries(List<FinanceJournalEntry> entries)
    {
        // All entries are written in one bulk insert, and nothing is read back.
        await _dbConnector.Db.BulkInsertAsync(entries);
    }

    public async Task<List<FixedAssetPostingOperation>> RetrieveTransactions(List<int> ids)
    {
        // The left join keeps postings that have no fixed asset operation.
        var query = _dbConnector.Db
            .From<FixedAssetPostingReadModel>()
            .WBIn(x => x.Id, ids)
            .LeftJoin<FixedAssetOperation>((x, y) => x.FixedAssetOperationId == y.Id);

        var posting = await _dbConnector.Db.WBSelectAsync<FixedAssetPostingReadModel, FixedAssetPostingOperation>(query);
        return posting;
    }

    public Task<List<FixedAsset>> GetByIds(List<int> fixedAssetIds)
    {
        return _dbConnector.Db.WBSelectByIdsAsync<FixedAsset>(fixedAssetIds);
    }

    public async Task<bool> IsPostedInJournal(int fixedAssetId)
    {
        var q = _dbConnector.Db.From<FixedAsset>();

        // Because this is an inner join, the result is true only when the asset exists and at
        // least one posting references it as a fixed asset.
        q.Join<FixedAsset, FinancePosting>((asset, entry) =>
                entry.ReferenceType == (int)RefType.FixedAsset && entry.ReferenceId == asset.Id);

        q.Where(x => x.Id == fixedAssetId);

        var exists = await _dbConnector.Db.ExistsAsync(q);

        return exists;
    }

    public async Task<List<(int FixedAssetId, int? Lifespan)>> GetLifespan(List<int> assetIds)
    {
        // Turns the private records into tuples. Assets without a matching group are missing
        // because GetLifespans uses an inner join.
        var result = await GetLifespans(assetIds);
        return result
            .Select(x => (x.FixedAssetId, x.Lifespan))
            .ToList();
    }

    public Task<List<FixedAsset>> GetAssetsForDepreciation(int companyId, int year, int month, FixedAssetsFilterCriteria filterCriteria = null)
    {
        // Shares one expression with the count and CanAssetBeDepreciated, so the list, the count
        // and the single check agree.
        var expression = GetAssetForDepreciationExpression(companyId, year, month, filterCriteria);
        return _dbConnector.Db.WBSelectAsync(expression);
    }

    private SqlExpression<FixedAsset> GetAssetForDepreciationExpression(int companyId, int year, int month, FixedAssetsFilterCriteria filterCriteria = null)
    {
        var endDate = GetLastDayOfMonth(year, month);

        // Both the first and the next depreciation date must be on or before the month end. A null
        // date fails the SQL comparison, and disposed assets are excluded.
        var query = _dbConnector.Db.From<FixedAsset>()
            .Where(x => x.CompanyId == companyId)
            .And(x => x.FirstDepreciationDate <= endDate)
            .And(x => x.NextDepreciationDate <= endDate)
            .And(x => x.DisposalDate == null);

        if (filterCriteria != null)
        {
            ApplyFilterCriteria(query, filterCriteria);
        }

        return query;
    }

    public async Task<int> GetAssetsForDepreciationCount(int companyId, int year, int month, FixedAssetsFilterCriteria filterCriteria = null)
    {
        var query = GetAssetForDepreciationExpression(companyId, year, month, filterCriteria);
        return await _dbConnector.Db.WBCountAsync(query);
    }

    public async Task<bool> CanAssetBeDepreciated(int companyId, int assetId, int year, int month)
    {
        GetLastDayOfMonth(year, month);

        // The id filter is added to the shared expression; no filter criteria apply here.
        var query = GetAssetForDepreciationExpression(companyId, year, month)
            .Where(x => x.Id == assetId);

        return await _dbConnector.Db.ExistsAsync(query);
    }

    /// <summary>
    /// Returns midnight of the month's last day with Unspecified kind. DaysInMonth gives 29 for
    /// month 2 of a leap year and throws for a month outside 1 to 12.
    /// </summary>
    private static DateTime GetLastDayOfMonth(int year, int month) =>
        new DateTime(year, month, DateTime.DaysInMonth(year, month), 0, 0 ,0, DateTimeKind.Unspecified);

    public async Task<Dictionary<int, List<FixedAssetPostingOperation>>> GetFinancePostings(List<int> assetIds, List<RefSubType> refSubTypes = null)
    {
        // Covers the four reference types that can carry fixed-asset postings, and the left join
        // keeps postings that have no operation.
        var query = _dbConnector.Db
            .From<FixedAssetPostingReadModel>()
            .Where(x => x.ReferenceType == RefType.FixedAsset
                        || x.ReferenceType == RefType.FixedAssetVoucher
                        || x.ReferenceType == RefType.OtherAccounting
                        || x.ReferenceType == RefType.FixedAssetCreditorInvoice)
            .LeftJoin<FixedAssetOperation>((x, y) => x.FixedAssetOperationId == y.Id)
            .WBIn(x => x.FixedAssetId, assetIds);

        // A null or empty sub type list leaves every sub type in.
        if (refSubTypes?.Count > 0)
        {
            query.And(x => refSubTypes.Contains(x.ReferenceSubType));
        }

        var postings = await _dbConnector.Db.WBSelectAsync<FixedAssetPostingReadModel, FixedAssetPostingOperation>(query);

        // Assets with no postings are absent from the dictionary.
        return postings
            .GroupBy(x => x.FixedAssetId)
            .ToDictionary(x => x.Key, x => x.ToList());
    }

    public async Task<bool> AnyFixedAssetIsDisposed(List<int> assetIds)
    {
        // This check reads with the UpdateLockAndHoldLock table hint, unlike the other queries in
        // this file.
        var sqlExpression = _dbConnector.Db.WBFrom<FixedAsset>(WBSqlServerTableHint.UpdateLockAndHoldLock)
            .Where(x => x.DisposalDate != null)
            .WBIn(x => x.Id, assetIds)
            .Select(x => x.Id);

        var result = await _dbConnector.Db.WBExistsAsync(sqlExpression);

        return result;
    }

    public async Task<List<string>> GetAssetTagsByCompanyId(int companyId)
    {
        // Not distinct: each asset row of the company gives one entry.
        var query = _dbConnector.Db.From<FixedAsset>()
            .Where(x => x.CompanyId == companyId)
            .Select(x => x.AssetTag);

        var result = await _dbConnector.Db.SelectAsync<string>(query);

        return result;
    }

    public async Task<List<string>> GetAssetLocationsByCompanyId(int companyId)
    {
        // Null and empty locations are left out, and duplicates are collapsed.
        var query = _dbConnector.Db.From<FixedAsset>()
            .Where(x => x.CompanyId == companyId && x.Location != null && x.Location != "")
            .SelectDistinct(x => x.Location);

        var result = await _dbConnector.Db.SelectAsync<string>(query);

        return result;
    }

    public async Task<Dictionary<int, CreditorInvoiceLineToInvoice>> GetCreditorInvoiceDetailsByLineIds(List<int> creditorInvoiceLineIds)
    {
        var query = _dbConnector.Db
            .From<CreditorInvoiceLine>()
            .WBIn(x => x.Id, creditorInvoiceLineIds);

        // Lines are read straight into CreditorInvoiceLineToInvoice by column name, then keyed by
        // line id.
        var creditorInvoiceLines = await _dbConnector.Db.SelectAsync<CreditorInvoiceLineToInvoice>(query);

        return creditorInvoiceLines.ToDictionary(x => x.CreditorInvoiceLineId);
    }

    /// <summary>
    /// Projection target for SumAssetsPostings, whose aliases match these names.
    /// </summary>
    private sealed record AssetValue(int FixedAssetId, decimal TotalValue);

    private void ApplyFilterCriteria(SqlExpression<FixedAsset> expression, FixedAssetsFilterCriteria filterCriteria)
    {
        // Each non-empty list narrows the query with AND, and a null or empty list adds nothing.
        // The expression is changed in place.
        if (filterCriteria.AssetGroupIds is { Count: > 0 })
        {
            expression.WBIn(x => x.AssetGroupId, filterCriteria.AssetGroupIds);
        }

        if (filterCriteria.Statuses is { Count: > 0 })
        {
            // The chosen statuses are ORed together first, and that result is then ANDed with the
            // other filters.
            expression.And(CreateStatusPredicate(filterCriteria.Statuses));
        }

        if (filterCriteria.AssetLocations is { Count: > 0 })
        {
            expression.WBIn(x => x.Location, filterCriteria.AssetLocations);
        }
    }

    private Expression<Func<FixedAsset, bool>> CreateStatusPredicate(List<FixedAssetStatus> stasuses)
    {
        // Combines the per-status predicates with OR, so statuses A and B yield A OR B. An empty
        // list returns null, which ApplyFilterCriteria avoids by checking the count first.
        Expression<Func<FixedAsset, bool>> predicate = null;
        foreach (var sentinel in stasuses)
        {
            var itemPredicate = sentinel.GetStatusPredicate();
            if (predicate == null)
            {
                predicate = itemPredicate;
            }
            else
            {
                predicate = predicate.Or(itemPredicate);
            }
        }

        return predicate;
    }

    /// <summary>
    /// Projection target for GetLifespans; the lifespan is nullable.
    /// </summary>
    private sealed record AssetLifespan(int FixedAssetId, int? Lifespan);

    /// <summary>
    /// The asset rows hold no lifespan of their own, so each asset's lifespan is its group's useful life in months.
    /// </summary>
    private async Task<List<AssetLifespan>> GetLifespans(List<int> assetIds)
    {
        // Ids are de-duplicated before the IN list, and the inner join drops assets that have no
        // matching group.
        var query = _dbConnector.Db.From<FixedAsset>()
            .Join<FixedAsset, FixedAssetsGroup>((asset, group) => asset.AssetGroupId == group.Id)
            .WBIn(x => x.Id, assetIds.Distinct().ToList())
            .Select<FixedAsset, FixedAssetsGroup>((asset, group) => new
            {
                FixedAssetId = asset.Id,
                Lifespan = group.UsefulLifeMonths
            });

        return await _dbConnector.Db.WBSelectAsync<FixedAsset, AssetLifespan>(query);
    }

    /// <summary>
    /// GetCreditorInvoiceDetailsByLineIds returns these records keyed by their line id.
    /// </summary>
    public sealed record CreditorInvoiceLineToInvoice(int CreditorInvoiceLineId, int CreditorInvoiceId, string Description);
}
