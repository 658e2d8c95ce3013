/*
 * Resolves VAT settings for creditor invoice detail lines. Each method turns the details into rows
 * of values, builds union-all SQL from them and runs it through OrmLite on the injected
 * connection. The creditor VAT, activity VAT and VAT rate lookups are separate queries. Each one
 * returns a dictionary keyed by detail id, and the caller combines the results. The "SetVat"
 * methods work on one invoice's details. GetActivityVATPerDetail and the dictionary overload of
 * GetVATRatePerDetail take details grouped by invoice key.
 */
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Contracts;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Lookups;
using CreditorInvoiceActivityVATLookup = WorkBook.FinanceAdministration.DataAccess.DTO.CreditorInvoiceActivityVATLookup;
using CreditorInvoiceActivityVATLookupSimple = WorkBook.FinanceAdministration.DataAccess.DTO.CreditorInvoiceActivityVATLookupSimple;
using CreditorInvoiceCreditorVATLookup = WorkBook.FinanceAdministration.DataAccess.DTO.CreditorInvoiceCreditorVATLookup;
using InvoiceStruct = WorkBook.FinanceAdministration.DataAccess.DTO.InvoiceStruct;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;

public class CreditorInvoiceVatQuerier(IDbConnector dbConnector) : ICreditorInvoiceVatQuerier
{
    /// <summary>
    /// Returns those of the given partners whose CreditorVATId is set but matches no VAT header in
    /// the same company. The left join leaves arpVat.Id null exactly when the referenced header is
    /// absent.
    /// </summary>
    public Task<List<int>> GetVatHeadersThatsWrongOnFinancialPartner(IEnumerable<int> creditorIds)
    {
        var query = dbConnector.Db.From<FinancialPartner>()
                                  .LeftJoin<FinancialPartner, AccountReceiveableOrPayableVAT>((fp, arpVat) => fp.CompanyId == arpVat.CompanyId && fp.CreditorVATId == arpVat.Id)
                                  .WBIn(x => x.Id, creditorIds)
                                  .Where<FinancialPartner, AccountReceiveableOrPayableVAT>((fp, arpVat) => arpVat.Id == null && fp.CreditorVATId != null)
                                  .Select(x => x.Id);

        return dbConnector.Db.WBSelectAsync<FinancialPartner, int>(query);
    }

    public async Task<Dictionary<int, int?>> GetCreditorVATPerDetail(IEnumerable<CreditorInvoiceDetail> details)
    {
        // Each detail becomes one value row with its id, creditor VAT id, line type and
        // manual-correction flag. ToDictionary throws if the lookup returns the same detail id
        // twice.
        var creditorVats = await dbConnector.Db.SqlListAsync<CreditorInvoiceCreditorVATLookup>(dbConnector.Db.GetWBUnionAllSql(CreditorInvoiceCreditorVATLookup.Sql, details.Select(x => new WBMultiValues { Id1 = x.Id, Id2 = x.CreditorVATId, Id3 = x.LineType, Bool4 = x.VATManuallyCorrected })));

        return creditorVats.ToDictionary(x => x.VendorInvoiceDetailId, y => y.ArpVatId);
    }

    public async Task<Dictionary<int, int?>> GetCreditorVATPerDetailSetVat(CreditorInvoice invoice, IEnumerable<CreditorInvoiceDetail> details)
    {
        // Details that already carry a CreditorVATId keep it, and only the rest are looked up. For
        // example, with detail 1 (VAT 5) and detail 2 (null), missingIds is [2] and only detail 2
        // is queried. ToDictionary on the next line throws on duplicate detail ids.
        var detailsIds = details.Select(x => x.Id).ToHashSet();
        var creditorVats = details.ToDictionary(x => x.Id, y => y.CreditorVATId);
        var missingIds = detailsIds.Except(details.Where(x => x.CreditorVATId.HasValue).Select(x => x.Id)).ToList();

        // When every detail already has a value, no query runs.
        if (missingIds.Count == 0)
        {
            return creditorVats;
        }

        var lookup = await dbConnector.Db.SqlListAsync<CreditorInvoiceCreditorVATLookup>(dbConnector.Db.GetWBUnionAllSql(CreditorInvoiceCreditorVATLookup.Sql, details.Where(x => missingIds.Contains(x.Id)).Select(x => new WBMultiValues { Id1 = x.Id, Id2 = x.CreditorVATId, Id3 = x.LineType, Bool4 = x.VATManuallyCorrected })));

        foreach (var (detailId, arpVatId) in lookup.ToDictionary(x => x.VendorInvoiceDetailId, y => y.ArpVatId))
        {
            // The indexer replaces the null entry. Details the lookup does not return stay null.
            creditorVats[detailId] = arpVatId;
        }

        return creditorVats;
    }

    public async Task<Dictionary<int, int?>> GetActivityVATPerDetail(Dictionary<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail detail, int companyId)>> lookup)
    {
        // Invoice keys without a vendor are skipped. The fetched creditor activity per vendor
        // becomes Id6 below.
        var vendorIds = lookup.Keys.Where(y => y.VendorId.HasValue).Select(x => x.VendorId!.Value).ToList();

        var creditors = (await dbConnector.Db.SelectAsync(dbConnector.Db.From<FinancialPartner>()
                                                                        .WBIn(x => x.Id, vendorIds)
                                                                        .Select(x => new { x.Id, x.CreditorActivityId })))
                        .ToDictionary(x => x.Id, x => x.CreditorActivityId);

        // With no details at all, an empty dictionary is returned before any union SQL is built.
        // The creditor query above has still run by this point.
        if (!lookup.SelectMany(x => x.Value.Select(y => y.detail.Id)).Any())
        {
            return new();
        }

        var detailsQuery = lookup.Distinct()
                                 .SelectMany(a => a.Value.Select(x => new WBMultiValues
                                 {
                                     Id1 = x.detail.Id,
                                     Id2 = x.companyId,
                                     Id3 = x.detail.ActivityId,
                                     Id4 = x.detail.LineType,
                                     Id5 = x.detail.AccountId,
                                     Id6 = a.Key.VendorId is null ? null : creditors.ContainsKey(a.Key.VendorId!.Value) ? creditors[a.Key.VendorId!.Value] : null,
                                     Id7 = x.detail.ActivityVATId
                                 }));

        var actId = dbConnector.Db.GetWBUnionAllSql(CreditorInvoiceActivityVATLookup.Sql, detailsQuery);

        var activityVats = await dbConnector.Db.SqlListAsync<CreditorInvoiceActivityVATLookup>(actId);

        var detailsDict = activityVats.ToDictionary(x => x.VendorInvoiceDetailId, y => y.ActivityVatId);

        // Every input detail id ends up in the result. TryAdd leaves ids the lookup returned
        // untouched and gives the others null.
        foreach (var detailId in lookup.SelectMany(x => x.Value.Select(y => y.detail.Id)))
        {
            detailsDict.TryAdd(detailId, null);
        }

        return detailsDict;
    }

    public async Task<Dictionary<int, int?>> GetActivityVATPerDetailSetVat(CreditorInvoice invoice, IEnumerable<CreditorInvoiceDetail> details)
    {
        // Unlike the full activity lookup, only detail id, activity and account are sent. No
        // company, line type, creditor activity or existing activity VAT is passed.
        var activityVats = await dbConnector.Db.SqlListAsync<CreditorInvoiceActivityVATLookupSimple>(dbConnector.Db.GetWBUnionAllSql(CreditorInvoiceActivityVATLookupSimple.Sql, details.Select(x => new WBMultiValues { Id1 = x.Id, Id3 = x.ActivityId, Id5 = x.AccountId })));

        return activityVats.ToDictionary(x => x.VendorInvoiceDetailId, y => y.ActivityVatId);
    }

    public async Task<Dictionary<int, VatHeaderWithRateAndDeductable>> GetVATRatePerDetail(CreditorInvoice invoice, IEnumerable<CreditorInvoiceDetail> details)
    {
        // The single invoice becomes a one-entry dictionary with today set to null. A detail on an
        // invoice without a date is therefore queried with a null date.
        return await GetVATRatePerDetail(new Dictionary<InvoiceStruct, IEnumerable<CreditorInvoiceDetail>> { { new(invoice), details } }, null);
    }

    public async Task<Dictionary<int, VatHeaderWithRateAndDeductable>> GetVATRatePerDetail(Dictionary<InvoiceStruct, IEnumerable<CreditorInvoiceDetail>> invoices, DateTime? today)
    {
        // Date5 uses the invoice date and falls back to today. DistinctBy keeps the first row per
        // detail id, so a detail listed under two invoices is queried once.
        var vatHeaders = await dbConnector.Db.SqlListAsync<VatHeaderWithRateAndDeductable>(dbConnector.Db.GetWBUnionAllSql(CreditorInvoiceVatHeaderLookup.Sql, invoices.Distinct().SelectMany(x => x.Value.Select(y => new WBMultiValues { Id1 = y.Id, Id2 = y.ActivityVATId, Id3 = y.CreditorVATId, Id4 = y.CompanyId, Date5 = x.Key.InvoiceDate ?? today })).DistinctBy(v => v.Id1)));

        var vatHeadersPerDetail = vatHeaders.ToDictionary(y => y.Id, z => z);

        var dict = new Dictionary<int, VatHeaderWithRateAndDeductable>();

        foreach (var (key, details) in invoices)
        {
            foreach (var detail in details)
            {
                if (dict.ContainsKey(detail.Id))
                {
                    continue;
                }

                // A detail with no returned header gets a default-constructed record rather than
                // being left out. For a repeated detail id, the first occurrence wins, matching
                // the DistinctBy above.
                dict.Add(detail.Id, vatHeadersPerDetail.TryGetValue(detail.Id, out var vatHeader) ? vatHeader : new VatHeaderWithRateAndDeductable());
            }
        }

        return dict;
    }
}
