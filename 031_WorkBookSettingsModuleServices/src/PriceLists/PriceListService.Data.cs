using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;

namespace WorkBook.Settings.Module.Services.PriceLists
{
    /// <summary>
    /// The handlers of the price list data read and patch, which 061's activity service (the activities a job's price list
    /// allows) and .8's updatePricelistActivityAccess send in process; no piece of the first commit holds them. The rows of
    /// a price list (of one data level when asked), and a row patched through the engine's patcher, as the other patches do.
    /// </summary>
    public partial class PriceListService : WorkBookService
    {
        public async Task<List<PriceListData>> Get(PriceListDatasRequest request)
        {
            return request.DataLevel == null
                ? await Db.SelectAsync<PriceListData>(x => x.PricelistId == request.PriceListId)
                : await Db.SelectAsync<PriceListData>(x => x.PricelistId == request.PriceListId && x.DataLevel == request.DataLevel.Value);
        }

        public async Task<PriceListData> Patch(PriceListDataUpdateRequest request)
        {
            var patcher = await ResolveAsync<ObjectPatcher>(new PatchRequest(), ServiceStack.HttpMethods.Patch);
            return await patcher.PatchToReturnDTOAsync<PriceListData>(request.Patch, new ObjectPatchInternalOptions { ReturnData = true });
        }
    }
}
