using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
// using WorkBook.Shared.DataAccess.Domain.Usage; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Domain.Util; (namespace held by no part)
// using WorkBook.Shared.Media.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
// using WorkBook.Shared.ServiceModel.DTO.Core.Customers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Security; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.CRM.Business; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.CRM.Contacts; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.CRM.Projects; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Documents; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
// using WorkBook.Shared.ServiceModel.DTO.Settings.UOM; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
// using WorkBook.Shared.ServiceModel.Requests.CRM.System.Resources; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Lookups; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
// using WorkBook.Shared.ServiceModel.Responses.Core.Activities; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.CRM.Border_State; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.CRM.Business; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.CRM.Core.Information; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Lookups; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Settings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Settings.PriceLists; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Settings.UOM; (namespace held by no part)
// using WorkBook.Settings.Logic.Usage; (namespace held by no part)
using WorkBook.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;

namespace WorkBook.Settings.Module.Services.PriceLists
{
    public partial class PriceListService : WorkBookService
    {
        /* Duplicate Operation*/

        public async Task<int> Any(PriceListDuplicateRequest request)
        {
            // The edit permission check comes before anything is copied.
            await this.AllowEditPrice(MessageEnum.ModifyPricelistDenied);
            using (var command = Db.SqlProc("PricelistDuplicate",
                new
                {
                    UserId = UserSession.UserId,
                    request.CopyPriceListId,
                    request.NewPriceListName,
                    request.NewCurrencyId,
                    request.CopyCustomerAccessSettings,
                    request.JobId,
                    request.CompId
                }))
            {
                // The procedure writes the new price list id back through this InputOutput
                // parameter, so its value is read only after ExecNonQuery.
                var priceListId = command.AddParam(nameof(request.PriceListId), request.PriceListId, ParameterDirection.InputOutput, DbType.Int32);
                command.ExecNonQuery();

                // A non-int value, such as DBNull when the procedure assigns no id, counts as a
                // failed copy; nothing is announced then.
                if (!(priceListId.Value is int))
                {
                    throw new Exception(GetMessage(MessageEnum.PricelistDuplicateErr));
                }
                // Listeners hear about the new list only after the copy has run and returned an
                // id.
                SendToChannel("PriceListUpdated", new { Value = (int)priceListId.Value, Type = "Insert" });
                return (int)priceListId.Value;
            }
        }

        public async Task AddMissingPricelistActivityAccess(int pricelistId)
        {
            // Activities that already have rows in this price list; a new access entry for one of
            // them starts with its invoice flag set.
            var accessIds = await Db.ColumnDistinctAsync<int?>(
                Db.From<PriceListData>()
                  .Select(x => x.ActivityId)
                  .Where(x => x.PricelistId == pricelistId && x.ActivityId.HasValue)
                  .GroupBy(x => x.ActivityId)
            );

            // Activities with no access entry for this price list yet; the left join keeps them
            // and the null check drops the ones already covered.
            var missingActivityIds = await Db.ColumnAsync<int>(
                Db.From<Activity>()
                  .LeftJoin<PricelistActivityAccess>((a, paa) => a.Id == paa.ActivityId && paa.PricelistId == pricelistId)
                  .Where<PricelistActivityAccess>(x => x.Id == null)
                  .Select(x => x.Id)
            );

            // Each entry is inserted before its flag is pushed, one activity at a time; an empty
            // result does nothing.
            foreach (var activityId in missingActivityIds)
            {
                var newAccess = new PricelistActivityAccess
                {
                    PricelistId = pricelistId,
                    ActivityId = activityId,
                    AllowPriceScheduleInvoice = accessIds.Contains(activityId)
                };
                await Db.InsertAsync(newAccess);
                await updatePricelistActivityAccess(newAccess.PricelistId, newAccess.ActivityId, newAccess.AllowPriceScheduleInvoice);
            }
        }

        public async Task updatePricelistActivityAccess(int priceListId, int activityId, bool allowPriceScheduleInvoice)
        {
            // Every price list row for this activity gets the same flag, so a pair with no rows
            // leaves nothing to patch.
            var pricelists = await Db.SelectAsync<PriceListData>(x => x.PricelistId == priceListId && x.ActivityId == activityId);
            foreach (var item in pricelists)
            {
                // The patch goes through the regular update request and carries only the row id
                // and the flag, as strings.
                await ResolveAsync(new PriceListDataUpdateRequest
                {
                    Patch = new Dictionary<string, string>
                    {
                        { "Id", item.Id.ToString() },
                        { "EnabledActivityAccess", allowPriceScheduleInvoice.ToString() },
                    }
                }, "PATCH");
            }
        }
    }
}
