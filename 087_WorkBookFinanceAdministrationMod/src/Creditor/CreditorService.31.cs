/*
 * Applies partial updates to creditor payment proposals and their settlements. Each patch method
 * loads the stored row and the patched copy through PatchObject, checks the caller's finance
 * access for the owning company, and then writes the change inside a database transaction. The
 * proposal patch accepts changes only to a fixed set of payment fields. Before saving, it
 * validates the payment method, date, identifying numbers, code and purpose. The settlement patch
 * does no field validation and returns the patched object after saving.
 */
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.Maintenance;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic.Maintenance;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Maintenance;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VendorInvoices;
using WorkBook.Shared.ServiceModel.DTO.Settings.Logic;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Settings.Logic;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor;

public partial class CreditorService : WorkBookService
{
	/// <summary>
	/// Validation reads po.Original for the owning company and po.Current for the new values. Every
	/// failed check throws before the transaction starts, so nothing is written.
	/// </summary>
	public async Task<FinancialPartnerPaymentProposal> PatchFinancialPartnerPaymentProposal(
		FinancialPartnerPaymentLinesPatchRequest request)
	{
		// Company access is checked on the stored proposal's CompanyId; a proposal without one
		// is checked against the company of its proposal header.
		var po = await PatchObject(_userSessionProvider, request.Patch);
		if (po.Original.CompanyId is not null)
		{
			await CheckAccessToFinance(po.Original.CompanyId.Value);
		}
		else
		{
			// The header lookup uses the original AccountReceivablePayablePayId. A missing header
			// stops the patch with an error rather than letting it go on without an access check.
			var payableHeader = await Db.SingleByIdAsync<FinancialPartnerPayableHeader>(po.Original.AccountReceivablePayablePayId);
			if (payableHeader == null)
			{
				throw new WorkBookServerException($"Could not find payment proposal header with id {po.Original.AccountReceivablePayablePayId}");
			}
			await CheckAccessToFinance(payableHeader.CompanyId);
		}
		// options: Company is not allowed to be updated, can only change on new
		po.CheckForAllowedChanges(x => new
		{
			x.Approved,
			x.PaymentDate,
			x.PaymentText,
			x.PaymentCode,
			x.PaymentPurpose,
			x.ChequeComment,
			x.PaymentMethodId,
			x.PaymentCreditorNumber,
			x.PaymentIdentifyingNumber,
			x.BankRegistrationNumber,
			x.BankAccountNumber,
			x.SwiftNumber,
			x.IbanNumber,
		});
		// This is a subset of the fields listed above, and it is passed to UpdateWithSettings when
		// the row is written.
		Expression<Func<FinancialPartnerPaymentProposal, object>> specialAllowList = x =>
			new { x.PaymentMethodId, x.PaymentCreditorNumber, x.PaymentIdentifyingNumber,
			x.BankRegistrationNumber, x.BankAccountNumber, x.SwiftNumber, x.IbanNumber };
		// A patch may switch to a different payment method but may not set it to null.
		if (po.Changed(x => x.PaymentMethodId))
		{
			if (po.Current.PaymentMethodId is null)
			{
				throw new WorkBookServerException("PaymentMethodId cannot be cleared");
			}
		}
		if (po.Changed(x => x.PaymentDate))
		{
			SqlParametersValidator.ValidateDateTime(po.Current.PaymentDate, nameof(po.Current.PaymentDate));
			// Only the date parts are compared. A payment date equal to today's date passes at any
			// time of day, while yesterday's date throws.
			if (po.Current.PaymentDate.Date < _dateTimeProvider.Now.Date)
			{
				throw MessageException(MessageEnum.PaymentDateBeforeToday);
			}
		}

		// When either number changed, both are sent to the identifying-number check along with the
		// current payment method. The values the check returns replace the patched ones before
		// saving.
		if (po.AnyChanged(x => new { x.PaymentIdentifyingNumber, x.PaymentCreditorNumber}))
		{
			var response = await ResolveAsync<CreditorInvoicePaymentIdentifyingNumberCheckResponse>(new VendorInvoicePaymentIdentifyingNumberCheckRequest
			{
				PaymentMethodId = po.Current.PaymentMethodId.Value,
				PaymentIdentifyingNumber = po.Current.PaymentIdentifyingNumber,
				PaymentCreditorNumber = po.Current.PaymentCreditorNumber,
			});
			po.Current.PaymentIdentifyingNumber = response.PaymentIdentifyingNumber;
			po.Current.PaymentCreditorNumber = response.PaymentCreditorNumber;
		}
		// Because && binds tighter than ||, validation runs only when the code or the purpose
		// changed to a non-null value. Clearing either one skips this block.
		var validateCodePurpose = po.Changed(x => x.PaymentCode) && po.Current.PaymentCode.HasValue ||
			po.Changed(x => x.PaymentPurpose) && po.Current.PaymentPurpose.HasValue;
		if (validateCodePurpose)
		{
			// Check code and purpose
			var header = await Get(new FinancialPartnerPaymentHeader
			{
				Id = po.Current.AccountReceivablePayablePayId
			}) ?? throw new WorkBookServerException(
				$"Could not find payment proposal header with id {po.Original.AccountReceivablePayablePayId}");
			// The reference payment method is the company's setting for the header's pay mode.
			// Code and purpose must both match its PaymentModeTypeId.
			var paymentMethod = await Db.SingleAsync<PaymentModeCreditorCompany>(x =>
							x.CompanyId == po.Original.CompanyId &&
							x.PaymentModeId == header.PayModeId);
			if (paymentMethod is null)
			{
				throw new WorkBookServerException("Could not find payment method that is set on payment proposal header");
			}

			// Code and purpose are checked independently, so a patch that changes only one of them
			// validates only that one.
			if (po.Changed(x => x.PaymentCode) && po.Current.PaymentCode is not null)
			{
				var codeSearch = await Get(new CreditorPaymentModeCodeRequest { Id = po.Current.PaymentCode.Value });
				if (codeSearch is null)
				{
					throw new WorkBookServerException("Payment code does not exist");
				}
				if (codeSearch.PaymentModeTypeId != paymentMethod.PaymentModeTypeId)
				{
					throw new WorkBookServerException("Payment code does not belong to the payment method of the payment proposal");
				}
			}
			if (po.Changed(x => x.PaymentPurpose) && po.Current.PaymentPurpose is not null)
			{
				var purposeSearch = await Get(new CreditorPaymentModePurposeRequest { Id = po.Current.PaymentPurpose.Value });
				if (purposeSearch is null)
				{
					throw new WorkBookServerException("Payment purpose does not exist");
				}
				if (purposeSearch.PaymentModeTypeId != paymentMethod.PaymentModeTypeId)
				{
					throw new WorkBookServerException("Payment purpose does not belong to the payment method of the payment proposal");
				}
			}
		}
		// The update runs inside a transaction, and its result is returned as the patched
		// proposal.
		return await CreateTransactionAsync(() => po.UpdateWithSettings(SqlSettingsProvider, specialAllowList));
	}

	public async Task<FinancialPartnerPaymentProposalSettlement> PatchFinancialPartnerPaymentProposalSettlement(
		FinancialPartnerPaymentProposalSettlementPatchRequest request)
	{
		// Unlike the proposal patch, this one has no header fallback. A settlement without a
		// CompanyId is saved without any access check.
		var po = await PatchObject(_userSessionProvider, request.Patch);
		if (po.Original.CompanyId is not null)
		{
			await CheckAccessToFinance(po.Original.CompanyId.Value);
		}

		await CreateTransactionAsync(async () =>
		{
			await po.UpdateObjectAsync(SqlSettingsProvider);
		});
		// Returns the patched copy held by po rather than a row read back from the database.
		return po.Current;
	}
}
