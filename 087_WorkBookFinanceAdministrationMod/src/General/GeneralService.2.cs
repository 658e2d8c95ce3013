/*
 * Validates and applies a patch to a finance journal entry, then re-derives dependent fields and
 * saves everything in one transaction. The public Patch forwards to PatchJournalEntryInternal,
 * which loads the entry, its journal, the journal header and the company, and rejects booked
 * entries and fields that may not change. The permitted set of fields depends on whether the
 * header is automatic, the journal's source type and the auto-equalization flag. Each field change
 * only sets local flags at first (VAT, currency rate, company amounts, transaction type, voucher
 * sequence, dimensions, equalizations). Those flags are acted on afterwards in a fixed order, so
 * dependent values are computed once, from the final field values. Stored-procedure side effects,
 * the patch write and related cleanups run inside one CreateTransactionAsync call, and the entry
 * is then re-read from the database.
 */
using ServiceStack.OrmLite;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
// using WorkBook.Shared.ServiceModel.Resources.FinanceAdministration.GeneralLedger; (namespace held by no part)
using System.Data;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;

namespace WorkBook.FinanceAdministration.Module.Services.General;

public partial class GeneralService : WorkBookService
{
	/// <summary>
	/// Patches a finance journal entry through the journal entry patch (dates, accounts, VAT, currency, voucher number
	/// and dimensions).
	/// </summary>
	public async Task< FinanceJournalEntry > Patch( FinanceJournalEntryPatchRequest request )
	{
		// Public callers always get the full checks, because autoEqualization and
		// skipManualAndSourceTypeCheck keep their false defaults here.
		return await PatchJournalEntryInternal( request );
	}

	/// <summary>
	/// autoEqualization lets the amount, currency and AutomaticEqualizationCount fields through and
	/// suppresses the temporary equalization procedure. skipManualAndSourceTypeCheck turns off the
	/// rejections for automatic or non-manual journals, but not the rejections that apply to every
	/// journal.
	/// </summary>
	private async Task< FinanceJournalEntry > PatchJournalEntryInternal( FinanceJournalEntryPatchRequest request, bool autoEqualization = false, bool skipManualAndSourceTypeCheck = false )
	{
		// Starts empty and only grows through unions. Each stage adds the fields it permits and
		// then compares the request's changes against the accumulated set.
		IEnumerable< string > allowedChanges = Enumerable.Empty< string >();
		// patchObject holds Original and Current, and Changed compares the two. Fields that this
		// method assigns later can therefore register as changed even when the request did not
		// send them.
		var patchObject = await this.PatchObject< FinanceJournalEntry >( _userSessionProvider, request.Patch );

		// Round all dates to be sure about sql datetime counting from jan 1 1900 00:00
		if ( patchObject.Changed( x => x.VoucherDate ) )
			patchObject.Current.VoucherDate = patchObject.Current.VoucherDate?.Date;

		// Both dates are truncated to midnight with .Date, so a time-of-day sent by the client is
		// never stored. A null date stays null.
		if ( patchObject.Changed( x => x.PostDate ) )
			patchObject.Current.PostDate = patchObject.Current.PostDate?.Date;

		// Do not use PatchContext to disable triggers, it is unaware of
		// the name of the original trigger and may save the data we do not want.
		patchObject.DisableTriggers = true;
		// Access is checked against the company stored on the entry, not any company in the
		// request, and before any other lookup.
		await CheckAccessToFinance( patchObject.Original.CompanyId );

		// Booked entries are immutable, so no field of a booked entry can be patched.
		if ( patchObject.Original.Booked )
			throw new WorkBookMessageException( GetMessage( MessageEnum.CannotChangeJournalEntryBookedNotPossible ), MessageEnum.CannotChangeJournalEntryBookedNotPossible );

		// The journal is found through the original company and journal number, so the entry
		// cannot be moved to another journal by this patch.
		var finJournal = await Get( new FinanceJournalByJournalNumberRequest { CompanyId = patchObject.Original.CompanyId, JournalNumber = patchObject.Original.JournalNumber } );
		checkEditJournal( finJournal );

		// The header supplies Automatic, DefaultTransactionType and FinanceSequenceId, which are
		// all used below.
		var journalHeader = await Db.SingleByIdAsync< FinanceJournalHeader >( finJournal.HeaderId );

		if ( journalHeader == null )
			throw new WorkBookServerException( "Journal header does not exist!" );

		// The company provides SalesTaxMethodID, CurrencyID and CurrencyTableID, which drive VAT
		// calculation and currency rate lookup.
		var company = await Db.SingleByIdAsync< Company >( patchObject.Original.CompanyId );

		if ( company == null )
			throw new WorkBookServerException( "Company not found!" );

		// Snapshot of the fields the request changed, taken before any value is derived. Later
		// checks on changes refer only to what the client sent, while patchObject.Changed also
		// sees derived values.
		var changes = patchObject.GetChangedFields();

		// These flags defer work until all field rules have run. For example, changing both
		// PostDate and CurrencyId sets updateCurrencyRate twice but fetches the rate only once.
		var dimensionsChanged = false;
		var calculateVat = false;
		var updateCurrencyRate = false;
		var updateCompanyAmounts = false;
		var finJournalEqTmpChangeAmt = false;
		var updateTransactionType = false;
		var updateVoucherNumberSequence = false;
		var clearEqualizations = false;

		#region Check what and when fields are allowed to be changed

		// Basically if autoEqualization is true (perhaps from validation), some entry fields are allowed to be changed
		if ( autoEqualization )
			allowedChanges = allowedChanges.Union( GetFieldNames< FinanceJournalEntry >( x => new { x.AutomaticEqualizationCount, x.Amount, x.AmountCurrency, x.CurrencyRate, x.CurrencyId } ) ).Distinct();

		// Only automatic headers or non-manual journals get this extra restriction. On a manual
		// journal with a non-automatic header, the restriction is skipped and only the general
		// whitelist below applies.
		if ( journalHeader.Automatic || finJournal.SourceType != (int) FinanceJournalSource.Manual )
		{
			// On an automatic header, dimension columns are permitted in addition to anything
			// autoEqualization allowed.
			if ( journalHeader.Automatic )
			{
				// Dimension values are set based on policies (FinJournalEntry)
				allowedChanges = allowedChanges.Union( GetFinanceJournalEntryDimensionColumnNames() ).Distinct();
			}

			// For this source type the permitted set becomes PostDate, CurrencyRate and whatever
			// was already allowed. Any other change is rejected, and the message lists the
			// permitted fields.
			if ( !skipManualAndSourceTypeCheck && finJournal.SourceType == 3 )
			{
				// Add post date, needed for VAT generation
				allowedChanges = GetFieldNames< FinanceJournalEntry >( x => new { x.PostDate, x.CurrencyRate } ).Union( allowedChanges ).Distinct();

				// Except is a set difference: request changes minus permitted names.
				var disallowedChangedFields = changes.Except( allowedChanges );

				if ( disallowedChangedFields.Any() )
					throw new WorkBookServerException( $"Journals with sourcetype 3 only allows editing of the fields:{Environment.NewLine}{allowedChanges.Join( ", " )}" );
			}

			// Computed after the source-type block, so it sees the widened permitted set.
			var not_allowed = changes.Except( allowedChanges );

			// The message joins one reason per condition. A journal that is both automatic and not
			// manual reads "because it is automatic and it is not manual".
			if ( !skipManualAndSourceTypeCheck && not_allowed.Any() )
			{
				var singular_plural = new List< string >();
				if ( journalHeader.Automatic ) singular_plural.Add( "it is automatic" );

				if ( finJournal.SourceType != (int) FinanceJournalSource.Manual )
					singular_plural.Add( "it is not manual" );

				throw new WorkBookServerException( $"The following fields can not be changed for this journal because {singular_plural.Join( " and " )}:{Environment.NewLine}{not_allowed.Join( ", " )}" );
			}
		}

		#endregion

		// Not allowed to manually change Company Amounts (amount)
		// This is calculated from account currency amount and the currency rate.
		// Or vat amount, this is set based on an algorithm given sales tax method.
		// CurrencyVATAmount is allowed to be changed manually, TaxCodeId and ActivityVATId and ArPVATId needs to be set.
		IEnumerable< string > notChangeable = GetFieldNames< FinanceJournalEntry >( x => new { x.CurrencyVATAmount, x.VATAmount, x.Amount } );
		// Under auto-equalization the caller may set Amount itself, so Amount is removed from the
		// forbidden set. VATAmount and CurrencyVATAmount stay forbidden in every case.
		if ( autoEqualization )
			notChangeable = notChangeable.Where( x => x != "Amount" );

		// This Join acts as an intersection between the forbidden names and the changed names. Any
		// overlap rejects the whole request.
		if ( notChangeable.Join( changes, x => x, y => y, ( x, y ) => x ).Any() )
			throw new WorkBookServerException( $"The following fields may not be edited manually. Company amounts are derived from currency rate and currency, and VAT amount is derived from VAT/Tax codes.{Environment.NewLine}{notChangeable.Join( ", " )}" );

		// Always enabled, even on manual journals
		allowedChanges = allowedChanges.Union( GetFinanceJournalEntryDimensionColumnNames() ).Distinct();
		// General whitelist that applies to every journal. A name outside it and outside the
		// earlier additions, such as AutomaticEqualizationCount when autoEqualization is false, is
		// rejected below.
		allowedChanges = allowedChanges.Union( GetFieldNames< FinanceJournalEntry >( x => new
		{
			x.PostDate,
			x.VoucherNumber,
			x.VoucherDate,
			x.InvoiceNumber,
			x.InvoiceDueDate,
			x.AmountCurrency,
			x.CurrencyId,
			x.CurrencyRate,
			x.EntryType,
			x.AccountId,
			x.AccountNumber,
			x.AccountDescription,
			x.OffsetEntryType,
			x.OffsetAccountId,
			x.OffsetAccountNumber,
			x.OffsetAccountDescription,
			x.ActivityVATId,
			x.AccountReceiveableOrPayableVATId,
			x.TaxCodeId,
			x.TaxCodeType,
			x.PostText,
			x.TransactionType
		} ) ).Distinct();

		// Last gate for field names. Past this point, every changed field is one the rest of the
		// method knows how to handle.
		var notChangeableByAnyMethods = changes.Except( allowedChanges );

		if ( notChangeableByAnyMethods.Any() )
			throw new WorkBookServerException( $"The following fields cannot be changed directly, either because they are filled in automatically, or because they are only used on automatic journal types{Environment.NewLine}{notChangeableByAnyMethods.Join( ", " )}" );

		// When date fields are among the changes, all three current dates are validated together,
		// including ones the request did not change.
		if ( changes.Contains( GetFieldNames< FinanceJournalEntry >( x => new { x.PostDate, x.VoucherDate, x.InvoiceDueDate } ) ) )
			SqlParametersValidator.ValidateDateTime( ( patchObject.Current.PostDate, "PostDate" ), ( patchObject.Current.VoucherDate, "VoucherDate" ), ( patchObject.Current.InvoiceDueDate, "InvoiceDueDate" ) );

		// Different changes has different logic from these fields
		if ( changes.Contains( nameof( FinanceJournalEntry.PostDate ) ) )
		{
			// VoucherDate follows PostDate unless the request sets VoucherDate explicitly. It is
			// copied after PostDate was already truncated, so it carries no time either.
			if ( !changes.Contains( nameof( FinanceJournalEntry.VoucherDate ) ) )
				patchObject.Current.VoucherDate = patchObject.Current.PostDate;

			// A new post date can mean a different exchange rate, so the rate is re-fetched later
			// unless CurrencyRate was also sent.
			updateCurrencyRate = true;
		}

		// A new currency amount affects VAT, company amounts and equalization.
		// AutomaticEqualizationCount records whether this change came from auto-equalization.
		if ( changes.Contains( nameof( FinanceJournalEntry.AmountCurrency ) ) )
		{
			patchObject.Current.AutomaticEqualizationCount = autoEqualization;
			finJournalEqTmpChangeAmt = true;
			calculateVat = true;
			updateCompanyAmounts = true;
		}

		// Determining FinanceAccountType related stuff for entries
		if ( changes.Contains( GetFieldNames< FinanceJournalEntry >( x => new { x.EntryType, x.OffsetEntryType, x.AccountNumber, x.OffsetAccountNumber, x.AccountId, x.OffsetAccountId } ) ) )
		{
			// Six separate flags let the entry side and the offset side be processed independently
			// below.
			var entryTypeChanged = changes.Contains( nameof( FinanceJournalEntry.EntryType ) );
			var offsetEntryTypeChanged = changes.Contains( nameof( FinanceJournalEntry.OffsetEntryType ) );
			var accountIdChanged = changes.Contains( nameof( FinanceJournalEntry.AccountId ) );
			var offsetAccountIdChanged = changes.Contains( nameof( FinanceJournalEntry.OffsetAccountId ) );
			var offsetAccountNumberChanged = changes.Contains( nameof( FinanceJournalEntry.OffsetAccountNumber ) );
			var accountNumberChanged = changes.Contains( nameof( FinanceJournalEntry.AccountNumber ) );

			// The entry side is re-validated when its type or account changed. Account fields are
			// checked against the current entry type even if only the account was sent.
			if ( entryTypeChanged || accountIdChanged || accountNumberChanged )
			{
				// EntryType must be a valid value of the FinanceAccountType enum; otherwise the
				// request is rejected.
				if ( !EnumValueCheck( WBEnumsEnum.FinanceAccountType, patchObject.Current.EntryType ) )
					throw new WorkBookServerException( "Invalid entry type {0}! Valid values listed in enum 103.".Fmt( patchObject.Current.EntryType ) );

				// A new entry type drops the tax code unless the same request supplies one.
				if ( entryTypeChanged && !changes.Contains( nameof( FinanceJournalEntry.TaxCodeId ) ) )
					patchObject.Current.TaxCodeId = null;

				// Debtor and Creditor lines carry no VAT of their own. Both VAT amounts and all
				// three VAT or tax codes are cleared unless the request supplies them, and VAT is
				// recalculated.
				if ( entryTypeChanged && new List< int > { ( int ) FinanceJournalEntryTypeEnum.Debtor, ( int ) FinanceJournalEntryTypeEnum.Creditor }.Contains( patchObject.Current.EntryType ) )
				{
					patchObject.Current.VATAmount = null;
					patchObject.Current.CurrencyVATAmount = null;

					if ( !changes.Contains( nameof( FinanceJournalEntry.ActivityVATId ) ) )
						patchObject.Current.ActivityVATId = null;

					if ( !changes.Contains( nameof( FinanceJournalEntry.AccountReceiveableOrPayableVATId ) ) )
						patchObject.Current.AccountReceiveableOrPayableVATId = null;

					if ( !changes.Contains( nameof( FinanceJournalEntry.TaxCodeId ) ) )
						patchObject.Current.TaxCodeId = null;

					calculateVat = true;
				}
				else
				{
					// Every other case, including an account change without a type change, only
					// needs the transaction type re-derived.
					updateTransactionType = true;
				}

				// When the type is the only change (changes.Count == 1), the account is cleared.
				// The account check then starts fresh instead of validating the old account
				// against the new type.
				if ( entryTypeChanged && changes.Count == 1 )
					// Reset AccountId since entryType was the only change, ensures that checkEntryTypeAndAccount gets it right.
					patchObject.Current.AccountId = null;

				// false selects the entry side. The account check receives the current entry, so
				// it can fill or adjust account fields before the default dimensions are read
				// below.
				await checkEntryTypeAndAccount( false, patchObject.Current, company, changes, accountIdChanged, accountNumberChanged );

				// Entry Default Dimensions
				if ( patchObject.Current.EntryType == 0 && patchObject.Current.AccountId is not null )
				{
					var dims = await getFinanceAccountDefaultDimensions( patchObject.Current.AccountId.Value );
					setFinanceJournalEntryDefaultDimensions( dims, patchObject.Current, ref dimensionsChanged, changes );
				}
			}

			// Offset side: unlike EntryType, OffsetEntryType is nullable, and null means the entry
			// has no offset.
			if ( offsetEntryTypeChanged || offsetAccountIdChanged || offsetAccountNumberChanged )
			{
				if ( patchObject.Current.OffsetEntryType is not null && !EnumValueCheck( WBEnumsEnum.FinanceAccountType, patchObject.Current.OffsetEntryType.Value ) )
					throw new WorkBookServerException( "Invalid offset entry type {0}! Valid values listed in enum 103.".Fmt( patchObject.Current.OffsetEntryType.Value ) );

				// Removing the offset clears all three offset account fields.
				// offsetAccountIdChanged is forced true so the offset account check and the
				// equalization rule below treat the removal as an account change.
				if ( patchObject.Current.OffsetEntryType is null )
				{
					patchObject.Current.OffsetAccountId = null;
					patchObject.Current.OffsetAccountNumber = null;
					patchObject.Current.OffsetAccountDescription = null;
					offsetAccountIdChanged = true;
				}

				// Each rule below clears a code only when the request did not send that code. A
				// Bank offset clears just the receivable/payable VAT code, while Debtor or
				// Creditor offsets also clear the tax code.
				if ( offsetEntryTypeChanged )
				{
					if ( new List< int? > { ( int ) FinanceJournalEntryTypeEnum.Debtor, ( int ) FinanceJournalEntryTypeEnum.Creditor }.Contains( patchObject.Current.OffsetEntryType ) && !changes.Contains( nameof( FinanceJournalEntry.TaxCodeId ) ) )
						patchObject.Current.TaxCodeId = null;

					if ( patchObject.Current.OffsetEntryType == 0 && !changes.Contains( nameof( FinanceJournalEntry.ActivityVATId ) ) )
						patchObject.Current.ActivityVATId = null;

					if ( new List< int? > { ( int ) FinanceJournalEntryTypeEnum.Debtor, ( int ) FinanceJournalEntryTypeEnum.Creditor, ( int ) FinanceJournalEntryTypeEnum.Bank }.Contains( patchObject.Current.OffsetEntryType ) && !changes.Contains( nameof( FinanceJournalEntry.AccountReceiveableOrPayableVATId ) ) )
						patchObject.Current.AccountReceiveableOrPayableVATId = null;
				}

				// true selects the offset side. It runs even when the offset was just cleared,
				// with offsetAccountIdChanged set.
				await checkEntryTypeAndAccount( true, patchObject.Current, company, changes, offsetAccountIdChanged, offsetAccountNumberChanged );
			}

			// This rule is applied after both sides are processed, so it sees the final entry type
			// and offset entry type.
			if ( ( entryTypeChanged || offsetEntryTypeChanged ) && patchObject.Current.EntryType == 0 && patchObject.Current.OffsetEntryType == 0 )
			{
				// There can not be any vat with this combination, so disable it
				patchObject.Current.AccountReceiveableOrPayableVATId = null;
				patchObject.Current.ActivityVATId = null;
				patchObject.Current.TaxCodeId = null;
			}

			// && binds tighter than ||, so there are two separate tests. Either the entry side
			// changed and was originally Debtor or Creditor, or the offset side changed and was
			// originally Debtor or Creditor. A null original offset type counts as 0.
			if ( ( entryTypeChanged || accountIdChanged || accountNumberChanged ) && new List< int > { ( int ) FinanceJournalEntryTypeEnum.Debtor, ( int ) FinanceJournalEntryTypeEnum.Creditor }.Contains( patchObject.Original.EntryType )
				|| ( offsetEntryTypeChanged || offsetAccountIdChanged || offsetAccountNumberChanged ) && new List< int > { ( int ) FinanceJournalEntryTypeEnum.Debtor, ( int ) FinanceJournalEntryTypeEnum.Creditor }.Contains( patchObject.Original.OffsetEntryType ?? 0 ) )
			{
				// Clear equalizations if income/cost type is added to equalize, because total cost and vat may differ
				clearEqualizations = true;
			}
		}

		#region Fill in/determine missing fields after changes

		// An explicit TransactionType from the client is kept as sent. Otherwise it is re-derived
		// from the current types and amount, with the header default passed as the fallback.
		if ( !changes.Contains( nameof( FinanceJournalEntry.TransactionType ) ) )
		{
			if ( updateTransactionType || changes.Contains( GetFieldNames< FinanceJournalEntry >( x => new { x.EntryType, x.OffsetEntryType, x.AmountCurrency } ) ) )
				patchObject.Current.TransactionType = GetTransactionType( patchObject.Current.EntryType, patchObject.Current.OffsetEntryType, patchObject.Current.AmountCurrency, journalHeader.DefaultTransactionType );
		}

		// Non changeable transactions does not send TaxCodeId, so it needs to be set to null here
		if ( patchObject.Current.TransactionType == ( int ) TransactionType.NonChangeable && company.SalesTaxMethodID < ( int ) SalesTaxMethod.NonExciseDuty )
		{
			// This rule depends on patchObject.Changed, so it also applies when TransactionType
			// was derived just above rather than sent.
			if ( patchObject.Changed( x => x.TransactionType ) && !changes.Contains( nameof( FinanceJournalEntry.TaxCodeId ) ) )
				patchObject.Current.TaxCodeId = null;
		}

		// Uses Changed rather than changes, so an ActivityVATId cleared by the rules above still
		// triggers VAT recalculation. Setting it to null skips validation.
		if ( patchObject.Changed( x => x.ActivityVATId ) )
		{
			if ( patchObject.Current.ActivityVATId is not null )
			{
				// Activity VAT codes are only valid when the company's sales tax method is
				// NonExciseDuty or higher.
				if ( company.SalesTaxMethodID < ( int ) SalesTaxMethod.NonExciseDuty )
					throw new WorkBookServerException( "The company sales tax method does not allow for setting activity vat" );

				// The code must exist, belong to the same company as the entry, and not be a
				// manual-correction code.
				ActivityVAT? activityVAT = await Db.SingleAsync( Db.From< ActivityVAT >().Where( x => x.Id == patchObject.Current.ActivityVATId ) );

				if ( activityVAT == null )
					throw new WorkBookServerException( "Invalid activity vat id {0}".Fmt( patchObject.Current.ActivityVATId ) );

				if ( activityVAT.CompanyId != patchObject.Current.CompanyId )
					throw new WorkBookServerException( "The activity vat code {0} belongs to a different company than the journal".Fmt( activityVAT.VATCode ) );

				if ( activityVAT.ManualCorrectionCode )
					throw MessageException( MessageEnum.TheVATCodeIsOnlyForManualCorrections, activityVAT.VATCode );
			}

			calculateVat = true;
		}

		// Same pattern as the activity VAT block, with one extra rejection for codes reserved for
		// creditor invoice VAT lines.
		if ( patchObject.Changed( x => x.AccountReceiveableOrPayableVATId ) )
		{
			if ( patchObject.Current.AccountReceiveableOrPayableVATId is not null )
			{
				if ( company.SalesTaxMethodID < ( int ) SalesTaxMethod.NonExciseDuty )
					throw new WorkBookServerException( "The company sales tax method does not allow for setting accounts receivable/payable vat" );

				AccountReceiveableOrPayableVAT? account_receivable_or_payable_vat = await Db.SingleAsync( Db.From< AccountReceiveableOrPayableVAT >().Where( x => x.Id == patchObject.Current.AccountReceiveableOrPayableVATId ) );

				if ( account_receivable_or_payable_vat == null )
					throw new WorkBookServerException( "Invalid creditor vat id {0}".Fmt( patchObject.Current.AccountReceiveableOrPayableVATId ) );

				if ( account_receivable_or_payable_vat.CompanyId != patchObject.Current.CompanyId )
					throw new WorkBookServerException( "The creditor/debtor vat code {0} belongs to a different company than the journal".Fmt( account_receivable_or_payable_vat.VATCode ) );

				if ( account_receivable_or_payable_vat.ManualCorrectionCode )
					throw new WorkBookServerException( "The creditor/debtor vat code {0} is only for manual corrections of creditor invoices".Fmt( account_receivable_or_payable_vat.VATCode ) );

				if ( account_receivable_or_payable_vat.VendorInvoiceVatLine )
					throw new WorkBookServerException( "The creditor/debtor vat code {0} is only for VAT lines on creditor invoices".Fmt( account_receivable_or_payable_vat.VATCode ) );
			}

			calculateVat = true;
		}

		// Tax codes are the counterpart of VAT codes. They are rejected only when the method is
		// exactly NonExciseDuty, and the code's own method must equal the company's.
		if ( patchObject.Changed( x => x.TaxCodeId ) )
		{
			if ( patchObject.Current.TaxCodeId is not null )
			{
				if ( company.SalesTaxMethodID == ( int ) SalesTaxMethod.NonExciseDuty )
					throw new WorkBookServerException( "The company sales tax method does not allow for setting sales tax code" );

				SalesTaxCodeDTO? taxCode = await Db.SingleAsync( Db.From< SalesTaxCodeDTO >().Where( x => x.Id == patchObject.Current.TaxCodeId ) );

				if ( taxCode == null )
					throw new WorkBookServerException( "Invalid tax code id {0}".Fmt( patchObject.Current.TaxCodeId ) );

				if ( taxCode.SalesTaxMethodId != company.SalesTaxMethodID )
					throw new WorkBookServerException( "The company sales tax method differs from the sales tax method of the selected tax code" );

				// An inactive tax code is rejected with a user-facing message rather than a server
				// error.
				if ( !taxCode.Active )
					throw new WorkBookMessageException( _messageProvider.GetMessage( MessageEnum.SalesTaxCodeNotActive ), MessageEnum.SalesTaxCodeNotActive );
			}

			calculateVat = true;
		}

		// A null or unknown currency id finds no row and is rejected, so a currency cannot be
		// cleared through this patch.
		if ( changes.Contains( nameof( FinanceJournalEntry.CurrencyId ) ) )
		{
			var currency = await Db.SingleAsync( Db.From< CurrencyDTO >().Where( x => x.Id == patchObject.Current.CurrencyId ) );

			if ( currency == null )
				throw new WorkBookServerException(
					"Invalid currency id {0}, or currency set to blank (not allowed)".Fmt( patchObject.Current.CurrencyId ) );

			// A blocked currency is rejected, and its ISO code appears in the message.
			if ( currency.Blocked )
				throw new WorkBookServerException( "Blocked currency {0} cannot be used".Fmt( currency.IsoCode ) );

			// A new currency needs a new rate, which is fetched in the currency rate step below.
			updateCurrencyRate = true;
		}

		// Only a non-null employee applies defaults. Clearing the employee leaves the existing
		// dimensions untouched.
		if ( patchObject.Changed( x => x.EmployeeId ) )
		{
			// Using employee means new default dimension values from employee
			if ( patchObject.Current.EmployeeId is not null )
			{
				var dims = await getEmployeeDefaultDimensions( patchObject.Current.EmployeeId.Value );
				setFinanceJournalEntryDefaultDimensions( dims, patchObject.Current, ref dimensionsChanged, changes );
			}
		}

		// The changed fields are read again here, not from the snapshot, so dimension values
		// filled from account or employee defaults also mark the dimensions as changed.
		if ( patchObject.GetChangedFields().Contains( GetFinanceJournalEntryDimensionColumnNames() ) )
			dimensionsChanged = true;

		#endregion

		// This covers a rate sent explicitly as well as rate changes implied by post date or
		// currency. Either way, company amounts and the equalization step must follow.
		if ( updateCurrencyRate || changes.Contains( nameof( FinanceJournalEntry.CurrencyRate ) ) )
		{
			// A client-supplied rate wins; otherwise the rate is looked up by company currency,
			// entry currency, post date and the company's currency table.
			if ( !changes.Contains( nameof( FinanceJournalEntry.CurrencyRate ) ) )
				patchObject.Current.CurrencyRate = await getCurrencyRate( company.CurrencyID, patchObject.Current.CurrencyId, patchObject.Current.PostDate, company.CurrencyTableID );

			updateCompanyAmounts = true;
			finJournalEqTmpChangeAmt = true;
		}

		// Voucher number handling compares against Original. The uninterrupted-sequence update
		// after saving needs both the old and the new number.
		if ( patchObject.Changed( x => x.VoucherNumber ) )
		{
			// Ensure uniqueness of number inside voucher period
			await Get( new CheckVoucherNumberRequest { VoucherNumber = patchObject.Current.VoucherNumber } );

			FinanceSequence? sequence = null;

			if ( journalHeader.FinanceSequenceId is not null )
				sequence = await Db.SingleByIdAsync< FinanceSequence >( journalHeader.FinanceSequenceId.Value );

			if ( sequence is not null && sequence.Uninterrupted )
				updateVoucherNumberSequence = true;

			// A blank voucher number skips the duplicate checks but still counts for the sequence
			// update.
			if ( !string.IsNullOrWhiteSpace( patchObject.Current.VoucherNumber ) )
			{
				var checkDoubleVoucherNumbers = false;

				// Duplicates are checked only when the AllowDoubleVoucherNumbers system variable
				// is false.
				if ( !GetSystemVariable< bool >( SystemVariableEnum.AllowDoubleVoucherNumbers ) )
				{
					// Check if the voucher number is already used within the sequence and journal
					checkDoubleVoucherNumbers = await checkVoucherNumberUsed(
						patchObject.Original.CompanyId,
						patchObject.Original.JournalNumber,
						patchObject.Current.VoucherNumber,
						sequence );
				}

				// The duplicate has two outcomes. In an uninterrupted sequence, where the original
				// number is not used by another entry, an error is reported and the number reverts
				// to the original. Otherwise a replacement number is requested from the sequence.
				if ( checkDoubleVoucherNumbers )
				{
					// If number is already used, and we are intended to have an uninterrupted sequence, check for a clash within the same sequence
					// This is slower because excluding the current entry in the searching makes optimization impossible because of "IDENTITY" attribute and whatnot
					var usedInSequence = sequence?.Uninterrupted ?? false;

					// The search excludes the current entry id. usedInSequence stays true only
					// when the original number has no other user.
					if ( usedInSequence )
						usedInSequence = !await checkVoucherNumberUsed(
							patchObject.Original.CompanyId,
							patchObject.Original.JournalNumber,
							patchObject.Original.VoucherNumber,
							sequence,
							patchObject.Current.Id );

					// If the voucher used for this entry is used in the current journal, or it is used in a clashing journal, and the original was not, reset the voucher
					if ( usedInSequence )
					{
						// Reset the voucher number, because we do not want a resend nor a re-get of the voucher number to change it. It cannot change.
						CreateException(
							new WorkBookMessageException(
								GetMessage( MessageEnum.IntegrityConstraintViolation ).Replace( "¤T1¤", patchObject.Current.VoucherNumber ).Replace( "¤T2¤", patchObject.Original.VoucherNumber ),
								MessageEnum.IntegrityConstraintViolation ), CreateTaskErrorType.Danger );

						// Reverting to the original keeps the number unchanged, so re-sending or
						// re-reading the voucher number cannot alter it.
						patchObject.Current.VoucherNumber = patchObject.Original.VoucherNumber;
					}
					else
					{
						// Fetch a new unique voucher number
						var newVoucherNumber = await GetNewVoucherNumberInSequence( patchObject.Original.CompanyId, patchObject.Current.JournalNumber, patchObject.Current.VoucherNumber );

						// A blank result from the sequence leaves the requested number in place.
						if ( !string.IsNullOrWhiteSpace( newVoucherNumber ) )
							patchObject.Current.VoucherNumber = newVoucherNumber;
					}
				}
			}
		}

		// VAT is computed on the currency amount using the post date, so it reflects the final
		// values after all changes above. Its result then feeds the company amount step.
		if ( calculateVat )
		{
			decimal? vatAmount = null;

			switch ( company.SalesTaxMethodID )
			{
				// Both of these methods compute tax from the gross amount through a stored
				// procedure. The result comes back in an output parameter declared as decimal with
				// precision 18 and scale 2.
				case ( int ) SalesTaxMethod.NewRetailTaxModel:
				case ( int ) SalesTaxMethod.NoTaxNoVATLedger:
					using ( var sp = Db.SqlProc( "GetSalesTaxByGrossAmount", new
					{
						@TaxCodeId = patchObject.Current.TaxCodeId,
						PeriodDate = patchObject.Current.PostDate,
						@GrossAmount = patchObject.Current.AmountCurrency,
						@TaxCodeType = patchObject.Current.TaxCodeType,
						SalesTaxMethodId = company.SalesTaxMethodID,
						@CompanyId = company.Id
					} ) )
					{
						var taxAmount = sp.AddDecimalSqlParameter( "TaxAmount", null, ParameterDirection.Output, 18, 2 );

						await sp.ExecuteNonQueryAsync();

						vatAmount = taxAmount.ParseDbParameter< decimal? >( null );
					}

					break;
				// The VAT method uses a scalar database function of the gross amount, both VAT
				// codes and the post date instead.
				case ( int ) SalesTaxMethod.NonExciseDuty:
					vatAmount = await Db.ScalarAsync< decimal? >(
						"SELECT dbo.GetVATByGrossAmount(@GrossAmount, @ActVatId, @ArpVatId, @PerDate)", new
						{
							@ActVatId = patchObject.Current.ActivityVATId,
							@ArpVatId = patchObject.Current.AccountReceiveableOrPayableVATId,
							@PerDate = patchObject.Current.PostDate,
							@GrossAmount = patchObject.Current.AmountCurrency
						} );

					break;
				default:
					// Any other sales tax method aborts the patch before anything is written.
					throw new WorkBookServerException( "Unrecognized sales tax method {0} for company {1}".Fmt( company.SalesTaxMethodID, company.Name + " (Id: " + company.Id + ")" ) );
			}

			// A zero result is stored as null, the same as having no VAT.
			if ( vatAmount == 0 )
				vatAmount = null;

			patchObject.Current.CurrencyVATAmount = vatAmount;

			updateCompanyAmounts = true;
		}

		if ( updateCompanyAmounts )
		{
			// The company amount is the currency amount times the rate divided by 100, rounded to
			// two decimals. For example, 250.00 at rate 745.50 gives 1863.75. A missing amount or
			// rate makes the result null.
			if ( patchObject.Current.AmountCurrency is not null && patchObject.Current.CurrencyRate is not null )
				patchObject.Current.Amount = Math.Round( patchObject.Current.AmountCurrency.Value * patchObject.Current.CurrencyRate.Value / 100, 2 );
			else
				patchObject.Current.Amount = null;

			// VATAmount is converted the same way from CurrencyVATAmount, so no VAT or no rate
			// gives null.
			if ( patchObject.Current.CurrencyVATAmount is not null && patchObject.Current.CurrencyRate is not null )
				patchObject.Current.VATAmount = Math.Round( patchObject.Current.CurrencyVATAmount.Value * patchObject.Current.CurrencyRate.Value / 100, 2 );
			else
				patchObject.Current.VATAmount = null;
		}
		
		// Everything below writes to the database inside one transaction, in this order: temporary
		// equalization, the entry itself, equalization cleanup, sequence update, then the
		// dimension check.
		await CreateTransactionAsync( async () =>
		{
			// Skipped for auto-equalization calls. The amount is sign-flipped when the offset is
			// Debtor or Creditor, so 1863.75 against a Creditor offset is passed as -1863.75; a
			// null amount is passed as 0.
			if ( finJournalEqTmpChangeAmt && !autoEqualization )
			{
				// Needed for verification in the sp below.
				// Which when sign correct, creates an equalization for journal in sp below.
				using ( var sp = Db.SqlProc( "FinJournalEqTmpChangeAmt",
					             new
					             {
						             @UserId = UserSession.UserId, @FinJournalEntryId = patchObject.Current.Id,
						             @Amount = ( patchObject.Current.Amount ?? 0 ) *
						                       ( patchObject.Current.OffsetEntryType is ( int ) FinanceJournalEntryTypeEnum.Debtor
							                       or ( int ) FinanceJournalEntryTypeEnum.Creditor
							                       ? -1
							                       : 1 )
					             }, false ) )
					await sp.ExecuteNonQueryAsync();
			}

			// The patch is written only after the temporary amount procedure has run, because that
			// procedure works from the values it was given rather than the stored row.
			await patchObject.Execute( false );

			if ( clearEqualizations )
			{
				// Removes every equalization row for this entry, as decided earlier by the
				// Debtor/Creditor rule.
				await Db.DeleteAsync( Db.From< FinanceJournalEqualization >()
					.Where( x => x.FinanceJournalEntryId == patchObject.Current.Id ) );
			}

			if ( updateVoucherNumberSequence )
			{
				// Both the old and the new number are passed, so the uninterrupted sequence is
				// recalculated for each of them in the original journal.
				var voucherNumbers = new List< string > { patchObject.Original.VoucherNumber, patchObject.Current.VoucherNumber };
				_connectionReuser.ReuseConnection();

				await base.ResolveAsync< bool >( new FinanceJournalVoucherNumberUninterruptedUpdateByJournalNumberRequest
				{
					VoucherNumber = voucherNumbers,
					JournalNumber = patchObject.Original.JournalNumber,
					CompanyId = patchObject.Current.CompanyId
				} );
			}

			if ( dimensionsChanged )
			{
				// The dimension check procedure runs with DisallowSave set to true, after the
				// entry has been written.
				using ( var sp = Db.SqlProc( "FinDimChkFinJournalEntry",
					             new
					             {
						             @UserId = UserSession.UserId, @CompanyId = patchObject.Current.CompanyId,
						             @JournalNumber = patchObject.Current.JournalNumber, @DisallowSave = true
					             }, false ) )
					await sp.ExecuteNonQueryAsync();

				// The notification carries the entry id so listeners can refresh ledger
				// dimensions.
				SendToChannel( new LedgerDimensionNotification( patchObject.Original.Id ) );
			}
		} );

		// The entry is re-read after commit so the caller gets stored values, including anything
		// the procedures wrote, rather than the in-memory copy.
		return await Db.SingleByIdAsync< FinanceJournalEntry >( patchObject.Current.Id );
	}
}
