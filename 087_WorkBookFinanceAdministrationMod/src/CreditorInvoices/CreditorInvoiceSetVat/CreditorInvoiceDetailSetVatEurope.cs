/*
 * Fills in VAT data for the detail lines of a creditor invoice and then recalculates their
 * amounts. The entry point runs only when SystemVariable657 is off or the invoice is on hold. Each
 * detail first gets its activity and creditor VAT ids from the loader. It then gets its VAT rate
 * and deductable share, and each detail is recalculated by the shared calculator. Validation
 * throws message exceptions when a detail is still missing values, unless errors are turned off or
 * the voucher is InvoicePretax.
 */
using DTO = WorkBook.Shared.ServiceModel.DTO;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Contracts;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.CreditorInvoiceSetVat;
public class CreditorInvoiceDetailSetVatEurope
{
	/// <summary>
	/// Voucher types that never raise errors. DomesticCreditNoTax returns before this set is
	/// checked, so in practice only InvoicePretax matters.
	/// </summary>
	private static readonly HashSet<CreditorInvoiceTypes> specialVoucherTypes = new()
	{
		CreditorInvoiceTypes.InvoicePretax,
		CreditorInvoiceTypes.DomesticCreditNoTax
	};

	/// <summary>
	/// Based-on settings that skip the VAT rate and deductable lookup. The loader keeps the same
	/// set and returns null for them.
	/// </summary>
	private static readonly HashSet<CreditorInvoicesBasedOnField> vatRateDeductableOrCheck = new()
	{
		CreditorInvoicesBasedOnField.None,
		CreditorInvoicesBasedOnField.HourlyRate
	};

	private readonly IMessageProvider _messageProvider;
	private readonly ICreditorInvoiceDetailSetVatLoader _creditorInvoiceDetailSetVatLoader;

	public CreditorInvoiceDetailSetVatEurope(IMessageProvider messageProvider, ICreditorInvoiceDetailSetVatLoader creditorInvoiceDetailSetVatLoader)
	{
		_messageProvider = messageProvider;
		_creditorInvoiceDetailSetVatLoader = creditorInvoiceDetailSetVatLoader;
	}

	public async Task EuropeanVat(CreditorInvoiceDetailSetVatContainer container)
	{
		// Skips everything when SystemVariable657 is set and the voucher status is anything other
		// than OnHold.
		if (container.SystemVariable657 && container.Invoice.VoucherStatusId != (int)CreditorInvoiceStatus.OnHold)
		{
			return;
		}
		await SetVATRateAndDeductableShareEurope(container, container.Details);

		foreach (var detail in container.Details)
		{
			// Runs for every detail, even when the VAT step returned early for
			// DomesticCreditNoTax.
			CreditorInvoiceDetailSetVatCalculator.CalculateAmountsForEuropeanVat(container.BasedOnField, detail);
		}
	}

	private async Task SetVATRateAndDeductableShareEurope(CreditorInvoiceDetailSetVatContainer container, List<DTO.FinanceAdministration.CreditorInvoices.Details.CreditorInvoiceDetail> details)
	{
		if (container.Invoice.VoucherType == (int)CreditorInvoiceTypes.DomesticCreditNoTax) // if invoice is self assessment invoice, VAT is not touched
		{
			return;
		}

		bool isActivityAndCreditor = container.BasedOnField == CreditorInvoicesBasedOnField.ActivityAndCreditor;
		// Depends on the numeric order of the enum: every BasedOnField value below CreditorAccount
		// counts as activity-based.
		bool isBasedOnActivity = container.BasedOnField < CreditorInvoicesBasedOnField.CreditorAccount;
		bool isMissingActivityOrCreditorVatSet = details.Any(x => x.ActivityVATId is null || x.CreditorVATId is null);
		bool raiseError = container.RaiseErrors && !specialVoucherTypes.Contains((CreditorInvoiceTypes)container.Invoice.VoucherType);
		// Ids are always refreshed for ActivityAndCreditor. For the other activity-based settings
		// they are refreshed only when some detail lacks either id.
		bool updateActivityAndCreditorVat = isActivityAndCreditor || (isBasedOnActivity && isMissingActivityOrCreditorVatSet);
		bool updateVatRateAndDeductable = !vatRateDeductableOrCheck.Contains(container.BasedOnField);

		// Ids are refreshed before the rate query, so the rate loader gets the same detail objects
		// after their VAT ids are updated.
		await UpdateActivityAndCreditorVats(container, details, raiseError, updateActivityAndCreditorVat);
		await UpdateVatRateAndDeductable(container, details, raiseError, updateVatRateAndDeductable);

		// A second pass that also checks details the update methods skipped because their flag was
		// false.
		if (raiseError)
		{
			foreach (var detail in details)
			{
				ValidateCreditorVatAndActivityVatSet(detail);
				ValidateThatVatRateAndDeductableWasSet(detail);
			}
		}
	}

	private async Task UpdateVatRateAndDeductable(CreditorInvoiceDetailSetVatContainer container, List<DTO.FinanceAdministration.CreditorInvoices.Details.CreditorInvoiceDetail> details,
		bool raiseError, bool updateVatRateAndDeductable)
	{
		if (updateVatRateAndDeductable == false)
		{
			return;
		}
		// Returns a map keyed by detail id, or null. On null, no detail is changed.
		var vatRateWithDeductable = await _creditorInvoiceDetailSetVatLoader.GetVatRateAndDeductableShare(container, details);

		foreach (var detail in details)
		{
			if (raiseError)
			{
				ValidateCreditorVatAndActivityVatSet(detail);
			}

			if (vatRateWithDeductable != null)
			{
				vatRateWithDeductable.TryGetValue(detail.Id, out var value);

				// A detail with no entry keeps its existing VATRate and DeductableShare.
				if (value != null)
				{
					detail.VATRate = value.Rate;
					detail.DeductableShare = value.DeductableShare;
				}
			}
			if (raiseError)
			{
				ValidateThatVatRateAndDeductableWasSet(detail);
			}
		}
	}

	private async Task UpdateActivityAndCreditorVats(CreditorInvoiceDetailSetVatContainer container, List<DTO.FinanceAdministration.CreditorInvoices.Details.CreditorInvoiceDetail> details,
		bool raiseError, bool updateActivityAndCreditorVat)
	{
		if (updateActivityAndCreditorVat == false)
		{
			return;
		}

		// Null when the invoice has no vendor, so the check below is skipped. Any returned header
		// id stops the whole update with a message exception.
		var headersThatAreWrongOnFinPart = await _creditorInvoiceDetailSetVatLoader.GetWrongVatHeadersOnFinancialPartner(container);

		if (headersThatAreWrongOnFinPart != null && headersThatAreWrongOnFinPart.Count > 0)
		{
			throw _messageProvider.MessageException(MessageEnum.VatHeadersHasIniativeCustomerTheseNeedSallesTaxAsUk);
		}
		// Both loads are keyed by detail id. A null map means the matching field is left as it
		// was.
		var creditorVatDictionary = await _creditorInvoiceDetailSetVatLoader.GetCreditorVatFromFinancialPartner(container, details);
		var activityVatDictionary = await _creditorInvoiceDetailSetVatLoader.GetActivityVat(container, details);

		foreach (var detail in details)
		{
			// Only update value if there is a value
			if (activityVatDictionary != null)
			{
				activityVatDictionary.TryGetValue(detail.Id, out var value);
				detail.ActivityVATId = value;
			}

			if (creditorVatDictionary != null)
			{
				creditorVatDictionary.TryGetValue(detail.Id, out var value);
				detail.CreditorVATId = value;
			}

			if (raiseError)
			{
				ValidateCreditorVatAndActivityVatSet(detail);
			}
		}
	}

	private void ValidateCreditorVatAndActivityVatSet(DTO.FinanceAdministration.CreditorInvoices.Details.CreditorInvoiceDetail detail)
	{
		// The creditor id is checked first, so a detail missing both ids reports the creditor
		// message.
		if (detail.CreditorVATId is null)
		{
			throw _messageProvider.MessageException(MessageEnum.CranetorVatIsMissingCanNotContinuous);
		}

		if (detail.ActivityVATId is null)
		{
			throw _messageProvider.MessageException(MessageEnum.ActivityVatIsMissingCanNotContinuous);
		}
	}

	private void ValidateThatVatRateAndDeductableWasSet(DTO.FinanceAdministration.CreditorInvoices.Details.CreditorInvoiceDetail detail)
	{
		// Either field being null fails the detail, because the European calculation needs both.
		if (detail.VATRate is null || detail.DeductableShare is null)
		{
			throw _messageProvider.MessageException(MessageEnum.PleaseEnsureChooseActivityWithCorrectAccountOrCreditorWithCorrectAccounts);
		}
	}
}
