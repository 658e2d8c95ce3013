/*
 * Keeps the per-detail results of a VAT calculation for one creditor invoice: net, VAT and total
 * currency amounts, total tax amount, VAT rate and deductible share, each stored by detail id.
 * Every setter rounds its value before storing it, and every getter returns null when nothing has
 * been stored. The Details setter rebuilds an id-to-detail dictionary, which GetDeductableShare
 * falls back on. Assign details through that setter before asking for a share that was never set.
 */
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Static;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Contracts;

public class CreditorInvoiceDetailSetVatContainer
{
    private Dictionary<int, decimal?> _AmountNetCurrencyDictionary { get; } = new();
    private Dictionary<int, decimal?> _AmountVatCurrencyDictionary { get; } = new();
    private Dictionary<int, decimal?> _AmountTotalCurrencyDictionary { get; } = new();
    private Dictionary<int, decimal?> _TotalTaxAmountDictionary { get; } = new();
    private Dictionary<int, decimal?> _VatRateDictionary { get; } = new();
    private Dictionary<int, decimal?> _DeductableShareDictionary { get; } = new();

    public CreditorInvoiceDetailSetVatContainer()
    {
        _Details = new();
        DetailDictionary = new();
    }

    public int? Id { get; set; }
    public int? CompanyId { get; set; }
    public string? VoucherNumberInput { get; set; }
    /// <summary>
    /// Falls back in order from the invoice's voucher number to the input value, then to the first
    /// detail's number, and finally to null when there are no details.
    /// </summary>
    public string? VoucherNumber => Invoice?.VoucherNumber ?? VoucherNumberInput ??
        (Details.Count == 0 ? null : Details.First().VoucherNumber);

    public CreditorInvoicesBasedOnField BasedOnField { get; set; }

    /// <summary>
    /// Defines if Lookups must put amounts or rate.
    /// Amount -> Lookup will put calculated amount
    /// Rate -> Data container will calc amount based on calculated rate in lookup and not in the lookup!
    /// </summary>
    public TaxCodeUse UseType { get; set; }

    private Dictionary<int, CreditorInvoiceDetail> DetailDictionary { get; set; }
    private List<CreditorInvoiceDetail> _Details { get; set; }
    public List<CreditorInvoiceDetail> Details
    {
        get => _Details;
        set
        {
            // ToDictionary throws if two details share an Id. The dictionary is built only when
            // the list is assigned, so details added to the list afterwards cannot be found in it.
            DetailDictionary = value.ToDictionary(x => x.Id, y => y);
            _Details = value;
        }
    }
    public CreditorInvoice? Invoice { get; set; }
    public Company? Company { get; set; }
    public bool SystemVariable657 { get; set; }
    public List<SalesTaxLinesAdvanceVisualization>? SalesTaxLines { get; set; }
    public ILookup<int, CreditorInvoiceSalesTax>? SalesTaxLookup { get; set; }

    /// <summary>
    /// If true the fields will be set.
    /// There can be scenarios where no raise of errors is necessary can be true.
    /// </summary>
    public bool RaiseErrors { get; set; } = true;

    /// <summary>
    /// If for any reason the amounts won't get updated, e.g. only the rate is temporarily needed and will
    /// be calculated again if the flag is set to true.
    /// </summary>
    public bool UpdateAllAmount { get; set; } = true;

    /// <summary>
    /// TryGetValue leaves value null when the id is missing, so a missing entry and a stored null
    /// look the same to the caller.
    /// </summary>
    public decimal? GetAmountNetCurrency(int detailId)
    {
        _AmountNetCurrencyDictionary.TryGetValue(detailId, out decimal? value);
        return value;
    }
    public decimal? GetAmountVatCurrency(int detailId)
    {
        _AmountVatCurrencyDictionary.TryGetValue(detailId, out decimal? value);
        return value;
    }

    public decimal? GetAmountTotalCurrency(int detailId)
    {
        _AmountTotalCurrencyDictionary.TryGetValue(detailId, out decimal? value);
        return value;
    }
    public decimal? GetTotalTaxAmount(int detailId)
    {
        _TotalTaxAmountDictionary.TryGetValue(detailId, out decimal? value);
        return value;
    }
    public decimal? GetVatRate(int detailId)
    {
        _VatRateDictionary.TryGetValue(detailId, out decimal? value);
        return value;
    }
    /// <summary>
    /// When no share is stored or the stored share is null, the detail is used instead: an unknown
    /// detail id throws, a detail with TaxManualEdited equal to 1 gives 0, and any other detail
    /// gives null.
    /// </summary>
    public decimal? GetDeductableShare(int detailId)
    {
        _DeductableShareDictionary.TryGetValue(detailId, out decimal? value);

        if (value == null)
        {
            DetailDictionary.TryGetValue(detailId, out var detail);
            if (detail == null) { throw new WorkBookServerException("DetailId could not be found in the dictionary."); }
            if (detail.TaxManualEdited == 1) { return 0; }
        }

        return value;
    }

    /// <summary>
    /// Currency amounts are kept to 2 decimal places, the VAT rate to 6 and the deductible share to
    /// 4.
    /// </summary>
    public void SetAmountNetCurrency(int detailId, decimal? value) => 
        setValue(_AmountNetCurrencyDictionary, detailId, value.RoundAwayFromZero(2));

    public void SetAmountVatCurrency(int detailId, decimal? value) =>
        setValue(_AmountVatCurrencyDictionary, detailId, value.RoundAwayFromZero(2));

    public void SetAmountTotalCurrency(int detailId, decimal? value) =>
        setValue(_AmountTotalCurrencyDictionary, detailId, value.RoundAwayFromZero(2));

    public void SetTotalTaxAmount(int detailId, decimal? value) =>
        setValue(_TotalTaxAmountDictionary, detailId, value.RoundAwayFromZero(2));

    public void SetVatRate(int detailId, decimal? value) => 
        setValue(_VatRateDictionary, detailId, value.RoundAwayFromZero(6));

    public void SetDeductableShare(int detailId, decimal? value) =>
        setValue(_DeductableShareDictionary, detailId, value.RoundAwayFromZero(4));
    
    /// <summary>
    /// Adds the entry or overwrites the existing one, so the value set last for a detail id is the
    /// one kept.
    /// </summary>
    private void setValue(Dictionary<int, decimal?> dictionary, int detailId,decimal? value)
    {
        if (dictionary.ContainsKey(detailId))
        {
            dictionary[detailId] = value;
            return;
        }

        dictionary.Add(detailId, value);
    }

}
