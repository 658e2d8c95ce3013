/*
 * Creates or revises an internal purchase order from an incoming CallaNo purchase order; the two
 * Put handlers choose create-new or revise mode. createOrUpdatePurchaseOrder first checks the
 * input and the database: buy order number, detail lines, currency, a linked price quote, order
 * date, whether a matching active order exists, and whether existing detail lines would be
 * dropped. It then works inside CreateTransactionAsync. An existing order is reset to status 10
 * and patched; otherwise a new order is created and linked to the buy order number and supplier.
 * After that the detail lines are put, approveOrCancelPurchaseOrder sets the final status from the
 * summed net cost, and a job log entry is written.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using TinyCsvParser;
// using WorkBook.Integration.CallaNo.Module.DTO.Attributes; (namespace held by no part)
// using WorkBook.Integration.CallaNo.Module.DTO.CsvMappings; (namespace held by no part)
// using WorkBook.Integration.CallaNo.Module.DTO.DTO.Synchronizer; (namespace held by no part)
// using WorkBook.Integration.CallaNo.Module.Helpers; (namespace held by no part)
// using WorkBook.Integration.CallaNo.Module.ServiceModel.Requests.BuyOrderPDFManagement; (namespace held by no part)
// using WorkBook.Integration.CallaNo.Module.ServiceModel.Requests.CallaNoPurchaseOrder; (namespace held by no part)
// using WorkBook.Integration.CallaNo.Module.ServiceModel.Requests.NetCostSummary; (namespace held by no part)
// using WorkBook.Integration.CallaNo.Module.ServiceModel.Requests.PriceQuoteStatusLink; (namespace held by no part)
// using WorkBook.PdfToTextService.ServiceModel; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.InheritantObject.Query; (namespace held by no part)
// using WorkBook.Shared.DataAccess.SQLControllers; (namespace held by no part)
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPurchaseOrder;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;

namespace WorkBook.Integration.CallaNo.Module.Services
{
    public partial class CallaNoService : WorkBookService
    {
        /// <summary>
        /// When createAsNew is true, no active matching order may exist. When it is false, one must
        /// exist. Every check before the transaction throws a MessageException and writes nothing.
        /// </summary>
        private async Task<PurchaseOrder> createOrUpdatePurchaseOrder(CallaNoPurchaseOrder callaNoPurchaseOrder, bool createAsNew = false)
        {
            if (string.IsNullOrEmpty(callaNoPurchaseOrder.CallaNoBuyOrderNumber))
            {
                throw MessageException(MessageEnum.CallaNoBuyOrderNumberRequired);
            }

            if (callaNoPurchaseOrder.CallaNoPurchaseOrderDetails == null || !callaNoPurchaseOrder.CallaNoPurchaseOrderDetails.Any())
            {
                throw MessageException(MessageEnum.CallaNoPurchaseOrderDetailsRequired);
            }

            // The comparison is exact and case-sensitive, so a null, empty or lower-case currency
            // also throws here.
            if (callaNoPurchaseOrder.Currency != "USD")
            {
                throw MessageException(MessageEnum.CallaNoCurrencyNotValid);
            }

            // validate that a price quote with a price exists
            if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<CallaNoPriceQuoteLink>()
                .Join<CallaNoPriceQuoteLink, JobPrice>((mfjpl, jp) => mfjpl.PriceQuoteId == jp.Id)
                .Where(mfjpl => mfjpl.JobId == callaNoPurchaseOrder.ProjectNumber)
                .Where<JobPrice>(jp => jp.Status != 90)))
            {
                // This is reached when no CallaNoPriceQuoteLink for the project number joins a
                // JobPrice whose status is other than 90.
                throw MessageException(MessageEnum.CallaNoPriceQuoteNotFoundOrNotValid);
            }

            // The order date is validated before any lookup that leads to writes, so a bad date
            // fails without side effects.
            SqlParametersValidator.ValidateDateTime(callaNoPurchaseOrder.OrderDate, nameof(callaNoPurchaseOrder.OrderDate));

            int currencyId = await Db.ScalarAsync<int>(Db.From<CurrencyDTO>()
                .Where(c => c.IsoCode == (callaNoPurchaseOrder.Currency ?? "USD"))
                .Select(c => c.Id));

            // verify that a purchase order can be created or updated, based on an existing internal status
            PurchaseOrder? purchaseOrderToUpdate = await Db.SingleAsync<PurchaseOrder>(Db.From<PurchaseOrder>()
                .Join<PurchaseOrder, CallaNoPurchaseOrderLink>((po, mfpol) => po.Id == mfpol.PurchaseOrderId)
                .Where<PurchaseOrder, CallaNoPurchaseOrderLink>((po, mfpol) => mfpol.CallaNoBuyOrderNumber == callaNoPurchaseOrder.CallaNoBuyOrderNumber
                && mfpol.SupplierId == callaNoPurchaseOrder.SupplierId
                && (po.Status != 90 && po.Status != 80 )));

            // The lookup only matches orders linked to the same buy order number and supplier
            // whose status is neither 90 nor 80. An order at either status counts as absent, so a
            // create call may go ahead for that buy order number again.
            if (createAsNew && purchaseOrderToUpdate != null)
            {
                throw MessageException(MessageEnum.CallaNoPurchaseOrderAlreadyExistsTriedToCreateNew, callaNoPurchaseOrder.CallaNoBuyOrderNumber);
            }

            if (!createAsNew && purchaseOrderToUpdate == null)
            {
                throw MessageException(MessageEnum.CallaNoPurchaseOrderNotExistingInWorkBook, callaNoPurchaseOrder.CallaNoBuyOrderNumber);
            }

            // These are the distinct buy order numbers carried on the detail lines. Only the first
            // of them is used in the conflict query below.
            IEnumerable<string> callaNoPurchaseOrderLineCallaNoPurchaseOrderIds = callaNoPurchaseOrder.CallaNoPurchaseOrderDetails.
                Select(mfpod => mfpod.CallaNoBuyOrderNumber).Distinct();

            // These are the distinct SpotLinkIds of the incoming lines. Existing lines whose
            // SpotLinkId is missing from this set count as conflicts.
            IEnumerable<string> callaNoPurchaseOrderLineIds = callaNoPurchaseOrder.CallaNoPurchaseOrderDetails.
                Select(mfpod => mfpod.SpotLinkId).Distinct();

            if (!callaNoPurchaseOrderLineCallaNoPurchaseOrderIds.Any())
            {
                throw MessageException(MessageEnum.MissingOrderNumbers);
            }

            // In create mode the set stays empty and the conflict check is skipped.
            HashSet<string> callaNoPurchaseOrderDetailLinkConflicts = new HashSet<string>();

            if (purchaseOrderToUpdate is not null)
            {
                // This finds stored detail links for the buy order number whose SpotLinkId is not
                // among the incoming ones, so a revision cannot drop lines. Example: stored A, B
                // and C with incoming A and B gives conflict C, and the call throws listing "C".
                SqlExpression<CallaNoPurchaseOrderDetailLink> callaNoPurchaseOrderDetailLinkConflictsQuery = Db
                    .From<CallaNoPurchaseOrderDetailLink>()
                    .Where<CallaNoPurchaseOrderDetailLink>(mfpodl => mfpodl.CallaNoBuyOrderNumber == callaNoPurchaseOrderLineCallaNoPurchaseOrderIds.First())
                    .WBNotIn(mfpqll => mfpqll.SpotLinkId, callaNoPurchaseOrderLineIds)
                    .Select(mfpqll => mfpqll.SpotLinkId);

                callaNoPurchaseOrderDetailLinkConflicts = (await Db.WBSelectAsync<CallaNoPurchaseOrderDetailLink, string>(callaNoPurchaseOrderDetailLinkConflictsQuery)).ToWBHashSet();

                if (callaNoPurchaseOrderDetailLinkConflicts.Any())
                {
                    // The conflicting ids are sorted and joined with ", " into the message.
                    throw MessageException(MessageEnum.CallaNoPurchaseOrderLinesCurrentlyCannotBeChanged, string.Join(", ", callaNoPurchaseOrderDetailLinkConflicts.OrderBy(key => key)));
                }
            }

            ReuseConnection();
            return await CreateTransactionAsync(async () =>
            {
                PurchaseOrder purchaseOrder;

                if (purchaseOrderToUpdate is not null)
                {
                    // The existing order is moved to status 10 through an internal status request
                    // flagged as CallaNo before it is patched.
                    await RunInProcessAsync(async () =>
                    {
                        await ResolveAsync<PurchaseOrder>(new PurchaseOrderInternalStatusRequest()
                        {
                            StatusRequest = new PurchaseOrderStatusRequest()
                            {
                                Id = purchaseOrderToUpdate.Id,
                                StatusId = 10
                            },
                            IsCallaNoPurchaseOrder = true,
                        }, "POST");
                    });

                    // Patch values are strings. The dates use the "u" universal sortable format.
                    // The activity and vendor are mapped from the CallaNo item and supplier ids.
                    Dictionary<string, string> patch = new Dictionary<string, string>()
                    {
                        { "Id", purchaseOrderToUpdate.Id.ToString() },
                        { "CurrencyId", currencyId.ToString()           },
                        { "JobId", callaNoPurchaseOrder.ProjectNumber.ToString()           },
                        { "ActivityId", (await mapCallaNoActivity(callaNoPurchaseOrder.ItemId)).Id.ToString()           },
                        { "VendorResourceId", (await mapCallaNoResources(callaNoPurchaseOrder.SupplierId, CallaNoResourceType.Supplier)).Id.ToString()           },
                        { "Date", callaNoPurchaseOrder.OrderDate.ToString("u") },
                    };
                    // A start or end date left at its default is kept out of the patch rather than
                    // sent as the minimum DateTime.
                    if (callaNoPurchaseOrder.StartDate != default) patch.Add("ShipDate", callaNoPurchaseOrder.StartDate.ToString("u"));
                    if (callaNoPurchaseOrder.EndDate != default) patch.Add("DeliveryDate", callaNoPurchaseOrder.EndDate.ToString("u"));
                    // DiscardLineData is set on the patch, and the detail lines are put again
                    // afterwards.
                    purchaseOrder = await ResolveAsync<PurchaseOrder>(new PurchaseOrderUpdateRequest()
                    {
                        Patch = patch,
                        DiscardLineData = true,
                    }, "PATCH");
                }
                else
                {
                    // The job name is optional in the title. For project 123, job "Alpha" and buy
                    // order "B7", the text passed to the title message is "123 - Alpha - B7". With
                    // no job name found it is "123 - B7".
                    string? jobName = await Db.ScalarAsync<string?>(Db.From<Job>()
                        .Where(j => j.Id == callaNoPurchaseOrder.ProjectNumber)
                        .Select(j => j.JobName));

                    string? jobTitleInformation = $" - {callaNoPurchaseOrder.CallaNoBuyOrderNumber}";

                    if (jobName is not null)
                    {
                        jobTitleInformation = $" - {jobName}{jobTitleInformation}";
                    }

                    purchaseOrder = await ResolveAsync<PurchaseOrder>(new PurchaseOrderCreateRequest()
                    {
                        CurrencyId = currencyId,
                        JobId = callaNoPurchaseOrder.ProjectNumber,
                        ActivityId = (await mapCallaNoActivity(callaNoPurchaseOrder.ItemId)).Id,
                        VendorResourceId = (await mapCallaNoResources(callaNoPurchaseOrder.SupplierId, CallaNoResourceType.Supplier)).Id,
                        OrderDate = callaNoPurchaseOrder.OrderDate,
                        ShipDate = callaNoPurchaseOrder.StartDate,
                        DeliveryDate = callaNoPurchaseOrder.EndDate,
                        Title = GetMessage(MessageEnum.CallaNoPurchaseOrderTitle, callaNoPurchaseOrder.ProjectNumber.ToString() + jobTitleInformation),
                    }, "PUT");

                    // The link row is written only for new orders. The join used by the
                    // active-order lookup depends on it, so a later revise call can find this
                    // order.
                    await Db.InsertAsync(new CallaNoPurchaseOrderLink
                    {
                        CallaNoBuyOrderNumber = callaNoPurchaseOrder.CallaNoBuyOrderNumber,
                        SupplierId = callaNoPurchaseOrder.SupplierId,
                        PurchaseOrderId = purchaseOrder.Id,
                    });
                }

                // In both modes the detail lines are put after the order exists and before the
                // status is set from their net costs.
                await RunInProcessAsync(async () =>
                {
                    await Put(new CallaNoBuyOrderPurchaseOrderDetailsCreateInternalRequest()
                    {
                        CallaNoPurchaseOrderDetails = callaNoPurchaseOrder.CallaNoPurchaseOrderDetails,
                    });
                });

                // The final status is assigned after the detail lines are written, and the result
                // replaces purchaseOrder so the log records that status.
                purchaseOrder = await approveOrCancelPurchaseOrder(purchaseOrder, callaNoPurchaseOrder);

                // logging
                await RunInProcessAsync(async () =>
                {
                    // The message depends on whether an existing order was found before the
                    // transaction, not on the final status.
                    string? logMessage = purchaseOrderToUpdate != null ? 
                        GetMessage(MessageEnum.CallaNoPurchaseOrderUpdated, callaNoPurchaseOrder.CallaNoBuyOrderNumber, purchaseOrder.Id.ToString()) :
                        GetMessage(MessageEnum.CallaNoPurchaseOrderCreated, callaNoPurchaseOrder.CallaNoBuyOrderNumber, purchaseOrder.Id.ToString());

                    // The log entry is tied to the order's job and carries the status returned by
                    // approveOrCancelPurchaseOrder.
                    await ResolveAsync(new JobLog()
                    {
                        JobId = purchaseOrder.JobId,
                        JobObject = (int)JobObjectTypes.POODO,
                        UpdateType = (int)JobLogTypes.StatusUpdate,
                        ObjectId = purchaseOrder.Id,
                        Status = purchaseOrder.Status,
                        Comment = logMessage
                    }, "PUT");
                });

                return purchaseOrder;
            });
        }

        /// <summary>
        /// The NetCost of all incoming lines is summed. A non-zero sum sets status 40, and a zero
        /// sum sets status 90. For example, lines of 100 and -100 sum to 0, giving 90. An order at
        /// 90 is then skipped by the active-order lookup.
        /// </summary>
        private async Task<PurchaseOrder> approveOrCancelPurchaseOrder(PurchaseOrder purchaseOrder, CallaNoPurchaseOrder callaNoPurchaseOrder)
        {
            decimal recordSum = callaNoPurchaseOrder.CallaNoPurchaseOrderDetails.Sum(mfpod => mfpod.NetCost);

            return await RunInProcessAsync(async () =>
            {
                return await ResolveAsync<PurchaseOrder>(new PurchaseOrderInternalStatusRequest()
                {
                    StatusRequest = new PurchaseOrderStatusRequest()
                    {
                        Id = purchaseOrder.Id,
                        StatusId = recordSum != 0 ? 40 : 90,
                    },
                    IsCallaNoPurchaseOrder = true,
                }, "POST");
            });
        }

	/// <summary>
	/// This is the create entry point. It rejects an empty buy order number with its own message,
	/// then calls createOrUpdatePurchaseOrder with createAsNew set to true.
	/// </summary>
	public async Task<PurchaseOrder> Put(CallaNoBuyOrderPurchaseOrderCreateInternalRequest request)
	{
		if (string.IsNullOrEmpty(request.CallaNoPurchaseOrder.CallaNoBuyOrderNumber))
		{
			throw MessageException(MessageEnum.CallaNoPurchaseOrderNoBuyOrderNumber);
		}

		return await createOrUpdatePurchaseOrder(request.CallaNoPurchaseOrder, true);
	}

	/// <summary>
	/// This is the revision entry point. It rejects an empty buy order number the same way, then
	/// requires an existing active order by passing createAsNew as false.
	/// </summary>
	public async Task<PurchaseOrder> Put(CallaNoBuyOrderPurchaseOrderCreateRevisionInternalRequest request)
	{
		if (string.IsNullOrEmpty(request.CallaNoPurchaseOrder.CallaNoBuyOrderNumber))
		{
			throw MessageException(MessageEnum.CallaNoPurchaseOrderNoBuyOrderNumber);
		}

		return await createOrUpdatePurchaseOrder(request.CallaNoPurchaseOrder, false);
	}
    }
}
