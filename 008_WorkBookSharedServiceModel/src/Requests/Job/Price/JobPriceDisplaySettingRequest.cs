/*
 * GET contract that returns one PriceQuoteDisplaySetting by its own id; compare the plural
 * settings route, which is keyed by reference.
 */
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price
{
    /// <summary>
    /// The {Id} path segment binds to the Id property.
    /// </summary>
    [ServiceStack.Route("/job/price/setting/{Id}", Verbs = "GET",
        Summary = "Get a single display setting with the given ID.")]
    public class JobPriceDisplaySettingRequest : ServiceStack.IReturn<PriceQuoteDisplaySetting>
    {
        [ServiceStack.ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "path", Description = "Id of the setting.")]
        public int Id { get; set; }
    }
}
