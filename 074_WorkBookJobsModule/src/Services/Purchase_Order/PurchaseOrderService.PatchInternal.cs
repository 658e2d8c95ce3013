/*
 * Applies a partial update to one purchase order. The patch in the request is turned into a change
 * tracker that holds the stored values (Original) and the patched values (Current); validation
 * then rejects protected fields, direct status edits and edits to orders past the authorized
 * stage. Fields that depend on the changes are filled in on Current: currency rate and cost, VAT,
 * payment term, activity, price factor and vendor address. Work on the order's lines is only
 * recorded in flags during validation, then carried out in one transaction after the header is
 * saved. The blocks must keep their order, because the task and vendor blocks can set ActivityId
 * before the activity block reads it. After the transaction a "PurchaseOrderUpdated" message is
 * sent to clients.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Settings.DataAccess;
// using WorkBook.Shared.ConfigurationModel.Patching; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.AI; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
// using WorkBook.Shared.ServiceModel.DTO.Core.Jobs; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.MasterData; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Media; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Dimension;
// using WorkBook.Shared.ServiceModel.DTO.Equipment; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Job.PriceQuotes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.DTO.Job.ProjectSummary; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
// using WorkBook.Shared.ServiceModel.Requests.Core.Jobs; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.MasterData; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Media; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Dimension;
// using WorkBook.Shared.ServiceModel.Requests.Equipment; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuotes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.Requests.Job.ProjectSummary; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.Jobs.Module.Services.Purchase_Order
{
    #region Services

    public partial class PurchaseOrderService : WorkBookService
    {
        #region Methods

        /// <summary>
        /// Validates and saves a purchase order patch and returns the updated values.
        /// allowEditHeaderAmounts lets Quantity, CostCurrency and PriceFactor change while
        /// AmountSpecification is true. skipActivityCheck skips the activity lookup; this method
        /// also sets it to true when the activity comes from the task or from the vendor's default.
        /// </summary>
        private async Task<PurchaseOrder> PatchInternal(PurchaseOrderUpdateRequest request, bool allowEditHeaderAmounts = false, bool skipActivityCheck = false)
        {
            // A request without a patch has nothing to apply, so it is rejected before anything is
            // loaded.
            if (request.Patch == null)
            {
                throw new ArgumentNullException("Request must include a patch update");
            }

            // Everything below reads and writes through this tracker: Changed and GetChangedFields
            // compare Current with Original, and Execute is called later, inside the transaction,
            // to save the header.
            var currentObj = await PatchDataObjectExtensions.PatchObject<PurchaseOrder>(this, _userSessionProvider, request.Patch, MessageEnum.IndirectProjectSpecificationNotValid);

            #region Validation

            // These fields may not be set by the caller. CurrencyRate, CurrencyDate, Cost and Sale
            // are recalculated further down directly on Current, after this check has run.
            currentObj.CheckForDisallowedChanges(x =>
                new
                {
                    x.CurrencyDate,
                    x.CurrencyRate,
                    x.ApprovalRejectResourceId,
                    x.ApprovalRejectComment,
                    x.ApprovalRejectDate,
                    x.ChangeId,
                    x.ChangeDate,
                    x.Cost,
                    x.Sale,
                    x.CreateId,
                    x.CreateDate,
                    x.RemainingCostAmount,
                    x.RemainingCostAmountCurrency
                });

            // Status changes go through the separate status and cancel requests named in the
            // message, never through a patch.
            if (currentObj.Changed(x => x.Status))
            {
                throw new WorkBookServerException("Status cannot be changed directly. Use PurchaseOrderStatusRequest or PurchaseOrderCancelRequest instead");
            }

            // The job's company is used for the costing code rule, the purchase order type options
            // and the supplier's payment term lookup.
            var companyid = await Db.ScalarAsync<int>(Db.From<Job>().Where(x => x.Id == currentObj.Current.JobId).Select(x => x.CompanyId));

            // Setting DeliveryCompleted on its own is the one edit allowed on orders past
            // Authorized. If any other field is patched along with it, the normal status rule
            // applies.
            var onlyDeliveryCompletedChanged = currentObj.Changed(x => x.DeliveryCompleted) && currentObj.GetChangedFields().Count == 1;

            if (onlyDeliveryCompletedChanged)
            {
                // Delivery completion needs an order that reached Approved and was not cancelled.
                // For example, an Approved order with only DeliveryCompleted patched passes, but
                // the same order with a second field patched is rejected below.
                if (currentObj.Original.Status < (int)PurchaseOrderStatus.Approved || currentObj.Original.Status == (int)PurchaseOrderStatus.Cancelled)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.OnlyApprovedOrDeliveredPurchaseOrdersCanSetDeliveryCompleted));
                }
            }
            else if (currentObj.Original.Status > (int)PurchaseOrderStatus.Authorized)
            {
                // Any other edit needs the stored status to be Authorized or lower.
                throw new WorkBookMessageException(GetMessage(MessageEnum.CannotMakeChangesToApprovedPurchaseOrder));
            }

            var allowPriceFactorLessThan1 = GetSystemVariable<bool>(SystemVariableEnum.AllowPriceFactorLessThan1);

            // Price factors of 1 or more are always accepted. A patched value below 1 passes only
            // when the system variable allows it and the value is not negative: 0.8 needs the
            // setting, and -0.1 is always rejected. Values calculated later in this method are not
            // checked here.
            if (currentObj.Changed(x => x.PriceFactor) && currentObj.Current.PriceFactor < 1)
            {
                if (!(allowPriceFactorLessThan1 && currentObj.Current.PriceFactor >= 0))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidPriceFactor));
                }
            }

            if (currentObj.Changed(x => x.CostingCodeId))
            {
                // The check uses the patched TaskId, so a task changed in the same patch is the
                // one it is checked against.
                if (!await _costingCodeLogic.IsCostingCodeAssignableToPurchaseOrder(currentObj.Current.CostingCodeId, currentObj.Current.Id, currentObj.Current.TaskId))
                {
                    throw new WorkBookMessageException("The costing code is not assignable to the purchase order.");
                }
            }

            // Clearing TaskId needs no lookup; only a new non-null task is resolved and validated.
            if (currentObj.Changed(x => x.TaskId) && currentObj.Current.TaskId != null)
            {
                WorkBook.Shared.ServiceModel.DTO.Task.Task task = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(new TaskRequest { Id = currentObj.Current.TaskId.Value });

                if (task == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.TaskIdIsNotValid));
                }

                // The task's activity is used only when the patch did not set ActivityId itself.
                // That activity is not validated again below, which is why skipActivityCheck is
                // set.
                if (!currentObj.Changed(x => x.ActivityId) && task.ActivityId != null)
                {
                    currentObj.Current.ActivityId = task.ActivityId;
                    skipActivityCheck = true;
                }

                // The task's costing code replaces the order's only when the task has one and the
                // company uses costing codes.
                if (task.CostingCodeId != null && CompanyUsesCostingCodes(companyid))
                {
                    currentObj.Current.CostingCodeId = task.CostingCodeId;
                }
            }

            if (currentObj.Changed(x => x.JobTypeId))
            {
                // Valid purchase order types are the active options of the StatisticResource
                // dimension for the job's company.
                var pjTypes = await ResolveAsync<List<DimensionOption>>(new DimensionOptionsRequest
                {
                    DimensionId = (int)DimensionCodeEnum.StatisticResource,
                    CompanyId = companyid,
                    Active = true
                });

                if (!pjTypes.Any(x => x.Id == currentObj.Current.JobTypeId))
                {
                    // The ¤T1¤ token in the message text is replaced with the rejected type id.
                    throw new WorkBookMessageException(GetMessage(MessageEnum.PurchaseOrderTypeNotValid).Replace("¤T1¤", currentObj.Current.JobTypeId.ToString()), MessageEnum.PurchaseOrderTypeNotValid);
                }
            }

            if (currentObj.Changed(x => x.CompanyDepartmentId))
            {
                // Clearing the department to null is allowed without a check; only a new
                // department is checked against the job.
                if (currentObj.Current.CompanyDepartmentId != null)
                {
                    await checkDepartmentId(currentObj.Current.JobId, currentObj.Current.CompanyDepartmentId.Value);
                }
            }

            #endregion Validation

            // These flags record work on the order's lines that must wait until the header is
            // saved inside the transaction.
            bool discardLineData = false;
            bool updateHeader = false;
            bool setLineDefaultData = false;
            bool clearOverrideRates = false;

            if (currentObj.Changed(x => x.CurrencyId))
            {
                // A new currency makes per-line override rates invalid, so they are cleared in the
                // transaction.
                clearOverrideRates = true;
            }


            #region Dates and currency rate

            if (currentObj.Changed(x => x.Date) || currentObj.Changed(x => x.DeliveryDate) || currentObj.Changed(x => x.CurrencyId) || currentObj.Changed(x => x.CostCurrency))
            {
                {
                    // Set the currency rate based on the date of the purchase order, and the exchange rates at the
                    // job's company

                    // When lookupCurrencyRateFromDate is set to FromRecived, lookup the currency date using the delivery date
                    // if that one exists. Otherwise fall back to using the date property.

                    int lookupCurrencyRateFromDate = GetSystemVariable<int>(SystemVariableEnum.LookupCurrencyRateFromDate);
                    bool forceDate = GetSystemVariable<bool>(SystemVariableEnum.LookupCurrencyRateFromDeliveryDateOnConfirmation);
                    // When the system variable is 1, or when the delivery-date variable is on,
                    // DeliveryDate is used if it is set. For example, with the variable at 1 and
                    // DeliveryDate null, Date is used.
                    DateTime lookupDate = lookupCurrencyRateFromDate == 1 || forceDate ? currentObj.Current.DeliveryDate ?? currentObj.Current.Date : currentObj.Current.Date;

                    // Finds a rate row in the company's currency table that converts from the
                    // company currency to the order's currency and whose FromDate to ToDate range,
                    // both ends included, contains the lookup date.
                    var sql = Db.From<Job>()
                        .Join<Job, Company>((j, c) => j.CompanyId == c.Id)
                        .Join<Company, CurrencyRateLookup>((c, crl) => crl.CurrencyTableId == c.CurrencyTableID && crl.FromCurrencyId == c.CurrencyID && lookupDate >= crl.FromDate && lookupDate <= crl.ToDate)
                        .Where<CurrencyRateLookup, Job>((crl, i) => crl.ToCurrencyId == currentObj.Current.CurrencyId && i.Id == currentObj.Current.JobId);

                    CurrencyRateLookup currencyRate = await Db.SingleAsync<CurrencyRateLookup>(sql);

                    if (currencyRate != null)
                    {
                        currentObj.Current.CurrencyDate = currencyRate.FromDate;
                        // The rate applies per 100 units of the order currency. With CostCurrency
                        // 200 and rate 750, Cost becomes 200 * 7.5 = 1500.
                        currentObj.Current.CurrencyRate = currencyRate.Rate;
                    }
                    else
                    {
                        // Without a matching rate the whole update fails, and Cost is not
                        // recalculated.
                        throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidCurrencyRate), MessageEnum.InvalidCurrencyRate);
                    }

                    // Update the cost with the new exchange rate
                    currentObj.Current.Cost = currentObj.Current.CostCurrency * ((currentObj.Current.CurrencyRate ?? 0) / 100);
                }
            }

            if (currentObj.Changed(x => x.VatPercentage))
            {
                // Only a VAT percentage sent in the patch is checked here; a supplier default set
                // below is not.
                if (currentObj.Current.VatPercentage < 0)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.VATPercentageCannotBeNegative), MessageEnum.VATPercentageCannotBeNegative);
                }
            }

            #endregion Dates and currency rate

            #region Consequences of changed AmountSpecification

            if (currentObj.Changed(x => x.AmountSpecification))
            {
                // The restrictions view tells whether the order already has cached line values and
                // whether it is linked to price quotes or vendor invoices.
                var response = await ResolveAsync<PurchaseOrderRestrictionsVisualization>(new PurchaseOrderRestrictionsVisualizationRequest { Id = currentObj.Current.Id });

                // AmountSpecification changed to true
                if (currentObj.Current.AmountSpecification)
                {
                    // If new lines are needed, which is set to true if HasCachedValues == false
                    if (!response.HasCachedValues)
                    {
                        // With no cached line values, the first line is filled from the header
                        // amounts in the transaction. Otherwise the existing line amounts are
                        // kept, and in both cases the header is refreshed afterwards.
                        setLineDefaultData = true;
                    }
                    // else line amount are kept
                    updateHeader = true;
                }
                else
                {
                    // Turning amount specification off is blocked while a price quote or vendor
                    // invoice is linked to the order.
                    if (response.HasPriceQuoteLinks || response.HasVendorInvoiceLinks)
                    {
                        throw MessageException(MessageEnum.CannotSetAmountSpecificationFalseIfLinkedToPriceQuote);
                    }

                    // When it is switched off, line data is discarded only if the caller asked for
                    // it; a missing DiscardLineData counts as false.
                    discardLineData = request.DiscardLineData ?? false;
                }
            }
            #endregion Consequences of changed AmountSpecification

            #region Consequences of changed CostCurrency, Quantity and PriceFactor

            if (currentObj.Changed(x => x.Quantity) || currentObj.Changed(x => x.CostCurrency) || currentObj.Changed(x => x.PriceFactor))
            {
                // While AmountSpecification is true, header amounts come from the lines, so direct
                // edits are refused unless the caller passes allowEditHeaderAmounts.
                if (currentObj.Current.AmountSpecification && !allowEditHeaderAmounts)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CannotSetValuesIfAmountSpecification), MessageEnum.CannotSetValuesIfAmountSpecification);
                }

                // This replaces any value set above. If the order has no amount specification and
                // the header amounts change, the line unit data is always discarded, even when
                // DiscardLineData was false.
                discardLineData = !currentObj.Current.AmountSpecification;
            }

            #endregion Consequences of changed CostCurrency, Quantity and PriceFactor

            #region Consequences of changed VendorResourceId

            if (currentObj.Changed(x => x.VendorResourceId))
            {
                // Clearing the vendor is handled in the else branch after the activity block.
                if (currentObj.Current.VendorResourceId != null)
                {
                    ResourceRequest request2 = new ResourceRequest();
                    request2.Id = currentObj.Current.VendorResourceId.Value;

                    var resourceData = await ResolveAsync<Resource>(request2);

                    if (resourceData == null)
                    {
                        throw MessageException(MessageEnum.IndirectProjectSpecificationNotValid);
                    }

                    // A vendor whose approval status is a final or temporary reject cannot take
                    // new cost.
                    var isTerminated = await Db.ExistsAsync<ResourceRequiredApproval>(rra => rra.Id == currentObj.Current.VendorResourceId && (rra.ApprovalStatus == (int)ApprovalStatusEnum.FinalReject || rra.ApprovalStatus == (int)ApprovalStatusEnum.TemporaryReject));

                    if (isTerminated)
                    {
                        throw MessageException(MessageEnum.SupplierTerminatedCannotCreateCostOnIt);
                    }

                    // Only customer and supplier resources can be vendors; any other type makes
                    // the whole update fail.
                    switch (resourceData.TypeId)
                    {
                        case (int)WorkBook.Shared.Constants.ResourceTypeEnum.Customer:
                            CustomerRequest request3 = new CustomerRequest();
                            request3.Id = currentObj.Current.VendorResourceId.Value;
                            var customerData = await ResolveAsync<Customer>(request3);

                            // For a customer vendor, the payment term is read directly from the
                            // customer row.
                            currentObj.Current.PaymentTermId = await Db.ScalarAsync<int?>(Db.From<Customer>()
                                .Where(x => x.Id == currentObj.Current.VendorResourceId)
                                .Select(x => x.PaymentTermId));

                            break;

                        case (int)WorkBook.Shared.Constants.ResourceTypeEnum.Supplier:

                            var supplier = await Db.SingleByIdAsync<Supplier>(currentObj.Current.VendorResourceId ?? 0);
                            if (supplier == null)
                            {
                                throw MessageException(MessageEnum.IndirectProjectSpecificationNotValid);
                            }
                            // The supplier's VAT flag and default percentage replace the order's
                            // values only when the supplier has them set.
                            if (supplier.AllowVAT != null)
                            {
                                currentObj.Current.Vat = supplier.AllowVAT;
                            }

                            if (supplier.DefaultVAT != null)
                            {
                                currentObj.Current.VatPercentage = supplier.DefaultVAT;
                            }

                            // payment term for SUPPLIERS are on FinancialPartner level
                            currentObj.Current.PaymentTermId = await Db.ScalarAsync<int?>(Db.From<FinancialPartner>()
                                .Where(x => x.CompanyId == companyid && x.SupplierResourceID == currentObj.Current.VendorResourceId)
                                .Select(x => x.CreditorPaymentTermId));

                            break;
                        default:
                            throw new WorkBookServerException("Invalid resource type id");
                    }

                    // The vendor's default activity is used only when the patch did not choose an
                    // activity.
                    if (resourceData.DefaultActivityType != null)
                    {
                        if (!currentObj.Changed(x => x.ActivityId))
                        {
                            currentObj.Current.ActivityId = resourceData.DefaultActivityType;
                            skipActivityCheck = true; // Since, DefaultActivityType will only pass activities that has allow expense enabled.
                        }
                    }

                    // The vendor address label is built by the database function
                    // dbo.JobReqGetLabel for the new vendor.
                    string address = await Db.ScalarAsync<string>("SELECT dbo.JobReqGetLabel (@supplierid)", new { supplierid = currentObj.Current.VendorResourceId ?? 0 });
                    currentObj.Current.VendorAddressLabel = address;
                }
            }
            #endregion

            #region Consequences of changed ActivityId

            /* This must be run after VendorResourceId processing, since above can set a default activityId to use! */
            if (currentObj.Changed(x => x.ActivityId))
            {
                // Clearing the activity needs neither the check nor a new price factor.
                if (currentObj.Current.ActivityId != null)
                {
                    if (!skipActivityCheck)
                    {
                        // The activity must be active on the order's job and allow expense entry;
                        // an empty result rejects the update.
                        var activity = await ResolveAsync<List<Activity>>(new ActivitiesRequest()
                        {
                            JobId = currentObj.Original.JobId,
                            Active = true,
                            ActivityId = currentObj.Current.ActivityId.Value,
                            AllowExpenseEntry = true
                        });

                        if (!activity.Any())
                        {
                            throw MessageException(MessageEnum.ActivityIsNotValid);
                        }
                    }

                    // A price factor sent in the patch is kept. Otherwise it is recalculated from
                    // the job, the activity, the price list (0 when none is set) and the delivery
                    // date, or the current UTC time when there is none. It is rounded to 4
                    // decimals, so 1.23456 becomes 1.2346.
                    if (!currentObj.Changed(x => x.PriceFactor))
                    {
                        var exprofit = await Db.ScalarAsync<decimal>("SELECT dbo.GetPriceExternalProfitFactor (@jobid, @activityid, null, @pricelistid, @date)", new { jobid = currentObj.Current.JobId, activityid = currentObj.Current.ActivityId.Value, pricelistid = currentObj.Current.PriceListId ?? 0, date = currentObj.Current.DeliveryDate ?? DateTime.UtcNow });

                        currentObj.Current.PriceFactor = Math.Round(exprofit, 4);
                    }
                }
            }
            else if (currentObj.Changed(x => x.VendorResourceId))
            {
                // This branch is reached only when ActivityId did not change. After the vendor is
                // removed, the label is cleared and the payment term falls back to the customer on
                // the job's project.
                if (currentObj.Current.VendorResourceId == null)
                {
                    currentObj.Current.VendorAddressLabel = null;

                    var resourceId = await Db.ScalarAsync<int>(Db.From<Job>()
                        .Join<Job, CustomerProject>((x, y) => x.ProjectId == y.Id)
                        .Where<Job>(x => x.Id == currentObj.Current.JobId)
                        .Select<CustomerProject>(x => x.ResourceId));

                    currentObj.Current.PaymentTermId = await Db.ScalarAsync<int?>(Db.From<Customer>()
                        .Where(x => x.Id == resourceId)
                        .Select(x => x.PaymentTermId));
                }
            }
            #endregion

            // All database writes from here on run in the callback passed to
            // CreateTransactionAsync. The header is saved before the line updates that depend on
            // it.
            await CreateTransactionAsync(async () =>
            {
                if (clearOverrideRates)
                {
                    // Clears the override rate on every line of this order, so the lines follow
                    // the new header rate.
                    await Db.UpdateOnlyFieldsAsync(new PurchaseOrderDetail() { OverrideCurrencyRate = null}, x => new {x.OverrideCurrencyRate}, x => x.PurchaseId == currentObj.Current.Id);
                }

                // If the purchase order has a sales price, calculate Price factor column when saving
                if (currentObj.Current.AmountSpecification && currentObj.Current.Cost > 0)
                {
                    // The Cost > 0 condition avoids dividing by zero. The price factor is the
                    // sales value divided by the cost, so Sale 1200 and Cost 1000 give 1.2.
                    currentObj.Current.Sale = await GetPurchaseOrderSalesValue(currentObj.Current);
                    currentObj.Current.PriceFactor = currentObj.Current.Sale / currentObj.Current.Cost;

                    // After rounding, price factor will be 1 - it's less than, but should be equal to it..
                    if (currentObj.Current.PriceFactor < 1 && Math.Round(currentObj.Current.PriceFactor, 4, MidpointRounding.AwayFromZero) == 1)
                    {
                        // For example, Sale 999.99996 and Cost 1000 give 0.99999996, which rounds
                        // to 1.0000, so the factor is stored as exactly 1.
                        currentObj.Current.PriceFactor = 1;
                    }
                }

                // Saves the header with every value derived above; the line updates below read the
                // saved order id.
                await currentObj.Execute();

                if (discardLineData)
                {
                    // Blanks the unit fields on every line of the order and resets the profit
                    // margin to 1.0.
                    await Db.UpdateOnlyFieldsAsync(new PurchaseOrderDetail()
                    {
                        Unit = null,
                        UnitCost = null,
                        UnitCostTotal = null,
                        UnitSaleTotal = null,
                        ProfitMargin = 1.0m
                    },
                        x => new
                        {
                            x.Unit,
                            x.UnitCost,
                            x.UnitCostTotal,
                            x.UnitSaleTotal,
                            x.ProfitMargin
                        },
                        x => x.PurchaseId == currentObj.Current.Id);
                }

                if (setLineDefaultData)
                {
                    // Only the first line found for the order is filled from the header.
                    var lineData = await Db.SingleAsync(Db.From<PurchaseOrderDetail>().Where(x => x.PurchaseId == currentObj.Current.Id));

                    if (lineData != null)
                    {
                        lineData.Unit = currentObj.Current.Quantity;
                        // A quantity of 0 puts the whole CostCurrency on one unit. Otherwise,
                        // Quantity 4 and CostCurrency 100 give UnitCost 25.
                        lineData.UnitCost = currentObj.Current.Quantity == 0 ? currentObj.Current.CostCurrency : currentObj.Current.CostCurrency / currentObj.Current.Quantity;
                        lineData.ProfitMargin = currentObj.Current.PriceFactor;

                        ReuseConnection();

                        // The line is patched through the detail service, so that service's own
                        // rules and calculations apply to it.
                        await ResolveAsync<PurchaseOrderDetail>(new PurchaseOrderDetailRequest()
                        {
                            Id = lineData.Id,
                            Patch = CreatePatchDictionary(lineData)
                        }, "PATCH");

                        // After that patch, every line's profit margin is set to the header price
                        // factor, replacing any margin the detail service stored.
                        await Db.UpdateOnlyFieldsAsync(new PurchaseOrderDetail()
                        {
                            ProfitMargin = currentObj.Current.PriceFactor
                        },
                            x => new
                            {
                                x.ProfitMargin

                            },
                            x => x.PurchaseId == currentObj.Current.Id);

                    }
                }

                if (updateHeader)
                {
                    // After amount specification is switched on, the header is refreshed from its
                    // lines.
                    await Post(new PurchaseOrderUpdateHeaderRequest()
                    {
                        Id = currentObj.Current.Id
                    });
                }
            });

            // Send notification of update to clients
            var updateInfo = new
            {
                purchaseOrderId = currentObj.Current.Id,
                jobId = currentObj.Current.JobId,
                status = currentObj.Current.Status,
                updateType = "Update"
            };

            // Sent after the transaction; the payload carries the order id, job id, current status
            // and the update type.
            SendToChannel("PurchaseOrderUpdated", updateInfo);

            // The returned object holds the patched values together with all values derived in
            // this method.
            return currentObj.Current;
        }

        #endregion
    }

    #endregion
}
