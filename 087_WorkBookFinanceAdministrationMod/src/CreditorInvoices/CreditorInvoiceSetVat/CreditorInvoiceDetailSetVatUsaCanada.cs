/*
 * Works out US and Canadian sales tax for the detail lines of a creditor invoice. The entry point
 * loads the existing sales tax rows once and stores them on the container. Each detail then goes
 * through either the manual-edit calculation or the automatic tax-line calculation. Either path
 * leaves values on the container that supply the detail's VAT rate, deductable share and amounts.
 * For automatic details, the calculated tax lines are then written back to the database through a
 * delete followed by an insert.
 */
using DTO = WorkBook.Shared.ServiceModel.DTO;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Contracts;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.CreditorInvoiceSetVat;
internal class CreditorInvoiceDetailSetVatUsaCanada
{
	/// <summary>
	/// Voucher types that use the SalesPurchase tax code use. All other types use Purchase.
	/// </summary>
	private static readonly HashSet<int> specialTypes = new()
	{
		(int)CreditorInvoiceTypes.Invoice,
		(int)CreditorInvoiceTypes.InvoicePretax,
		(int)CreditorInvoiceTypes.DomesticCreditNoTax
	};

	/// <summary>
	/// The sales tax calculator marks the total row with this tax code id instead of a real code.
	/// </summary>
	private static readonly int totalRowFromSalesTax = -1;
	private readonly ICreditorInvoiceQuerier _creditorInvoiceQuerier;
	private readonly ICreditorInvoiceDetailSetVatLoader _creditorInvoiceDetailSetVatLoader;

	public CreditorInvoiceDetailSetVatUsaCanada(ICreditorInvoiceQuerier creditorInvoiceQuerier, ICreditorInvoiceDetailSetVatLoader creditorInvoiceDetailSetVatLoader)
	{
		_creditorInvoiceQuerier = creditorInvoiceQuerier;
		_creditorInvoiceDetailSetVatLoader = creditorInvoiceDetailSetVatLoader;
	}

	public async Task USACanadianTax(CreditorInvoiceDetailSetVatContainer container)
	{
		// Without a container id nothing is calculated.
		if (container.Id == null)
		{
			return;
		}

		var invoice = container.Invoice;

		var sysVar657 = new HashSet<CreditorInvoiceStatus>() { CreditorInvoiceStatus.OnHold, CreditorInvoiceStatus.Cancelled };

		// Unlike the European path, a cancelled voucher is also processed here when
		// SystemVariable657 is set.
		if (container.SystemVariable657 && !sysVar657.Contains((CreditorInvoiceStatus)invoice.VoucherStatusId))
		{
			return;
		}

		// Loaded once for all details and kept on the container for the per-detail calculations.
		container.SalesTaxLookup = await _creditorInvoiceDetailSetVatLoader.GetSalesTaxLookup(container.Details.Select(x => x.Id));
		foreach (var detail in container.Details)
		{
			if (detail.TaxManualEdited.GetValueOrDefault() == (int)WorkBookBoolean.True)
			{
				CreditorInvoiceDetailSetVatCalculator.CalculateTaxManuallyEdited(container, detail);
			}
			else
			{
				await CalculateAmountsForAutomaticTax(container, detail);
			}

			// Read back from the container by detail id after the calculation step for this detail
			// has run.
			detail.VATRate = container.GetVatRate(detail.Id);
			detail.DeductableShare = container.GetDeductableShare(detail.Id);

			if (detail.VATRate != null && detail.DeductableShare != null)
			{
				// The rate is fetched for each detail inside the loop. It falls back to 1 when no
				// currency conversion applies.
				var rate = await _creditorInvoiceDetailSetVatLoader.GetCurrencyRate(container.Company, container.Invoice);
				CreditorInvoiceDetailSetVatCalculator.CalculateAmountsWithVatRateAndDeductableShareRequired(container, detail, rate);
			}

			CreditorInvoiceDetailSetVatCalculator.CalculateSaleAmount(detail);

			// Manually edited details keep their stored sales tax rows.
			if (detail.TaxManualEdited.GetValueOrDefault() != (int)WorkBookBoolean.True)
			{
				await RefreshCreditorInvoiceSalesTaxInDatabase(container);
			}
		}
	}

	private async Task CalculateAmountsForAutomaticTax(CreditorInvoiceDetailSetVatContainer container, DTO.FinanceAdministration.CreditorInvoices.Details.CreditorInvoiceDetail detail)
	{
		// Must be set before GetSalesTaxLines, which reads UseType from the container.
		container.UseType = specialTypes.Contains(container.Invoice.VoucherType) ? TaxCodeUse.SalesPurchase : TaxCodeUse.Purchase;
		container.SalesTaxLines = await _creditorInvoiceDetailSetVatLoader.GetSalesTaxLines(container, detail);
		// A line with no tax code gets an empty list and so has no total row.
		var totalRowFromGetSalesTax = container.SalesTaxLines.Where(x => x.TaxCodeId == totalRowFromSalesTax).SingleOrDefault();
		if (totalRowFromGetSalesTax != null)
		{
			// The total row's tax amount becomes the detail's net currency amount.
			container.SetAmountNetCurrency(detail.Id, totalRowFromGetSalesTax.TaxAmount);
		}

		var detailRows = container.SalesTaxLines.Where(x => x.TaxCodeId != totalRowFromSalesTax).ToList();
		CreditorInvoiceDetailSetVatCalculator.CalculateVatRateAndDeductableShareFromSalesTaxLines(container, detail, detailRows);
	}

	private async Task RefreshCreditorInvoiceSalesTaxInDatabase(CreditorInvoiceDetailSetVatContainer container)
	{
		// Deletes every stored row for the container id, then inserts the lines from the latest
		// calculation.
		await _creditorInvoiceQuerier.DeleteCreditorInvoiceSalesTaxByDetailId(container.Id);

		// Skips the total row and any zero-amount line. A missing deductable is stored as 1, and
		// rows are saved as not manually edited.
		var salesTaxes = container.SalesTaxLines.Where(x => x.TaxCodeId != totalRowFromSalesTax && x.TaxAmount != 0).Select(x => new CreditorInvoiceSalesTax
		{
			CompanyId = container.Company.Id,
			VoucherNumber = container.Invoice.VoucherNumber,
			VoucherDetailId = container.Id,
			SalesTaxCountryId = x.SalesTaxCountryId,
			LevelNumber = x.LevelNumber,
			JuristdictionId = x.JurisdictionId,
			CodeId = x.TaxCodeId,
			Code = x.TaxCode,
			Name = x.TaxName,
			Rate = x.TaxRate,
			Deductable = x.Deductable ?? 1,
			Amount = x.TaxAmount,
			Date = container.Invoice.PostDate,
			AccountId = x.CreditorAccountId,
			AmountEdited = false
		});

		await _creditorInvoiceQuerier.InsertCreditorInvoiceSalesTax(salesTaxes);
	}
}
