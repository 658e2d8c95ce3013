/*
 * Request DTO that reads one practice area by id and returns it as a PracticeArea.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
// using WorkBook.Shared.ServiceModel.Requests.Security; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/practicearea/{Id}", HttpMethods.Get, Summary = "get single row from practice area")]
public class PracticeAreaRequest : IReturn<PracticeArea>
{
    /// <summary>
    /// Id is bound from the {Id} segment of the route, so a GET to
    /// /settings/dimensions/practicearea/7 sets Id to 7.
    /// </summary>
    [ApiMember(Name = nameof(Id), Description = "PracticeAreaId to get a single practice area", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
    public int Id { get; set; }
}
