/*
 * Patches one creditor invoice detail line and routes batched detail posts. The single-line patch
 * works in stages: it loads the row into a patch object that keeps both the edited Object and the
 * untouched Original, copies the request's changed fields onto Object, and recomputes currency,
 * VAT and unit-price figures from whichever field changed. It then resolves tax codes, saves the
 * line, writes correction log entries and refreshes the invoice totals. Most recalculation steps
 * compare Object against Original, so the pre-patch snapshot must be taken before any change is
 * copied in. PostAsync loops over a batch and sends each request either through the patch path or
 * through PostPatchAsync, depending on whether it carries action parameters.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.CreditorInvoices;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Logic.Logging;
using WorkBook.FinanceAdministration.Logic.Settings;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Log;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Preview;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Voucher;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Voucher.CreateJournalizeFromVouchier;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Vats;
using WorkBook.Shared.ServiceModel.DTO.General.ToModuleLinks;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Report.Responses.Pdf;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Companies;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SystemValues;
using WorkBook.Utility.Abstractions;
using WorkBook.Utility.Aspects;

using FinanceSettingsLogic = WorkBook.FinanceAdministration.Logic.Settings.SettingsLogic;
namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    public partial class CreditorInvoiceService : WorkBookService
    {

        /// <summary>
        /// Builds the list of detail column names that belong to a line type. With exclude set, it
        /// returns the complement against every value in the dimension column dictionary instead. A
        /// null lineType selects all columns, so null with exclude true yields an empty list.
        /// </summary>
        private async Task<List<string>> GetDimensionColumnsForLineTypeAsync(int? lineType, bool exclude)
        {
            var dimensionColumns = GetCreditorInvoiceDetailDimensionColumnsDictionary();
            // The complement for exclude mode is taken against this full list. A name produced by
            // the id switch below that is not in the dictionary has no effect on Except.
            var allColumns = dimensionColumns.Select(col => col.Value).ToList();
            var columns = new List<string>();

            if (!lineType.HasValue)
            {
                columns = allColumns;
            }
            else
            {
                // Validation runs before the int is cast to the enum. The switch default still
                // throws for any enum value that has no case.
                this.CheckIfLineTypeIsValidEnumValue(lineType);

                var skipLookup = false;
                // Selects the ids of active dimensions that are joined to their structure by Id
                // and have a VendInvDtl reference column. The line-type filter is added to this
                // query below.
                var dimensionQuery = this.Db.From<DimensionStructure>();
                dimensionQuery.Join<Dimension>((ds, d) => ds.Id == d.Id);
                dimensionQuery.Where(x => x.ReferenceColumnVendInvDtl != null);
                dimensionQuery.Where<Dimension>(x => x.Active == true);
                dimensionQuery.Select(x => x.Id);

                // Project lines keep dimensions that are flagged for project entry, or whose
                // structure marks project entry as not optional. Operating lines need both the
                // operating entry flag and an optional structure. TimeRecorded and PurchaseOrder
                // lines run no query, so columns stays empty; with exclude set, that returns every
                // column.
                switch ((CreditorInvoiceDetailLineType)lineType.Value)
                {
                    case CreditorInvoiceDetailLineType.Project:
                        dimensionQuery.Where<Dimension, DimensionStructure>((d, ds) => d.CreditorInvoiceProjectEntry == true || ds.CreditorInvoiceProjectEntryOptional == false);
                        break;
                    case CreditorInvoiceDetailLineType.Operating:
                        dimensionQuery.Where<Dimension, DimensionStructure>((d, ds) => d.CreditorInvoiceOperatingEntry == true && ds.CreditorInvoiceOperatingEntryOptional == true);
                        break;
                    case CreditorInvoiceDetailLineType.TimeRecorded:
                    case CreditorInvoiceDetailLineType.PurchaseOrder:
                        skipLookup = true;
                        break;
                    default:
                        throw new WorkBookServerException($"Unexpected line type {lineType.Value} encountered");
                }

                if (!skipLookup)
                {
                    // Runs only for Project and Operating lines. Each returned dimension id is
                    // turned into a detail column name.
                    var dimensionIds = await this.Db.ColumnAsync<int>(dimensionQuery);

                    foreach (var dimensionId in dimensionIds)
                    {
                        // Ids 1 to 10 map to Dim1 to Dim10, and the listed ids above 10 map to
                        // named id columns, for example 11 to JobId and 23 to EmployeeId. An
                        // active dimension whose id has no arm here, such as 16, throws and makes
                        // the whole lookup for that line type fail.
                        columns.Add(dimensionId switch
                        {
                            1 => "Dim1",
                            2 => "Dim2",
                            3 => "Dim3",
                            4 => "Dim4",
                            5 => "Dim5",
                            6 => "Dim6",
                            7 => "Dim7",
                            8 => "Dim8",
                            9 => "Dim9",
                            10 => "Dim10",
                            11 => "JobId",
                            12 => "DivisionId",
                            13 => "DepartmentId",
                            14 => "ProductId",
                            15 => "CustomerId",
                            17 => "JobTypeId",
                            18 => "PlatformId",
                            23 => "EmployeeId",
                            24 => "CountryId",
                            25 => "RegionId",
                            26 => "QualityLevelId",
                            27 => "CustomerSegmentId",
                            28 => "CustomerGroupId",
                            32 => "ProfitCenterId",
                            33 => "PracticeAreaId",
                            34 => "ConsultingCenterId",
                            35 => "TechnologyId",
                            _ => throw new WorkBookServerException($"Unhandled dimension {dimensionId}")
                        });
                    }
                }
            }

            // For example, if Operating yields ["Dim1", "JobId"], exclude returns every other
            // dictionary value, in dictionary order.
            if (exclude)
                columns = allColumns.Except(columns).ToList();

            return columns;
        }

        /// <summary>
        /// Reads the most recent non-null NewValue logged for the VendInvDtl.ArpVatId column of one
        /// voucher. Rows are ordered by LogDate descending, and ScalarAsync takes the first value.
        /// The result is null when no row exists or the text is not an integer: "42" gives 42, and
        /// "abc" gives null.
        /// </summary>
        private async Task<int?> GetLatestLoggedArpVatIdAsync(int companyId, string voucherNumber)
        {
            var query = this.Db.From<CreditorInvoiceLog>()
                .Where(x => x.CompanyId == companyId && x.VoucherNumber == voucherNumber && x.TableName == "VendInvDtl" && x.ColumnName == "ArpVatId" && x.NewValue != null)
                .OrderByDescending(x => x.LogDate)
                .Select(x => x.NewValue);

            var value = await this.Db.ScalarAsync<string>(query);

            if (!string.IsNullOrEmpty(value) && int.TryParse(value, out var arpVatId))
                return arpVatId;

            return null;
        }

        /// <summary>
        /// Delegates the expense account choice to the database function dbo.GetVouchExpAccId,
        /// passing the ids and the flag as named parameters. A NULL from the function comes back as
        /// a null int?.
        /// </summary>
        private async Task<int?> GetVoucherExpenseAccountIdAsync(int companyId, int? creditorId, int? jobId, int? activityId, int? accountId, bool fieldActivityId)
        {
            return await this.Db.SqlScalarAsync<int?>(
                "SELECT dbo.GetVouchExpAccId(@CompId, @VendId, @JobId, @Aid, @OrgAccId, @FieldAID)",
                new { CompId = companyId, VendId = creditorId, JobId = jobId, Aid = activityId, OrgAccId = accountId, FieldAID = fieldActivityId });
        }

        /// <summary>
        /// Applies one detail patch end to end: load, copy changes, recalculate amounts, validate,
        /// resolve tax, save, log, and refresh invoice totals. It returns the account-fixed copy of
        /// the line with the parent invoice's current DataVersionNo.
        /// </summary>
        public async Task<CreditorInvoiceDetail?> Any(CreditorInvoiceDetailPatchInternalRequest request)
        {
            // Object receives the edits, while Original keeps the loaded values. Every later "has
            // it changed" test compares the two.
            IPatchDataObject<CreditorInvoiceDetail> detail;

            // The exclude and whitelist cases both build the patch object with only LineType and
            // AccountId as valid column names. Any other request builds it without a column list.
            if (request.HasExclude())
            {
                var validColumnNames = new List<string>() { "LineType", "AccountId" };
                detail = await Task.Run(() => this.Db.Select<CreditorInvoiceDetail>(x => x.Where(y => y.Id == request.Data!.Id)).CreatePatchObject(validColumnNames));
            }
            else if (request.HasWhitelist())
            {
                var validColumnNames = new List<string>() { "LineType", "AccountId" };
                detail = await Task.Run(() => this.Db.Select<CreditorInvoiceDetail>(x => x.Where(y => y.Id == request.Data!.Id)).CreatePatchObject(validColumnNames));
            }
            else
            {
                detail = await Task.Run(() => this.Db.Select<CreditorInvoiceDetail>(x => x.Where(y => y.Id == request.Data!.Id)).CreatePatchObject());
            }

            // Captured before CopyChangedPropertiesToObject overwrites them. They are compared
            // near the end to decide whether to add a Created general log entry.
            var oldLineType = detail.Object.LineType;
            var oldAccountId = detail.Object.AccountId;

            // Taken from the unmodified object, so the entries hold pre-patch values. After
            // saving, each entry's NewValue is filled from CurrentValue, and these entries feed
            // the change log.
            var originalColumns = this.GetOrignalColumnsWithData(ta: detail.Object);

            var invoiceHasBeenCorrected = false;
            // Only invoices past their first log version can carry corrections. For version 1,
            // invoiceHasBeenCorrected stays false without a query. Otherwise every log row of the
            // voucher is loaded, and any row with CorrectionMade true marks the invoice as
            // corrected.
            if (detail.Object.LogVersion > 1)
            {
                var correctionLogEntries = this.Db
                    .Select<CreditorInvoiceLog>(x => x
                                                     .Where(y => y.CompanyId == detail.Object.CompanyId &&
                                                                 y.VoucherNumber == detail.Object.VoucherNumber));
                invoiceHasBeenCorrected = correctionLogEntries.Any(x => x.CorrectionMade == true);
            }


            // From here on, Object holds the requested values and Original still holds the stored
            // ones.
            detail.CopyChangedPropertiesToObject(request);

            // Account numbers are fixed on a one-element array holding the patched line. The
            // single item returned is what this method returns at the end.
            var fixedDetail = await Task.Run(() => this.FixVoucherDetailAccountNumbers([detail.Object]));
            var company = await this.CompanyService.Any(new CompanyRequest());

            #region Update department based on account budget configuration
            // When the account changes and the company's creditor budget option is None, the
            // department is reset. It takes the VAT department setting if one exists, otherwise
            // the constant default department.
            if (detail.Object.AccountId != oldAccountId &&
                company!.DefaultAccountBudgetOptionCreditor == AmountAccountIntegration.None)
            {
                var vatDepartmentSetting = await this.SettingsLogic.GetAsync<VatDepartmentSetting>();
                detail.Object.DepartmentId = vatDepartmentSetting?.VatDepartmentId ?? WorkBook.Shared.Constants.Setting.Creditor.DefaultAccountBudgetDepartmentId;
            }
            #endregion

            #region When a change is made to the charging of currencies, the related amounts should be updated along with a new exchange rate.
            // Set only by the VATCurrencyAmount, AmountCurrency and AmountVATCurrency cases. It
            // stops the VAT block below from subtracting VAT again from transaction and
            // other-currency amounts that were just set here.
            var currenciesHaveChanged = false;

            // Runs only when the pre-invoice currency differs from the company default currency.
            // Otherwise ChangedField is ignored in this step.
            if (company!.PreInvoiceCurrencyId != company!.DefaultCurrencyId)
            {
                // ChangedField names the single field the client edited. Each case copies that
                // value from the request and derives its counterpart with CalcCurrencyConversion.
                switch (request.ChangedField)
                {
                    // When a positive standard amount exists, the transaction amount is recomputed
                    // from it with the new CurrencyAmount. Otherwise the standard amount is
                    // derived from the existing CurrencyRecordAmount. That branch needs
                    // CurrencyRecordAmount and CurrencyAmount to be non-null, because .Value on a
                    // null throws InvalidOperationException.
                    case "CurrencyAmount":
                        detail.Object.CurrencyAmount = request.CurrencyAmount;

                        if (detail.Object.StandardCurrencyRecordAmount.HasValue && detail.Object.StandardCurrencyRecordAmount > 0)
                        {
                            var currencyConversion = this.CalcCurrencyConversion(detail.Object.StandardCurrencyRecordAmount!.Value, detail.Object.CurrencyAmount!.Value);
                            detail.Object.CurrencyRecordAmount = currencyConversion.Amount;
                        }
                        else
                        {
                            var currencyConversion = this.CalcCurrencyConversion(detail.Object.CurrencyRecordAmount!.Value, detail.Object.CurrencyAmount!.Value);
                            detail.Object.StandardCurrencyRecordAmount = currencyConversion.BaseAmountTransactionCurrency;
                        }
                        break;
                    // Same pattern as the CurrencyAmount case, for the other-currency pair.
                    // OtherCurrencyAmount is converted against the standard or the record amount
                    // of that pair.
                    case "AmountChargeCurrency":
                        detail.Object.OtherCurrencyAmount = request.OtherCurrencyAmount;

                        if (detail.Object.StandardOtherCurrencyRecordAmount.HasValue && detail.Object.StandardOtherCurrencyRecordAmount > 0)
                        {
                            var currencyConversion = this.CalcCurrencyConversion(detail.Object.StandardOtherCurrencyRecordAmount!.Value, detail.Object.OtherCurrencyAmount!.Value);
                            detail.Object.OtherCurrencyRecordAmount = currencyConversion.Amount;
                        }
                        else
                        {
                            var currencyConversion = this.CalcCurrencyConversion(detail.Object.OtherCurrencyRecordAmount!.Value, detail.Object.OtherCurrencyAmount!.Value);
                            detail.Object.StandardOtherCurrencyRecordAmount = currencyConversion.BaseAmountTransactionCurrency;
                        }
                        break;
                    // When the line currency differs from the company default, the new VAT value
                    // is mirrored into VATOtherCurrencyAmount and OtherCurrencyVATAmount is
                    // converted. In the same currency, the roles swap. Both paths call .Value on
                    // the new VAT amount and on the matching standard VAT amount.
                    case "VATCurrencyAmount":
                        detail.Object.VATCurrencyAmount = request.VATCurrencyAmount;

                        if (detail.Object.CurrencyId != company!.DefaultCurrencyId)
                        {
                            detail.Object.VATOtherCurrencyAmount = detail.Object.VATCurrencyAmount;

                            var currencyAmount = this.CalcCurrencyConversion(detail.Object.StandardVATOtherCurrencyAmount!.Value, detail.Object.VATCurrencyAmount!.Value);
                            detail.Object.OtherCurrencyVATAmount = currencyAmount.Amount;
                        }
                        else
                        {
                            detail.Object.OtherCurrencyVATAmount = detail.Object.VATCurrencyAmount;

                            var currencyAmount = this.CalcCurrencyConversion(detail.Object.StandardOtherCurrencyVATAmount!.Value, detail.Object.VATCurrencyAmount!.Value);
                            detail.Object.VATOtherCurrencyAmount = currencyAmount.Amount;
                        }

                        if (detail.Object.VATCurrencyAmount is null)
                        {
                            detail.Object.VATCurrencyAmount = this.VATCurrencyAmount;
                        }

                        currenciesHaveChanged = true;
                        break;
                    // The edited transaction amount becomes CurrencyRecordAmount, and the standard
                    // amount is derived back from it using CurrencyAmount.
                    case "AmountCurrency":
                        detail.Object.CurrencyRecordAmount = request.AmountCurrency;

                        var currencyConv = this.CalcCurrencyConversion(detail.Object.CurrencyRecordAmount!.Value, detail.Object.CurrencyAmount!.Value);
                        detail.Object.StandardCurrencyRecordAmount = currencyConv.BaseAmountTransactionCurrency;

                        currenciesHaveChanged = true;
                        break;
                    // The edited VAT in the other currency is stored, and OtherCurrencyVATAmount
                    // is converted from the standard VAT other-currency amount.
                    case "AmountVATCurrency":
                        detail.Object.VATOtherCurrencyAmount = request.VATOtherCurrencyAmount;

                        var currencyAmountVAT = this.CalcCurrencyConversion(detail.Object.StandardVATOtherCurrencyAmount!.Value, detail.Object.VATOtherCurrencyAmount!.Value);
                        detail.Object.OtherCurrencyVATAmount = currencyAmountVAT.Amount;

                        currenciesHaveChanged = true;
                        break;
                }
            }
            #endregion

            // Runs only when the client marks VAT data as received. CreatePatchTaxAsync computes
            // the VAT amounts from the request data, the norm fields and the company's tax
            // calculation method.
            if (request.HasField("FieldVatDataReceived"))
            {
                var vatData = await this.CreatePatchTaxAsync(request.Data!, request.NormFields, company!.DefaultTaxCalcMethod);

                #region Vat
                // With TaxCalcMethod.None the whole net-amount adjustment is skipped, and the
                // amounts stay as patched.
                if (company.DefaultTaxCalcMethod != TaxCalcMethod.None)
                {
                    decimal? newAmount;
                    decimal? newCurrencyAmount;
                    decimal? newOtherCurrencyAmount;

                    // In the same-currency case the gross base is CreditRecordAmount; otherwise it
                    // is StandardCurrencyRecordAmount. For example, 125 minus VAT 25 gives
                    // newAmount 100. In the different-currency case the VAT figures are subtracted
                    // cross-wise: VATOtherCurrencyAmount from CurrencyRecordAmount, and
                    // VATCurrencyAmount from OtherCurrencyRecordAmount.
                    switch (company.PreInvoiceCurrencyId == company.DefaultCurrencyId)
                    {
                        case true:
                            newAmount = detail.Object.CreditRecordAmount - vatData.VATAmount;
                            // After a currency edit, newAmount is still computed and applied, but
                            // the transaction and other-currency amounts keep the values set by
                            // the currency switch.
                            if (currenciesHaveChanged)
                                break;

                            newCurrencyAmount = detail.Object.CurrencyRecordAmount - vatData.VATCurrencyAmount;
                            newOtherCurrencyAmount = detail.Object.OtherCurrencyRecordAmount - vatData.VATOtherCurrencyAmount;

                            detail.Object.CurrencyRecordAmount = newCurrencyAmount;
                            detail.Object.OtherCurrencyRecordAmount = newOtherCurrencyAmount;
                            break;
                        case false:
                            newAmount = detail.Object.StandardCurrencyRecordAmount - vatData.VATAmount;
                            if (currenciesHaveChanged)
                                break;

                            newCurrencyAmount = detail.Object.CurrencyRecordAmount - vatData.VATOtherCurrencyAmount;
                            newOtherCurrencyAmount = detail.Object.OtherCurrencyRecordAmount - vatData.VATCurrencyAmount;

                            detail.Object.CurrencyRecordAmount = newCurrencyAmount;
                            detail.Object.OtherCurrencyRecordAmount = newOtherCurrencyAmount;
                            break;
                    }

                    // The unit price is recalculated only for a positive quantity. For example,
                    // net 100 over quantity 4 goes to CalculateUnitPriceFromAmount. newAmount must
                    // be non-null here, or .Value throws.
                    if (detail.Object.CreditRecordQuantity.HasValue && detail.Object.CreditRecordQuantity > 0)
                    {
                        var unitPrice = this.CalculateUnitPriceFromAmount(newAmount!.Value, detail.Object.CreditRecordQuantity!.Value);
                        detail.Object.StandardUnitPrice = unitPrice;
                    }

                    // Writing the net amount makes Object differ from Original, which can trigger
                    // the standard-amount block that follows.
                    detail.Object.StandardCurrencyRecordAmount = newAmount;
                }
                #endregion
            }

            #region Update when there has been a change made to the amount
            // When a standard amount changed and both original standard amounts had values, the
            // transaction and other-currency amounts are recomputed from the standard amounts.
            // Lines stored without standard amounts skip this block.
            if ((detail.Object.StandardCurrencyRecordAmount != detail.Original!.StandardCurrencyRecordAmount || detail.Object.StandardOtherCurrencyRecordAmount != detail.Original!.StandardOtherCurrencyRecordAmount) &&
                detail.Original!.StandardCurrencyRecordAmount.HasValue && detail.Original!.StandardOtherCurrencyRecordAmount.HasValue)
            {
                var currencyConversion = this.CalcCurrencyConversion(detail.Object.StandardCurrencyRecordAmount!.Value, detail.Object.CurrencyAmount!.Value);
                detail.Object.CurrencyRecordAmount = currencyConversion.Amount;

                var currencyAmount = this.CalcCurrencyConversion(detail.Object.StandardOtherCurrencyRecordAmount!.Value, detail.Object.OtherCurrencyAmount!.Value);
                detail.Object.OtherCurrencyRecordAmount = currencyAmount.Amount;
            }
            #endregion

            #region Update when there has been a change made to the amount for the transaction currency
            // Runs after the block above, so amounts that block just rewrote can trigger it too.
            // The standard amounts are then derived back from the transaction amounts with the
            // same rates. It has the same guard on the original standard amounts.
            if ((detail.Object.CurrencyRecordAmount != detail.Original!.CurrencyRecordAmount || detail.Object.OtherCurrencyRecordAmount != detail.Original!.OtherCurrencyRecordAmount) &&
                detail.Original!.StandardCurrencyRecordAmount.HasValue && detail.Original!.StandardOtherCurrencyRecordAmount.HasValue)
            {
                var amount = this.CalcCurrencyConversion(detail.Object.CurrencyRecordAmount!.Value, detail.Object.CurrencyAmount!.Value);
                detail.Object.StandardCurrencyRecordAmount = amount.BaseAmountTransactionCurrency;

                var amountOtherCurrency = this.CalcCurrencyConversion(detail.Object.OtherCurrencyRecordAmount!.Value, detail.Object.OtherCurrencyAmount!.Value);
                detail.Object.StandardOtherCurrencyRecordAmount = amountOtherCurrency.BaseAmountTransactionCurrency;
            }
            #endregion

            #region Update CurrencyRecordAmount (Amount in the Transaction Currency (Invoice Currency) | MOMS i faktura valuta) when there has been a change made to the VAT amount (CreditVATTransCurrncy in V3, VATCurrencyAmount in V14)
            // Also update OtherCurrencyVATAmount, OtherCurrencyRecordAmount = Amount in Currency2(GT2 - Supplier Currency)
            if (detail.Object.VATCurrencyAmount != detail.Original!.VATCurrencyAmount && detail.Original!.StandardCurrencyRecordAmount.HasValue && detail.Original!.StandardOtherCurrencyRecordAmount.HasValue)
            {
                // The new VAT is added to the original standard amount, not the current one. For
                // example, original standard 100 and new VAT 25 give CurrencyRecordAmount 125. The
                // else branch adds VATOtherCurrencyAmount instead and converts the VAT amounts the
                // other way round.
                if (detail.Object.CurrencyId == company!.DefaultCurrencyId)
                {
                    // Same currency
                    detail.Object.CurrencyRecordAmount = detail.Original!.StandardCurrencyRecordAmount.Value + detail.Object.VATCurrencyAmount;
                    detail.Object.OtherCurrencyRecordAmount = detail.Original!.StandardOtherCurrencyRecordAmount.Value + detail.Object.VATCurrencyAmount;
                    // Update OtherCurrencyVATAmount  and VATOtherCurrencyAmount
                    detail.Object.OtherCurrencyVATAmount = detail.Object.VATCurrencyAmount;
                    detail.Object.VATOtherCurrencyAmount = this.CalcCurrencyConversion(detail.Object.StandardVATOtherCurrencyAmount!.Value, detail.Object.VATCurrencyAmount!.Value).Amount;
                }
                else
                {
                    // Different currency
                    detail.Object.CurrencyRecordAmount = detail.Original!.StandardCurrencyRecordAmount.Value + detail.Object.VATOtherCurrencyAmount;
                    detail.Object.OtherCurrencyRecordAmount = detail.Original!.StandardOtherCurrencyRecordAmount.Value + detail.Object.VATOtherCurrencyAmount;
                    // Update OtherCurrencyVATAmount  and VATOtherCurrencyAmount
                    detail.Object.OtherCurrencyVATAmount = this.CalcCurrencyConversion(detail.Object.StandardOtherCurrencyVATAmount!.Value, detail.Object.VATCurrencyAmount!.Value).Amount;
                    detail.Object.VATOtherCurrencyAmount = detail.Object.VATCurrencyAmount;
                }
            }
            #endregion

            #region When the line type is TimeRecorded
            // A time-recorded line's account must be one of the accounts configured for its
            // activity in ActivityUserType. Otherwise the request throws before anything is saved.
            // An activity with no configured rows always fails this check.
            if (detail.Object.LineType == CreditorInvoiceDetailLineType.TimeRecorded)
            {
                var validAccounts = this.Db.Column<int>(this.Db.From<ActivityUserType>()
                    .Where(x => x.ActivityId == detail.Object.ActivityId)
                    .Select(x => x.AccountId));

                var checkAccounts = validAccounts.Any(x => x == detail.Object.AccountId);

                if (!checkAccounts)
                    throw new WorkBookServerException("Activity has different offset account. In case of multiple Activities with different accounts, please uncheck 'In one voucherentry'");
            }

            #endregion

            // The tax code comes from the current VATId, so VATId must be set or .Value throws.
            // The taxes list starts with this code and is replaced only when a new account
            // supplies its own tax.
            var taxCode = await this.TaxLogic.GetByVatIdAsync(detail.Object.VATId!.Value, false, (null, detail.Object.Id));
            var taxes = new List<ITax>() { taxCode! };

            // On an account change, VATId is first reset to 0. It is replaced only when the
            // account exists, has a VAT id, and that VAT maps to a tax with a company tax group.
            // Unit prices are cleared on every account change so they are recomputed later.
            if (detail.HasPropertyChanged(x => x.AccountId))
            {
                if (detail.Object.AccountId.HasValue)
                {
                    var account = await this.AccountLogic.GetAccountAsync(detail.Object.AccountId.Value, detail.Object.CompanyId);

                    detail.Object.VATId = 0; //Currently reset VATId and we might have TaxId already

                    if (account is not null)
                    {
                        if (account.VATId.HasValue)
                        {
                            var taxByVat = await this.TaxLogic.GetByVatIdAsync(account.VATId.Value, false, (null, detail.Object.Id));

                            if (taxByVat is not null && taxByVat.CompanyTaxGroupId.HasValue)
                            {
                                // The new tax is calculated from the tax group of the account's
                                // VAT tax. Its TaxIdentId becomes the line's VATId, and the
                                // account's tax replaces the taxes list.
                                var newTax = await CalculateNewTax(taxByVat.TaxIdentCompanyTaxGroupId!.Value, company.DefaultTaxCalcMethod, taxByVat);
                                detail.Object.VATId = newTax.TaxIdentId;

                                if (detail.Object.VATId.HasValue && taxCode is null || taxCode!.TaxIdentId != detail.Object.VATId.Value)
                                    taxCode = await this.TaxLogic.GetVatCodeByIdAsync(detail.Object.VATId.Value);

                                taxes = [taxByVat];
                            }
                        }
                    }
                }

                detail.Object.StandardUnitPrice = null;
                detail.Object.UnitPrice = null;
            }
            else if (detail.HasPropertyChanged(x => x.DepartmentId))
            {
                detail.Object.TaxId = null;
            }

            // Computes the taxes for the chosen list using the company method and the request's
            // norm fields. Only the first result is used below.
            var calculatedTax = await this.TaxLogic.CalculateAsync(taxes, company.DefaultTaxCalcMethod, default, normFields: request.NormFields);

            // TaxId is written to both Object and Original, so the saved pair show no TaxId
            // difference for this assignment. A null first result clears both.
            if (request.HasField(nameof(CreditorInvoiceDetail.VATId)))
            {
                var tax = calculatedTax.FirstOrDefault();

                detail.Object.TaxId = tax?.Id;
                detail.Original!.TaxId = tax?.Id;
            }

            // Finds the declaration with the given name under the line's VATId. SingleOrDefault
            // yields 0 when none matches and throws when more than one does. The previous id is
            // kept in OldTaxValueDeclarationId.
            if (request.HasField("NewTaxValueDeclaration") && request.HasNormField("taxvaluedeclaration"))
            {
                var newValue = request.GetNormField("taxvaluedeclaration");
                var newTaxValueDeclId = this.Db.Column<int>(this.Db.From<TaxValueDeclaration>()
                    .Where(x => x.TaxIdentId == detail.Object.VATId && x.Name == newValue)
                    .Select(x => x.Id)).SingleOrDefault();

                detail.Object.TaxValueDeclarationId = newTaxValueDeclId;
                detail.Object.OldTaxValueDeclarationId = detail.Original!.TaxValueDeclarationId;
            }

            detail.ClearModifiedColumns();

            // The line is saved with its original values before task and budget registration runs
            // on the saved object.
            await this.SaveDetailAsync(detail.Object, detail.Original!);

            await this.HandleTaskAndBudgetRegistration(detail.Object);

            // Each captured column now records its current value as the new value for the log.
            foreach (var column in originalColumns)
            {
                column.NewValue = column.CurrentValue;
            }

            // ArpVatId and ArpVatTransDate are logged as a pair whichever of the two changed, and
            // VATId is logged as NoCorrection. A tax value declaration change is logged as a
            // correction on "Value", with an empty string when there is no value.
            switch (request.ChangedField)
            {
                case "VATId":
                    originalColumns.Add(new LogPropertyInformation() { ColumnName = "VATId", LogType = (int)WorkBook.Shared.Constants.CreditorInvoiceLogType.NoCorrection });
                    break;
                case "ArpVatTransDate":
                case "ArpVatId":
                    originalColumns.Add(new LogPropertyInformation() { ColumnName = "ArpVatId", LogType = (int)WorkBook.Shared.Constants.CreditorInvoiceLogType.NoCorrection });
                    originalColumns.Add(new LogPropertyInformation() { ColumnName = "ArpVatTransDate", LogType = (int)WorkBook.Shared.Constants.CreditorInvoiceLogType.NoCorrection });
                    break;
                case "NewTaxValueDeclaration":
                    originalColumns.Add(new LogPropertyInformation() { ColumnName = "Value", NewValue = detail.Object.NewTaxValueDeclaration?.ToString() ?? string.Empty, LogType = (int)WorkBook.Shared.Constants.CreditorInvoiceLogType.Correction });
                    break;
            }

            // Quantity is logged only when it really differs from the stored value.
            if (request.HasField("LineCreditRecordQuantity") && detail.Object.CreditRecordQuantity != detail.Original.CreditRecordQuantity)
                originalColumns.Add(new LogPropertyInformation() { ColumnName = "CreditRecordQuantity", NewValue = detail.Object.CreditRecordQuantity?.ToString(), LogType = (int)WorkBook.Shared.Constants.CreditorInvoiceLogType.Correction });

            if (request.HasField("StandardPrice") && detail.Object.StandardUnitPrice != detail.Original.StandardUnitPrice)
                originalColumns.Add(new LogPropertyInformation() { ColumnName = "StandardUnitPrice", NewValue = detail.Object.UnitPrice?.ToString(), LogType = (int)WorkBook.Shared.Constants.CreditorInvoiceLogType.Correction });

            // Amount entries are written as "value|0". For example, CreditRecordAmount 125.50
            // gives "125.50|0", and a null amount gives "|0".
            if (request.HasField("Amount"))
                originalColumns.Add(new LogPropertyInformation() { ColumnName = "Amount", NewValue = $"{detail.Object.CreditRecordAmount?.ToString()}|0", LogType = (int)WorkBook.Shared.Constants.CreditorInvoiceLogType.Correction });

            if (request.HasField("AmountCurrency"))
                originalColumns.Add(new LogPropertyInformation() { ColumnName = "AmountCurrency", NewValue = $"{detail.Object.CurrencyRecordAmount?.ToString()}|0", LogType = (int)WorkBook.Shared.Constants.CreditorInvoiceLogType.Correction });

            if (request.HasField("AmountChargeCurrency"))
                originalColumns.Add(new LogPropertyInformation() { ColumnName = "AmountChargeCurrency", NewValue = $"{detail.Object.OtherCurrencyRecordAmount?.ToString()}|0", LogType = (int)WorkBook.Shared.Constants.CreditorInvoiceLogType.Correction });

            if (request.HasField("AmountCharged"))
                originalColumns.Add(new LogPropertyInformation() { ColumnName = "AmountCharged", NewValue = $"{detail.Object.StandardCurrencyRecordAmount?.ToString()}|0", LogType = (int)WorkBook.Shared.Constants.CreditorInvoiceLogType.Correction });

            if (request.HasField("AmountVAT"))
                originalColumns.Add(new LogPropertyInformation() { ColumnName = "AmountVAT", NewValue = $"{detail.Object.VATAmount?.ToString()}|0", LogType = (int)WorkBook.Shared.Constants.CreditorInvoiceLogType.Correction });

            if (request.HasField("AmountVATCurrency"))
                originalColumns.Add(new LogPropertyInformation() { ColumnName = "AmountVATCurrency", NewValue = $"{detail.Object.VATCurrencyAmount?.ToString()}|0", LogType = (int)WorkBook.Shared.Constants.CreditorInvoiceLogType.Correction });

            if (request.HasField("AmountVATCurrencyExchange"))
                originalColumns.Add(new LogPropertyInformation() { ColumnName = "AmountVATCurrencyExchange", NewValue = $"{detail.Object.VATOtherCurrencyAmount?.ToString()}|0", LogType = (int)WorkBook.Shared.Constants.CreditorInvoiceLogType.Correction });

            if (request.HasField("AmountVATCharged"))
                originalColumns.Add(new LogPropertyInformation() { ColumnName = "AmountVATCharged", NewValue = $"{detail.Object.StandardVATOtherCurrencyAmount?.ToString()}|0", LogType = (int)WorkBook.Shared.Constants.CreditorInvoiceLogType.Correction });

            bool itemExcist;
            int correctionCounter;

            correctionCounter = 1;
            itemExcist = false;

            // Column headers for the log are keyed by the upper camel-case property name.
            var visibleColumns = this.CreateModuleOptions<CreditorInvoiceLogColumnHeaders>();

            // This branch covers lines that are not time-recorded and have something to log. They
            // are logged with the real correction flag, and the save happens only after logging
            // succeeds. A logging error throws before SaveChangesToDetailsAsync, and warnings
            // become response notifications.
            if (originalColumns.Any() && (!invoiceHasBeenCorrected || !itemExcist) && detail.Object.LineType != CreditorInvoiceDetailLineType.TimeRecorded)
            {
                var logs = await this.DatabaseLogger.LogChangesAsync
                (
                    items: originalColumns,
                    voucherNumber: detail.Object.VoucherNumber,
                    companyId: detail.Object.CompanyId,
                    logVersion: detail.Object.LogVersion,
                    invoiceHasBeenCorrected: invoiceHasBeenCorrected,
                    invoiceDetailData: detail.Object,
                    taxes: taxes,
                    normFields: request.NormFields,
                    userId: this.UserIdentity.UserId,
                    correctionCounter: correctionCounter,
                    columnHeaders: visibleColumns.ToDictionary(x => x.PropertyName!.ToUpperCamelCase(), x => x.Header),
                    excludeCorrectionFromData: true
                );

                if (logs.HasError())
                    throw new WorkBookException(logs.GetFirstError().ToFormattedString());

                if (logs.HasWarnings(out var warnings))
                    this.Response.AddNotifications(warnings);

                await this.SaveChangesToDetailsAsync(request, detail);

                // The general log status records Updated with the log version returned for this
                // voucher.
                await this.AddCreditorInvoiceLogsToGeneralLogStatus(
                    voucherNumber: detail.Object.VoucherNumber,
                    moduleLink: new(BusinessModuleLink.FinanceAdministration, BusinessModuleItemLink.FinanceAdministration.CreditorInvoices.Detail, detail.Object.VoucherNumber),
                    logDetailsId: detail.Object.CompanyId,
                    status: GeneralLogStatus.Updated,
                    logVersion: logs.Data![detail.Object.VoucherNumber].LogVersion);
            }
            else if (detail.Object.LineType == CreditorInvoiceDetailLineType.TimeRecorded)
            {
                if (!originalColumns.Any())
                {
                    await this.SaveChangesToDetailsAsync(request, detail);
                }
                else
                {
                    var logs = await this.DatabaseLogger.LogChangesAsync
                    (
                        items: originalColumns,
                        voucherNumber: detail.Object.VoucherNumber,
                        companyId: detail.Object.CompanyId,
                        logVersion: detail.Object.LogVersion,
                        invoiceHasBeenCorrected: true,
                        invoiceDetailData: detail.Object,
                        taxes: taxes,
                        normFields: request.NormFields,
                        userId: this.UserIdentity.UserId,
                        correctionCounter: correctionCounter,
                        columnHeaders: visibleColumns.ToDictionary(x => x.PropertyName!.ToUpperCamelCase(), x => x.Header),
                        excludeCorrectionFromData: true
                    );

                    if (logs.HasError())
                        throw new WorkBookException(logs.GetFirstError().ToFormattedString());

                    if (logs.HasWarnings(out var warnings))
                        this.Response.AddNotifications(warnings);

                    await this.SaveChangesToDetailsAsync(request, detail);

                    await this.AddCreditorInvoiceLogsToGeneralLogStatus(
                        voucherNumber: detail.Object.VoucherNumber,
                        moduleLink: new(BusinessModuleLink.FinanceAdministration, BusinessModuleItemLink.FinanceAdministration.CreditorInvoices.Detail, detail.Object.VoucherNumber),
                        logDetailsId: detail.Object.CompanyId,
                        status: GeneralLogStatus.Updated,
                        logVersion: logs.Data![detail.Object.VoucherNumber].LogVersion);
                }

            }
            else
            {
                await this.SaveChangesToDetailsAsync(request, detail);
            }

            // The extra Created entry is added only when the request names both fields and both
            // values really changed.
            if (request.HasField("LineType") && request.HasField("AccountId"))
            {
                if (oldLineType != detail.Object.LineType && oldAccountId != detail.Object.AccountId)
                {
                    await this.AddCreditorInvoiceLogsToGeneralLogStatus(
                        voucherNumber: detail.Object.VoucherNumber,
                        moduleLink: new(BusinessModuleLink.FinanceAdministration, BusinessModuleItemLink.FinanceAdministration.CreditorInvoices.Detail, detail.Object.VoucherNumber),
                        logDetailsId: detail.Object.CompanyId,
                        status: GeneralLogStatus.Created);
                }
            }

            // Any change to an amount, price or conversion value means the invoice-level totals
            // for the voucher must be recomputed.
            if (detail.HasPropertyChanged(x => x.CurrencyRecordAmount) ||
                detail.HasPropertyChanged(x => x.OtherCurrencyRecordAmount) ||
                detail.HasPropertyChanged(x => x.StandardCurrencyRecordAmount) ||
                detail.HasPropertyChanged(x => x.StandardOtherCurrencyRecordAmount) ||
                detail.HasPropertyChanged(x => x.StandardUnitPrice) ||
                detail.HasPropertyChanged(x => x.CurrencyAmount))
            {
                await this.UpdateCreditorInvoiceAmountsAsync(detail.Object.CompanyId, detail.Object.VoucherNumber);
            }

            // Re-read after all saves so the client gets the invoice's current DataVersionNo.
            // SingleOrDefault gives 0 when no invoice row matches.
            var dataVersionNo = await Task.Run(() =>
                this.Db.Column<int>(this.Db.From<VendorInvoice>()
                    .Where(x => x.CompanyId == detail.Object.CompanyId && x.VoucherNumber == detail.Object.VoucherNumber)
                    .Select(x => x.DataVersionNo)).SingleOrDefault());

            // fixedDetail came from a one-element array, so it is expected to hold exactly one
            // item. If it held none, the null-forgiving access would throw a
            // NullReferenceException.
            fixedDetail.SingleOrDefault()!.DataVersionNo = dataVersionNo;

            return fixedDetail.SingleOrDefault();
        }


        /// <summary>
        /// Each batch item takes one of two paths: with action parameters, or with an empty
        /// parameter list. A null ActionParameters matches neither pattern, so that item is
        /// skipped.
        /// </summary>
        public async Task PostAsync(BatchPatchRequest<PostDataRequest<CreditorInvoiceDetail>> postRequests)
        {
            foreach (var postRequest in postRequests.Requests)
            {
                // Items with parameters run through the detail patch request, forwarding the
                // exclude and include columns, the changed field and the correction counter.
                if (postRequest.ActionParameters is {Count: > 0})
                {
                    var result = await this.Any(new CreditorInvoiceDetailPatchRequest()
                    {
                        Data =  postRequest.Data,
                        Action = postRequest.ApplyAction(),
                        CompanyId = postRequest.ReferenceData!.CompanyId,
                        ColumnsToExclude = postRequest.GetExcludeColumns(),
                        ColumnsToInclude = postRequest.GetIncludeColumnsForSearch(),
                        ChangedField = postRequest.ChangedField,
                        ActionPath = this.Request!.OriginalPathInfo,
                        CorrectionCounter = postRequest.CorrectionCounter
                    });

                    // The result's notifications are copied only if the response has none yet.
                    // Notifications already raised for the batch are kept and later results are
                    // dropped.
                    if (this.Response.Notifications.Notifications.Count == 0)
                    {
                        this.Response.AddNotifications(result!.Notifications);
                    }

                    // Each processed item adds an Updated entry under its reference voucher, using
                    // the log version from the result.
                    await this.AddCreditorInvoiceLogsToGeneralLogStatus(
                        voucherNumber: postRequest.ReferenceData.VoucherNumber!,
                        moduleLink: new(BusinessModuleLink.FinanceAdministration, BusinessModuleItemLink.FinanceAdministration.CreditorInvoices.Detail, postRequest.ReferenceData.VoucherNumber!),
                        logDetailsId: postRequest.ReferenceData.CompanyId!.Value,
                        status: GeneralLogStatus.Updated,
                        logVersion: result!.LogVersion);
                }

                // For items with no parameters, a line type or account change first refreshes the
                // grid column settings on the posted data before patching. A LineType change sets
                // editable and hidden columns; an AccountId change sets hidden columns only.
                if (postRequest.ActionParameters is { Count: 0 })
                {
                    // Request for update of namse on column reference grid on line type change
                    if (postRequest.ChangedField == "LineType")
                    {
                        postRequest.Data.AccessSettings.EditableColumns = postRequest.GetEditableColumns();
                        postRequest.Data.AccessSettings.HiddenColumns = postRequest.GetIncludedColumns();
                    }

                    // Request for update of namse on column reference grid on account change
                    if (postRequest.ChangedField == "AccountId")
                    {
                        postRequest.Data.AccessSettings.HiddenColumns = postRequest.GetIncludedColumns();
                    }



                    var postResult = await this.PostPatchAsync(new CreditorInvoiceDetailPatchRequest()
                        {
                            Data =  postRequest.Data,
                            Action = postRequest.ApplyAction(),
                            CompanyId = postRequest.ReferenceData!.CompanyId,
                            ColumnsToExclude = postRequest.GetExcludeColumns(),
                            ColumnsToInclude = postRequest.GetIncludeColumnsForSearch(),
                            ChangedField = postRequest.ChangedField,
                            ActionPath = this.Request!.OriginalPathInfo,
                            NormFields = postRequest.NormFields
                        });

                    string serializedResponseData;

                    // Only a CreditorVoucherDetailResponse is serialized as data; any other result
                    // becomes an "Error" response. NormFields is cleared before serializing, so it
                    // is not sent back.
                    if (postResult is CreditorVoucherDetailResponse detailResponse)
                    {
                        var responseData = (LineDetailDataResult<CreditorInvoiceDetail>)detailResponse.Data;

                        // When a Save or Duplicate creates a new item, the generated keys are
                        // copied back into ReferenceData. Later steps then refer to the new row.
                        if (postRequest.ApplyAction() is DataAction.Save or DataAction.Duplicate && postRequest.ReferenceData!.CreateNewItem is true)
                        {
                            postRequest.ReferenceData.VoucherNumber = responseData.Columns!.VoucherNumber;
                            postRequest.ReferenceData.CompanyId = responseData.Columns!.CompanyId;
                            postRequest.ReferenceData.Id = responseData.Columns!.Id;
                        }

                        responseData.NormFields = default;
                        serializedResponseData = this.Request!.Dto.ToJson(responseData);
                    }
                    else
                    {
                        var errorResponse = this.Response.CreateError("Error", "Not a valid type");

                        serializedResponseData = this.Request!.Dto.ToJson(errorResponse);
                    }

                    // The serialized payload becomes the response's return data for this item,
                    // replacing any earlier item's payload.
                    this.Response.ReturnData = serializedResponseData;

                    // A delete adds a Deleted general log entry for the reference voucher.
                    if (postRequest.ApplyAction() == DataAction.Delete)
                    {
                        await this.AddCreditorInvoiceLogsToGeneralLogStatus(
                            voucherNumber: postRequest.ReferenceData!.VoucherNumber!,
                            moduleLink: new(BusinessModuleLink.FinanceAdministration, BusinessModuleItemLink.FinanceAdministration.CreditorInvoices.Detail, postRequest.ReferenceData.VoucherNumber!),
                            logDetailsId: postRequest.ReferenceData.CompanyId!.Value,
                            status: GeneralLogStatus.Deleted);
                    }

                    // When the form layout extension applies, field visibility for the detail view
                    // is computed from company settings and the tax group, using 0 when there is
                    // none. The extension is reset, and the result is attached to ReturnData when
                    // data exists.
                    if (this.ApplyFormLayoutExtension<CreditorInvoiceDetail>())
                    {
                        var company = await this.CompanyService.Any(new CompanyRequest());

                        var taxGroup = this.FormLayoutExtension.GetTaxGroup();
                        var responseData = this.FormLayoutExtension.ApplyVisibility<CreditorInvoiceDetail>(instance: new(), vendor: new(), companySettings: company);
                        var formLayout = await this.FormLayoutExtension.GetFormLayoutAsync(overrideModule: nameof(CreditorInvoiceViews.ViewFormCreditorInvoiceVoucherDetail));

                        var visibility = this.FormLayoutExtension.GetVisibleProperties(new LayoutVisibilityData(
                            formName: "Vendor",
                            viewName: formLayout?.ViewName,
                            companyId: company!.Id,
                            taxGroupId: taxGroup != null ? taxGroup.Id : 0));

                        this.FormLayoutExtension.Reset();

                        if (this.Response.ReturnData is not null)
                        {
                            this.Response.ReturnData["FormLayoutVisibility"] = responseData.FormLayoutVisibility;
                        }
                    }
                }
            }
        }
    }
}
