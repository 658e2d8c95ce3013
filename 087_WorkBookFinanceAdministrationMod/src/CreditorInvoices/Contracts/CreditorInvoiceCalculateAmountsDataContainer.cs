/*
 * Gathers the input and working state for calculating amounts on creditor invoice details, so that
 * every step of the calculation reads from and writes to one shared object. The constructor takes
 * invoices keyed by their header, each with its detail lines, and derives from them the header
 * list, a flat detail list, and the sets of company and vendor ids used for batch lookups. Four
 * dictionaries start out empty, while the remaining collections stay null until assigned through
 * their internal setters. The small types below add a currency-rate lookup key with value
 * equality, a line validation result, a VAT code with its manual-correction flag and a VAT header
 * with its rate and deductible share.
 */
using InvoiceStruct = WorkBook.FinanceAdministration.DataAccess.DTO.InvoiceStruct;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.RestEngine;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Contracts;

[DatabaseTable(false)]
public class CreditorInvoiceCalculateAmountsDataContainer
{
    public CreditorInvoiceCalculateAmountsDataContainer(bool skipActivityVAT, bool skipCreditorVAT,
        Dictionary<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int Id)>> invoices)
    {
        SkipActivityVAT = skipActivityVAT;
        SkipCreditorVAT = skipCreditorVAT;
        Invoices = invoices;
        // CreditorInvoices and CreditorInvoiceDetails are deferred LINQ queries over the
        // dictionary passed in here, so they are evaluated again on every enumeration, and they
        // keep reading that same dictionary even if Invoices is later reassigned.
        CreditorInvoices = invoices.Select(x => x.Key);
        // Only the detail of each tuple is kept, and its paired Id is dropped.
        CreditorInvoiceDetails = invoices
            .SelectMany(x => x.Value.Select(b => b.Item1));
        // The hash set removes duplicates, so invoices for companies 1, 1 and 2 give the set {1,
        // 2}.
        CompaniesIds = CreditorInvoices
            .Select(x => x.CompanyId)
            .ToWBHashSet();
        // VendorId is nullable, so invoices without a vendor add a single null entry to this set.
        CreditorsIds = CreditorInvoices
            .Select(x => x.VendorId)
            .ToWBHashSet();

        // Only these four dictionaries are created here; every other dictionary and set is null
        // until it is assigned, so reading one before that throws.
        CurrencyDateDictionary = [];
        OldActivityVATDictionary = [];
        OldCreditorVATDictionary = [];
        LockedVATAmountDictionary = [];

        // Taken once in UTC with the time removed, so every step working on this container uses
        // the same day.
        Today = DateTime.UtcNow.Date;
    }
    public bool SystemVariable909 { get; internal set; }
    public bool SystemVariable657 { get; internal set; }
    public bool SystemVariable645 { get; internal set; }

    public bool SkipActivityVAT { get; internal set; }

    public bool SkipCreditorVAT { get; internal set; }

    public DateTime Today { get; internal set; }

    public IEnumerable<InvoiceStruct> CreditorInvoices { get; internal set; }

    public IEnumerable<CreditorInvoiceDetail> CreditorInvoiceDetails { get; internal set; }

    public IEnumerable<CurrencyRateLookupRequest> CurrencyLookupRequests { get; internal set; }
    public IEnumerable<Company> Companies { get; internal set; }
    public List<CurrencyRateLookupResult> CurrencyLookupResult { get; internal set; }
    public HashSet<int> CompaniesIds { get; internal set; }

    public HashSet<int?> CreditorsIds { get; internal set; }

    public HashSet<int> ActivityVATIds { get; internal set; }

    public HashSet<int> CreditorVATIds { get; internal set; }

    public Dictionary<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int Id)>> Invoices { get; internal set; }

    public Dictionary<int, DateTime?> CurrencyDateDictionary { get; internal set; }

    public Dictionary<int, int?> OldActivityVATDictionary { get; internal set; }

    public Dictionary<int, int?> OldCreditorVATDictionary { get; internal set; }

    public Dictionary<int, (int? CurrencyId, int CompanyId)> CurrencyValuesDictionary { get; internal set; }

    public Dictionary<int, int?> CompaniesSalesTaxMethodId { get; internal set; }

    public Dictionary<CurrencyRateLookupParameters, CurrencyRateLookupResult> CurrencyRateDictionary { get; internal set; }
    public Dictionary<int, decimal?> PriceFactorDictionary { get; internal set; }

    public Dictionary<int, int?> ActivityVATIdsPerDetail { get; internal set; }

    public Dictionary<int, int?> CreditorVATIdsPerDetail { get; internal set; }

    public Dictionary<int, VatCodeWithManualCorrectionCode> ActivitesVATDictionary { get; internal set; }

    public Dictionary<int, bool> CreditorVATIsCreditorInvoiceVATDictionary { get; internal set; }

    public Dictionary<int, bool> LockedVATAmountDictionary { get; internal set; }

    public Dictionary<int, VatHeaderWithRateAndDeductable> VATRateDictionary { get; internal set; }

    /// <summary>
    /// Keyed by the pair of detail id and tax code id, so one detail can hold a separate flag for
    /// each tax code.
    /// </summary>
    public Dictionary<(int CreditorInvoiceDetailId, int TaxCodeId), bool> ExportVATDictionary { get; internal set; }
}

[DatabaseTable(false)]
public class CreditorInvoiceLineFinanceAccountValidationResult
{
    public bool IsSkipped { get; set; }
    public bool CalcAmounts { get; set; }
    public int BasedOnField { get; set; }
    public bool UpdateHeader { get; set; }
}

/// <summary>
/// Serves as the key of CurrencyRateDictionary; because equality is by value, two objects built
/// separately from the same table, currencies and date find the same cached rate.
/// </summary>
[DatabaseTable(false)]
public class CurrencyRateLookupParameters
{
    public int CurrencyTableId { get; }
    public int FromCurrency { get; }
    public int ToCurrency { get; }
    public DateTime Date { get; }
    public CurrencyRateLookupParameters(int currencyTableId, int fromCurrency, int toCurrency, DateTime date)
    {
        CurrencyTableId = currencyTableId;
        FromCurrency = fromCurrency;
        ToCurrency = toCurrency;
        Date = date;
    }

    public override bool Equals(object? obj)
    {
        return obj is CurrencyRateLookupParameters parameters &&
               CurrencyTableId == parameters.CurrencyTableId &&
               FromCurrency == parameters.FromCurrency &&
               ToCurrency == parameters.ToCurrency && 
               Date == parameters.Date;
    }

    /// <summary>
    /// Combines the same four fields that Equals compares, so objects that are equal also produce
    /// equal hash codes, which dictionary lookups depend on.
    /// </summary>
    public override int GetHashCode() => 
        (((unchecked(-1657182131 * 
        -1521134295) + CurrencyTableId.GetHashCode()) * 
        -1521134295 + FromCurrency.GetHashCode()) * 
        -1521134295 + ToCurrency.GetHashCode()) * 
        -1521134295 + Date.GetHashCode();
}

[DatabaseTable(false)]
public class VatCodeWithManualCorrectionCode
{
    /// <summary>
    /// The VAT code from the activity or creditor location.
    /// </summary>
    public string VATCode { get; set; }

    /// <summary>
    /// Will be true if either the activity or the in the activity selected creditor
    /// location have manual correction everywhere.
    /// </summary>
    public bool ManualCorrectionCode { get; set; }
}

public class VatHeaderWithRateAndDeductable
{
    public int Id { get; set; }
    public decimal? Rate { get; set; }

    public decimal? DeductableShare { get; set; }
}
