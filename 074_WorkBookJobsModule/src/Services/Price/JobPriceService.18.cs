using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Data;
// using WorkBook.Job.Module.Interfaces; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Extensions.WBIds; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.DataAccess.Utility.Joins; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.IQExpression; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.ModelRelationships; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.OrmLiteGlue; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.OrmGlue; (namespace held by no part)
using WorkBook.Shared.Media;
// using WorkBook.Shared.Media.Interfaces; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.PriceModule; (namespace held by no part)
// using WorkBook.Jobs.Logic.Price; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Job.Bookings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.DTO.Job.Quote; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Timesheets; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Jobs.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Jobs.Job.Job_AITasks; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Resources.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings;
// using WorkBook.Shared.ServiceModel.DTO.Check; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Check.Cart; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Activities; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.CostCenter; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Organizations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Check.Budget; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.Bookings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
// using WorkBook.Shared.ServiceModel.Requests.Job.Price.Planning; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Jobs.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Jobs.Job.Job_AITasks; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Reports.RemittanceAdvice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Reports.Timesheets; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Costcenters; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Organizations; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Job.Bookings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Job.Price; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Job.Timesheet; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Job.Timesheets; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Jobs.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Reports.RemittanceAdvice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Reports.Timesheets; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Resources; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Check; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Check.Cart; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Settings.Costcenters; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Settings.Organizations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Types;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.PersonalExpense.Logic;
// using WorkBook.Shared.ServiceModel.DTO.Resources.Enums.PriceQuote; (namespace held by no part)

namespace WorkBook.Jobs.Module.Services.Price
{
    [Authenticate]
    public partial class JobPriceService : WorkBookService
    {      
        /// <summary>
        /// Copies the given priced activities onto a purchase: checks job access, job and purchase
        /// existence, method, supplier and price entries, then writes inside one transaction.
        /// </summary>
        public async Task<int> Put(JobPricePurchaseOrderCopyRequest request)
        {
            // Reuses the request's open connection, so the reads and the transaction share one Db.
            ReuseConnection();

            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // Runs the job access check first, so a caller without access fails before any
            // existence lookup.
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });

            var isJob = await ServiceStackHacks.ExistsAsync(Db,
                    Db.From<Shared.ServiceModel.DTO.Job.Job>()
                        .Where(x => x.Id == request.JobId)
                );

            if (!isJob)
                throw new ArgumentException("Job id is invalid");

            // A null PurchaseId skips this check, so activities can later be written with a null
            // PurchaseId.
            if (request.PurchaseId is not null
                && !await ServiceStackHacks.ExistsAsync(Db,
                    Db.From<Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrder>()
                        .Where(x => x.Id == request.PurchaseId.Value)
                ))
                throw new ArgumentException("Purchase id is invalid");
            
            // Only methods 1 to 4 are accepted; any other value, including the default 0, is
            // rejected.
            if (!new[] {1,2,3,4}.Contains(request.Method))
                throw new ArgumentException("Method not provided or not supported");

            // The supplier is resolved only for its checks; its result is ignored.
            if (request.VendorResourceId is not null) 
                await ResolveAsync(new SupplierRequest() { Id = request.VendorResourceId.Value });

            // PriceData must hold at least one entry; an empty map is rejected before any query.
            if (request.PriceData.Count() == 0)
            {
                throw new ArgumentException("Purchase data is required");
            }

            // A missing margin is stored as 0 on the request, so the update helpers can assume a
            // value.
            if (request.ProfitMarginCalculation is null)
                request.ProfitMarginCalculation = 0;
            
            var query = Db.From<JobPriceActivity>();
            query.WBIn(x => x.Id, request.PriceData.Keys);

            var items = await Db.WBSelectAsync(query);

            var refData = items.Select(x => x.Id).ToWBHashSet();

            foreach (var kv in request.PriceData)
            {
                // Every requested key must match a stored activity; one missing id rejects the
                // whole request before any write.
                if (!refData.Contains(kv.Key))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.KX_ERROR_MSG_DATA_NOT_EXIST),
                        MessageEnum.KX_ERROR_MSG_DATA_NOT_EXIST);
            }

            // Never reassigned below, so the endpoint always returns 0.
            var outputId = 0; // return value

            var priceIds = items.Select(x => x.PriceId);

            // Keyed by price id; ToDictionary throws if the same id comes back twice.
            var priceQuoteMap = (await Db.WBSelectByIdsAsync<JobPrice>(priceIds)).ToDictionary(x => x.Id);
            
            await CreateTransactionAsync(async () =>
            {
                // Purchase and activity updates run first; the PurchaseId assignment below relies
                // on the rows they have already written in this transaction.
                await UpdatePriceForPurchase(request);
                await UpdateActivityForPurchase(request, items);

                foreach (var item in items.ToList())
                {
                    var updatedPrice = request.PriceData.Where(x => x.Key == item.Id);

                    if (updatedPrice.Any())
                    {
                        // Reloads every requested activity on each matching pass, so the same rows
                        // get PurchaseId set once per requested id found in items.
                        var jpa = (await Db.WBSelectByIdsAsync<JobPriceActivity>(request.PriceData.Keys)).ToList();
                        jpa.ForEach(x => x.PurchaseId = request.PurchaseId);
                        await Db.UpdateAllAsync(jpa);
                    }
                }
            });

            return outputId;
        }
    }
}
