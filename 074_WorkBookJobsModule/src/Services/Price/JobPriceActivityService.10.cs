/*
 * Works on the activity lines of a job price. It patches lines and notifies the calling user,
 * deletes lines whose resource values are empty, moves lines within a price or onto a new price,
 * and rounds a price's amounts to tens. The patch and move paths hand the per-line work to
 * PatchJobPriceInternal and internalTransferPriceQuoteLine. When Move creates a new price, it
 * reloads that price's lines and runs internalUpdatePriceQuoteActivities over them. Delete builds
 * two queries that receive the same optional filters before either runs. RoundPrice writes with
 * raw SQL and then reads the lines back through Get.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.Settings.Logic.Repositories.OrganizationSetting;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Access;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Time;
using WorkBook.Shared.ServiceModel.DTO.View.job;
using WorkBook.Shared.ServiceModel.DTO.View.job2;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Request.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.Time;

namespace WorkBook.Jobs.Module.Services.Price
{
    [Authenticate]
    partial class JobPriceActivityService : WorkBookService
    {
        /// <summary>
        /// Posts one purchase-currency refresh request per activity and awaits each before the
        /// next, so the refreshes run one at a time. An empty list posts nothing.
        /// </summary>
        public async Task internalUpdatePriceQuoteActivities(List<JobPriceActivity> requests)
        {
            foreach (var i in requests)
            {
                await this.Post(new JobPriceActivityRefreshPurchaseCurrencyInternalRequest
                {
                    Id = i.Id
                });
            }
        }

        public async Task<List<JobPriceActivity>> internalPatchPriceQuoteLines(
            PriceActivityPatchRequest[] requests)
        {
            // Applies each patch through PatchJobPriceInternal with false as its second argument;
            // the patched lines come back in the returned list.
            var lines = await requests.MapAsync(x => PatchJobPriceInternal(x, false));

            //Make Notifications
            var priceLookup = (await Db.WBSelectAsync(Db.From<JobPrice>()
                .WBIn(x => x.Id, lines.Select(y => y.PriceId).Distinct()))).ToDictionary(x => x.Id, x => x);
            // The prices were loaded once per distinct PriceId of the patched lines. A line whose
            // price row is not found gets no notification.
            var notifications = new List<PriceQuoteActivityNotification>();

            foreach (var i in lines)
            {
                if (priceLookup.ContainsKey(i.PriceId))
                {
                    var price = priceLookup[i.PriceId];
                    notifications.Add(new PriceQuoteActivityNotification
                    {
                        Id = i.Id,
                        JobId = price.JobId,
                        PriceId = price.Id,
                        Type = NotificationType.PriceActivityChanged
                    });
                }
            }

            // Sends all notifications to the calling user in a single call, even when the list is
            // empty.
            SendToUser(UserSession.UserId, notifications);

            return lines;
        }

        public async Task<List<JobPriceActivity>> Delete(
            JobPriceRemoveNullValuesRequest request)
        {
            // Picks resource rows whose Hours, Quantity and UnitCost are all null and whose
            // activity belongs to the requested price and is not excluded.
            var resourceLineQuery = Db.From<JobPriceActivityResources>()
                .Join<JobPriceActivityResources, JobPriceActivity>((r, l) => r.PriceActivityId == l.Id)
                .Where<JobPriceActivity>(x => x.PriceId == request.PriceId && !x.Exclude)
                .Where(x => x.Hours == null &&
                            x.Quantity == null &&
                            x.UnitCost == null);

            // Picks activities of the price whose Id is not among the PriceActivityId values of
            // those empty resource rows.
            var lineQuery = Db.From<JobPriceActivity>()
                .Where(x => x.PriceId == request.PriceId)
                .Where(x => !Sql.In(x.Id, resourceLineQuery.Clone()
                    .Select<JobPriceActivityResources>(r => r.PriceActivityId)));

            // Each optional filter goes onto both queries. A Status filter keeps rows whose status
            // differs from it, while Exclude and Category must match exactly.
            if (request.Status != null)
            {
                resourceLineQuery.Where<JobPriceActivityResources>(x => x.Status != request.Status);
                lineQuery.Where(x => x.Status != request.Status);
            }

            if (request.Exclude != null)
            {
                resourceLineQuery.Where(x => x.Exclude == request.Exclude);
                lineQuery.Where(x => x.Exclude == request.Exclude);
            }

            if (request.Category != null)
            {
                resourceLineQuery.Where<JobPriceActivityResources>(x => x.Category == request.Category);
                lineQuery.Where(x => x.Category == request.Category);
            }

            // Collects the resource ids first, deletes those rows by id, then deletes the matching
            // activities. The caller always gets an empty list back.
            var ids = await Db.ColumnAsync<int>(resourceLineQuery);
            await Db.DeleteByIdsAsync<JobPriceActivityResources>(ids);
            await Db.DeleteAsync(lineQuery);

            return new List<JobPriceActivity>();
        }

        public async Task<List<JobPriceActivity>> Move(
            JobPriceActivityMoveRequest request)
        {
            // Loads the job by request.JobId; its OrgId and Id are passed to every transfer below.
            var query = Db.From<Job>()
                .Where(x => x.Id == request.JobId);

            var org = await Database.WBSingleByIdAsync(OrganizationSettingRepository.From(Db).Active(), UserSession.OrganizationId);

            var job = await Database.WBSingleAsync(query);

            var priceQuery = Db.From<JobPrice>()
                .Where(x => x.JobId == request.JobId);

            // With a PriceId, the job's price with that Id is used; without one, the price flagged
            // AppearsOnLatest is used.
            if (request.PriceId != null)
            {
                priceQuery.Where(x => x.Id == request.PriceId);
            }
            else
            {
                priceQuery.Where(x => x.AppearsOnLatest);
            }

            var price = await Database
                .WBSingleAsync(priceQuery);

            // When no price matches, only one line may be moved. Because price is null here, the
            // target id comes from request.PriceId. The price returned by the transfer is renamed
            // to request.Name and saved.
            if (price == null)
            {
                if (request.LineIds.Count > 1)
                {
                    throw new Exception("Can't move more than one line to a new price.");
                }

                var res = await internalTransferPriceQuoteLine(
                    job.OrgId,
                    job.Id,
                    price?.Id ?? request.PriceId.Value,
                    request.LineIds.First(),
                    request.Level,
                    null,
                    null,
                    null,
                    request.Head == 1);

                price = res.Price;
                price.Name = request.Name;

                await Database.UpdateAsync(price);

                LogJob(" added new price " + price.Name);

                // Reloads every line of the resulting price and refreshes its purchase currency
                // before returning the lines.
                var lines =
                    await Database.WBSelectAsync(Database.From<JobPriceActivity>().Where(x => x.PriceId == price.Id));

                await internalUpdatePriceQuoteActivities(lines);

                return lines;
            }
            else
            {
                // With Head equal to 1 and an existing price, only the first line id is
                // transferred, with the final flag set to true.
                if (request.Head == 1)
                {
                    await internalTransferPriceQuoteLine(
                        job.OrgId,
                        job.Id,
                        price.Id,
                        request.LineIds.First(),
                        request.Level,
                        null,
                        null,
                        null,
                        true);

                    return new List<JobPriceActivity>();
                }

                // Asks Get for the price's lines with the first moved id. The result is then
                // reversed so that the neighbour lookup below works in that order.
                var request2 = new JobPriceActivitiesRequest()
                {
                    PriceId = request.PriceId ?? price.Id,
                    Ids = new int[]
                {
                    request.LineIds.First()
                }.ToList()
                };

                var allLines = await Get(request2);
                allLines.Reverse();
                var allIds = allLines.Select(x => x.Id).ToList();

                // minLine starts at the smallest id and drops by one for each moved line. This
                // gives ids that are absent from allIds a distinct target below every listed id.
                // For example, with allIds [7,5,9] and LineIds [5,12], id 5 at index 1 targets 7.
                // Id 12 is absent, so it targets 5-2=3. An id at index 0 gets a null target.
                int minLine = allIds.Min();

                for (int i = 0; i < request.LineIds.Count; i++)
                {
                    minLine -= 1;
                    int? targetLineId = null;
                    var id = request.LineIds[i];
                    if (allIds.Contains(id))
                    {
                        var index = allIds.IndexOf(id);

                        if (index - 1 >= 0)
                        {
                            targetLineId = allIds[index - 1];
                        }
                    }
                    else
                    {
                        targetLineId = minLine;
                    }

                    

                    // Transfers each line to its computed target, one after another and in request
                    // order.
                    await internalTransferPriceQuoteLine(job.OrgId, job.Id, price.Id, id, request.Level, targetLineId);

                }

                return new List<JobPriceActivity>();
            }
        }

        

        // Its Update(JobPriceActivityUpdatePriceRequest) was moved to the built JobPriceActivityService.2 as Post (the route is POST only).

        public async Task<List<JobPriceActivity>> RoundPrice(
            JobPriceActivityRoundPriceRequest request)
        {
            // Loads the price only for its JobId, which the final Get needs.
            var price = await Db.WBSelectByIdAsync(Db.From<JobPrice>(), request.PriceId);

            await RunInProcessAsync(async (command) =>
            {
                // round(x,-1) rounds to the nearest ten, so 1234.5 becomes 1230. The first
                // statement rounds the activities' Price, UnitRate and LocalCurrencyPrice; the
                // second rounds the Price of every resource row under those activities.
                command.CommandText = @"
update JobPriceActivity with (rowlock)
   set Price = round(Price, -1),
       UnitRate = round(UnitRate, -1),
       LocalCurrencyPrice = round(LocalCurrencyPrice, -1)
 where PriceId = @PriceId;

update JobPriceActivityResources with (rowlock)
   set Price = round(Price, -1)
 where exists (select 1
                 from JobPriceActivity with (nolock)
                where JobPriceActivity.Id = JobPriceActivityResources.PriceActivityId
                  and JobPriceActivity.PriceId = @PriceId);
";
                // Binds the request's PriceId as @PriceId, which both statements share.
                var priceIdParameter = command.CreateParameter();
                priceIdParameter.ParameterName = "@PriceId";
                priceIdParameter.Value = request.PriceId;
                command.Parameters.Add(priceIdParameter);
            });

            // Returns the lines of the price as they read after rounding.
            return await Get(new JobPriceActivitiesRequest()
            {
                PriceId = request.PriceId,
                JobId = price.JobId,
            });

        }
        
    }
}
