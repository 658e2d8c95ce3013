/*
 * Recalculates the currency, VAT or tax, and home-currency amounts on creditor invoice detail
 * lines, changing each detail object in place. Both single-detail overloads wrap their detail in a
 * one-entry invoice dictionary and pass it to the dictionary overload, which does all the work.
 * That overload builds one data container per call and passes it through every private step as
 * shared state: loading lookups, reassigning VAT ids, computing amounts, and finally restoring VAT
 * ids when skip flags are set. The order of the steps matters because later steps read
 * dictionaries that earlier steps fill.
 */
using InvoiceStruct = WorkBook.FinanceAdministration.DataAccess.DTO.InvoiceStruct;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.Constants;
// using WorkBook.FinanceAdministration.Abstractions.DataAccess; (namespace held by no part)
// using WorkBook.FinanceAdministration.Abstractions.Services; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Exceptions;
using SystemVariableEnum = WorkBook.Shared.Constants.SystemVariableEnum;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO;
// using CreditorInvoiceTypes = WorkBook.Shared.Constants.CreditorInvoiceTypes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Contracts;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;
namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;

/// <summary>
/// Its fields hold only injected services and one static set; everything that belongs to a single
/// call lives in the data container created by that call.
/// </summary>
public class CreditorInvoiceCalculateAmountsExecutor
{
	private readonly ICreditorInvoiceValidator _creditorInvoiceValidator;

	private readonly ICreditorInvoiceQuerier _creditorInvoiceQuerier;

	private readonly IMessageProvider _messageProvider;

	private readonly IConfigurationFromDbGetter _configurationFromDb;

	private readonly PelreTiaResolver _workBookResolver;

	private readonly ICompanyQuerier _companyQuerier;

	private readonly ICreditorInvoiceVatQuerier _creditorInvoiceVatQuerier;

	/// <summary>
	/// Invoice types in this set default a detail's BasedOnAmount to 0, so the line is computed
	/// from its net amount instead of its total. They also send UseType 3 instead of 2 when sales
	/// tax lines are requested.
	/// </summary>
	private static readonly HashSet<CreditorInvoiceTypes> specialType = new HashSet<CreditorInvoiceTypes>
	{
		CreditorInvoiceTypes.CreditNote,
		CreditorInvoiceTypes.FreightNote,
		CreditorInvoiceTypes.VATEntry
	};

	public CreditorInvoiceCalculateAmountsExecutor(PelreTiaResolver workBookResolver, ICreditorInvoiceQuerier creditorInvoiceQuerier, IMessageProvider messageProvider, IConfigurationFromDbGetter configurationFromDbGetter, ICreditorInvoiceValidator creditorInvoiceValidator, ICompanyQuerier companyQuerier, ICreditorInvoiceVatQuerier creditorInvoiceVatQuerier)
	{
		_workBookResolver = workBookResolver;
		_creditorInvoiceQuerier = creditorInvoiceQuerier;
		_messageProvider = messageProvider;
		_configurationFromDb = configurationFromDbGetter;
		_creditorInvoiceValidator = creditorInvoiceValidator;
		_companyQuerier = companyQuerier;
		_creditorInvoiceVatQuerier = creditorInvoiceVatQuerier;
	}

	/// <summary>
	/// Loads the owning invoice by InvoiceId when it is set, otherwise by voucher number and
	/// company. A null basedonfield becomes 0. Single() throws unless the flattened result holds
	/// exactly one detail, which is the one passed in, because the dictionary overload returns its
	/// input dictionary.
	/// </summary>
	public async Task<CreditorInvoiceDetail> CreditorInvoiceDetailCalculateAmounts(CreditorInvoiceDetail detail, int? basedonfield = null, bool skipActivityVat = false, bool skipCreditorVat = false)
	{
		List<(CreditorInvoiceDetail, int)> list = new List<(CreditorInvoiceDetail, int)>
		{
			(detail, basedonfield ?? 0)
		};
		CreditorInvoice obj = ((!detail.InvoiceId.HasValue) ? (await _creditorInvoiceQuerier.GetCreditorInvoiceByVoucherNumberAndCompany(detail.VoucherNumber, detail.CompanyId)) : (await _creditorInvoiceQuerier.GetCreditorInvoiceById(detail.InvoiceId.Value)));
		Dictionary<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int)>> calculatedAmounts = await CreditorInvoiceDetailCalculateAmounts(new Dictionary<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int)>>
		{
			{
				new InvoiceStruct(obj),
				list
			}
		}, skipActivityVat, skipCreditorVat);
		IEnumerable<CreditorInvoiceDetail> source = calculatedAmounts.SelectMany((KeyValuePair<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int)>> x) => x.Value.Select(((CreditorInvoiceDetail, int) y) => y.Item1));
		return source.Single();
	}

        /// <summary>
        /// Works like the overload above, but the caller supplies the invoice, so no lookup is
        /// needed. FirstOrDefault is used instead of Single.
        /// </summary>
        public async Task<CreditorInvoiceDetail> CreditorInvoiceDetailCalculateAmounts(CreditorInvoice invoice, CreditorInvoiceDetail detail, int basedonfield, bool skipActivityVat = false, bool skipCreditorVat = false)
        {
            List<(CreditorInvoiceDetail, int)> list = new List<(CreditorInvoiceDetail, int)>
            {
                (detail, basedonfield)
            };
            Dictionary<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int)>> calculatedAmounts = await CreditorInvoiceDetailCalculateAmounts(new Dictionary<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int)>>
            {
                {
                    new InvoiceStruct(invoice),
                    list
                }
            }, skipActivityVat, skipCreditorVat);
            return calculatedAmounts.SelectMany((KeyValuePair<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int)>> x) => x.Value.Select(((CreditorInvoiceDetail, int) y) => y.Item1)).FirstOrDefault();
	}
        /// <summary>
        /// Runs the whole pipeline over every invoice and its details and returns the same
        /// dictionary it received, with its details updated in place. The order matters: VAT ids
        /// are reassigned before VAT rates are loaded, amounts are computed after that, and the
        /// skip flags are applied last, once the amounts have been computed with the reassigned
        /// ids.
        /// </summary>
        public async Task<Dictionary<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int)>>> CreditorInvoiceDetailCalculateAmounts(Dictionary<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int)>> invoices, bool skipActivityVAT = false, bool skipCreditorVAT = false)
	{
		CreditorInvoiceCalculateAmountsDataContainer dataContainer = new(skipActivityVAT, skipCreditorVAT, invoices);
		await PopulateDataContainer(invoices, dataContainer);
		UpdateCreditorAndActivityVAT(dataContainer, skipActivityVAT, skipCreditorVAT);
		// Called after UpdateCreditorAndActivityVAT, so the details passed to the rate querier
		// already carry their reassigned VAT ids.
		dataContainer.VATRateDictionary = await _creditorInvoiceVatQuerier.GetVATRatePerDetail(invoices.ToDictionary((KeyValuePair<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int)>> x) => x.Key, (KeyValuePair<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int)>> x) => x.Value.Select(((CreditorInvoiceDetail, int) y) => y.Item1)), dataContainer.Today);
		dataContainer.ExportVATDictionary = await _creditorInvoiceQuerier.GetExportVATBasedOnCreditorAndActivityVATCombinations(dataContainer.CreditorInvoiceDetails);
		await CalculateAmounts(dataContainer);
		// Restores the VAT ids that were captured before reassignment for any side whose skip flag
		// is set, so callers see amounts computed with the new ids but keep the old ids.
		SkipVATChanges(dataContainer);
		return invoices;
	}

	/// <summary>
	/// The order of these calls matters. The system variables must be read first because
	/// GetPriceFactorDictionary reads SystemVariable645. Companies must be loaded before currency
	/// values and tax methods are read from them. Currency requests must be built before rates are
	/// fetched and merged. The per-detail VAT ids must exist before their combined id sets are
	/// built.
	/// </summary>
	private async Task PopulateDataContainer(Dictionary<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int)>> invoices, CreditorInvoiceCalculateAmountsDataContainer dataContainer)
	{
		GetSystemVariables(dataContainer);
		_creditorInvoiceValidator.CheckIfCreditorIsNotNull(dataContainer.CreditorsIds);
		CheckIfCurrencyIsSet(dataContainer.CreditorInvoices);
		dataContainer.Companies = await GetActiveCompanies(dataContainer.CompaniesIds);
		dataContainer.CurrencyValuesDictionary = GetCurrencyValues(dataContainer.Companies);
		dataContainer.CompaniesSalesTaxMethodId = GetSalesTaxMethodId(dataContainer.Companies);
		// Snapshots the current VAT ids before UpdateCreditorAndActivityVAT overwrites them;
		// SkipVATChanges later restores from this snapshot.
		GetOldVatLookups(dataContainer);
		dataContainer.CurrencyLookupRequests = GetCurrencyLookupRequests(dataContainer);
		dataContainer.CurrencyLookupResult = await GetCurrencyRateLookup(dataContainer.CurrencyLookupRequests);
		dataContainer.CurrencyRateDictionary = GetCurrencyLookup(dataContainer);
		dataContainer.PriceFactorDictionary = await GetPriceFactorDictionary(dataContainer);
		dataContainer.ActivityVATIdsPerDetail = await _creditorInvoiceVatQuerier.GetActivityVATPerDetail(invoices);
		dataContainer.CreditorVATIdsPerDetail = await _creditorInvoiceVatQuerier.GetCreditorVATPerDetail(dataContainer.CreditorInvoiceDetails);
		dataContainer.ActivityVATIds = GetActivityVATIds(dataContainer);
		dataContainer.CreditorVATIds = GetCreditorVATIds(dataContainer);
		dataContainer.ActivitesVATDictionary = await _creditorInvoiceQuerier.GetManualCorrectionCodeWithVATCodes(dataContainer.ActivityVATIds);
		dataContainer.CreditorVATIsCreditorInvoiceVATDictionary = await _creditorInvoiceQuerier.GetCreditorInvoiceVatLineFromCreditorVATs(dataContainer.CreditorVATIds);
	}

	/// <summary>
	/// For each detail: fills missing defaults, applies the price factor, then runs the tax step
	/// chosen by the company's sales tax method id. It then derives the sale currency amount and
	/// converts the amounts with the currency rate.
	/// </summary>
	private async Task CalculateAmounts(CreditorInvoiceCalculateAmountsDataContainer dataContainer)
	{
		foreach (var invoice in dataContainer.Invoices)
		{
			foreach (var detail in invoice.Value.Select(((CreditorInvoiceDetail, int) _) => _.Item1))
			{
				bool vatRateExist = false;
				detail.VATRate ??= 0.00m;
				// For voucher type 1 with a status of 40 or higher, BasedOnAmount is forced to 1
				// even when it is already set. For other vouchers, the next lines only fill it
				// when it is null.
				if (invoice.Key.VoucherType == 1 && invoice.Key.VoucherStatusId >= 40)
				{
					detail.BasedOnAmount = 1;
				}
				detail.DeductableShare ??= 0.00m;
				detail.BasedOnAmount ??= ((!specialType.Contains((CreditorInvoiceTypes)invoice.Key.VoucherType)) ? 1 : 0);
				await SetDetailPriceFactor(dataContainer, detail);
				// A method id of 3 runs CalculateEUAmounts and an id below 3 runs
				// CalculateUSAmounts; any other id skips the tax step. The id always has a value
				// here because GetSalesTaxMethodId throws on null ids, and the key always exists
				// because GetActiveCompanies rejects any missing company.
				if (dataContainer.CompaniesSalesTaxMethodId[invoice.Key.CompanyId] == 3)
				{
					CalculateEUAmounts(dataContainer, invoice, detail);
				}
				else if (dataContainer.CompaniesSalesTaxMethodId[invoice.Key.CompanyId] < 3 && dataContainer.CompaniesSalesTaxMethodId[invoice.Key.CompanyId].HasValue)
				{
					await CalculateUSAmounts(dataContainer.Today, invoice, detail);
				}
				// Must run after the tax step, because it reads the TotalCurrencyAmount and
				// VATCurrencyAmount that step may have just set.
				CalculateDetailSaleCurrencyAmount(detail);
				CalculateAmountsByCurrencyRate(dataContainer, invoice, detail, ref vatRateExist);
				// If no usable rate was found, the home-currency amounts are cleared to null
				// instead of keeping values from an earlier calculation.
				if (!vatRateExist)
				{
					detail.NetAmount = null;
					detail.VATAmount = null;
					detail.SaleAmount = null;
				}
			}
		}
	}

	/// <summary>
	/// Finds the rate in one of two ways. For voucher type 1 with SystemVariable909 on, the rate is
	/// 100 / CurrencyFactor; for example, a factor of 50 gives a rate of 2, and a NetCurrencyAmount
	/// of 10 becomes 10 / 2 * 100 = 500.00. Otherwise the rate comes from the merged lookup; for
	/// example, a rate of 745.5 turns 100 into 13.41. vatRateExist is set only when a rate value is
	/// present.
	/// </summary>
	private bool CalculateAmountsByCurrencyRate(CreditorInvoiceCalculateAmountsDataContainer dataContainer, KeyValuePair<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int)>> invoice, CreditorInvoiceDetail detail, ref bool vatRateExist)
	{
        int hundredPercent = 100;
        CurrencyRateLookupResult? currencyRateLookup = null;
		bool specialCalculation = invoice.Key.VoucherType == 1 && dataContainer.SystemVariable909;
		if (!specialCalculation && dataContainer.CurrencyValuesDictionary.ContainsKey(invoice.Key.CompanyId))
		{
			// The key is built the same way as in GetCurrencyLookupRequests, so it is always
			// present. Its value may be null when the rate service returned no rate for it.
			currencyRateLookup = dataContainer.CurrencyRateDictionary[new CurrencyRateLookupParameters(dataContainer.CurrencyValuesDictionary[invoice.Key.CompanyId].Item1.Value, invoice.Key.CurrencyId.Value, dataContainer.CurrencyValuesDictionary[invoice.Key.CompanyId].Item2, (invoice.Key.CurrencyDate ?? dataContainer.Today).Date)];
		}
		if (specialCalculation || currencyRateLookup != null)
		{
			decimal? currencyRate = (specialCalculation ? (hundredPercent / invoice.Key.CurrencyFactor) : currencyRateLookup?.Rate);
			if (currencyRate.HasValue)
			{
				detail.NetAmount = Math.Round((detail.NetCurrencyAmount ?? 0.00m) / currencyRate.Value * 100m, 2, MidpointRounding.AwayFromZero);
				detail.VATAmount = Math.Round((detail.VATCurrencyAmount ?? 0.00m) / currencyRate.Value * 100m, 2, MidpointRounding.AwayFromZero);
				detail.SaleAmount = Math.Round((detail.SaleCurrencyAmount ?? 0.00m) / currencyRate.Value * 100m, 2, MidpointRounding.AwayFromZero);
				vatRateExist = true;
			}
		}
		return specialCalculation;
	}

	/// <summary>
	/// Sale amount = (total − VAT) × price factor, rounded to 2 places, with a missing factor
	/// counted as 1. For example, a total of 125 with VAT of 25 and a factor of 1.2 gives 120.00.
	/// </summary>
	private void CalculateDetailSaleCurrencyAmount(CreditorInvoiceDetail detail)
	{
		detail.SaleCurrencyAmount = Math.Round(((detail.TotalCurrencyAmount ?? 0.00m) - (detail.VATCurrencyAmount ?? 0.00m)) * (detail.PriceFactor ?? 1m), 2, MidpointRounding.AwayFromZero);
	}

	/// <summary>
	/// A stored factor overrides any current value, but only when SystemVariable645 is on and the
	/// detail has an entry. If the factor is still null and both job and activity are set, it is
	/// resolved from them; otherwise an existing factor is kept.
	/// </summary>
	private async Task SetDetailPriceFactor(CreditorInvoiceCalculateAmountsDataContainer dataContainer, CreditorInvoiceDetail detail)
	{
		if (dataContainer.PriceFactorDictionary.ContainsKey(detail.Id) && dataContainer.SystemVariable645)
		{
			detail.PriceFactor = dataContainer.PriceFactorDictionary[detail.Id].Value;
		}
		if (!detail.PriceFactor.HasValue && detail.ActivityId.HasValue && detail.JobId.HasValue)
		{
			detail.PriceFactor = await GetPriceFactorBasedOnJobIdAndActivity(detail.JobId.Value, detail.ActivityId.Value);
		}
	}

	/// <summary>
	/// A detail missing from the snapshot gets null. The two flags are independent, so either side,
	/// both sides or neither side may be restored.
	/// </summary>
	private void SkipVATChanges(CreditorInvoiceCalculateAmountsDataContainer dataContainer)
	{
		if (dataContainer.SkipActivityVAT)
		{
			foreach (CreditorInvoiceDetail detail in dataContainer.CreditorInvoiceDetails)
			{
				detail.ActivityVATId = ((!dataContainer.OldActivityVATDictionary.TryGetValue(detail.Id, out var value)) ? null : value);
			}
		}
		if (!dataContainer.SkipCreditorVAT)
		{
			return;
		}
		foreach (CreditorInvoiceDetail detail2 in dataContainer.CreditorInvoiceDetails)
		{
			detail2.CreditorVATId = ((!dataContainer.OldCreditorVATDictionary.TryGetValue(detail2.Id, out var value)) ? null : value);
		}
	}

	/// <summary>
	/// First seeds every requested key with null, then overwrites the keys the service returned.
	/// This way, a lookup for a rate that was not returned gives null instead of throwing a
	/// KeyNotFoundException.
	/// </summary>
	private Dictionary<CurrencyRateLookupParameters, CurrencyRateLookupResult?> GetCurrencyLookup(CreditorInvoiceCalculateAmountsDataContainer dataContainer)
	{
		Dictionary<CurrencyRateLookupParameters, CurrencyRateLookupResult> dictionary = dataContainer.CurrencyLookupRequests.ToDictionary((CurrencyRateLookupRequest x) => new CurrencyRateLookupParameters(x.CurrencyTableId, x.FromCurrency, x.ToCurrency, x.Date.Value), (CurrencyRateLookupRequest x) => default(CurrencyRateLookupResult));
		foreach (CurrencyRateLookupResult item in dataContainer.CurrencyLookupResult)
		{
			dictionary[new CurrencyRateLookupParameters(item.CurrencyTableId, item.FromCurrency, item.ToCurrency, item.Date)] = item;
		}
		return dictionary;
	}

	/// <summary>
	/// Resets rate and share to zero, gets the tax and deductible amounts, derives the totals, then
	/// derives the rate and share back from those amounts. VATCurrencyAmount ends up holding the
	/// full tax amount, not only the deductible part.
	/// </summary>
	private async Task CalculateUSAmounts(DateTime today, KeyValuePair<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int)>> invoice, CreditorInvoiceDetail detail)
	{
		detail.VATRate = 0.00m;
		detail.DeductableShare = 0.00m;
		var (taxAmount, deductableAmount) = await ApplyTaxAndDeductableAmounts(today, invoice, detail);
		CalculateTotalAndNetAmountsForUS(detail, taxAmount, deductableAmount);
		CalculateTaxRateAndDeductableShareForUS(detail, taxAmount, deductableAmount);
		detail.VATCurrencyAmount = taxAmount;
	}

	private void CalculateTaxRateAndDeductableShareForUS(CreditorInvoiceDetail detail, decimal taxAmount, decimal deductableAmount)
	{
		// Rate = tax / original net, or 0 when the net is 0; for example, 8 / 100 gives 0.08.
		// Share = deductible / tax, or 0 when there is no tax; for example, 6 / 8 gives 0.75.
		detail.VATRate = (((detail.OriginalCurrencyNetAmount ?? 0.00m) != 0.00m) ? (taxAmount / detail.OriginalCurrencyNetAmount ?? 0.00m) : 0.00m);
		if (taxAmount != 0.00m)
		{
			detail.DeductableShare = deductableAmount / taxAmount;
		}
		else
		{
			detail.DeductableShare = 0.00m;
		}
	}

	/// <summary>
	/// When BasedOnAmount is 0, the total is built up from the net; otherwise the net is derived
	/// from the total. For example, a total of 108 with tax 8 and deductible 6 gives an original
	/// net of 100 and a NetCurrencyAmount of 102.
	/// </summary>
	private void CalculateTotalAndNetAmountsForUS(CreditorInvoiceDetail detail, decimal taxAmount, decimal deductableAmount)
	{
		if (detail.BasedOnAmount == 0)
		{
			detail.TotalCurrencyAmount = (detail.OriginalCurrencyNetAmount ?? 0.00m) + taxAmount;
		}
		else
		{
			detail.OriginalCurrencyNetAmount = (detail.TotalCurrencyAmount ?? 0.00m) - taxAmount;
		}
		detail.NetCurrencyAmount = (detail.TotalCurrencyAmount ?? 0.00m) - deductableAmount;
	}

	/// <summary>
	/// A manually edited tax (TaxManualEdited == 1) reads the stored sums for the detail.
	/// Otherwise, a set tax code sums the sales tax lines. With neither, both amounts are 0.
	/// </summary>
	private async Task<(decimal taxAmount, decimal deductableAmount)> ApplyTaxAndDeductableAmounts(DateTime today, KeyValuePair<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int)>> invoice, CreditorInvoiceDetail detail)
	{
		decimal taxAmount = default(decimal);
		decimal deductableAmount = default(decimal);
		if (detail.TaxManualEdited == 1)
		{
			taxAmount = await _creditorInvoiceQuerier.GetTaxAmountSumPerDetail(detail.Id) ?? 0.00m;
			deductableAmount = (await _creditorInvoiceQuerier.GetDeductableAmountPerDetail(detail.Id)).GetValueOrDefault(0.00m);
		}
		else if (detail.TaxCodeId != null)
		{
			List<SalesTaxLinesAdvanceVisualization> salesTaxTypeLines = await GetSalesTaxLines(invoice, detail, today);
			// Lines whose tax code is null or -1 are excluded. A missing Deductable counts as
			// fully deductible (1); for example, a line with tax 5 at 1 and a line with tax 3 at
			// 0.5 give a tax of 8 and a deductible of 6.5.
			taxAmount = salesTaxTypeLines.Where((SalesTaxLinesAdvanceVisualization x) => (x.TaxCodeId ?? (-1)) != -1).Sum((SalesTaxLinesAdvanceVisualization y) => y.TaxAmount) ?? 0.00m;
			deductableAmount = salesTaxTypeLines.Where((SalesTaxLinesAdvanceVisualization X) => (X.TaxCodeId ?? (-1)) != -1).Sum((SalesTaxLinesAdvanceVisualization y) => (y.TaxAmount ?? 0.00m) * (y.Deductable ?? 1.00m));
		}
		return (taxAmount, deductableAmount);
	}

	/// <summary>
	/// The lock entry always exists here: LockVATCode adds one for every detail of a company with
	/// method 3, which is the same condition that leads into this method. Lines of type 3 take the
	/// VAT entry path.
	/// </summary>
	private void CalculateEUAmounts(CreditorInvoiceCalculateAmountsDataContainer dataContainer, KeyValuePair<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int)>> invoice, CreditorInvoiceDetail detail)
	{
		bool vatAmountLocked = dataContainer.LockedVATAmountDictionary[detail.Id];
		ApplyVATRateAndDeductableShare(vatAmountLocked, dataContainer.VATRateDictionary, detail);
		if (detail.LineType != 3)
		{
			CalculateLineAmounts(detail, vatAmountLocked);
		}
		else
		{
			CalculateLineAmountsForVATEntry(invoice, detail, vatAmountLocked);
		}
	}

	/// <summary>
	/// For a line of type 3, the VAT base is the sum of the original net amounts of the invoice's
	/// other lines that are not of type 3; null amounts are skipped by Sum. For example, bases of
	/// 200 and 300 at rate 0.25 give VAT 125 and total 125, and a share of 0.5 then reduces VAT to
	/// 62.50. A locked VAT amount is kept, and the total copies it.
	/// </summary>
	private void CalculateLineAmountsForVATEntry(KeyValuePair<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int)>> invoice, CreditorInvoiceDetail detail, bool vatAmountLocked)
	{
		decimal num = invoice.Value.Select(((CreditorInvoiceDetail, int) x) => x.Item1).Where((CreditorInvoiceDetail x) => x.Id != detail.Id && x.LineType != 3).Sum((CreditorInvoiceDetail x) => x.OriginalCurrencyNetAmount) ?? 0.00m;
		detail.NetCurrencyAmount = 0.00m;
		if (!vatAmountLocked)
		{
			detail.VATCurrencyAmount = Math.Round(num * (detail.VATRate ?? 0m), 2, MidpointRounding.AwayFromZero);
		}
		detail.TotalCurrencyAmount = detail.VATCurrencyAmount;
		if (!vatAmountLocked)
		{
			detail.VATCurrencyAmount = Math.Round((detail.VATCurrencyAmount ?? 0.00m) * (detail.DeductableShare ?? 1.00m), 2, MidpointRounding.AwayFromZero);
		}
	}

	/// <summary>
	/// Order: gross VAT, then the total or net, then the deductible reduction, then
	/// NetCurrencyAmount as the total minus the deductible VAT. For example, with BasedOnAmount 1,
	/// a total of 125 and rate 0.25, the VAT is 25 and the net 100; a share of 0.8 reduces the VAT
	/// to 20, so NetCurrencyAmount is 105.
	/// </summary>
	private void CalculateLineAmounts(CreditorInvoiceDetail detail, bool vatAmountLocked)
	{
		if (detail.LineType == 3)
		{
			throw new WorkBookServerException("Calculation for VAT entry lines is not supported in this method. Please use the appropriate method for VAT entry line calculations.");
		}
		CalculateDetailVATCurrencyAmount(detail, vatAmountLocked);
		if (detail.BasedOnAmount == 0)
		{
			detail.TotalCurrencyAmount = (detail.OriginalCurrencyNetAmount ?? 0.00m) + (detail.VATCurrencyAmount ?? 0.00m);
		}
		else
		{
			detail.OriginalCurrencyNetAmount = (detail.TotalCurrencyAmount ?? 0.00m) - (detail.VATCurrencyAmount ?? 0.00m);
		}
		if (!vatAmountLocked)
		{
			detail.VATCurrencyAmount = Math.Round((detail.VATCurrencyAmount ?? 0.00m) * (detail.DeductableShare ?? 1.00m), 2, MidpointRounding.AwayFromZero);
		}
		detail.NetCurrencyAmount = (detail.TotalCurrencyAmount ?? 0.00m) - (detail.VATCurrencyAmount ?? 0.00m);
	}

	/// <summary>
	/// A locked amount is left untouched. When BasedOnAmount is 0, VAT is added on top of the net
	/// (100 × 0.25 = 25). Otherwise it is extracted from the gross total (125 − 125 / 1.25 = 25).
	/// </summary>
	private void CalculateDetailVATCurrencyAmount(CreditorInvoiceDetail detail, bool vatAmountLocked)
	{
		if (vatAmountLocked)
		{
			return;
		}
		if (detail.BasedOnAmount == 0)
		{
			detail.VATCurrencyAmount = Math.Round((detail.OriginalCurrencyNetAmount ?? 0.00m) * (detail.VATRate ?? 0m), 2, MidpointRounding.AwayFromZero);
		}
		else
		{
            detail.VATCurrencyAmount = Math.Round((detail.TotalCurrencyAmount ?? 0.00m) - (detail.TotalCurrencyAmount ?? 0.00m) / (1.00m + (detail.VATRate ?? 0m)), 2, MidpointRounding.AwayFromZero);
        }
	}

	/// <summary>
	/// The rate and share come from the per-detail dictionary only when both VAT ids are set and an
	/// entry exists; otherwise both become 0, and a null rate or share also becomes 0. When the VAT
	/// amount is locked, the existing values are kept.
	/// </summary>
	private void ApplyVATRateAndDeductableShare(bool vatAmountLocked, Dictionary<int, VatHeaderWithRateAndDeductable> vatRateDictionary, CreditorInvoiceDetail detail)
	{
		if (!vatAmountLocked)
		{
			if (detail.ActivityVATId.HasValue && detail.CreditorVATId.HasValue)
			{
				if (vatRateDictionary.TryGetValue(detail.Id, out var vatHeaderWithRateAndDeductable))
				{
					detail.VATRate = vatHeaderWithRateAndDeductable.Rate ?? 0.00m;
					detail.DeductableShare = vatHeaderWithRateAndDeductable.DeductableShare ?? 0.00m;
					return;
				}
			}
			detail.VATRate = 0.00m;
			detail.DeductableShare = 0.00m;
		}
	}

	/// <summary>
	/// Only details of companies with sales tax method 3 are changed. A detail that LockVATCode
	/// marks is skipped entirely, so its current VAT ids are kept.
	/// </summary>
	private void UpdateCreditorAndActivityVAT(CreditorInvoiceCalculateAmountsDataContainer dataContainer, bool skipActivityVat = false, bool skipCreditorVat = false)
	{
		//Nested foreach
		foreach (var invoice in dataContainer.Invoices)
		{
			if (dataContainer.CompaniesSalesTaxMethodId[invoice.Key.CompanyId] != 3)
			{
				continue;
			}
			foreach (CreditorInvoiceDetail detail in invoice.Value.Select(((CreditorInvoiceDetail, int) x) => x.Item1))
			{
				// LockVATCode adds the detail id to LockedVATAmountDictionary with Add, so a
				// detail id that appears twice across the invoices throws an ArgumentException.
				if (LockVATCode(dataContainer, invoice.Key, detail))
				{
					continue;
				}
				if (!skipActivityVat)
				{
					detail.ActivityVATId = dataContainer.ActivityVATIdsPerDetail[detail.Id];
				}
				if (!skipCreditorVat)
				{
					detail.CreditorVATId = dataContainer.CreditorVATIdsPerDetail[detail.Id];
				}
				// Runs after the new activity VAT id is assigned, so the manual-correction check
				// tests the id that will actually be used.
				CheckIfLinesVATIsManuallyCorrected(dataContainer.ActivitesVATDictionary, detail);
				// On voucher type 5, both VAT ids are cleared after the check, whatever the
				// lookups returned.
				if (invoice.Key.VoucherType == 5)
				{
					detail.CreditorVATId = null;
					detail.ActivityVATId = null;
				}
				// A line of type 3 loses its creditor VAT id when that id maps to false in the
				// creditor-VAT lookup. An id missing from the lookup is kept.
				if (detail.LineType == 3 && detail.CreditorVATId.HasValue && dataContainer.CreditorVATIsCreditorInvoiceVATDictionary.ContainsKey(detail.CreditorVATId.Value) && !dataContainer.CreditorVATIsCreditorInvoiceVATDictionary[detail.CreditorVATId.Value])
				{
					detail.CreditorVATId = null;
				}
			}
		}
	}

	/// <summary>
	/// Throws when the detail's activity VAT code requires manual correction but the detail is not
	/// marked as manually corrected. The ¤T1¤ placeholder in the message is replaced with that VAT
	/// code.
	/// </summary>
	public void CheckIfLinesVATIsManuallyCorrected(Dictionary<int, VatCodeWithManualCorrectionCode> activitesVatDictionary, CreditorInvoiceDetail detail)
	{
		if (detail.ActivityVATId.HasValue && activitesVatDictionary.ContainsKey(detail.ActivityVATId.Value) && activitesVatDictionary[detail.ActivityVATId.Value].ManualCorrectionCode && !detail.VATManuallyCorrected)
		{
			throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.VatLineNotManuallyUpdated).Replace("¤T1¤", activitesVatDictionary[detail.ActivityVATId.Value].VATCode), MessageEnum.VatLineNotManuallyUpdated);
		}
	}

	/// <summary>
	/// Returns true to skip VAT id reassignment in two cases. First, when SystemVariable657 is on,
	/// the status is 20 and there is no creditor VAT id; the amounts are still recalculated.
	/// Second, when a manually corrected line has a correction-required activity VAT code; only
	/// this second case also locks the VAT amount.
	/// </summary>
	private bool LockVATCode(CreditorInvoiceCalculateAmountsDataContainer dataContainer, InvoiceStruct invoice, CreditorInvoiceDetail detail)
	{
		bool result = false;
		dataContainer.LockedVATAmountDictionary.Add(detail.Id, false);
		if (dataContainer.SystemVariable657 && invoice.VoucherStatusId == 20 && !detail.CreditorVATId.HasValue)
		{
			result = true;
		}
		if (detail.VATManuallyCorrected && detail.ActivityVATId.HasValue && dataContainer.ActivitesVATDictionary.ContainsKey(detail.ActivityVATId.Value) && dataContainer.ActivitesVATDictionary[detail.ActivityVATId.Value].ManualCorrectionCode)
		{
			result = true;
			dataContainer.LockedVATAmountDictionary[detail.Id] = true;
		}
		return result;
	}

	/// <summary>
	/// Unions the ids currently on the details with the looked-up ids and drops nulls, so the
	/// creditor-VAT lookup covers both the old and the reassigned ids.
	/// </summary>
	private HashSet<int> GetCreditorVATIds(CreditorInvoiceCalculateAmountsDataContainer dataContainer)
	{
		return dataContainer.CreditorInvoiceDetails.Select((CreditorInvoiceDetail x) => x.CreditorVATId).Union(dataContainer.CreditorVATIdsPerDetail.Select((KeyValuePair<int, int?> z) => z.Value)).Where((int? b) => b.HasValue).Select((int? c) => c.Value)
			.ToWBHashSet();
	}

	/// <summary>
	/// Built the same way as the creditor set, so the manual-correction lookup covers both the
	/// current and the reassigned activity VAT ids.
	/// </summary>
	private HashSet<int> GetActivityVATIds(CreditorInvoiceCalculateAmountsDataContainer dataContainer)
	{
		return dataContainer.CreditorInvoiceDetails.Select((CreditorInvoiceDetail x) => x.ActivityVATId).Union(dataContainer.ActivityVATIdsPerDetail.Select((KeyValuePair<int, int?> z) => z.Value)).Where((int? b) => b.HasValue).Select((int? c) => c.Value)
			.ToWBHashSet();
	}

	/// <summary>
	/// With SystemVariable645 off, the dictionary stays empty, so SetDetailPriceFactor never
	/// applies a stored factor.
	/// </summary>
	private async Task<Dictionary<int, decimal?>> GetPriceFactorDictionary(CreditorInvoiceCalculateAmountsDataContainer dataContainer)
	{
		Dictionary<int, decimal?> priceFactorDictionary = new Dictionary<int, decimal?>();
		if (dataContainer.SystemVariable645)
		{
			priceFactorDictionary = await _creditorInvoiceQuerier.GetPriceFactorByDetailIds(dataContainer.CreditorInvoiceDetails.Select((CreditorInvoiceDetail x) => x.Id));
		}
		return priceFactorDictionary;
	}

	/// <summary>
	/// Builds one request per distinct combination of currency table, from-currency, to-currency
	/// and date. Anonymous types compare by value, so the hash set removes duplicates; for example,
	/// two invoices in the same currency on the same day share one request. A missing CurrencyDate
	/// becomes today, and the time part is dropped.
	/// </summary>
	private IEnumerable<CurrencyRateLookupRequest> GetCurrencyLookupRequests(CreditorInvoiceCalculateAmountsDataContainer dataContainer)
	{
		return dataContainer.CreditorInvoices.Select((InvoiceStruct x) => new
		{
			CurrencyTableId = dataContainer.CurrencyValuesDictionary[x.CompanyId].Item1.Value,
			FromCurrency = x.CurrencyId.Value,
			ToCurrency = dataContainer.CurrencyValuesDictionary[x.CompanyId].Item2,
			Date = (x.CurrencyDate ?? dataContainer.Today).Date
		}).ToWBHashSet()
			.Select(x => new CurrencyRateLookupRequest
		{
			CurrencyTableId = x.CurrencyTableId,
			FromCurrency = x.FromCurrency,
			ToCurrency = x.ToCurrency,
			Date = x.Date
		});
	}

	/// <summary>
	/// A snapshot is taken only for the sides whose skip flag is set. The dictionary for the other
	/// side is not assigned here.
	/// </summary>
	private void GetOldVatLookups(CreditorInvoiceCalculateAmountsDataContainer dataContainer)
	{
		if (dataContainer.SkipActivityVAT)
		{
			dataContainer.OldActivityVATDictionary = dataContainer.CreditorInvoiceDetails.ToDictionary((CreditorInvoiceDetail x) => x.Id, (CreditorInvoiceDetail y) => y.ActivityVATId);
		}
		if (dataContainer.SkipCreditorVAT)
		{
			dataContainer.OldCreditorVATDictionary = dataContainer.CreditorInvoiceDetails.ToDictionary((CreditorInvoiceDetail x) => x.Id, (CreditorInvoiceDetail y) => y.CreditorVATId);
		}
	}

	/// <summary>
	/// Throws when any company has no method id. Because of this, later reads of the method id
	/// always find a value.
	/// </summary>
	private Dictionary<int, int?> GetSalesTaxMethodId(IEnumerable<Company> companies)
	{
		Dictionary<int, int?> dictionary = companies.ToDictionary((Company x) => x.Id, (Company y) => y.SalesTaxMethodID);
		if (dictionary.Any((KeyValuePair<int, int?> x) => !x.Value.HasValue))
		{
			throw new WorkBookServerException("Company does not have SalesTaxMethodId");
		}
		return dictionary;
	}

	/// <summary>
	/// Item1 is the company's currency table and Item2 its currency, which the currency requests
	/// use as the to-currency. A company without a table throws here, so the later .Value reads on
	/// Item1 always succeed.
	/// </summary>
	private Dictionary<int, (int? CurrencyTableId, int CurrencyId)> GetCurrencyValues(IEnumerable<Company> companies)
	{
		Dictionary<int, (int?, int)> dictionary = companies.ToDictionary((Company x) => x.Id, (Company y) => (y.CurrencyTableID, y.CurrencyID));
		if (dictionary.Any(delegate(KeyValuePair<int, (int?, int)> x)
		{
			var (num, _) = x.Value;
			return !num.HasValue;
		}))
		{
			throw new WorkBookServerException("CurrencyTableId is not defined");
		}
		return dictionary;
	}

	/// <summary>
	/// The three boolean system variables are read once per call and stored on the container for
	/// the later steps.
	/// </summary>
	private void GetSystemVariables(CreditorInvoiceCalculateAmountsDataContainer dataContainer)
	{
		dataContainer.SystemVariable909 = _configurationFromDb.GetSystemVariable<bool>(SystemVariableEnum.CreditorInvoice_AddForeignCurrencyRightToInvoiceLineDecimals);
		dataContainer.SystemVariable657 = _configurationFromDb.GetSystemVariable<bool>(SystemVariableEnum.Economy_UseManualInsertedVAT_Code_WhenGeneratingCreditorBills);
		dataContainer.SystemVariable645 = _configurationFromDb.GetSystemVariable<bool>(SystemVariableEnum.CreditorInvoice_StoreExternalProfitForeignCredit);
	}

	/// <summary>
	/// Any requested company id missing from the result for active companies causes a throw, so
	/// every later company lookup by id finds its key.
	/// </summary>
	private async Task<IEnumerable<Company>> GetActiveCompanies(HashSet<int> companiesIds)
	{
		IEnumerable<Company> companies = await _companyQuerier.GetCompaniesByIds(companiesIds, onlyActive: true);
		if (companiesIds.Except(companies.Select((Company x) => x.Id)).Any())
		{
			throw new WorkBookServerException("One of the companies is not active.");
		}
		return companies;
	}

	/// <summary>
	/// Passes the distinct currency ids, which may include null, to the validator.
	/// </summary>
	private void CheckIfCurrencyIsSet(IEnumerable<InvoiceStruct> invoicesLookup)
	{
		HashSet<int?> currenciesIds = (from x in invoicesLookup
			select x.CurrencyId).ToWBHashSet();
		_creditorInvoiceValidator.CheckIfCurrencyIsSet(currenciesIds);
	}



	public async Task<decimal?> GetPriceFactorBasedOnJobIdAndActivity(int jobid, int activityid)
	{
		return await _workBookResolver.ResolveAsync<decimal?>(new PriceExternalProfitFactorRequest
		{
			JobId = jobid,
			ActivityId = activityid
		});
	}

	/// <summary>
	/// Type and NetAmount follow BasedOnAmount: 0 sends the original net amount, anything else
	/// sends the total. Invoice types in the special set send UseType 3. The invoice date is used
	/// when set, otherwise today. The caller calls this only when TaxCodeId is set.
	/// </summary>
	public async Task<List<SalesTaxLinesAdvanceVisualization>> GetSalesTaxLines(KeyValuePair<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail, int)>> invoice, CreditorInvoiceDetail detail, DateTime today)
	{
		int type = (detail.BasedOnAmount == 0) ? 0 : 1;
		decimal netAmount = (detail.BasedOnAmount == 0) ? (detail.OriginalCurrencyNetAmount ?? 0.00m) : (detail.TotalCurrencyAmount ?? 0.00m);
		int useType = (specialType.Contains((CreditorInvoiceTypes)invoice.Key.VoucherType) ? 3 : 2);
		return await _workBookResolver.ResolveAsync<List<SalesTaxLinesAdvanceVisualization>>(new SalesTaxLinesSalesVisualizationRequest
		{
			CompanyId = invoice.Key.CompanyId,
			ActivityId = detail.ActivityId,
			Date = (invoice.Key.InvoiceDate ?? today),
			TaxCodeId = detail.TaxCodeId.Value,
			Type = type,
			NetAmount = netAmount,
			UseType = useType
		});
	}

	/// <summary>
	/// Sends all requests to the resolver together as one array. The method is virtual, so a
	/// subclass can replace how rates are fetched.
	/// </summary>
	public virtual async Task<List<CurrencyRateLookupResult>> GetCurrencyRateLookup(IEnumerable<CurrencyRateLookupRequest> currencyLookupRequests)
	{
		return await _workBookResolver.ResolveAsync<List<CurrencyRateLookupResult>>(currencyLookupRequests.ToArray());
	}
}
