/*
 * Request DTO that reads one profit center by id and returns it as a ProfitCenter.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
// using WorkBook.Shared.ServiceModel.Requests.Security; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/profitcenter/{Id}", HttpMethods.Get, Summary = "get single row from profit center")]
public class ProfitCenterRequest : IReturn<ProfitCenter>
{
    /// <summary>
    /// Id is bound from the {Id} segment of the route, so a GET to
    /// /settings/dimensions/profitcenter/7 sets Id to 7.
    /// </summary>
    [ApiMember(Name = nameof(Id), Description = "ProfitCenterId to get a single profit center", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
    public int Id { get; set; }
}
