/*
 * Applies an approve or cancel decision to a job price quote by calling one of two stored
 * procedures, then sends notifications and refreshes the master job. There are three branches:
 * approve with a requested status, approve where the procedure picks the status, and cancel. For a
 * requested status of 90, links from the quote to purchase-order lines and CallaNo links are
 * checked first. They are removed if the request asks for it; otherwise the call fails with the
 * linked purchase order ids. Cancel also deletes the quote's adjustment lines for the job.
 */
using System;
using System.Collections.Generic;
using WorkBook.RestEngine;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Linq;
using WorkBook.Shared.DataAccess.Extensions.Utility;
using System.Data;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job.Adjustment;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using ServiceStack.Messaging;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.DataAccess.Extensions.WB.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using System.Threading.Tasks;

namespace WorkBook.Jobs.Module.Services.Price
{
    [Authenticate]
    public partial class JobPriceService : WorkBookService
    {
        /// <summary>
        /// Notifications and the master-job refresh run only when price is non-null, and job is
        /// read only inside those blocks.
        /// </summary>
        public async Task Process(JobPriceApproveBaseRequest request, Rest_Job price, Job job)
        {
            if (request.Approve && request.NewStat.HasValue)
            {
                if (request.NewStat.Value == 90)
                {
                    // Reads each link row between an activity of this quote and a purchase-order
                    // detail as a (detail id, link row id) pair. Item1 is the detail id, used
                    // below to find the owning purchase orders.
                    var priceQuoteLinks = await Db.WBSelectAsync<JobPriceActivityPurchaseOrderDetail, (int PurchaseOrderDetailId, int Id)>(Db.From<JobPriceActivityPurchaseOrderDetail>()
                        .Join<JobPriceActivity>((jpapod, jpa) => jpapod.JobPriceActivityId == jpa.Id)
                        .Where<JobPriceActivity>(jpa => jpa.PriceId == request.PriceId)
                        .Select(x => new
                        {
                            PurchaseOrderDetailId = x.PurchaseOrderDetailId,
                            Id = x.Id
                        }));

                    // Links count as present if either source has one. A quote with only
                    // CallaNo links still blocks or triggers removal, even though
                    // priceQuoteLinks is empty and the removal loop then deletes nothing.
                    var exists = priceQuoteLinks.Any();
                    if (!exists)
                        exists = await Db.ExistsAsync<CallaNoPriceQuoteLink>(mfjpl => mfjpl.PriceQuoteId == request.PriceId);

                    if (exists)
                    {
                        // RemoveLinks is nullable, so only an explicit true deletes links. Both
                        // null and false lead to the error below.
                        if (request.RemoveLinks == true)
                            await RunInProcessAsync(async () =>
                            {
                                foreach (var priceQuoteLink in priceQuoteLinks)
                                {
                                    // The link row is deleted by its own Id, while the CallaNo
                                    // lookup that follows uses the purchase-order detail id.
                                    await Db.DeleteByIdAsync<JobPriceActivityPurchaseOrderDetail>(priceQuoteLink.Id);

                                    // Each purchase-order line has at most one CallaNo link;
                                    // SingleAsync returns null when there is none, and only then
                                    // is the delete skipped.
                                    var mfpql = await Db.SingleAsync<CallaNoPriceQuoteLink>(mfbl => mfbl.JobPOId == priceQuoteLink.PurchaseOrderDetailId);
                                    if (mfpql != null)
                                        await Db.DeleteByIdAsync<CallaNoPriceQuoteLink>(mfpql.Id);
                                }
                            });
                        else
                        {
                            // Finds the ids of the purchase orders that own the linked detail
                            // lines so the error can name them. For example, linked lines on
                            // orders 12 and 15 give the text "12, 15". With only CallaNo links the
                            // id list is empty.
                            var tempPrices = await Db.WBSelectAsync<PurchaseOrder, int>(Db.From<PurchaseOrder>()
                                .Join<PurchaseOrder, PurchaseOrderDetail>((x, pod) => x.Id == pod.PurchaseId)
                                .WBIn<PurchaseOrder, PurchaseOrderDetail>(pod => pod.Id, priceQuoteLinks.Select(jpapod => jpapod.Item1))
                                .Select(x => x.Id));

                            throw MessageException(MessageEnum.A_PriceQuoteIsLinkedWithProducts, string.Join(", ", tempPrices.ToWBHashSet()));
                        }
                    }

                    // Reached for every status-90 request that is not rejected, whether no links
                    // existed or they were just removed.
                    await _jobPriceLogic.RemoveBillingPlanAndInvoiceLink(request.PriceId);
                }

                // SkipSysvar1058 is nullable on the request and is sent as false unless it is
                // explicitly true.
                using var command = Db.SqlProc("JobPriceApproveSet", new
                {
                    CallerUserNo = UserSession.UserId,
                    Id = request.PriceId,
                    SkipSysvar1058 = request.SkipSysvar1058 == true,
                    ForcedJobLogType = request.ForcedJobLogType,
                });

                // InputOutput sends the requested status in and reads back whatever the procedure
                // leaves in the parameter. The notifications below report that returned value, not
                // the requested one.
                var newStatParam = command.AddParam("NewStat", request.NewStat.Value, ParameterDirection.InputOutput, DbType.Int32);

                // The output value of NewStat can only be read after this call has finished.
                await command.ExecuteNonQueryAsync();

                if (price != null)
                {
                    // Sends a job notification and two quote notifications before the master job
                    // is refreshed.
                    SendToChannel(new JobUpdatedNotification(price.JobId, job.StatusId, NotificationType.NonActionable));
                    SendToChannel(new PriceQuoteStatusChangeNotification
                    {
                        Id = request.PriceId,
                        JobId = price.JobId,
                        PriceQuoteStatus = (int)newStatParam.Value,
                        Type = NotificationType.NonActionable,
                    });

                    SendToChannel(new PriceQuoteUpdateNotification
                    {
                        Id = request.PriceId,
                        StatusId = (int)newStatParam.Value,
                        JobId = price.JobId,
                        Type = NotificationType.NonActionable,
                    });

                    // Runs after the notifications, so their status comes from the procedure call
                    // and not from this refresh.
                    await updateMasterJob(price.JobId);
                }
            }
            else if (request.Approve)
            {
                // Uses the same procedure as above, but without a requested status. NewStat is
                // output-only here, so the procedure alone decides the resulting status.
                using var resultCommand = Db.SqlProc("JobPriceApproveSet", new
                {
                    CallerUserNo = UserSession.UserId,
                    Id = request.PriceId,
                    SkipSysvar1058 = request.SkipSysvar1058 == true,
                    ForcedJobLogType = request.ForcedJobLogType,
                });

                // The value is read back after execution and cast to int for both quote
                // notifications.
                var newStatParam = resultCommand.AddParam("NewStat", direction: ParameterDirection.Output, dbType: DbType.Int32);

                await resultCommand.ExecuteNonQueryAsync();

                // With a null price the approval still runs, but no notifications are sent and the
                // master job is not refreshed.
                if (price != null)
                {
                    SendToChannel(new JobUpdatedNotification(price.JobId, job.StatusId, NotificationType.NonActionable));
                    SendToChannel(new PriceQuoteStatusChangeNotification
                    {
                        Id = request.PriceId,
                        JobId = price.JobId,
                        PriceQuoteStatus = (int)newStatParam.Value,
                        Type = NotificationType.NonActionable,
                    });

                    SendToChannel(new PriceQuoteUpdateNotification
                    {
                        Id = request.PriceId,
                        JobId = price.JobId,
                        StatusId = (int)newStatParam.Value,
                        Type = NotificationType.NonActionable,
                    });

                    await updateMasterJob(price.JobId);
                }
            }
            else
            {
                // A quote that is already approved or already canceled cannot be canceled. Either
                // status raises InvalidOperation before any database change.
                if (price.Status == Shared.Constants.JobPriceActivityStatus.Approve || price.Status == Shared.Constants.JobPriceActivityStatus.Canceled)
                    throw MessageException(MessageEnum.InvalidOperation);

                // The cancel procedure takes no ForcedJobLogType and returns no status.
                using var resultCommand = Db.SqlProc("JobPriceApproveCancel", new
                {
                    CallerUserNo = UserSession.UserId,
                    Id = request.PriceId,
                    SkipSysvar1058 = request.SkipSysvar1058 == true,
                });

                await resultCommand.ExecuteNonQueryAsync();

                if (price != null)
                {
                    SendToChannel(new JobUpdatedNotification(price.JobId, job.StatusId, NotificationType.NonActionable));
                    // The status is set to Canceled in code rather than read from the procedure,
                    // and Action marks the change as a cancel.
                    SendToChannel(new PriceQuoteStatusChangeNotification
                    {
                        Id = request.PriceId,
                        JobId = price.JobId,
                        PriceQuoteStatus = Shared.Constants.JobPriceActivityStatus.Canceled,
                        Action = "Cancel",
                        Type = NotificationType.NonActionable,
                    });

                    // The update notification carries the same fixed Canceled status as the
                    // status-change notification above.
                    SendToChannel(new PriceQuoteUpdateNotification
                    {
                        Id = request.PriceId,
                        JobId = price.JobId,
                        StatusId = Shared.Constants.JobPriceActivityStatus.Canceled,
                        Type = NotificationType.NonActionable,
                    });

                    await updateMasterJob(price.JobId);
                }

                // Resolves the adjustment-lines service with a DELETE for this job and price. This
                // runs after notifications and is outside the null check, and the returned list is
                // discarded.
                _ = await ResolveAsync<List<Shared.ServiceModel.DTO.Job.Adjustment.JobAdjustmentLine>>(
                    new JobAdjustmentLinesRequest { JobId = price.JobId, PriceId = request.PriceId }, HttpMethods.Delete);
            }
        }
    }
}
