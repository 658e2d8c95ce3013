/*
 * Applies a partial update to one finance journal entry and returns the stored row. The patch
 * object is loaded, dates are cut to whole days, and the method checks finance access and that the
 * journal is not booked. It then checks which fields may change, based on whether the journal
 * header is automatic, the journal's source type and the autoEqualization flag. Next it derives
 * the dependent values: transaction type, VAT and tax codes, default dimensions, currency rate,
 * voucher number, VAT amount and company amounts. The flags collected along the way go to
 * savePatchedFinanceJournalEntry, which runs inside a transaction.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.DataAccess.ViewConstants.Integration;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SaleOrderLog;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.Project;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.Integrations.MoveIt;
using WorkBook.Shared.ServiceModel.Requests.Integrations.Pagero;
using WorkBook.Utility;
using Logic = WorkBook.FinanceAdministration.Logic.General.GeneralServices;

namespace WorkBook.FinanceAdministration.Module.Services.General
{
	public partial class GeneralService : WorkBookService
	{
		#region patch
        /// <summary>
        /// autoEqualization widens the editable fields (Amount, AmountCurrency, CurrencyRate,
        /// CurrencyId, AutomaticEqualizationCount) and is stored in AutomaticEqualizationCount when
        /// AmountCurrency changes. skipManualAndSourceTypeCheck turns off only the
        /// automatic/non-manual/source-type restrictions; the general whitelist below still
        /// applies.
        /// </summary>
        public async Task<FinanceJournalEntry> PatchFinanceJournalEntry(FinanceJournalEntryPatch request, bool autoEqualization, bool skipManualAndSourceTypeCheck)
        {
            // po carries Original (the stored values) and Current (the values with the patch
            // applied); Changed and GetChangedFields compare the two, so anything this method
            // later writes to Current can count as a change.
            var po = await this.PatchObject<FinanceJournalEntry>(_userSessionProvider, request.Patch);

            if (po.Changed(x => x.VoucherDate))
            {
                // The null-conditional keeps a cleared date null; otherwise only the day part is
                // kept.
                po.Current.VoucherDate = po.Current.VoucherDate?.Date;
            }

            if (po.Changed(x => x.PostDate))
            {
                po.Current.PostDate = po.Current.PostDate?.Date;
            }

            po.DisableTriggers = true;

            // Access is checked against the original company id, before any journal or header
            // lookup.
            await CheckAccessToFinance(po.Original.CompanyId, true);

            // Booked entries are rejected before any field rule is evaluated.
            if (po.Original.Booked)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Finance_CannotEditPostedJournals), MessageEnum.Finance_CannotEditPostedJournals);
            }

            // The journal row supplies HeaderId and SourceType, which decide the field
            // restrictions below.
            var originalJournal = await Get(new FinanceJournalByJournalNumberRequest()
            {
                CompanyId = po.Original.CompanyId,
                JournalNumber = po.Original.JournalNumber
            });

            checkEditJournal(originalJournal, false);

            var journalHeader = await Db.SingleByIdAsync<FinanceJournalHeader>(originalJournal.HeaderId);

            if (journalHeader == null)
                throw new WorkBookServerException("Journal header does not exist!");

            // The company supplies the sales tax method, base currency and currency table used for
            // the VAT and rate logic further down.
            var company = await Db.SingleByIdAsync<Company>(po.Original.CompanyId);

            if (company == null)
                throw new WorkBookServerException("Company not found!");

            // The changed-field list is taken once here, so values the method itself sets later
            // (for example VoucherDate copied from PostDate) are not in it; only the dimension
            // check near the end re-reads the changes from po.
            var changedFields = po.GetChangedFields();
            // fieldsToChange accumulates the names that may be patched; checkFields is reused for
            // several different checks below.
            IEnumerable<string> fieldsToChange = new List<string>();
            IEnumerable<string> checkFields = new List<string>();
            if (autoEqualization)
            {
                fieldsToChange = fieldsToChange.Union(GetFieldNames<FinanceJournalEntry>(x => new
                {
                    x.AutomaticEqualizationCount,
                    x.Amount,
                    x.AmountCurrency,
                    x.CurrencyRate, 
                    x.CurrencyId,
                })).Distinct();
            }

            var dimensionsChanged = false;
            var vatChanged = false;
            var currencyRateChanged = false;
            var amountChanged = false;
            var finJournalEqTmpChangeAmt = false;
            var changeTransactionType = false;
            var updateVoucherNumberSequence = false;
            var clearEqualizations = false;

            // Journals with an automatic header or a SourceType other than 1 are restricted to the
            // fields gathered so far, plus the dimension columns for automatic headers. For
            // example, with an automatic header, SourceType 1 and only PostText changed,
            // checkFields is {PostText} and the error says "because it is automatic".
            if (journalHeader.Automatic || originalJournal.SourceType != 1)
            {
                if (journalHeader.Automatic)
                {
                    fieldsToChange = fieldsToChange.Union(GetFinanceJournalEntryDimensionColumnNames()).Distinct();
                }

                // SourceType 3 additionally allows PostDate and CurrencyRate and throws its own
                // message listing those allowed fields, before the general restricted-journal
                // message below.
                if (!skipManualAndSourceTypeCheck && originalJournal.SourceType == 3)
                {
                    fieldsToChange = GetFieldNames<FinanceJournalEntry>(x => new { x.PostDate, x.CurrencyRate }).Union(fieldsToChange).Distinct();
                    checkFields = changedFields.Except(fieldsToChange);
                    if (checkFields.Any())
                        throw new WorkBookServerException("Journals with sourcetype 3 only allows editing of the fields:" + Environment.NewLine + fieldsToChange.Join(", "));
                }

                // When skipManualAndSourceTypeCheck is true, nothing is thrown here, but the
                // whitelist check further down still runs.
                checkFields = changedFields.Except(fieldsToChange);
                if (!skipManualAndSourceTypeCheck && checkFields.Any())
                {
                    var reasons = new List<string>();
                    if (journalHeader.Automatic)
                        reasons.Add("it is automatic");
                    if (originalJournal.SourceType != 1)
                        reasons.Add("it is not manual");
                    throw new WorkBookServerException("The following fields can not be changed for this journal because " + reasons.Join(" and ") + ":" + Environment.NewLine + checkFields.Join(", "));
                }
            }

            // The LINQ Join matches names in both lists, so this throws when any of VATAmount,
            // CurrencyVATAmount or Amount was patched. Amount is exempt under autoEqualization;
            // the message lists the whole checked set.
            checkFields = GetFieldNames<FinanceJournalEntry>(x => new { x.CurrencyVATAmount, x.VATAmount, x.Amount });
            if (autoEqualization)
            {
                checkFields = checkFields.Where(x => x != "Amount");
            }

            if (checkFields.Join(changedFields, x => x, y => y, (x, y) => x).Any())
                throw new WorkBookServerException("The following fields may not be edited manually. Company amounts are derived from currency rate and currency, and VAT amount is derived from VAT/Tax codes." + Environment.NewLine + checkFields.Join(", "));

            // This is the whitelist for every journal: dimension columns, the listed entry fields
            // and anything added above. Any other changed field is rejected even if an earlier
            // restriction was skipped.
            fieldsToChange = fieldsToChange.Union(GetFinanceJournalEntryDimensionColumnNames()).Union(GetFieldNames<FinanceJournalEntry>(x => new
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
            })).Distinct();
            checkFields = changedFields.Except(fieldsToChange);
            if (checkFields.Any())
                throw new WorkBookServerException("The following fields cannot be changed directly, either because they are filled in automatically, or because they are only used on automatic journal types" + Environment.NewLine + checkFields.Join(", "));

            // The dates are range-checked with SqlParametersValidator against the patched values,
            // after the time part was removed above.
            if (changedFields.Contains(GetFieldNames<FinanceJournalEntry>(x => new { x.PostDate, x.VoucherDate, x.InvoiceDueDate })))
            {
                SqlParametersValidator.ValidateDateTime(new (DateTime?, string)[]
                {
                    (po.Current.PostDate, "PostDate"),
                    (po.Current.VoucherDate, "VoucherDate"),
                    (po.Current.InvoiceDueDate, "InvoiceDueDate")
                });
            }

            // A new PostDate also becomes the VoucherDate unless that was patched too. The
            // currency rate is refreshed later because it is looked up by PostDate.
            if (changedFields.Contains("PostDate"))
            {
                if (!changedFields.Contains("VoucherDate"))
                    po.Current.VoucherDate = po.Current.PostDate;
                currencyRateChanged = true;
            }

            // A new currency amount forces a VAT recalculation, a company amount recalculation and
            // the equalization-amount flag passed to the save.
            if (changedFields.Contains("AmountCurrency"))
            {
                po.Current.AutomaticEqualizationCount = autoEqualization;
                finJournalEqTmpChangeAmt = true;
                vatChanged = true;
                amountChanged = true;
            }

            // Entry type and account changes are handled per side: first the main entry, then the
            // offset, then the rules that need both types.
            if (changedFields.Contains(GetFieldNames<FinanceJournalEntry>(x => new { x.EntryType, x.OffsetEntryType, x.AccountNumber, x.OffsetAccountNumber, x.AccountId, x.OffsetAccountId })))
            {
                var entryTypeChanged = changedFields.Contains("EntryType");
                var offsetEntryTypeChanged = changedFields.Contains("OffsetEntryType");
                var accountIdChanged = changedFields.Contains("AccountId");
                var offsetAccountIdChanged = changedFields.Contains("OffsetAccountId");
                var offsetAccountNumberChanged = changedFields.Contains("OffsetAccountNumber");
                var accountNumberChanged = changedFields.Contains("AccountNumber");

                if (entryTypeChanged | accountIdChanged | accountNumberChanged)
                {
                    // EntryType must be a valid value of the FinanceEntryType enum before any
                    // type-based clearing happens.
                    if (!EnumValueCheck(WBEnumsEnum.FinanceEntryType, po.Current.EntryType))
                        throw new WorkBookServerException("Invalid entry type {0}! Valid values listed in enum 103.".Fmt(po.Current.EntryType));

                    if (entryTypeChanged && !changedFields.Contains("TaxCodeId"))
                        po.Current.TaxCodeId = null;

                    // For entry types 1 and 2 the VAT amounts are cleared, and the VAT and tax ids
                    // are cleared unless they were patched in the same request; vatChanged forces
                    // the VAT amount to be recalculated. Any other case (including an account-only
                    // change) only asks for the transaction type to be derived again.
                    if (entryTypeChanged && new List<int> { 1, 2 }.Contains(po.Current.EntryType))
                    {
                        po.Current.VATAmount = null;
                        po.Current.CurrencyVATAmount = null;
                        if (!changedFields.Contains("ActivityVATId"))
                            po.Current.ActivityVATId = null;
                        if (!changedFields.Contains("AccountReceiveableOrPayableVATId"))
                            po.Current.AccountReceiveableOrPayableVATId = null;
                        if (!changedFields.Contains("TaxCodeId"))
                            po.Current.TaxCodeId = null;
                        vatChanged = true;
                    }
                    else
                    {
                        changeTransactionType = true;
                    }

                    // When EntryType is the only patched field, AccountId is cleared before
                    // checkEntryTypeAndAccount runs.
                    if (entryTypeChanged && changedFields.Count == 1)
                        po.Current.AccountId = null;

                    await checkEntryTypeAndAccount(false, po.Current, company, changedFields, accountIdChanged, accountNumberChanged);

                    // Only entry type 0 with an account takes the account's default dimensions;
                    // the helper receives changedFields and can set dimensionsChanged through ref.
                    if (po.Current.EntryType == 0 && po.Current.AccountId.HasValue)
                    {
                        var accountDimensions = await getFinanceAccountDefaultDimensions(po.Current.AccountId.Value);
                        setFinanceJournalEntryDefaultDimensions(accountDimensions, po.Current, ref dimensionsChanged, changedFields);
                    }
                }

                if (offsetEntryTypeChanged | offsetAccountIdChanged | offsetAccountNumberChanged)
                {
                    if (po.Current.OffsetEntryType.HasValue && !EnumValueCheck(WBEnumsEnum.FinanceEntryType, po.Current.OffsetEntryType.Value))
                        throw new WorkBookServerException("Invalid offset entry type {0}! Valid values listed in enum 103.".Fmt(po.Current.OffsetEntryType.Value));

                    // A null offset type clears the whole offset account. offsetAccountIdChanged
                    // is forced true so the account check and the equalization rule below treat
                    // the offset account as changed.
                    if (!po.Current.OffsetEntryType.HasValue)
                    {
                        po.Current.OffsetAccountId = null;
                        po.Current.OffsetAccountNumber = null;
                        po.Current.OffsetAccountDescription = null;
                        offsetAccountIdChanged = true;
                    }

                    // Each rule clears an id only when it was not patched in this request: types 1
                    // or 2 clear TaxCodeId, type 0 clears ActivityVATId, and types 1, 2 or 3 clear
                    // the receivable/payable VAT id.
                    if (offsetEntryTypeChanged)
                    {
                        if (new List<int?> { 1, 2 }.Contains(po.Current.OffsetEntryType) && !changedFields.Contains("TaxCodeId"))
                            po.Current.TaxCodeId = null;
                        if (po.Current.OffsetEntryType == 0 && !changedFields.Contains("ActivityVATId"))
                            po.Current.ActivityVATId = null;
                        if (new List<int?> { 1, 2, 3 }.Contains(po.Current.OffsetEntryType) && !changedFields.Contains("AccountReceiveableOrPayableVATId"))
                            po.Current.AccountReceiveableOrPayableVATId = null;
                    }

                    await checkEntryTypeAndAccount(true, po.Current, company, changedFields, offsetAccountIdChanged, offsetAccountNumberChanged);
                }

                // When both sides end up as type 0, all three VAT/tax ids are cleared even if they
                // were patched. Because of the po.Changed checks below, this still triggers VAT
                // recalculation when the originals had values.
                if ((entryTypeChanged | offsetEntryTypeChanged) && po.Current.EntryType == 0 && po.Current.OffsetEntryType == 0)
                {
                    po.Current.AccountReceiveableOrPayableVATId = null;
                    po.Current.ActivityVATId = null;
                    po.Current.TaxCodeId = null;
                }

                // The test uses the original types, so a side that was type 1 or 2 and had its
                // type or account changed sets clearEqualizations. Moving from 1 to 0 sets it;
                // moving from 0 to 1 does not.
                var equalizationEntryTypes = new List<int> { 1, 2 };
                if (((entryTypeChanged | accountIdChanged | accountNumberChanged) && equalizationEntryTypes.Contains(po.Original.EntryType))
                    || ((offsetEntryTypeChanged | offsetAccountIdChanged | offsetAccountNumberChanged) && equalizationEntryTypes.Contains(po.Original.OffsetEntryType ?? 0)))
                {
                    clearEqualizations = true;
                }
            }

            // An explicitly patched TransactionType is kept. Otherwise it is derived from both
            // entry types, the currency amount and the header's default transaction type.
            if (!changedFields.Contains("TransactionType"))
            {
                if (changeTransactionType || changedFields.Contains(GetFieldNames<FinanceJournalEntry>(x => new { x.EntryType, x.OffsetEntryType, x.AmountCurrency })))
                {
                    po.Current.TransactionType = GetTransactionType(po.Current.EntryType, po.Current.OffsetEntryType, po.Current.AmountCurrency, journalHeader.DefaultTransactionType);
                }
            }

            // This clearing runs before the TaxCodeId validation below, so a cleared tax code just
            // marks VAT as changed without a lookup.
            if (po.Current.TransactionType == 3 && company.SalesTaxMethodID < 3)
            {
                if (po.Changed(x => x.TransactionType) && !changedFields.Contains("TaxCodeId"))
                    po.Current.TaxCodeId = null;
            }

            // po.Changed compares with the stored value, so this also fires when earlier steps
            // cleared ActivityVATId. A non-null id needs sales tax method 3 or higher, must exist,
            // must belong to the journal's company and must not be a manual-correction code; a
            // null id only forces VAT to be recalculated.
            if (po.Changed(x => x.ActivityVATId))
            {
                if (po.Current.ActivityVATId.HasValue)
                {
                    if (company.SalesTaxMethodID < 3)
                        throw new WorkBookServerException("The company sales tax method does not allow for setting activity vat");

                    var activityVatQuery = Db.From<ActivityVAT>();
                    activityVatQuery.Where(x => x.Id == po.Current.ActivityVATId);
                    var activityVat = await Db.SingleAsync(activityVatQuery);

                    if (activityVat == null)
                        throw new WorkBookServerException("Invalid activity vat id {0}".Fmt(po.Current.ActivityVATId));
                    if (activityVat.CompanyId != po.Current.CompanyId)
                        throw new WorkBookServerException("The activity vat code {0} belongs to a different company than the journal".Fmt(activityVat.VATCode));
                    if (activityVat.ManualCorrectionCode)
                        throw MessageException(MessageEnum.Finance_ActivityVATCodeOnlyForManualCorrection, new[] { activityVat.VATCode });
                }

                vatChanged = true;
            }

            // The receivable/payable VAT id follows the same rules as the activity VAT id, and
            // additionally rejects codes marked as vendor invoice VAT lines.
            if (po.Changed(x => x.AccountReceiveableOrPayableVATId))
            {
                if (po.Current.AccountReceiveableOrPayableVATId.HasValue)
                {
                    if (company.SalesTaxMethodID < 3)
                        throw new WorkBookServerException("The company sales tax method does not allow for setting accounts receivable/payable vat");

                    var arpVatQuery = Db.From<AccountReceiveableOrPayableVAT>();
                    arpVatQuery.Where(x => x.Id == po.Current.AccountReceiveableOrPayableVATId);
                    var arpVat = await Db.SingleAsync(arpVatQuery);

                    if (arpVat == null)
                        throw new WorkBookServerException("Invalid creditor vat id {0}".Fmt(po.Current.AccountReceiveableOrPayableVATId));
                    if (arpVat.CompanyId != po.Current.CompanyId)
                        throw new WorkBookServerException("The creditor/debtor vat code {0} belongs to a different company than the journal".Fmt(arpVat.VATCode));
                    if (arpVat.ManualCorrectionCode)
                        throw new WorkBookServerException("The creditor/debtor vat code {0} is only for manual corrections of creditor invoices".Fmt(arpVat.VATCode));
                    if (arpVat.VendorInvoiceVatLine)
                        throw new WorkBookServerException("The creditor/debtor vat code {0} is only for VAT lines on creditor invoices".Fmt(arpVat.VATCode));
                }

                vatChanged = true;
            }

            // A tax code is rejected under sales tax method 3. It must exist, use the company's
            // sales tax method and be active.
            if (po.Changed(x => x.TaxCodeId))
            {
                if (po.Current.TaxCodeId.HasValue)
                {
                    if (company.SalesTaxMethodID == 3)
                        throw new WorkBookServerException("The company sales tax method does not allow for setting sales tax code");

                    var taxCodeQuery = Db.From<SalesTaxCodeDTO>();
                    taxCodeQuery.Where(x => x.Id == po.Current.TaxCodeId);
                    var taxCode = await Db.SingleAsync(taxCodeQuery);

                    if (taxCode == null)
                        throw new WorkBookServerException("Invalid tax code id {0}".Fmt(po.Current.TaxCodeId));
                    if (taxCode.SalesTaxMethodId != company.SalesTaxMethodID)
                        throw new WorkBookServerException("The company sales tax method differs from the sales tax method of the selected tax code");
                    if (!taxCode.Active)
                        throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.Finance_SalesTaxCodeInactive), MessageEnum.Finance_SalesTaxCodeInactive);
                }

                vatChanged = true;
            }

            // A null or unknown CurrencyId fails the lookup, so the currency cannot be blanked;
            // blocked currencies are refused. A valid change refreshes the rate.
            if (changedFields.Contains("CurrencyId"))
            {
                var currencyQuery = Db.From<CurrencyDTO>();
                currencyQuery.Where(x => x.Id == po.Current.CurrencyId);
                var currency = await Db.SingleAsync(currencyQuery);

                if (currency == null)
                    throw new WorkBookServerException("Invalid currency id {0}, or currency set to blank (not allowed)".Fmt(po.Current.CurrencyId));
                if (currency.Blocked)
                    throw new WorkBookServerException("Blocked currency {0} cannot be used".Fmt(currency.IsoCode));

                currencyRateChanged = true;
            }

            // Setting an employee applies that employee's default dimensions, with the same ref
            // flag as the account defaults.
            if (po.Changed(x => x.EmployeeId) && po.Current.EmployeeId.HasValue)
            {
                var employeeDimensions = await getEmployeeDefaultDimensions(po.Current.EmployeeId.Value);
                setFinanceJournalEntryDefaultDimensions(employeeDimensions, po.Current, ref dimensionsChanged, changedFields);
            }

            // The changes are re-read here so that dimension values filled in from account or
            // employee defaults also count.
            if (po.GetChangedFields().Contains(GetFinanceJournalEntryDimensionColumnNames()))
            {
                dimensionsChanged = true;
            }

            // A patched CurrencyRate is kept as given; otherwise the rate is looked up from the
            // company currency to the entry currency at PostDate in the company's currency table.
            // Either way, the amounts are recalculated.
            if (currencyRateChanged || changedFields.Contains("CurrencyRate"))
            {
                if (!changedFields.Contains("CurrencyRate"))
                {
                    po.Current.CurrencyRate = await getCurrencyRate(company.CurrencyID, po.Current.CurrencyId, po.Current.PostDate, company.CurrencyTableID);
                }

                amountChanged = true;
                finJournalEqTmpChangeAmt = true;
            }

            if (po.Changed(x => x.VoucherNumber))
            {
                // The voucher number goes through CheckVoucherNumberRequest first; its result is
                // not used here.
                await Get(new CheckVoucherNumberRequest() { VoucherNumber = po.Current.VoucherNumber });

                FinanceSequence sequence = null;
                if (journalHeader.FinanceSequenceId.HasValue)
                {
                    sequence = await Db.SingleByIdAsync<FinanceSequence>(journalHeader.FinanceSequenceId.Value);
                }

                // The uninterrupted flag comes from the header's sequence and tells the save to
                // update that sequence.
                if (sequence != null && sequence.Uninterrupted)
                {
                    updateVoucherNumberSequence = true;
                }

                if (!string.IsNullOrWhiteSpace(po.Current.VoucherNumber))
                {
                    var isVoucherNumberUsed = false;
                    // The in-use check is made only when the Finance_generateJournalVoucher system
                    // variable is false; otherwise isVoucherNumberUsed stays false.
                    if (GetSystemVariable<bool>(SystemVariableEnum.Finance_generateJournalVoucher) == false)
                    {
                        isVoucherNumberUsed = await checkVoucherNumberUsed(po.Original.CompanyId, po.Original.JournalNumber,
                            po.Current.VoucherNumber, sequence);
                    }

                    if (isVoucherNumberUsed)
                    {
                        // temp is true only for an uninterrupted sequence where the original
                        // voucher number is not reported as used (the entry id is passed along).
                        // In that case a notification is raised and the original number is
                        // restored instead of taking the requested one.
                        var temp = (sequence?.Uninterrupted ?? false) ?
                            !await checkVoucherNumberUsed(po.Original.CompanyId, po.Original.JournalNumber,
                                po.Original.VoucherNumber, sequence, po.Current.Id)
                            : false;
                        if (temp)
                        {
                            //Trying to assign an already in-use voucher number. The uninterrupted setting does not allow this. Restore the original voucher number, and indicate the problem
                            CreateException(new WorkBookMessageException(GetMessage(MessageEnum.Finance_JournalVoucherNumberChangedLockedSequence)
                                .Replace("¤T1¤", po.Current.VoucherNumber)
                                .Replace("¤T2¤", po.Original.VoucherNumber), MessageEnum.Finance_JournalVoucherNumberChangedLockedSequence), CreateTaskErrorType.Notification, true, true);
                            po.Current.VoucherNumber = po.Original.VoucherNumber;
                        }
                        else
                        {
                            // Otherwise the next number in the sequence replaces the requested
                            // one; a blank result leaves the requested number unchanged.
                            var newVoucherNumber = await GetNewVoucherNumberInSequence(po.Original.CompanyId, po.Current.JournalNumber, po.Current.VoucherNumber);
                            if (!string.IsNullOrWhiteSpace(newVoucherNumber))
                            {
                                po.Current.VoucherNumber = newVoucherNumber;
                            } 
                        }
                    }
                }
            }

            // The VAT is computed from the gross currency amount. Methods 1 and 2 use a stored
            // procedure with the tax code, and method 3 uses a scalar SQL function with the
            // activity and receivable/payable VAT ids; any other method throws.
            if (vatChanged)
            {
                decimal? vatAmount = null;
                switch (company.SalesTaxMethodID)
                {
                    case 1:
                    case 2:
                        using (var cmd = Db.SqlProc("GetSalesTaxByGrossAmount", new
                        {
                            po.Current.TaxCodeId,
                            po.Current.PostDate,
                            po.Current.AmountCurrency,
                            po.Current.TaxCodeType,
                            company.SalesTaxMethodID,
                            CompanyId = company.Id
                        }))
                        {
                            // The output parameter is decimal(18,2), so the procedure's tax amount
                            // comes back with two decimals.
                            var taxAmountParameter = cmd.AddDecimalSqlParameter("TaxAmount", null, ParameterDirection.Output, 18, 2);
                            await cmd.ExecuteNonQueryAsync();
                            vatAmount = SqlParametersValidator.ParseDbParameter<decimal?>(taxAmountParameter, null);
                        }
                        break;
                    case 3:
                        vatAmount = await Db.ScalarAsync<decimal?>("SELECT dbo.GetVATByGrossAmount(@GrossAmount, @ActVatId, @ArpVatId, @PerDate)", new
                        {
                            GrossAmount = po.Current.AmountCurrency,
                            ActVatId = po.Current.ActivityVATId,
                            ArpVatId = po.Current.AccountReceiveableOrPayableVATId,
                            PerDate = po.Current.PostDate
                        });
                        break;
                    default:
                        throw new WorkBookServerException("Unrecognized sales tax method {0} for company {1}".Fmt(company.SalesTaxMethodID, company.Name + " (Id: " + company.Id.ToString() + ")"));
                }

                // A zero VAT is stored as null, in the same way as entry types that carry no VAT.
                if (vatAmount == 0)
                    vatAmount = null;

                po.Current.CurrencyVATAmount = vatAmount;
                amountChanged = true;
            }

            // Company amounts use a rate per 100 currency units, rounded to 2 decimals. For
            // example, 250.00 at rate 745.50 gives 250 × 745.5 / 100 = 1863.75. A missing amount
            // or rate makes the result null.
            if (amountChanged)
            {
                if (po.Current.AmountCurrency.HasValue && po.Current.CurrencyRate.HasValue)
                    po.Current.Amount = Math.Round(po.Current.AmountCurrency.Value * po.Current.CurrencyRate.Value / 100, 2);
                else
                    po.Current.Amount = null;

                if (po.Current.CurrencyVATAmount.HasValue && po.Current.CurrencyRate.HasValue)
                    po.Current.VATAmount = Math.Round(po.Current.CurrencyVATAmount.Value * po.Current.CurrencyRate.Value / 100, 2);
                else
                    po.Current.VATAmount = null;
            }

            // The save runs inside a transaction and receives the flags collected above.
            await CreateTransactionAsync(() => savePatchedFinanceJournalEntry(po, autoEqualization, dimensionsChanged, finJournalEqTmpChangeAmt, updateVoucherNumberSequence, clearEqualizations));

            // The row is read again by Id, so the caller gets what was stored rather than
            // po.Current.
            var finJournalEntry = await Db.SingleByIdAsync<FinanceJournalEntry>(po.Current.Id);

            return finJournalEntry;
        }
		#endregion
    }
}
