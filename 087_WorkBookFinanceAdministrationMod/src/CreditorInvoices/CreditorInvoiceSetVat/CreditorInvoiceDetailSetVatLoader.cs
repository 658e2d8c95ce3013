/*
 * Collects the data the VAT-setting classes need: currency rates, sales tax lines, VAT maps keyed
 * by detail id, and invoice, detail and company records. Each method passes the work to a querier,
 * the sales tax calculator or the resolver. Several methods return null when the invoice has no
 * vendor, the company id is missing, or the based-on setting needs no rate. Callers treat that
 * null as "leave the values unchanged". No state is kept between calls apart from the injected
 * services.
 */
using DTO = WorkBook.Shared.ServiceModel.DTO;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Contracts;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.Core;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.CreditorInvoiceSetVat;
public class CreditorInvoiceDetailSetVatLoader : ICreditorInvoiceDetailSetVatLoader
{
	/// <summary>
	/// Same set as in the European class. For these settings no rate and deductable lookup is done.
	/// </summary>
	private static readonly HashSet<CreditorInvoicesBasedOnField> vatRateDeductableOrCheck = new()
	{
		CreditorInvoicesBasedOnField.None,
		CreditorInvoicesBasedOnField.HourlyRate
	};

	private readonly PelreTiaResolver _workBookResolver;
	private readonly ISalesTaxLineCalculator _salesTaxLineCalculator;
	private readonly ICreditorInvoiceQuerier _creditorInvoiceQuerier;
	private readonly ICreditorInvoiceVatQuerier _creditorInvoiceVatQuerier;
	private readonly ICompanyQuerier _companyQuerier;

	public CreditorInvoiceDetailSetVatLoader(PelreTiaResolver workBookResolver, ISalesTaxLineCalculator salesTaxLineCalculator, ICreditorInvoiceQuerier creditorInvoiceQuerier, ICreditorInvoiceVatQuerier creditorInvoiceVatQuerier, ICompanyQuerier companyQuerier)
	{
		_workBookResolver = workBookResolver;
		_salesTaxLineCalculator = salesTaxLineCalculator;
		_creditorInvoiceQuerier = creditorInvoiceQuerier;
		_creditorInvoiceVatQuerier = creditorInvoiceVatQuerier;
		_companyQuerier = companyQuerier;
	}

	/// <summary>
	/// Converts from the company currency to the invoice currency on the post date. The result
	/// defaults to 1 when the company has no currency table, the invoice has no currency, or the
	/// lookup yields no rate.
	/// </summary>
	public async Task<decimal> GetCurrencyRate(Company company, CreditorInvoice invoice)
	{
		decimal? rate = null;

		if (company.CurrencyTableID.HasValue)
		{
			if (invoice.CurrencyId.HasValue)
			{
				// FromCurrency is the company's currency and ToCurrency is the invoice's. Both are
				// looked up in the company's currency table.
				var request = new CurrencyRateLookupRequest
				{
					CurrencyTableId = company.CurrencyTableID.Value,
					FromCurrency = company.CurrencyID,
					ToCurrency = invoice.CurrencyId.Value,
					Date = invoice.PostDate
				};

				var result = await _workBookResolver.ResolveAsync<CurrencyRateLookupResult>(request);
				rate = result.Rate;
			}
		}
		return rate ?? decimal.One;
	}

	public async Task<List<SalesTaxLinesAdvanceVisualization>> GetSalesTaxLines(CreditorInvoiceDetailSetVatContainer container, DTO.FinanceAdministration.CreditorInvoices.Details.CreditorInvoiceDetail detail)
	{
		// A detail with no tax code gets an empty list instead of a calculator call.
		if (detail.TaxCodeId is null)
		{
			return new();
		}

		// Reads container.UseType, so the caller must set it before this call. The tax is worked
		// out from the detail's total currency amount.
		return await _salesTaxLineCalculator.GetSalesTaxLinesBasedOnTotalAmount(detail.TaxCodeId.Value, container.Invoice.PostDate, detail.ActivityId, detail.TotalCurrencyAmount, container.UseType, container.Invoice.CompanyId);
	}

	public async Task<Dictionary<int, VatHeaderWithRateAndDeductable>> GetVatRateAndDeductableShare(CreditorInvoiceDetailSetVatContainer container, List<DTO.FinanceAdministration.CreditorInvoices.Details.CreditorInvoiceDetail> details)
	{
		// Null here tells the European update to keep each detail's existing rate and share.
		if (vatRateDeductableOrCheck.Contains(container.BasedOnField))
		{
			return null;
		}

		return await _creditorInvoiceVatQuerier.GetVATRatePerDetail(container.Invoice, details);
	}

	public async Task<Dictionary<int, int?>> GetActivityVat(CreditorInvoiceDetailSetVatContainer container, List<DTO.FinanceAdministration.CreditorInvoices.Details.CreditorInvoiceDetail> details)
	{
		return await _creditorInvoiceVatQuerier.GetActivityVATPerDetailSetVat(container.Invoice, details);
	}

	public async Task<List<int>> GetWrongVatHeadersOnFinancialPartner(CreditorInvoiceDetailSetVatContainer container)
	{
		// Null when there is no vendor, so the caller skips its error check.
		if (container.Invoice.VendorId is null)
		{
			return null;
		}

		// The querier takes a collection, so the single vendor id is wrapped in a one-element
		// array.
		return await _creditorInvoiceVatQuerier.GetVatHeadersThatsWrongOnFinancialPartner(new[] { container.Invoice.VendorId.Value });
	}

	public async Task<Dictionary<int, int?>> GetCreditorVatFromFinancialPartner(CreditorInvoiceDetailSetVatContainer container, List<DTO.FinanceAdministration.CreditorInvoices.Details.CreditorInvoiceDetail> details)
	{
		// Without a vendor there is no financial partner to read from. The null leaves each
		// CreditorVATId untouched.
		if (container.Invoice.VendorId is null)
		{
			return null;
		}

		return await _creditorInvoiceVatQuerier.GetCreditorVATPerDetailSetVat(container.Invoice, details);
	}

	public async Task<Company> GetCompanyAsync(CreditorInvoiceDetailSetVatContainer container)
	{
		// A missing company id gives null rather than a query.
		if (container.CompanyId is null)
		{
			return null;
		}

		return await _companyQuerier.GetCompany(container.CompanyId.Value);
	}

	public async Task<DTO.FinanceAdministration.CreditorInvoices.Details.CreditorInvoiceDetail> GetDetail(int detailId)
	{
		return await _creditorInvoiceQuerier.GetCreditorInvoiceDetailById(detailId);
	}

	public async Task<List<DTO.FinanceAdministration.CreditorInvoices.Details.CreditorInvoiceDetail>> GetCreditorInvoiceDetailsByVoucherNumberAndCompany(string voucherNumber, int companyId)
	{
		return await _creditorInvoiceQuerier.GetCreditorInvoiceDetailsByVoucherNumberAndCompany(voucherNumber, companyId);
	}

	public async Task<ILookup<int, CreditorInvoiceSalesTax>> GetSalesTaxLookup(IEnumerable<int> ids)
	{
		var salesTaxes = await _creditorInvoiceQuerier.GetCreditorInvoiceSalesTaxesBasedOnDetailId(ids);
		// Groups the rows by detail id. A row with a null VoucherDetailId makes .Value throw. A
		// detail id with no rows gives an empty sequence from the lookup.
		var lookup = salesTaxes.ToLookup(x => x.VoucherDetailId.Value, y => y);
		return lookup;
	}

	public async Task<CreditorInvoice> GetCreditorInvoiceByVoucherNumberAndCompany(string voucherNumber, int companyId)
	{
		return await _creditorInvoiceQuerier.GetCreditorInvoiceByVoucherNumberAndCompany(voucherNumber, companyId);
	}
}
