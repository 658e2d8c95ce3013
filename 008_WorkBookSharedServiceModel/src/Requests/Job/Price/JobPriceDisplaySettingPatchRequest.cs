/*
 * PATCH contract that updates a price quote display setting from a field dictionary and returns
 * the updated PriceQuoteDisplaySetting.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price
{
    [ServiceStack.Route("/job/price/setting", Verbs = "PATCH", Summary = "Update price quote display settings.")]
    public class JobPriceDisplaySettingPatchRequest : ServiceStack.IReturn<PriceQuoteDisplaySetting>
    {
        public Dictionary<string, string> Patch { get; set; }
    }
}
