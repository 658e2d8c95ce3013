/*
 * Links a batch of CallaNo buy-order lines to WorkBook purchase order details. Put checks that
 * every line shares one buy order number and supplier and that SpotLinkIds are unique and not tied
 * to another buy order or vendor. It then finds the linked purchase order and its job, loads
 * existing detail links and matching price quote lines, and, inside CreateTransactionAsync,
 * creates or updates each detail and links it to its quote line. CreateOrUpdatePurchaseOrderDetail
 * inserts a detail and its link row when none exists, then patches its cost fields.
 * mapCallaNoActivity resolves an external reference to exactly one Activity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Integration.CallaNo.ExternalEnums.AqEngine.Interfaces; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Extensions.DTO; (namespace held by no part)
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.DTO.StatusCodes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoCreditorInvoice;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPurchaseOrder;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;

namespace WorkBook.Integration.CallaNo.Module.Services;

public partial class CallaNoService : WorkBookService
{
    public async Task<List<PurchaseOrderDetail>> Put(CallaNoBuyOrderPurchaseOrderDetailsCreateInternalRequest request)
    {
        // Distinct is deferred, so each later Any, Count or First call re-enumerates the request
        // and deduplicates the (buy order number, supplier) pairs again.
        var callaNoReferenceKeys = request.CallaNoPurchaseOrderDetails
            .Select(mfpql => (mfpql.CallaNoBuyOrderNumber, mfpql.SupplierId))
            .Distinct();

        
        if (!callaNoReferenceKeys.Any())
        {
            throw MessageException(MessageEnum.NoCallaNoOrderPurchaseOrderDetailsProvided);
        }

        // Two lines with the same buy order number but different suppliers give two keys, so the
        // message receives "2".
        if (callaNoReferenceKeys.Count() > 1)
        {
            throw MessageException(MessageEnum.MultipleCallaNoBuyOrdersDetailsWereProvided, callaNoReferenceKeys.Count().ToString());
        }

        var callanoPurchaseOrderDetailCount = request.CallaNoPurchaseOrderDetails.Count();
        // Lines with SpotLinkIds A, A and B give 2 unique against 3 lines, and the request is
        // rejected before any database access.
        var uniqueLineCount = request.CallaNoPurchaseOrderDetails.Select(mfpql => mfpql.SpotLinkId).Distinct().Count();
        
        if (uniqueLineCount != callanoPurchaseOrderDetailCount)
        {
            throw MessageException(MessageEnum.GfmLineIdWasNotUnique);
        }

        var query = Db
            .From<CallaNoPurchaseOrderDetailLink>()
            .WBIn(mfpodl => mfpodl.SpotLinkId, request.CallaNoPurchaseOrderDetails.Select(mfpod => mfpod.SpotLinkId).Distinct());
        
        query.Join<PurchaseOrder>((mfpodl, po) => mfpodl.PurchaseOrderId == po.Id);
        // Matches existing links for these SpotLinkIds whose buy order number or purchase order
        // vendor differs from the single request key, so a spot line cannot move to another buy
        // order or supplier.
        query.Where<CallaNoPurchaseOrderDetailLink, PurchaseOrder>((mfpodl, po) =>
            mfpodl.CallaNoBuyOrderNumber != callaNoReferenceKeys.First().CallaNoBuyOrderNumber
            || po.VendorResourceId != callaNoReferenceKeys.First().SupplierId);

        if (await Db.WBExistsAsync(query))
        {
            throw MessageException(MessageEnum.GfmLineIdWasAlreadyLinkedToADifferentPoOrGaleforceBuyOrderWasChanged);
        }

        var poQuery = Db.From<CallaNoPurchaseOrderLink>();
        poQuery.Where(mfpol => mfpol.CallaNoBuyOrderNumber == callaNoReferenceKeys.First().CallaNoBuyOrderNumber && mfpol.SupplierId  == callaNoReferenceKeys.First().SupplierId);
        poQuery.Select(mfpol => mfpol.PurchaseOrderId);
        // A result of 0 is treated as no purchase order linked to this buy order and supplier.
        var purchaseOrderId = await Db.SingleAsync<int>(poQuery);
        if (purchaseOrderId == 0)
        {
            throw MessageException(MessageEnum.CallaNoPoNotFound);
        }

        var poJobIdQuery = Db.From<PurchaseOrder>();
        poJobIdQuery.Where(po => po.Id == purchaseOrderId);
        poJobIdQuery.Select(po => po.JobId);
        // Used in the loop to require that each price quote line belongs to the same job as the
        // purchase order.
        var purchaseOrderJobId = await Db.SingleAsync<int>(poJobIdQuery);
        
        var previousPurchaseOrderDetailsQuery = Db.From<CallaNoPurchaseOrderDetailLink>().Where(mfpodl => mfpodl.PurchaseOrderId == purchaseOrderId).Select(mfpodl => new
        {
            mfpodl.SpotLinkId, mfpodl.PurchaseOrderDetailId
        });

        var previousPurchaseOrderDetails = await Db.SelectAsync(previousPurchaseOrderDetailsQuery);
        // Maps SpotLinkId to the already created detail id, which decides between the insert and
        // update paths below; ToDictionary throws on a duplicate SpotLinkId.
        var purchaseOrderDetailsDictionary = previousPurchaseOrderDetails
            .ToDictionary(x => x.SpotLinkId, x => x.PurchaseOrderDetailId);

        // Joins each spot link to its quote and quote line, excluding quotes with status 90.
        var priceQuoteQuery = Db
            .From<CallaNoPriceQuoteLineLink>()
            .Join<CallaNoPriceQuoteLineLink, JobPrice>((mfjpll, jp) => mfjpll.PriceQuoteId == jp.Id)
            .Join<CallaNoPriceQuoteLineLink, JobPriceActivity>((mfjpll, jpa) => mfjpll.PriceQuoteLineId == jpa.Id)
            .Where<JobPrice>(jp => jp.Status != 90)
            .WBIn(mfjpll => mfjpll.SpotLinkId, request.CallaNoPurchaseOrderDetails.Select(mfpod => mfpod.SpotLinkId))
            .Select<CallaNoPriceQuoteLineLink, JobPriceActivity, JobPrice>((mfjpll, jpa, jp) => new
            {
                mfjpll.SpotLinkId, jpa.Id, jpa.ActivityId, jp.JobId
            });

        var priceQuoteLines = await Db.WBSelectAsync<CallaNoPriceQuoteLineLink, (string SpotLinkId, int Id, int ActivityId, int JobId)>(priceQuoteQuery);

        // Keyed by SpotLinkId; two quote lines sharing a SpotLinkId make ToDictionary throw.
        var priceQuoteLinesDictionary = priceQuoteLines.ToDictionary(x => x.SpotLinkId);
        var purchaseOrderDetails = new List<PurchaseOrderDetail>();
        
        return await CreateTransactionAsync(async () =>
        {
            foreach (var callaNoPurchaseOrderDetail in request.CallaNoPurchaseOrderDetails)
            {
                var checkIfDetailExists = false;
                // A missing SpotLinkId yields the default tuple with Id 0 and JobId 0, which fails
                // the check below.
                var priceQuoteLine = priceQuoteLinesDictionary.GetValueOrDefault(callaNoPurchaseOrderDetail.SpotLinkId);
                var priceQuoteLineId = priceQuoteLine.Id;
                var priceQuoteActivityId = priceQuoteLine.ActivityId;
                var priceQuoteLineJobId = priceQuoteLine.JobId;

                if (priceQuoteLineId == 0 || priceQuoteLineJobId != purchaseOrderJobId)
                {
                    throw MessageException(MessageEnum.CallaNoSpotIdLinkNotFoundInThisJob);
                }

                // mapCallaNoActivity throws when ItemId matches no activity or several, so a
                // mismatch here means a single activity was found but differs from the quoted one.
                if (priceQuoteActivityId != (await mapCallaNoActivity(callaNoPurchaseOrderDetail.ItemId))?.Id)
                {
                    throw MessageException(MessageEnum.CallaNoSpotIdActivityDoesNotMatchQuotedActivity);
                }

                PurchaseOrderDetail? purchaseOrderDetail;
                
                // A SpotLinkId without a link gets a new detail; a linked one reuses its detail id
                // and only has its values patched.
                if (!purchaseOrderDetailsDictionary.ContainsKey(callaNoPurchaseOrderDetail.SpotLinkId))
                {
                    purchaseOrderDetail =
                        await CreateOrUpdatePurchaseOrderDetail(callaNoPurchaseOrderDetail, purchaseOrderId);
                }
                else
                {
                    purchaseOrderDetail = await CreateOrUpdatePurchaseOrderDetail(callaNoPurchaseOrderDetail, purchaseOrderId, purchaseOrderDetailsDictionary[callaNoPurchaseOrderDetail.SpotLinkId]);
                    checkIfDetailExists = true;
                }

                await RunInProcessAsync(async () =>
                {
                    // ReturnIfExists is true only for details linked by an earlier call.
                    await ResolveAsync<JobPriceActivityPurchaseOrderDetail>(new JobPriceActivityPurchaseOrderDetailInsertInternalRequest
                    {
                        PurchaseOrderDetailId = purchaseOrderDetail.Id,
                        JobPriceActivityId = priceQuoteLineId,
                        ActivityId = purchaseOrderDetail.ActivityId.Value,
                        ReturnIfExists = checkIfDetailExists
                    }, "PUT");
                });

                // The result keeps the request's line order.
                purchaseOrderDetails.Add(purchaseOrderDetail);
            }

            return purchaseOrderDetails;
        });
    }

    private async Task<PurchaseOrderDetail?> CreateOrUpdatePurchaseOrderDetail(
        CallaNoPurchaseOrderDetail callaNoPurchaseOrderDetail,
        int purchaseOrderId,
        int? purchaseOrderDetailId = null)
    {
        // Without a detail id a new empty detail is created on the purchase order first.
        if (!purchaseOrderDetailId.HasValue)
        {
            var newDetail = await ResolveAsync<PurchaseOrderDetail>(new PurchaseOrderDetailInsertRequest
            {
                PurchaseId = purchaseOrderId,
            }, "PUT");

            purchaseOrderDetailId = newDetail?.Id;
            
            // A null response from the insert leaves the id empty and aborts the import.
            if (!purchaseOrderDetailId.HasValue)
            {
                throw new WorkBookServerException("The GaleForceMedia import failed as a purchase order detail was not correctly created");
            }

            // Recording the link makes a later request for the same SpotLinkId take the update
            // path.
            await Db.InsertAsync(new CallaNoPurchaseOrderDetailLink
            {
                SpotLinkId = callaNoPurchaseOrderDetail.SpotLinkId,
                CallaNoBuyOrderNumber = callaNoPurchaseOrderDetail.CallaNoBuyOrderNumber,
                PurchaseOrderId = purchaseOrderId,
                PurchaseOrderDetailId = purchaseOrderDetailId.Value
            });
        }

        var activityId = (await mapCallaNoActivity(callaNoPurchaseOrderDetail.ItemId))?.Id;
        // NetCost 1000 over 4 spots gives a unit cost of 250; zero spots give 0 instead of
        // dividing by zero.
        var unitCost = callaNoPurchaseOrderDetail.Spots == 0
            ? 0
            : callaNoPurchaseOrderDetail.NetCost / callaNoPurchaseOrderDetail.Spots;

        // Values are passed as strings keyed by property name, covering units, unit cost, activity
        // and a fixed profit margin of 1.
        var patchValues = new Dictionary<string, string>()
        {
            { nameof(PurchaseOrderDetail.Id), purchaseOrderDetailId.Value.ToString() },
            { nameof(PurchaseOrderDetail.Unit), callaNoPurchaseOrderDetail.Spots.ToString() },
            { nameof(PurchaseOrderDetail.UnitCost), unitCost.ToString() },
            { nameof(PurchaseOrderDetail.ActivityId), activityId.ToString() },
            { nameof(PurchaseOrderDetail.ProfitMargin), (1M).ToString() }, 
        };

        // Returns the patched detail, which the caller also uses for the quote line link.
        return await ResolveAsync<PurchaseOrderDetail>(new PurchaseOrderDetailRequest
        {
            Patch = patchValues
        }, "PATCH");
    }

    /// <summary>
    /// This is used to map a CallaNo ActivityCode/EventCode to an Activity in Workbook
    /// </summary>
    async Task<Activity> mapCallaNoActivity(string activityReference, int? LCID = null)
    {
        // The lookup requires exactly one Activity whose ExternalReference equals the given
        // reference.
        var ack = Db.From<Activity>();
        ack.Where(a => a.ExternalReference == activityReference);
        var activities = await Db.SelectAsync(ack);
        // Attempt to find the activity in Workbook that matches the Activitycode received from CallaNo
        if (activities.IsEmpty())
        {
            throw MessageException(MessageEnum.ActiveRequiredActivity, activityReference);
        }

        if (activities.Count() > 1)
        {
            throw MessageException(MessageEnum.ActiveRequiredActivityMultiple, activityReference);
        }

        // With a language id, ActivityText is replaced by that language's description, falling
        // back to the activity's own text when the description is null.
        if (LCID != null)
        {
            var acl = Db.From<Activity>();
            acl.Join<Activity, ActivityLanguage>((x, y) => x.Id == y.ActivityId);
            acl.Where<ActivityLanguage, Activity>((x, y) => x.LanguageId == LCID && y.Id == activities.First().Id);
            acl.Select<ActivityLanguage, Activity>((x, y) => new
            {
                Description = x.Description ?? y.ActivityText
            });

            var s2 = await Db.ScalarAsync<string>(acl);
            // The returned Activity object is changed in memory.
            activities.First().ActivityText = s2;

        }
        return activities?.First();
    }
}
