/*
 * Public PUT route for creating a price line; every field comes from the shared parameters base,
 * and a JobPriceActivity is returned.
 */
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price
{
    [OpenApiExport]
    [Route("/job/price/activity", "PUT", Summary = "Creates a new price line")]
    public class JobPriceActivityPutRequest : JobPriceActivityPutRequestParameters, IReturn<JobPriceActivity>
    {
    }
}
