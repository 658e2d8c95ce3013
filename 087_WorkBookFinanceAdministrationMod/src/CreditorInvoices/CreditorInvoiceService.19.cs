/*
 * Patches one creditor invoice line and adds new lines, either from a request or from a purchase
 * order's remaining cost. Patch does most of the work. It rejects field changes that the request
 * flags, the line type and the invoice header's state forbid. It then derives dependent fields
 * (tax code, price factor, job, activity, task, account, VAT) in a fixed order, recalculates
 * amounts inside a transaction, logs and saves the line, refreshes the header and dimensions, and
 * sends notifications. AddCreditorInvoiceDetail creates an empty line through a stored procedure,
 * sets its line type, and pushes the wanted values through Patch with ForceCalcAmounts. The
 * purchase order Put calls it once per order line, then patches and links each new line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.Logic.Logging;
using WorkBook.FinanceAdministration.Module.Extensions;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Contracts;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Task;
using TaskDto = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using Company = WorkBook.Shared.ServiceModel.DTO.Core.Company;
using PurchaseOrder = WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrder;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    [Authenticate]
    public partial class CreditorInvoiceService : WorkBookService
    {
        /// <summary>
        /// Applies a name/value patch to one invoice line and returns the line as re-read through
        /// CreditorVoucherDetailRequest. The request's Allow*, Skip* and Force* flags widen what
        /// may change or bypass checks; in-process callers in this class set them. Checks run
        /// first, then the derivation blocks, whose order matters because later blocks read values
        /// that earlier ones wrote into po.Current.
        /// </summary>
        public async Task<CreditorInvoiceDetail> Patch(CreditorInvoiceDetailPatchInternalRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // The patch object holds Original and Current copies of the line, with the requested
            // values applied to Current. Every po.Changed and GetChangedFields call below compares
            // the two.
            var po = await this.PatchObject<CreditorInvoiceDetail>(_userSessionProvider, request.Patch);

            po.DisableTriggers = true;

            // Runs before any change check. AddCreditorInvoiceDetail and the purchase order Put
            // pass SkipAccessCheck = true because they have already checked access to the whole
            // invoice.
            await _creditorInvoiceSharedLogic.CreditorInvoiceDetailAccessCheckById(new VendorInvoiceDetailAccessCheckByIdRequest
            {
                Id = po.Original.Id,
                SkipAccessCheck = request.SkipAccessCheck
            });

            var changes = po.GetChangedFields();
            // A patch with no changed field returns the line untouched unless ForceCalcAmounts
            // asks for a recalculation. The purchase order Put relies on this: it patches only Id
            // with ForceCalcAmounts = true.
            if (changes.Count == 0 && request.ForceCalcAmounts == false)
            {
                return po.Current;
            }

            // The line type never changes here. AddCreditorInvoiceDetail sets it through
            // Post(VendorInvoiceDetailLineTypeRequest) before patching and leaves LineType out of
            // its patch dictionary.
            if (changes.Contains(nameof(po.Current.LineType)))
            {
                throw new WorkBookServerException(
                    "Line type must be updated separately with VendorInvoiceDetailLineTypeRequest");
            }


            // AccrualAccountId may change only with AllowChangeAccrualAccount. A new value is
            // checked against the line's company, and clearing it to null skips that check.
            if (changes.Contains(nameof(po.Current.AccrualAccountId)) == true)
            {
                if (request.AllowChangeAccrualAccount == false)
                {
                    throw new WorkBookServerException("Use AccrualVoucherDetailUpdateRequest instead");
                }

                if (po.Current.AccrualAccountId != null)
                {
                    await CheckAccrualAccountId(po.Current.AccrualAccountId.Value, po.Current.CompanyId);
                }
            }

            // This is the base list of fields no caller may patch. Each Allow flag left false
            // below adds more fields, and SkipDimensionRequiredCheck does the same with the
            // opposite sense.
            var changeFieldsNotAllowed = GetFieldNames<CreditorInvoiceDetail>(x => new
            {
                x.VoucherNumber,
                x.CompanyId,
                x.JournalNumber,
                x.VATManuallyCorrected,
                x.PartialInvoiceReferenceId,
                x.NetAmount,
                x.VATAmount,
                x.SaleAmount
            });

            // NetCurrencyAmount is locked unless the caller passes AllowNetCurrency.
            if (request.AllowNetCurrency == false)
                changeFieldsNotAllowed.Add(nameof(po.Current.NetCurrencyAmount));

            // Cant edit when its been used to create costing line
            var isPOOrderDetailsCreated = await Db.ExistsAsync<PurchaseOrderDetailCreditorInvoiceDetail>(x =>
                x.VendorInvoiceDetailId == po.Current.Id);
            // When a purchase order detail already links to this line, its requisition, activity
            // and job are frozen. CheckForDisallowedChanges throws the given message if any of
            // them changed. Comment is frozen too unless ForceAllowUpdateComment is set.
            if (isPOOrderDetailsCreated)
            {
                po.CheckForDisallowedChanges<WorkBookMessageException>(
                    x => new { x.RequisitionId, x.ActivityId, x.JobId }, MessageException(MessageEnum.UnableToEditExpenditurePoRefActUsedInOrder));

                if (request.ForceAllowUpdateComment == false)
                {
                    if (po.Changed(x => x.Comment))
                    {
                        throw MessageException(MessageEnum.UnableToEditCommentOnPiUsedInOrder);
                    }
                }
            }

            // The VAT rate, deductible share and VAT currency amount are locked unless
            // AllowEditVatRate is set.
            if (request.AllowEditVatRate == false)
            {
                changeFieldsNotAllowed.AddRange(GetFieldNames<CreditorInvoiceDetail>(x => new
                {
                    x.VATRate,
                    x.DeductableShare,
                    x.VATCurrencyAmount
                }));
            }

            if (request.AllowEditBasedOnAmount == false)
            {
                changeFieldsNotAllowed.Add(nameof(po.Current.BasedOnAmount));
            }

            if (request.AllowManualTaxEdit == false)
            {
                changeFieldsNotAllowed.Add(nameof(po.Current.TaxManualEdited));
            }

            // The sense is inverted here: the dimension required/not-allowed fields are locked
            // while SkipDimensionRequiredCheck is false.
            if (request.SkipDimensionRequiredCheck == false)
            {
                changeFieldsNotAllowed.AddRange(GetFieldNames<CreditorInvoiceDetail>(x => new
                {
                    x.DimensionRequiered,
                    x.DimensionNotAllowed
                }));
            }

            // BEGIN!! Locked field check
            var lockedFields = new List<string>();

            // The Join keeps each changed field that appears in the lock list. For example,
            // changes {Comment, VATRate} with VATRate locked give "VATRate", which replaces ¤T1¤
            // in the message.
            var changedWithNotAllowed = changes.Join(changeFieldsNotAllowed, x => x, y => y, (x, y) => x);
            if (changedWithNotAllowed.Count() > 0)
            {
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum.CantEditTheseFieldsOnPi).Replace("¤T1¤", changedWithNotAllowed.Join(",")),
                    MessageEnum.CantEditTheseFieldsOnPi);
            }

            // A second check depends on the line type. Account lines accept any field. Anticipated
            // and Disbursement lines refuse the fields they list. Vat lines are a whitelist: only
            // the four fields named there may change. Any other line type value throws.
            switch ((CreditorInvoiceDetailLineType)po.Current.LineType)
            {
                case CreditorInvoiceDetailLineType.Account:
                    // All fields are allowed.
                    changedWithNotAllowed = new List<string>();
                    break;
                case CreditorInvoiceDetailLineType.Anticipated:
                    // The list is replaced here, not extended; the general lock list was already
                    // enforced above.
                    changeFieldsNotAllowed = GetFieldNames<CreditorInvoiceDetail>(x => new { x.RequisitionId, x.JobId, x.ActivityId });

                    // The price factor is locked on anticipated lines unless SkipPriceFactorCheck
                    // is set.
                    if (request.SkipPriceFactorCheck == false)
                    {
                        changeFieldsNotAllowed.Add(nameof(po.Current.PriceFactor));
                    }

                    changedWithNotAllowed = changes.Join(changeFieldsNotAllowed, x => x, y => y, (x, y) => x);

                    break;
                case CreditorInvoiceDetailLineType.Vat:
                    lockedFields = GetFieldNames<CreditorInvoiceDetail>(x => new
                    {
                        x.CreditorVATId, x.ActivityVATId, x.LineType, x.Description
                    });

                    // Except returns the changed fields outside the four allowed ones. For
                    // example, changes {Description, AccountId} give "AccountId".
                    changedWithNotAllowed = changes.Except(lockedFields);

                    break;
                case CreditorInvoiceDetailLineType.Disbursement:
                    changeFieldsNotAllowed = GetFieldNames<CreditorInvoiceDetail>(x => new
                    {
                        x.RequisitionId, x.JobId, x.ActivityId, x.AccountId, x.TaskId, x.PriceFactor
                    });

                    changedWithNotAllowed = changes.Join(changeFieldsNotAllowed, x => x, y => y, (x, y) => x);

                    break;
                default:
                    throw new WorkBookServerException($"Unexpected line type {po.Current.LineType} encountered");
            }

            // The message lists every offending field, comma-separated.
            if (changedWithNotAllowed.Count() > 0)
            {
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum.YouCanNotChangeTheFollowingOnATypeLine)
                        .Replace("¤T1¤", changedWithNotAllowed.Join(",")), MessageEnum.YouCanNotChangeTheFollowingOnATypeLine);
            }

            // Original is read because JournalNumber sits in the base lock list and so cannot
            // differ in Current.
            if (po.Original.JournalNumber != 0)
            {
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum.CantEditLinesOnJournalizedInvoice), MessageEnum.CantEditLinesOnJournalizedInvoice);
            }

            // END!! Locked field check

            var company = await Db.SingleAsync(Db.From<Company>().Where(x => x.Id == po.Current.CompanyId));

            if (company == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CompanyNotFound), MessageEnum.CompanyNotFound);
            }

            // The header is found by company and voucher number, not by the line's InvoiceId. The
            // assignment further down copies the header's Id into the line.
            var vendinv = await Db.SingleAsync(Db.From<CreditorInvoice>()
                .Where(x => x.CompanyId == po.Current.CompanyId && x.VoucherNumber == po.Current.VoucherNumber));

            if (vendinv == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NoVoucherFound), MessageEnum.NoVoucherFound);
            }

            // A header with a journal number, or with a status above 40, refuses all line changes.
            // Status exactly 40 gets the narrower rules further down.
            if (vendinv.JournalNumber != 0 || vendinv.VoucherStatusId > 40)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CantChangeLinesOnClosedInvoice), MessageEnum.CantChangeLinesOnClosedInvoice);
            }

            // Headers of voucher type 2 refuse every line patch.
            if (vendinv.VoucherType == 2)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.TypeLinesCantBeChanged), MessageEnum.TypeLinesCantBeChanged);
            }

            // On an export VAT header, the creditor VAT id and the total currency amount cannot
            // change unless the caller passes ExportVATValidated.
            if (vendinv.ExportVAT)
            {
                if (request.ExportVATValidated == false)
                {
                    if (po.Changed(x => x.CreditorVATId))
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.CantChangeVatToZeroOnExportVatInvoice),
                            MessageEnum.CantChangeVatToZeroOnExportVatInvoice);
                    }

                    if (po.Changed(x => x.TotalCurrencyAmount))
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.CantChangeTotalAmountOnExportVatInvoice),
                            MessageEnum.CantChangeTotalAmountOnExportVatInvoice);
                    }
                }
            }


            // The variable is read as a string and compared with "0" and "1" below. Any other
            // value switches off both rules that read it.
            var calcCreditLinesByComparisonInvoice =
                GetSystemVariable<string>(SystemVariableEnum.CalcCreditlinesByComparisonInvoice);

            // At status 40, unless SkipApprovedEditCheck is set, the field list becomes a
            // whitelist. The Except further down refuses every changed field outside it.
            if (vendinv.VoucherStatusId == 40 && request.SkipApprovedEditCheck == false)
            {
                // Voucher already approved so new lines can only contain expenditure lines.
                if (po.Changed(x => x.CreditorVATId) || po.Changed(x => x.ActivityVATId))
                {
                    // A VAT id change is refused when the line's VAT was corrected by hand,
                    // because it must then be recalculated.
                    if (po.Current.VATManuallyCorrected)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.VATMustBeCalculatedWhenAddingLines),
                            MessageEnum.VATMustBeCalculatedWhenAddingLines);
                    }
                }
                else
                {
                    if (vendinv.VoucherType == 1)
                    {
                        // On voucher type 1, with the variable at "0", a change to the total
                        // currency amount is refused.
                        if (po.Changed(x => x.TotalCurrencyAmount) && calcCreditLinesByComparisonInvoice == "0")
                        {
                            throw new WorkBookMessageException(
                                GetMessage(MessageEnum.CantAddToAmountWhenPatchingVoucherWhenCalculationOfCreditLinesIsDoneByMatchingWithInvoice),
                                MessageEnum.CantAddToAmountWhenPatchingVoucherWhenCalculationOfCreditLinesIsDoneByMatchingWithInvoice);
                        }
                    }

                    // In this branch, meaning no VAT id changed, a change to the net currency
                    // amount is refused.
                    if (po.Changed(x => x.NetCurrencyAmount))
                    {
                        throw new WorkBookMessageException(
                            GetMessage(MessageEnum.VendorInvoiceDetailPatchUserHasInvoiceInfoEdit), MessageEnum.VendorInvoiceDetailPatchUserHasInvoiceInfoEdit);
                    }
                }

                // Expenditure lines may in turn update Goods or services flag, account, costingcode etc.
                changeFieldsNotAllowed = GetFieldNames<CreditorInvoiceDetail>(x => new
                {
                    x.ActivityId,
                    x.AccountId,
                    x.TaxCodeId,
                    x.CreditorVATId,
                    x.ActivityVATId,
                    x.Comment
                });

                // With the variable at "1" on voucher type 1, the whitelist also admits price
                // factor, total, goods or services, requisition, job and task.
                if (vendinv.VoucherType == 1 && calcCreditLinesByComparisonInvoice == "1")
                {
                    changeFieldsNotAllowed.AddRange(GetFieldNames<CreditorInvoiceDetail>(x =>
                        new { x.PriceFactor, x.TotalCurrencyAmount, x.GoodsOrServices, x.RequisitionId, x.JobId, x.TaskId }));
                }

                // Add any dimensions that have been configured writable as allowed
                changeFieldsNotAllowed.AddRange(await GetCreditorInvoiceDetailDimensionColumns());

                // TaxManualEdited joins the whitelist only under the same flag that unlocked it
                // earlier.
                if (request.AllowManualTaxEdit)
                {
                    changeFieldsNotAllowed.Add(nameof(po.Current.TaxManualEdited));
                }

                // For example, changes {AccountId, Description} give "Description", because
                // AccountId is whitelisted.
                var notallowed = changes.Except(changeFieldsNotAllowed);
                if (notallowed.Count() > 0)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CantEditTheseFieldsOnApprovedPi).Replace("¤T1¤", notallowed.Join(",")),
                        MessageEnum.CantEditTheseFieldsOnApprovedPi);
                }
            }


            if (request.SkipDimensionEditCheck == false)
            {
                // We need to dig through the vendor invoice header schema and make sure that none
                // of the dimensions we are changing in the vendor invoice detail is restricted.

                var dimensionsInUse = await GetCreditorInvoiceDetailDimensionColumns(po.Current.LineType, true);
                // Any changed field that appears in the returned dimension column list is refused,
                // and the message names each one.
                var invalid = dimensionsInUse.Join(changes, x => x, y => y, (x, y) => x);

                if (invalid.Any())
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CantEditSomeOrAllTheseFieldsOnPi).Replace("¤T1¤", invalid.Join(",")),
                        MessageEnum.CantEditSomeOrAllTheseFieldsOnPi);
                }
            }

            // These flags are filled by the derivation blocks below and used in the SET VALUES
            // region. calcAmounts and setVat drive SetInvoiceDetailValues, basedOnField goes to
            // the amount calculation, updateHeader triggers UpdateHeader, and dirtyJobs collects
            // the job ids to notify.
            bool dimensionsUpdated = false;
            bool setVat = request.ForceCalcVat;
            bool calcAmounts = request.ForceCalcAmounts;
            int? basedOnField = null;
            bool updateHeader = request.ForceCalcAmounts;

            HashSet<int> dirtyJobs = new HashSet<int>();

            // Aligns the line with the header that was found by voucher number.
            if (po.Current.InvoiceId != vendinv.Id)
            {
                po.Current.InvoiceId = vendinv.Id;
            }

            // Goods or services is checked against its enum only when it is set to a value;
            // clearing it is accepted.
            if (po.Changed(x => x.GoodsOrServices))
            {
                if (po.Current.GoodsOrServices.HasValue)
                {
                    if (!EnumValueCheck(WBEnumsEnum.GoodsOrServices, po.Current.GoodsOrServices.Value))
                    {
                        throw new WorkBookServerException(
                            "Invalid value for 'Goods or services'. See enum 572");
                    }
                }
            }

            // A change to any of the four geographic or tax fields runs the state/county
            // validation. That validation may overwrite TaxCodeId from the tax table, so the
            // TaxCodeId checks below also see a code that was brought over.
            if (po.Changed(x => x.CountryId) || po.Changed(x => x.StateId) || po.Changed(x => x.CountyId) || po.Changed(x => x.TaxCodeId))
            {
                // Taxcode id is changed through state/county. If those are set whatsoever we need to bring
                // over the taxcodeid from the taxtable that was established via their id's.
                await ValidateStateCounty(po.Current);

                // Only for sales tax methods below 3 does a county change force a recalculation.
                // In the same case, a tax code change clears TaxManualEdited and forces new VAT
                // lookups. Higher methods only validate.
                if (company.SalesTaxMethodID < 3)
                {
                    if (po.Changed(x => x.CountyId))
                    {
                        calcAmounts = true;
                    }

                    if (po.Changed(x => x.TaxCodeId))
                    {
                        po.Current.TaxManualEdited = 0;

                        setVat = true;
                        calcAmounts = true;
                    }
                }

                // The tax code must exist; it must also be active when it is newly set.
                await ValidateTaxCodeId(po.Current, po.Changed(x => x.TaxCodeId));
            }


            // A price factor change requires the system variable. The procedure gets the requested
            // factor as an in/out decimal(19,9) parameter and may replace it. Whatever comes back,
            // including null, becomes the line's factor.
            if (po.Changed(x => x.PriceFactor) && !request.SkipPriceFactorCheck)
            {
                // Apply price factor
                var priceFactorAllowed = GetSystemVariable<bool>(SystemVariableEnum.AllowChangingMarginAndProfitFactors);
                if (priceFactorAllowed == false)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.PriceFactorVariableChangeNotAllowed), MessageEnum.PriceFactorVariableChangeNotAllowed);
                }

                using var command = Db.SqlProc(
                    "VendInvDtlCheckPriceFactor",
                    new
                    {
                        User = UserSession.UserId,
                        VendorInvoiceDetailId = po.Current.Id
                    }
                );

                var profitFactorParameter = command.AddDecimalSqlParameter("ProfitFactor", po.Current.PriceFactor,
                    ParameterDirection.InputOutput, 19, 9);

                await command.ExecuteNonQueryAsync();

                po.Current.PriceFactor = profitFactorParameter.ParseDbParameter<decimal?>();

                calcAmounts = true;
            }

            // When the requisition changes, the new purchase order is loaded. A null id, or an id
            // with no order, leaves the line's task and activity as they are.
            if (po.Changed(x => x.RequisitionId))
            {
                PurchaseOrder purchaseOrder = null;
                if (po.Current.RequisitionId is not null)
                {
                    purchaseOrder = await Db.SingleByIdAsync<PurchaseOrder>(po.Current.RequisitionId);
                }

                if (purchaseOrder != null)
                {
                    // The access check runs on the order's job, not on the invoice.
                    if (!request.SkipAccessCheck)
                    {
                        await ResolveAsync<bool>(new JobAccessCheckRequest() { Id = purchaseOrder.JobId });
                    }

                    // Finished, closed and rejected orders are refused. Invoiced orders are
                    // refused unless the invoice is a credit note.
                    if (purchaseOrder.Status == (int)PurchaseOrderStatus.Finished ||
                        purchaseOrder.Status == (int)PurchaseOrderStatus.Closed ||
                        purchaseOrder.Status == (int)PurchaseOrderStatus.Rejected ||
                        (purchaseOrder.Status == (int)PurchaseOrderStatus.Invoiced && vendinv.IsCreditNote == false)
                       )
                    {
                        throw new WorkBookMessageException(
                            GetMessage(MessageEnum.LinkedOrderIsReceivedInvoicedOrClosed),
                            MessageEnum.LinkedOrderIsReceivedInvoicedOrClosed);
                    }

                    // The task always comes from the order. The activity comes from it only when
                    // the order has no amount specification, because amount-specified orders carry
                    // their activities per detail line.
                    po.Current.TaskId = purchaseOrder.TaskId;
                    if (purchaseOrder.AmountSpecification == false)
                    {
                        po.Current.ActivityId = purchaseOrder.ActivityId;
                    }
                }
            }

            // When the job changes, the procedure takes the activity and goods/services as in/out
            // parameters and returns a default account and a profit factor.
            if (po.Changed(x => x.JobId))
            {
                using var command = Db.SqlProc(
                    "VendInvDtlCheckJobId",
                    new
                    {
                        User = UserSession.UserId,
                        Company = po.Current.CompanyId,
                        Job = po.Current.JobId,
                        Vendor = vendinv.VendorId
                    }
                );


                var activityIdParameter = command.AddParam("Aid", po.Current.ActivityId, ParameterDirection.InputOutput, DbType.Int32);
                var goodsOrServicesParameter = command.AddParam("GoodsOrServices", po.Current.GoodsOrServices, ParameterDirection.InputOutput, DbType.Int32);

                var accountIdParameter = command.AddParam("JobExpDefaultAccId", null, ParameterDirection.Output, DbType.Int32);
                var profitFactorParameter = command.AddDecimalSqlParameter("ExternalProfitFactor", null, ParameterDirection.Output, 19, 9);

                await command.ExecuteNonQueryAsync();

                // The procedure's results apply only when a job is set. An activity the patch
                // itself changed is kept, and the price factor is taken only when price factor
                // checks are not skipped. Clearing the job clears the task unless the task was
                // changed in the same patch.
                if (po.Current.JobId is not null)
                {
                    po.Current.GoodsOrServices = goodsOrServicesParameter.ParseDbParameter<int?>();
                    po.Current.AccountId = accountIdParameter.ParseDbParameter<int?>() ?? po.Current.AccountId;
                    if (po.Changed(x => x.ActivityId) == false)
                    {
                        po.Current.ActivityId = activityIdParameter.ParseDbParameter<int?>();
                    }

                    if (request.SkipPriceFactorCheck == false)
                    {
                        po.Current.PriceFactor = profitFactorParameter.ParseDbParameter<decimal?>();
                    }
                }
                else
                {
                    if (po.Changed(x => x.TaskId) == false)
                    {
                        po.Current.TaskId = null;
                    }
                }

                // The expenditure account is then derived from vendor, job and activity, with the
                // original account passed in. A null result keeps the current account.
                po.Current.AccountId = await GetVoucherExpenditudeAccountId(po.Current.CompanyId, vendinv.VendorId, po.Current.JobId, po.Current.ActivityId,
                    po.Original.AccountId, true) ?? po.Current.AccountId;

                calcAmounts = true;
                // SkipAccountCheck is written onto the request so that the AccountId block further
                // down skips validation for an account derived here.
                request.SkipAccountCheck = true;
                basedOnField = 9;
                // A requisition that does not belong to the new job is cleared.
                if (po.Current.RequisitionId is not null)
                {
                    bool purchaseOrderExists = await ServiceStackHacks.ExistsAsync(Db, Db.From<PurchaseOrder>()
                        .Where(x => x.JobId == po.Current.JobId && x.Id == po.Current.RequisitionId));
                    if (purchaseOrderExists != true)
                    {
                        // Set requisition id to null.
                        po.Current.RequisitionId = null;
                    }
                }

                // If the line had a job before, the task survives only when it belongs to a plan
                // of the new job. Clearing the job, or having no task, sets the task to null. A
                // line that had no job keeps its task.
                if (po.Original.JobId is not null)
                {
                    if (po.Current.JobId is not null && po.Current.TaskId is not null)
                    {
                        var taskQuery = Db.From<TaskDto>();
                        taskQuery.PrefixFieldWithTableName = true;
                        taskQuery.Join<JobPlan>((x, y) => x.PlanId == y.Id)
                            .Join<JobPlan, Job>((x, y) => y.Id == x.JobId)
                            .Where(x => x.Id == po.Current.TaskId)
                            .Where<Job>(x => x.Id == po.Current.JobId)
                            .Select<Job>(x => x.Id);

                        bool existsTask = await ServiceStackHacks.ExistsAsync(Db, taskQuery);

                        if (existsTask == false)
                        {
                            // We want to clear the value as its not in the taskTable
                            po.Current.TaskId = null;
                        }
                    }
                    else
                    {
                        po.Current.TaskId = null;
                    }
                }

                updateHeader = true;
            }

            // A newly set requisition supplies the job, goods/services, price factor and default
            // account. Unlike the job block, it overwrites the price factor even when
            // SkipPriceFactorCheck is set. The job block above does not run again for the job set
            // here.
            if (po.Changed(x => x.RequisitionId) && po.Current.RequisitionId is not null)
            {
                // If there is a requisition the Job_id is taken from there
                using var command = Db.SqlProc(
                    "VendInvDtlGetJobIdFromRequsition",
                    new
                    {
                        User = UserSession.UserId == 0 ? (int?)null : UserSession.UserId,
                        Company = po.Current.CompanyId,
                        Vendor = vendinv.VendorId,
                        Requisition = po.Current.RequisitionId
                    }
                );

                var jobIdParameter = command.AddParam("JobId", null, ParameterDirection.Output, DbType.Int32);
                var activityIdParameter = command.AddParam("AId", null, ParameterDirection.Output, DbType.Int32);
                var goodsOrServicesParameter = command.AddParam("GoodsOrServices", null, ParameterDirection.Output, DbType.Int32);

                // @jobet_ex_def_accid
                var accountIdParameter = command.AddParam("JobExpDefaultAccId", null, ParameterDirection.Output, DbType.Int32);
                // @external_profit_factor
                var profitFactorParameter = command.AddDecimalSqlParameter("ExternalProfitFactor", null, ParameterDirection.Output, 19, 9);

                await command.ExecuteNonQueryAsync();

                po.Current.JobId = jobIdParameter.ParseDbParameter<int?>();
                po.Current.GoodsOrServices = goodsOrServicesParameter.ParseDbParameter<int?>();
                po.Current.PriceFactor = profitFactorParameter.ParseDbParameter<decimal?>();
                po.Current.AccountId = accountIdParameter.ParseDbParameter<int?>() ?? po.Current.AccountId;

                // As in the job block, an activity the patch itself changed is not overwritten.
                if (po.Changed(x => x.ActivityId) == false)
                {
                    po.Current.ActivityId = activityIdParameter.ParseDbParameter<int?>();
                }

                calcAmounts = true;
                request.SkipAccountCheck = true;
            }


            if (po.Changed(x => x.TaskId))
            {
                if (po.Current.TaskId is not null)
                {
                    // The task is resolved through TaskRequest, and a null result is treated as no
                    // access.
                    var task = await ResolveAsync<TaskDto>(new TaskRequest { Id = po.Current.TaskId.Value });
                    if (task == null) throw MessageException(MessageEnum.YouAreNotAllowedToAccessThis);

                    // Get default activity
                    var activityIdNotChanged = po.Changed(x => x.ActivityId) == false;
                    // The link lookup only runs when the activity is unchanged, because of the &&.
                    var purchaseOrderDetailExists = activityIdNotChanged && await Db.ExistsAsync<PurchaseOrderDetailCreditorInvoiceDetail>(x =>
                        x.VendorInvoiceDetailId == po.Current.Id);
                    // The task's activity becomes the line's default only if the activity was not
                    // patched and no purchase order detail links to the line. A task without an
                    // activity keeps the current one.
                    if (activityIdNotChanged && purchaseOrderDetailExists == false)
                    {
                        po.Current.ActivityId = task.ActivityId ?? po.Current.ActivityId;
                    }
                }
            }

            if (po.Changed(x => x.JobId) || po.Changed(x => x.TaskId))
            {
                // Costing codes are checked for purchase entries. The last two arguments mark
                // which of job and task was newly set to a value.
                await _costingCodeCostEntryValidator.ValidateCostingCodes(
                    po.Current.CompanyId,
                    CostingCodeExpenseTypeAccess.Purchase,
                    po.Current.JobId,
                    po.Current.TaskId,
                    po.Changed(x => x.JobId) && po.Current.JobId.HasValue,
                    po.Changed(x => x.TaskId) && po.Current.TaskId.HasValue);
            }

            if (po.Changed(x => x.ActivityId))
            {
                // potentially expensive database call here
                po.Current = await CreditorInvoiceDetailCheckActivityId(po.Current, vendinv, request.SkipPriceFactorCheck);

                calcAmounts = true;
                request.SkipAccountCheck = true;
                // This overrides the 9 set by the job block when both the job and the activity
                // changed.
                basedOnField = 7;
                updateHeader = true;
            }

            if (po.Changed(x => x.AccountId))
            {
                // The validation's results are assigned, not combined. A false CalcAmounts or
                // UpdateHeader here replaces a true set by an earlier block, and the same goes for
                // basedOnField.
                var validateFinanceAccount =
                    await ValidateFinanceAccountInPatchRequest(po, vendinv.VendorId, vendinv.VoucherStatusId, (CreditorInvoiceTypes)vendinv.VoucherType, request.SkipAccountCheck);
                if (validateFinanceAccount.IsSkipped == false)
                {
                    calcAmounts = validateFinanceAccount.CalcAmounts;
                    basedOnField = validateFinanceAccount.BasedOnField;
                    updateHeader = validateFinanceAccount.UpdateHeader;
                }
            }

            if (po.Changed(x => x.OriginalCurrencyNetAmount))
            {
                po.Current.BasedOnAmount = 0; // Net amount
                calcAmounts = true;
                updateHeader = true;
            }

            // When both amounts change, this block runs second, so BasedOnAmount ends up 1. A
            // BasedOnAmountValue on the request then overrides either value.
            if (po.Changed(x => x.TotalCurrencyAmount))
            {
                po.Current.BasedOnAmount = 1; // Total amount
                calcAmounts = true;
                updateHeader = true;
            }

            if (request.BasedOnAmountValue != null)
            {
                po.Current.BasedOnAmount = request.BasedOnAmountValue;
            }

            if (po.Changed(x => x.ActivityVATId))
            {
                // Only a set activity VAT id is validated. Clearing it is accepted and still
                // recalculates.
                if (po.Current.ActivityVATId != null)
                {
                    po.Current = await ValidateActivityVAT(po.Current, vendinv, false);
                }

                calcAmounts = true;
                updateHeader = true;
            }

            if (po.Changed(x => x.CreditorVATId))
            {
                // A set creditor VAT id is sanitized against the header. Clearing it throws unless
                // SkipCreditorVAT is set.
                if (po.Current.CreditorVATId != null)
                {
                    po.Current = await SanitizeLine(vendinv, po.Current);
                }
                else if (request.SkipCreditorVAT == false)
                {
                    throw new WorkBookServerException("Creditor VAT field cannot be cleared.");
                }

                calcAmounts = true;
                updateHeader = true;
            }

            #region SP 'INV_DTL :: SET VALUES'

            // The save runs when a recalculation or header update is wanted, or when any field
            // differs from the original.
            if (calcAmounts == true || updateHeader == true || po.GetChangedFields().Count > 0)
            {
                // This should always be set if values have been changed.
                po.Current.UpdateDate = DateTime.UtcNow;
                po.Current.UpdateResourceId = UserSession.UserId;

                // Both the new and the old job are marked. The HashSet keeps a job that appears
                // twice only once.
                if (po.Current.JobId is not null)
                {
                    dirtyJobs.Add(po.Current.JobId.Value);
                }

                if (po.Original.JobId != null)
                {
                    dirtyJobs.Add(po.Original.JobId.Value);
                }

                ReuseConnection();
                // Amounts are recalculated inside a transaction before logging, so the log sees
                // the recalculated values.
                await CreateTransactionAsync(() => SetInvoiceDetailValues(po, vendinv, request, calcAmounts, setVat, basedOnField));

                // The log compares original and current before po.Execute writes them, so a
                // logging error stops the save.
                var invoiceDetailLoggingResult = await _invoiceLogging.LogCreditorInvoiceDetailChanges(po.Original.ConvertTo<CreditorInvoiceLine>(),
                    po.Current.ConvertTo<CreditorInvoiceLine>());
                invoiceDetailLoggingResult.ThrowIfError(_messageProvider);
                await po.Execute();

                // Reporting-currency work is queued in the background only when the line has a job
                // and InsertDirtyJob finds a job or amount change. The map sends this line's id to
                // its job id.
                if (po.Current.JobId != null && InsertDirtyJob(po))
                {
                    var page = new Dictionary<int, int>();
                    page.Add(po.Current.Id, po.Current.JobId.Value);

                    var background = new CreateMessageQueueRequest
                    {
                        Request = new CreditorInvoiceReportingCurrencyInsertDirtyJobsRequest()
                        {
                            InvoiceDetailsWithJob = page,
                            Action = CreditorInvoiceDetailActionType.CreateOrUpdate,
                            RefType = 1
                        },
                        Verb = "POST",
                        ErrorType = CreateTaskErrorType.Popup,
                        OnlyMessageToCurrentUser = true
                    };

                    CreateBackgroundWork(background);
                }

                if (updateHeader == true)
                {
                    // The header is updated after the line is saved, so the procedure sees the new
                    // line values.
                    await UpdateHeader(vendinv);
                }

                var employeeChanged = po.Changed(x => x.EmployeeId);

                // A cost and dimension refresh runs when it is forced or when account, job or
                // requisition changed. An employee change alone only resets the employee
                // dimension.
                var forceUpdateCost = request.ForceUpdateDimensions ||
                                      po.Changed(x => x.AccountId) ||
                                      po.Changed(x => x.JobId) ||
                                      po.Changed(x => x.RequisitionId);

                if (forceUpdateCost || employeeChanged)
                {
                    if (forceUpdateCost)
                    {
                        if (request.ForceUpdateDimensions || po.Changed(x => x.JobId))
                        {
                            // Original is reloaded from the database, so the second log and
                            // Execute compare against the line just saved. The dimension columns
                            // are then cleared before VendInvDtlDimUpdate fills them again. The
                            // employee column is cleared only when the employee did not change.
                            await po.Refresh(RefreshMode.Original);

                            po.Current = await ClearDimensions(po.Current, employeeChanged == false);

                            var forceUpdateCostLogging =
                                await _invoiceLogging.LogCreditorInvoiceDetailChanges(po.Original.ConvertTo<CreditorInvoiceLine>(),
                                    po.Current.ConvertTo<CreditorInvoiceLine>());
                            forceUpdateCostLogging.ThrowIfError(_messageProvider);

                            await po.Execute();
                        }

                        using var dimensionCommand = Db.SqlProc(
                            "VendInvDtlDimUpdate",
                            new
                            {
                                VendorInvoiceDetailId = po.Current.Id,
                                UpdateCost = true
                            }
                        );

                        await dimensionCommand.ExecuteNonQueryAsync();
                        dimensionsUpdated = true;
                    }

                    // Both copies are reloaded because the procedures wrote to the row. The
                    // returned line and the notification therefore show database values.
                    // employeeChanged was captured before this reload.
                    await po.Refresh(RefreshMode.All);
                    if (request.ForceUpdateDimensions || employeeChanged || po.Changed(x => x.EmployeeId))
                    {
                        using var command = Db.SqlProc(
                            "VendInvDtlSetEmpDim",
                            new
                            {
                                User = UserSession.UserId,
                                po.Current.CompanyId,
                                po.Current.VoucherNumber,
                                po.Current.Id,
                                Employee = (int?)null
                            }
                        );

                        await command.ExecuteNonQueryAsync();
                    }
                }
            }

            #endregion

            // Sent for every patch that got past the no-change early return, whether or not the
            // save region ran.
            SendToChannel(new CreditorInvoiceDetailNotification(po.Current, NotificationType.Update));

            // Every dirty job gets a notification carrying its current status. A job id that is
            // not found gets the default status value.
            if (dirtyJobs.Any())
            {
                var jobQuery = Db.From<Job>();
                jobQuery.Select(x => new { x.Id, x.StatusId });
                jobQuery.WBIn(x => x.Id, dirtyJobs);

                var jobs = await Db.WBSelectAsync(jobQuery);
                var jobStatusIds = jobs.ToDictionary(x => x.Id, y => y.StatusId);

                SendToChannel(dirtyJobs
                    .Select(jobId => new JobUpdatedNotification(jobId, jobStatusIds.GetValueOrDefault(jobId)))
                    .ToList());
            }

            // Only sent when VendInvDtlDimUpdate actually ran.
            if (dimensionsUpdated)
            {
                SendToChannel("DimensionUpdated", new
                {
                    Action = "Update",
                    RefType = DimensionReferenceKey.CreditorInvoiceDetail,
                    RefId = po.Current.Id
                });
            }

            // The result is re-read through the detail request rather than taken from po.Current.
            return await Any(new CreditorVoucherDetailRequest { Id = po.Current.Id });
        }

        // Written: no file handles 008's line create route (PUT /finance/creditorinvoice/{Id}/line) nor its in-process batch
        // form (052's CallaNo import resolves CreditorInvoiceAddDetailInternalRequest[] with PUT); the left-out CreditorInvoiceService.Create.cs and .9 call
        // the same work as AddCreditorInvoiceDetail, which no file declares. One line is added as the application server adds
        // it (procedure VendInvDtlAddLine: UID, CompId, VouchNo, ArpAccId = the invoice's vendor, output RecId), its line type set
        // through the line type change, and then the request's values, over the previous line's when asked, through the line
        // patch above (amounts calculated). The single request runs the batch with one item.
        public async Task<CreditorInvoiceDetail> Put(CreditorInvoiceAddLineRequest request)
        {
            // Wraps the single request into a batch of one and returns its only line.
            return (await Put(new[] { new CreditorInvoiceAddDetailInternalRequest { AddLineRequest = request } })).Single();
        }

        /// <summary>
        /// Adds lines one at a time, in order. An exception stops the loop, and the lines added
        /// before it remain. An empty array returns an empty list.
        /// </summary>
        public async Task<List<CreditorInvoiceDetail>> Put(CreditorInvoiceAddDetailInternalRequest[] requests)
        {
            var lines = new List<CreditorInvoiceDetail>();
            foreach (var request in requests)
            {
                lines.Add(await AddCreditorInvoiceDetail(null, request.AddLineRequest, request.SkipPriceFactorCheck, request.SendNotification,
                    request.AllowNetCurrency, request.SkipAccessCheck, request.SkipActivityVat, request.SkipCreditorVat));
            }

            return lines;
        }

        // The left-out CreditorInvoiceService.Create.cs / .9 call it with the line's values in a detail and their flags in the internal request's order.
        private async Task<CreditorInvoiceDetail> AddCreditorInvoiceDetail(CreditorInvoiceDetail detail, CreditorInvoiceAddLineRequest addLine,
            bool skipPriceFactorCheck = false, bool sendNotification = true, bool allowNetCurrency = false, bool skipAccessCheck = false,
            bool skipActivityVat = false, bool skipCreditorVat = false)
        {
            // Collects the flags into an internal request that the later steps read. A null
            // addLine throws at once.
            var request = new CreditorInvoiceAddDetailInternalRequest
            {
                AddLineRequest = addLine ?? throw new ArgumentNullException(nameof(addLine)),
                SkipPriceFactorCheck = skipPriceFactorCheck,
                SendNotification = sendNotification,
                AllowNetCurrency = allowNetCurrency,
                SkipAccessCheck = skipAccessCheck,
                SkipActivityVat = skipActivityVat,
                SkipCreditorVat = skipCreditorVat
            };

            // One access check on the invoice covers the whole add. The patch below therefore runs
            // with SkipAccessCheck = true.
            await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheckById(new VendorInvoiceAccessCheckByIdRequest { Id = addLine.Id }, request.SkipAccessCheck);

            var invoice = await Db.SingleByIdAsync<CreditorInvoice>(addLine.Id);
            if (invoice == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NoVoucherFound), MessageEnum.NoVoucherFound);
            }

            // The previous line is the newest line of the invoice, read before the new one is added (chosen: nothing shows which).
            var previousLine = addLine.CopyValuesFromPreviousLine != false
                ? await Db.SingleAsync(Db.From<CreditorInvoiceDetail>()
                    .Where(x => x.CompanyId == invoice.CompanyId && x.VoucherNumber == invoice.VoucherNumber)
                    .OrderByDescending(x => x.Id)
                    .Take(1))
                : null;

            int? lineId;
            // The procedure creates an empty line for the invoice's company, voucher and vendor
            // and returns its id in RecId. A null id means no line was added.
            using (var command = Db.SqlProc("VendInvDtlAddLine", new
            {
                UID = UserSession.UserId,
                CompId = invoice.CompanyId,
                VouchNo = invoice.VoucherNumber,
                ArpAccId = invoice.VendorId
            }))
            {
                var recordId = command.AddParam("RecId", direction: ParameterDirection.Output, dbType: DbType.Int32);
                await command.ExecuteNonQueryAsync();
                lineId = recordId.ParseDbParameter<int?>();
            }

            if (!lineId.HasValue)
            {
                throw new WorkBookServerException("The creditor invoice line was not added");
            }

            var channels = new List<string> { "VendorInvoiceDetailNotification" };
            if (!request.SendNotification)
            {
                // Notifications on the detail channel stay muted while the line is built and
                // patched, and are unmuted after the patch.
                SuppressNotificationChannels(channels);
            }

            // The line type is chosen in order of precedence: the detail's type, then the
            // request's type if not 0, then the previous line's type. The line type request is
            // only posted when that type differs from the type stored on the new line.
            var lineType = detail?.LineType ?? (addLine.LineType != 0 ? addLine.LineType : previousLine?.LineType);
            if (lineType.HasValue && lineType != (await Db.SingleByIdAsync<CreditorInvoiceDetail>(lineId.Value))?.LineType)
            {
                await Post(new VendorInvoiceDetailLineTypeRequest { Id = lineId.Value, LineType = lineType.Value });
            }

            // The values copied from the previous line (chosen: its project, account and dimension columns, not its amounts
            // or texts), then every value the request gives under a line column of the same name.
            var patch = new Dictionary<string, string> { { nameof(CreditorInvoiceDetail.Id), lineId.Value.ToString() } };
            // Each copied name is looked up in this dictionary, so every dimension column name
            // must match a CreditorInvoiceDetail property or the lookup throws.
            var lineProperties = typeof(CreditorInvoiceDetail).GetProperties().ToDictionary(x => x.Name);
            if (previousLine != null)
            {
                var copied = new[]
                {
                    nameof(CreditorInvoiceDetail.RequisitionId), nameof(CreditorInvoiceDetail.TaskId), nameof(CreditorInvoiceDetail.ActivityId),
                    nameof(CreditorInvoiceDetail.AccountId)
                }.Concat(GetCreditorInvoiceDetailDimensionColumnsDictionary().Values);
                foreach (var name in copied)
                {
                    var value = lineProperties[name].GetValue(previousLine);
                    // Null values on the previous line are not copied.
                    if (value != null)
                    {
                        patch[name] = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
            }

            if (detail != null)
            {
                foreach (var property in lineProperties.Values)
                {
                    // Identity fields, the line type, read-only properties and indexers are never
                    // taken from the detail.
                    if (property.Name is nameof(CreditorInvoiceDetail.Id) or nameof(CreditorInvoiceDetail.LineType) or nameof(CreditorInvoiceDetail.CompanyId) or nameof(CreditorInvoiceDetail.VoucherNumber) ||
                        !property.CanWrite || property.GetIndexParameters().Length > 0)
                    {
                        continue;
                    }

                    var value = property.GetValue(detail);
                    // A detail value counts only when it is not null, not false and not the
                    // default of its value type. For example, an OriginalCurrencyNetAmount of 0 or
                    // a PriceFactor of 0 is left out of the patch.
                    if (value != null && !(value is bool b && !b) && !(value.GetType().IsValueType && value.Equals(Activator.CreateInstance(value.GetType()))))
                    {
                        patch[property.Name] = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
            }

            foreach (var property in typeof(CreditorInvoiceAddLineRequest).GetProperties())
            {
                // Request properties are matched to line columns by name, and Id and LineType are
                // skipped. Unlike detail values, false and 0 are kept here; only null is dropped.
                if (property.Name is nameof(CreditorInvoiceAddLineRequest.Id) or nameof(CreditorInvoiceAddLineRequest.LineType) ||
                    !lineProperties.ContainsKey(property.Name))
                {
                    continue;
                }

                var value = property.GetValue(addLine);
                if (value != null)
                {
                    patch[property.Name] = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            // The new line goes through the full Patch, so every lock and derivation above
            // applies. ForceCalcAmounts makes it recalculate even when the patch holds only the
            // Id.
            var line = await RunInProcessAsync(async () => await Patch(new CreditorInvoiceDetailPatchInternalRequest
            {
                Patch = patch,
                ForceCalcAmounts = true,
                SkipPriceFactorCheck = request.SkipPriceFactorCheck,
                AllowNetCurrency = request.AllowNetCurrency,
                SkipActivityVat = request.SkipActivityVat,
                SkipCreditorVAT = request.SkipCreditorVat,
                SkipAccessCheck = true
            }));

            if (!request.SendNotification)
            {
                UnSuppressNotificationChannels(channels);
            }

            return line;
        }

        // 008's PUT /finance/creditorinvoice/{Id}/lines/purchaseorder/{PurchaseOrderId}: its body was the left-out .9's
        // Post(CreditorInvoiceCancelAndCreateInternalRequest) (a request no part declares), which reads ClearLines of 008's
        // request and an invoice, a purchase order and its lines that it never sets (the left-out CreditorInvoiceService.Create.cs calls it as this Put).
        // Written before it from the other version's steps (CreditorInvoiceService.PurchaseOrderLine.cs's Post, which builds lines of another model): the invoice
        // access check, the invoice, the purchase order (approved at least), its lines with cost left to invoice (074's
        // remaining cost per line; an order without amount specification and without lines gives one line of the order's
        // cost and activity), converted into the invoice's (or the request's) currency, the activity and empty checks.
        public async Task<List<CreditorInvoiceDetail>> Put(CreditorInvoiceAddPurchaseOrderLine request)
        {
            // The access check is skipped for in-process requests.
            await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheckById(new VendorInvoiceAccessCheckByIdRequest { Id = request.Id },
                Request.IsInProcessRequest());

            var invoice = await Db.SingleByIdAsync<CreditorInvoice>(request.Id);
            if (invoice == null)
            {
                throw new WorkBookMessageException(GetMessage((MessageEnum)20000082), (MessageEnum)20000082);
            }

            var purchaseOrder = await Db.SingleByIdAsync<PurchaseOrder>(request.PurchaseOrderId);
            if (purchaseOrder == null)
            {
                throw new WorkBookMessageException(GetMessage((MessageEnum)11000093), (MessageEnum)11000093);
            }

            // Orders below approved status cannot be invoiced.
            if (purchaseOrder.Status < (int)PurchaseOrderStatus.Approved)
            {
                throw new WorkBookMessageException(GetMessage((MessageEnum)65587), (MessageEnum)65587);
            }

            ReuseConnection();
            // Only order lines with positive remaining cost are kept, keyed by detail id. Their
            // UnitCostTotal is then overwritten in memory with that remaining cost.
            var remainingCosts = (await ResolveAsync<List<PurchaseOrderDetailCreditorInvoiceRemainingVisualization>>(
                    new PurchaseOrderDetailVendorInvoiceRemainingRequest { Id = purchaseOrder.Id }))
                .Where(x => x.RemainingCost > 0)
                .ToDictionary(x => x.Id);

            var purchaseOrderLines = remainingCosts.Count == 0
                ? new List<PurchaseOrderDetail>()
                : await Db.SelectAsync<PurchaseOrderDetail>(x => Sql.In(x.Id, remainingCosts.Keys));
            purchaseOrderLines.ForEach(x => x.UnitCostTotal = remainingCosts[x.Id].RemainingCost);

            if (purchaseOrderLines.Count == 0 && !purchaseOrder.AmountSpecification)
            {
                purchaseOrderLines.Add(new PurchaseOrderDetail { PurchaseId = purchaseOrder.Id, UnitCostTotal = purchaseOrder.CostCurrency, ActivityId = purchaseOrder.ActivityId });
            }

            // The target currency is the request's, else the invoice's. Amounts are converted at
            // the rate on the order's date and rounded to 2 decimals, so 100.00 at a factor of
            // 7.4567 gives 745.67.
            var currencyId = request.CurrencyId ?? invoice.CurrencyId;
            if (currencyId.HasValue && currencyId != purchaseOrder.CurrencyId)
            {
                var company = await Db.SingleByIdAsync<Company>(request.CompanyId ?? invoice.CompanyId);
                var rate = await ResolveAsync<CurrencyRateLookupResult>(new CurrencyRateLookupRequest
                {
                    CurrencyTableId = company.CurrencyTableID.Value,
                    FromCurrency = purchaseOrder.CurrencyId,
                    ToCurrency = currencyId.Value,
                    Date = purchaseOrder.Date
                });

                if (rate == null)
                {
                    throw new WorkBookServerException("No currency rate from the purchase order's currency to the invoice's");
                }

                purchaseOrderLines.ForEach(x => x.UnitCostTotal = Math.Round(x.UnitCostTotal.GetValueOrDefault() * rate.Factor, 2));
            }

            // Amount-specified orders need an activity on every line.
            if (purchaseOrder.AmountSpecification && purchaseOrderLines.Any(x => x.ActivityId == null))
            {
                throw MessageException((MessageEnum)67073);
            }

            // An amount-specified order with nothing left to invoice is refused unless
            // AllowEmptyLinesFromPurchaseOrder is set.
            if (!request.AllowEmptyLinesFromPurchaseOrder && purchaseOrder.AmountSpecification && !purchaseOrderLines.Any())
            {
                throw MessageException((MessageEnum)67548);
            }

            var createdLines = new List<CreditorInvoiceDetail>();

            // With ClearLines, every existing line on the invoice is deleted through Delete before
            // the new lines are added.
            if (request.ClearLines == true)
            {
                var lineIds = await Db.ColumnAsync<int>(Db.From<CreditorInvoiceDetail>()
                    .Where(x => x.VoucherNumber == invoice.VoucherNumber &&
                                x.CompanyId == invoice.CompanyId)
                    .Select(x => x.Id));

                foreach (var lineId in lineIds)
                {
                    await Delete(new CreditorVoucherDetailDeleteRequest { Id = lineId });
                }
            }

            foreach (var x in purchaseOrderLines)
            {
                var line = default(CreditorInvoiceDetail);

                var notificationChannels = new List<string>
                {
                    "VendorInvoiceNotification",
                    "VendorInvoiceDetailNotification",
                };

                // Both channels stay muted while the line is created, patched and linked. One
                // detail notification is sent per line afterwards.
                SuppressNotificationChannels(notificationChannels);

                // The arguments are positional: skip price factor check, send notification, no net
                // currency, access check (the invoice was already checked), activity VAT and
                // creditor VAT not skipped. The previous line's values are not copied.
                line = await AddCreditorInvoiceDetail(new CreditorInvoiceDetail
                {
                    LineType = CreditorInvoiceLineType.GeneralLedger,
                    VoucherNumber = invoice.VoucherNumber,
                    CompanyId = invoice.CompanyId,
                    ActivityId = x.ActivityId ?? purchaseOrder.ActivityId,
                    OriginalCurrencyNetAmount = x.UnitCostTotal,
                    JobId = purchaseOrder.JobId,
                    RequisitionId = purchaseOrder.Id,
                    TaskId = purchaseOrder.TaskId,
                    PriceFactor = purchaseOrder.PriceFactor,
                    Comment = purchaseOrder.AmountSpecification ? x.Contents : null,
                }, new CreditorInvoiceAddLineRequest
                {
                    CopyValuesFromPreviousLine = false,
                    Id = invoice.Id,
                    TaskId = purchaseOrder.TaskId,
                }, true, true, false, false, false);

                await RunInProcessAsync(async () =>
                {
                    // A second Patch recalculates with BasedOnAmount set to 0. Its result replaces
                    // line, so the link and the notification use the recalculated row.
                    createdLines.Add(line = await Patch(new CreditorInvoiceDetailPatchInternalRequest
                    {
                        Patch = new Dictionary<string, string>
                        {
                            { "Id", line.Id.ToString() }
                        },
                        ForceCalcAmounts = true,
                        ForceCalcVat = false,
                        BasedOnAmountValue = 0,
                        SkipAccessCheck = true
                    }));
                });

                if (purchaseOrder.AmountSpecification)
                {
                    ReuseConnection();

                    await RunInProcessAsync(async () =>
                    {
                        await ResolveAsync<PurchaseOrderDetailCreditorInvoiceDetail>(new PurchaseOrderDetailVendorInvoiceDetailInsertInternalRequest
                        {
                            PurchaseOrderDetailId = x.Id,
                            VendorInvoiceDetailId = line.Id,
                            ActivityId = line.ActivityId.Value,
                        }, "PUT", null);
                    });
                }

                UnSuppressNotificationChannels(notificationChannels);

                SendToChannel(new CreditorInvoiceDetailNotification(line));
            }

            return createdLines;
        }

        // Moved here from the left-out CreditorInvoiceService.2.cs (its only copy): the activity check the patch runs.
        private async Task<CreditorInvoiceDetail> CreditorInvoiceDetailCheckActivityId(CreditorInvoiceDetail creditorInvDtl,
            CreditorInvoice creditorInv, bool skipPriceFactor)
        {
            // Goods or services is cleared first and refilled only from the company activity
            // default when an activity is set.
            creditorInvDtl.GoodsOrServices = null;

                if (creditorInvDtl.CompanyId == 0 || string.IsNullOrEmpty(creditorInvDtl.VoucherNumber))
                    throw new WorkBookServerException("Vendor invoice detail line is not set");

                if (!await Db.ExistsAsync(Db.From<Company>().Where(x => x.Id == creditorInvDtl.CompanyId)))
                    throw new WorkBookServerException("Vendor invoice detail does not belong to a company in WorkBook");

                // A job outside the line's company is treated as no job for the price factor and
                // account lookups, but the line's JobId itself is not changed.
                int? jobId = creditorInvDtl.JobId;
                if (jobId.HasValue && !await Db.ExistsAsync(Db.From<Job>().Where(
                        x => x.JobID == jobId && x.CompanyId == creditorInvDtl.CompanyId)))
                    jobId = null;

                if (creditorInvDtl.ActivityId.HasValue)
                {
                    var activityVisualization = await ResolveAsync<List<ActivityVisualization>>(
                        new ActivityVisualizationsRequest
                        {
                            CompanyId = creditorInvDtl.CompanyId,
                            ActivityId = creditorInvDtl.ActivityId,
                            ReturnCompanySpecificProperties = true
                        }
                    );

                    // The visualization must return exactly one activity for the company; zero or
                    // several results throw.
                    if (activityVisualization.Count != 1)
                        throw MessageException(MessageEnum.ActivityNotFoundOrUnavailable);

                    var activity = activityVisualization[0];

                    // An inactive activity is refused. An active one must allow expense
                    // registration, or else the voucher must be of mileage type and the activity
                    // must allow mileage registration.
                    if (!activity.Active || !activity.AllowExpenseRegistration && (creditorInv.VoucherType !=
                        creditorVoucherTypeEnum.mileage || !activity.AllowMileageRegistration))
                        throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityNotAvailableForVoucherType).Replace("¤T1¤", $"{activity.Id} - {activity.TranslatedActivityText}"), MessageEnum.ActivityNotAvailableForVoucherType);

                    // The default may be null, which leaves goods or services cleared.
                    creditorInvDtl.GoodsOrServices = await Db.ScalarAsync<int?>(Db.From<CompanyActivity>().Where(x =>
                        x.CompanyId == creditorInvDtl.CompanyId && x.ActivityId == creditorInvDtl.ActivityId)
                        .Select(x => x.GoodsOrServicesDefault));
                }

                if (jobId.HasValue && creditorInvDtl.ActivityId.HasValue && !skipPriceFactor)
                {
                    // The factor is only looked up when both job and activity are set and price
                    // factor checks are not skipped. The lookup may return null.
                    creditorInvDtl.PriceFactor = await ResolveAsync<decimal?>(new PriceExternalProfitFactorRequest
                    {
                        JobId = jobId,
                        ActivityId = creditorInvDtl.ActivityId
                    });
                }

                if (creditorInv.VendorId.HasValue)
                {
                    // The account is only replaced when the vendor is set and the lookup returns
                    // an id.
                    var accId = await GetVoucherExpenditudeAccountId(creditorInvDtl.CompanyId, creditorInv.VendorId, jobId, creditorInvDtl.ActivityId, creditorInvDtl.AccountId, true);
                    if (accId.HasValue)
                    {
                        creditorInvDtl.AccountId = accId;
                    }
                }

            return creditorInvDtl;
        }

        // Written (no file declares it): the line's country, state and county are checked by the core country check (an id
        // that does not belong to the one above it is refused), and, as the caller's comment says, the tax code is brought
        // over from the tax table of the county, else of the state (the active code of the deepest level).
        private async Task ValidateStateCounty(CreditorInvoiceDetail detail)
        {
            // The core country check returns the country, state and county ids it accepts. Any
            // state or county that comes back different from the line's own is refused.
            var validated = await ResolveAsync<Tuple<int?, int?, int?>>(new CountryValidationCheckRequest
            {
                Id = detail.CountryId,
                StateId = detail.StateId,
                CountyId = detail.CountyId
            }, "Get");

            if (validated.Item2 != detail.StateId || validated.Item3 != detail.CountyId)
            {
                throw new WorkBookServerException("Invalid state or county for the country of the line");
            }

            // A county selects the codes of that county. Without a county, the state selects only
            // state-level codes that have no county. The active code with the highest LevelNumber
            // wins, and no match keeps the line's code.
            if (detail.CountyId.HasValue || detail.StateId.HasValue)
            {
                var query = Db.From<SalesTaxCodeDTO>().Where(x => x.Active);
                if (detail.CountyId.HasValue)
                {
                    query.Where(x => x.CountyId == detail.CountyId);
                }
                else
                {
                    query.Where(x => x.StateId == detail.StateId && x.CountyId == null);
                }

                query.OrderByDescending(x => x.LevelNumber).Select(x => x.Id).Take(1);

                var taxCodeId = await Db.ScalarAsync<int?>(query);
                if (taxCodeId.HasValue)
                {
                    detail.TaxCodeId = taxCodeId;
                }
            }
        }

        // Written (no file declares it): a tax code on the line must exist; one newly set must be active.
        private async Task ValidateTaxCodeId(CreditorInvoiceDetail detail, bool changed)
        {
            // A line without a tax code passes.
            if (!detail.TaxCodeId.HasValue)
            {
                return;
            }

            var taxCode = await Db.SingleByIdAsync<SalesTaxCodeDTO>(detail.TaxCodeId.Value);
            // An existing code that has turned inactive stays valid until it is changed.
            if (taxCode == null || changed && !taxCode.Active)
            {
                throw new WorkBookServerException("Invalid tax code id {0}".Fmt(detail.TaxCodeId));
            }
        }

        // Written (no file declares it; the caller's region names the procedure step 'INV_DTL :: SET VALUES'): the line's
        // amounts are calculated again when asked, by the executor the line type change uses (net or total as BasedOnAmount
        // says, VAT / sales tax, price factor, currency). A tax code change (setVat) takes the VAT lookups anew, whatever the
        // request's skip flags say.
        private async Task SetInvoiceDetailValues(IPatchDataObject<CreditorInvoiceDetail> po, CreditorInvoice vendinv,
            CreditorInvoiceDetailPatchInternalRequest request, bool calcAmounts, bool setVat, int? basedOnField)
        {
            // Nothing is recalculated unless an amount or VAT change asked for it.
            if (!calcAmounts && !setVat)
            {
                return;
            }

            // A missing basedOnField is passed as 0. When setVat is true, both skip flags are
            // forced to false, so the VAT lookups always run.
            po.Current = await _creditorInvoiceCalculateAmountsExecutor.CreditorInvoiceDetailCalculateAmounts(vendinv, po.Current,
                basedOnField ?? 0, request.SkipActivityVat && !setVat, request.SkipCreditorVAT && !setVat);
        }

        // Written (no file declares it): the job's reporting currency figures are refreshed when the line's job or its
        // company-currency or currency amounts changed.
        private static bool InsertDirtyJob(IPatchDataObject<CreditorInvoiceDetail> po)
        {
            // A change to the job, or to any company-currency or currency net or sale amount,
            // counts.
            return po.Changed(x => x.JobId) ||
                   po.Changed(x => x.NetAmount) ||
                   po.Changed(x => x.SaleAmount) ||
                   po.Changed(x => x.NetCurrencyAmount) ||
                   po.Changed(x => x.SaleCurrencyAmount);
        }

        // Written (no file declares it): the header is updated from its lines by the procedure VendInvDtlUpdateHdr, with the
        // parameters the application server passes it after a line change (UID, CompId, VouchNo; CreditorInvoiceEntryDomainService).
        private async Task UpdateHeader(CreditorInvoice vendinv)
        {
            // Recomputes the header from its lines, identified by user, company and voucher
            // number.
            using var command = Db.SqlProc("VendInvDtlUpdateHdr", new
            {
                UID = UserSession.UserId,
                CompId = vendinv.CompanyId,
                VouchNo = vendinv.VoucherNumber
            });

            await command.ExecuteNonQueryAsync();
        }

        // Written (no file declares it): before the dimension procedure fills them again from the job, the line's dimension
        // columns in use for its line type are cleared; the job itself stays, the employee only when asked.
        private async Task<CreditorInvoiceDetail> ClearDimensions(CreditorInvoiceDetail detail, bool clearEmployee)
        {
            // Only the dimension columns in use for the line's type are cleared.
            var columns = await GetCreditorInvoiceDetailDimensionColumns(detail.LineType);
            var properties = typeof(CreditorInvoiceDetail).GetProperties().ToDictionary(x => x.Name);

            foreach (var column in columns)
            {
                // The job is never cleared, and the employee only when clearEmployee is true.
                // Every other column is set to null so that VendInvDtlDimUpdate can fill it again.
                if (column == nameof(CreditorInvoiceDetail.JobId) ||
                    column == nameof(CreditorInvoiceDetail.EmployeeId) && !clearEmployee)
                {
                    continue;
                }

                properties[column].SetValue(detail, null);
            }

            return detail;
        }
    }
}
