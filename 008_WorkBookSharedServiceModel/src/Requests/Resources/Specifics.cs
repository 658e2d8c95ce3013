/*
 * Declares GET requests for resources: one with no filter that returns a list, and one that
 * returns a single Resource whose id comes from the path.
 */
using WorkBook.Shared.ServiceModel.DTO.Resources;
namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    #region Retrieve

    [Route("/resource/specific", "GET")]
    public class ResourcesSpecificsRequest : IReturn<List<Resource>>
    {
    }

    [Route("/resource/specific/{Id}", "GET")]
    public class ResourcesSpecificRequest : IReturn<Resource>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "path", Description = "the id of the resource", IsRequired = true)]
        public int Id { get; set; }
    }

    #endregion
}
