/*
 * Reads and writes creditor invoice data through OrmLite queries on the connection the injected
 * connector exposes: invoices, their detail lines, creditors, VAT settings and the sales tax rows
 * attached to each detail. Most lookups that take a collection of ids run one query and return a
 * dictionary keyed by id, so ids with no matching row are simply absent from the result. The sales
 * tax members let a caller delete a detail's rows, insert new ones and read their sums back. No
 * transaction is opened here, so any atomicity across these calls has to come from the caller.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using VatCodeHandling =
    WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Contracts.VatCodeWithManualCorrectionCode;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

/// <summary>
/// Exposes each query through ICreditorInvoiceQuerier; it holds no state besides the connector.
/// </summary>
public class CreditorInvoiceQuerier : ICreditorInvoiceQuerier
{
    /// <summary>
    /// Every method runs against _dbConnector.Db, so all calls share whatever connection the
    /// connector hands out.
    /// </summary>
    private readonly IDbConnector _dbConnector;

    public CreditorInvoiceQuerier(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public async Task<bool> CreditorInvoiceExist(int Id)
    {
        return await _dbConnector.Db.ExistsAsync<CreditorInvoice>(x => x.Id == Id);
    }


    public async Task<CreditorInvoice> GetCreditorInvoiceById(int Id)
    {
        return await _dbConnector.Db.SingleByIdAsync<CreditorInvoice>(Id);
    }


    /// <summary>
    /// SingleAsync returns one matching row or null, so if several invoices share a voucher number
    /// within a company, the others are silently ignored.
    /// </summary>
    public Task<CreditorInvoice> GetCreditorInvoiceByVoucherNumberAndCompany(string voucherNumber, int companyId)
    {
        return _dbConnector.Db.SingleAsync(_dbConnector.Db
            .From<CreditorInvoice>()
            .Where(x => x.VoucherNumber == voucherNumber && x.CompanyId == companyId));
    }


    public Task<CreditorInvoiceDetail> GetCreditorInvoiceDetailById(int Id)
    {
        return _dbConnector.Db.SingleByIdAsync<CreditorInvoiceDetail>(Id);
    }

    /// <summary>
    /// Unlike the invoice lookup, this returns every detail line for the voucher and company, and
    /// an empty list when there are none.
    /// </summary>
    public Task<List<CreditorInvoiceDetail>> GetCreditorInvoiceDetailsByVoucherNumberAndCompany(string voucherNumber,
        int companyId)
    {
        return _dbConnector.Db.SelectAsync(_dbConnector.Db
            .From<CreditorInvoiceDetail>()
            .Where(x => x.VoucherNumber == voucherNumber && x.CompanyId == companyId));
    }


    /// <summary>
    /// Creditors are FinancialPartner rows; requested ids not found in the table produce no entry.
    /// </summary>
    public async Task<Dictionary<int, FinancialPartner>> GetCreditorsDictionaryByIds(IEnumerable<int> creditorsIds)
    {
        var creditorsList = await _dbConnector.Db.WBSelectAsync(
            _dbConnector.Db
                .From<FinancialPartner>()
                .WBIn(x => x.Id, creditorsIds));


        // ToDictionary throws if two rows carry the same Id.
        return creditorsList.ToDictionary(x => x.Id, y => y);
    }

    public async Task<Dictionary<int, decimal?>> GetPriceFactorByDetailIds(IEnumerable<int> detailIds)
    {
        // Each detail is joined to the ArpActPair matching any of its three VAT references
        // (ArpVAT, reverse charge, prepaid), so one detail can yield several rows; these are
        // grouped by detail id below and the first non-null price factor is kept.
        var DetailAndTheirPriceFactorList = (await _dbConnector.Db.SelectAsync<dynamic>(_dbConnector.Db
                .From<ArpActPair>()
                .LeftJoin<CreditorInvoiceDetail>(
                    (arp, voucher) =>
                        arp.Id == voucher.CreditorVATId /* 008 holds the ArpVatId column as CreditorVATId */ || arp.Id == voucher.ReverseChargeArpVatId ||
                        arp.Id == voucher.PrepaidArpVatId)
                .LeftJoin<ArpActPair, CreditorInvoiceDetail, ActivityVAT>((arp, arpVat, activityVat) =>
                    arp.ActivityVATId == activityVat.Id ||
                    (arp.ReverseCharge && arp.ReverseChargeActivityVATId == activityVat.Id))
                .WBIn<ArpActPair, CreditorInvoiceDetail>(
                    x => x.Id, detailIds)
                .Select<ArpActPair, CreditorInvoiceDetail, ActivityVAT>((a, b, _) => new
                {
                    Id = b.Id,
                    PriceFactor = a.PriceFactor
                }))).ToList()
            .Select(x => new
            {
                Id = (int)x.Id,
                PriceFactor = (decimal?)x.PriceFactor
            })
            .ToList();
        // Worked example: detail 5 joined to two pairs yields (5, null) and (5, 1.2), so the entry
        // for 5 is 1.2; if every factor is null the entry is null. A detail with no matching pair
        // yields no row, so it has no key at all.
        return DetailAndTheirPriceFactorList
            .GroupBy(x => x.Id)
            .ToDictionary(g => g.Key, g => g.Select(y => y.PriceFactor).FirstOrDefault(p => p.HasValue));
    }

    /// <summary>
    /// Result is keyed by ActivityVAT id and carries that row's VAT code together with its manual
    /// correction code.
    /// </summary>
    public async Task<Dictionary<int, VatCodeHandling>> GetManualCorrectionCodeWithVATCodes(
        IEnumerable<int> actVatIds)
    {
        var actVatIdList =
            _dbConnector.Db
                .From<ActivityVAT>()
                .WBIn(x => x.Id, actVatIds)
                .Select(a => new
                {
                    a.Id,
                    a.VATCode,
                    a.ManualCorrectionCode
                });

        var ActVATIdAndTheirManualCorrectionList = await _dbConnector.Db
            .WBSelectAsync(actVatIdList);


        return ActVATIdAndTheirManualCorrectionList.ToDictionary(x => x.Id, y => new VatCodeHandling()
        {
            VATCode = y.VATCode,
            ManualCorrectionCode = y.ManualCorrectionCode
        });
    }

    /// <summary>
    /// Maps each AccountReceiveableOrPayableVAT id to its VendorInvoiceVatLine flag.
    /// </summary>
    public async Task<Dictionary<int, bool>> GetCreditorInvoiceVatLineFromCreditorVATs(IEnumerable<int> arpVatIds)
    {
        var arpVatIdList =
            _dbConnector.Db
                .From<AccountReceiveableOrPayableVAT>()
                .WBIn(x => x.Id, arpVatIds)
                .Select(a => new
                {
                    a.Id,
                    a.VendorInvoiceVatLine
                });
        var ArpVATIdAndTheirVendorInvoiceVatLine = (await _dbConnector.Db
            .WBSelectAsync(arpVatIdList));

        return ArpVATIdAndTheirVendorInvoiceVatLine.ToDictionary(x => x.Id, y => y.VendorInvoiceVatLine);
    }

    /// <summary>
    /// Each detail contributes the pair (ActivityVATId, CreditorVATId), and VATHeader rows are
    /// matched on ActivityVATId and ArpVATId, so the detail's CreditorVATId plays the ArpVAT role
    /// here.
    /// </summary>
    public async Task<Dictionary<(int, int), bool>> GetExportVATBasedOnCreditorAndActivityVATCombinations(IEnumerable<CreditorInvoiceDetail> detailLookup)
    {
        var Lstvat =
            await _dbConnector.Db.SelectAsync(_dbConnector.Db
                .From<VATHeader>()
                .WBMultiIn<VATHeader, WBMultiIds>(x => x.ActivityVATId, y => y.ArpVATId,
                    detailLookup.Select(z => new WBMultiIds()
                    {
                        Id1 = z.ActivityVATId,
                        Id2 = z.CreditorVATId
                    })));

        // Keys are (ActivityVATId, ArpVATId); duplicate headers for one pair make ToDictionary
        // throw, and pairs without a header are missing.
        return Lstvat.ToDictionary(x => (x.ActivityVATId, x.ArpVATId), y => y.Export);
    }

    /// <summary>
    /// Grouping by the detail id collapses the left join to one row whose SUM covers all the
    /// detail's sales tax rows. With no sales tax rows the SUM is over nulls and comes back null,
    /// not zero.
    /// </summary>
    public async Task<decimal?> GetTaxAmountSumPerDetail(int id)
    {
        var DetailAndTheirTaxAmountSum =
            await _dbConnector.Db.ScalarAsync<decimal?>(_dbConnector.Db
                .From<CreditorInvoiceDetail>()
                .LeftJoin<CreditorInvoiceSalesTax>(
                    (a, b) => a.Id == b.VoucherDetailId)
                .Where<CreditorInvoiceDetail>(a => a.Id == id)
                .GroupBy<CreditorInvoiceDetail>(a => a.Id)
                .Select<CreditorInvoiceSalesTax>(a => Sql.Sum(a.Amount)));
        return DetailAndTheirTaxAmountSum;
    }

    /// <summary>
    /// Same query shape as GetTaxAmountSumPerDetail but sums DeductableAmount; the same null result
    /// applies when the detail has no sales tax rows.
    /// </summary>
    public async Task<decimal?> GetDeductableAmountPerDetail(int id)
    {
        var DetailAndTheirDeductableAmountSum =
            await _dbConnector.Db.ScalarAsync<decimal?>(_dbConnector.Db
                .From<CreditorInvoiceDetail>()
                .LeftJoin<CreditorInvoiceSalesTax>(
                    (a, b) => a.Id == b.VoucherDetailId)
                .Where<CreditorInvoiceDetail>(a => a.Id == id)
                .GroupBy<CreditorInvoiceDetail>(a => a.Id)
                .Select<CreditorInvoiceSalesTax>(a => Sql.Sum(a.DeductableAmount)));

        return DetailAndTheirDeductableAmountSum;
    }

    /// <summary>
    /// Returns the sales tax rows of all given details in one flat list; callers must regroup by
    /// VoucherDetailId themselves.
    /// </summary>
    public async Task<List<CreditorInvoiceSalesTax>> GetCreditorInvoiceSalesTaxesBasedOnDetailId(
        IEnumerable<int> ids)
    {
        var creditorInvoiceSalesTaxCollectionPerDetailId =
            _dbConnector.Db
                .From<CreditorInvoiceSalesTax>()
                .WBIn(x => x.VoucherDetailId, ids);

        return await _dbConnector.Db
            .WBSelectAsync(creditorInvoiceSalesTaxCollectionPerDetailId);
    }

    /// <summary>
    /// UpdateAllAsync writes each entity back as a whole row, matched by its primary key.
    /// </summary>
    public async Task UpdateCreditorInvoiceDetails(List<CreditorInvoiceDetail> details)
    {
        await _dbConnector.Db.UpdateAllAsync(details);
    }

    /// <summary>
    /// Removes every sales tax row of the detail, typically before fresh rows are inserted.
    /// </summary>
    public async Task DeleteCreditorInvoiceSalesTaxByDetailId(int? id)
    {
        var query = _dbConnector.Db.From<CreditorInvoiceSalesTax>()
            .Where(x =>
                x.VoucherDetailId == id);
        await _dbConnector.Db.DeleteAsync(query);
    }

    public async Task InsertCreditorInvoiceSalesTax(IEnumerable<CreditorInvoiceSalesTax> recordsToInsert)
    {
        await InsertToDb(recordsToInsert);
    }

    /// <summary>
    /// Generic so other entity types could reuse the bulk insert; currently only sales tax rows
    /// pass through it.
    /// </summary>
    private async Task InsertToDb<T>(IEnumerable<T> recordsToInsert)
    {
        await _dbConnector.Db.InsertAllAsync(recordsToInsert);
    }
}
