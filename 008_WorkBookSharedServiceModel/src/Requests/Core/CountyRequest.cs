using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Request for getting a county information based on support for county ids
    /// </summary>
    [Route("/core/county/{Id}", Verbs = "GET", Summary = "Get a single county by county id.")]
    public class CountyRequest : IReturn<CountyDTO>
    {
        /// <summary>
        /// CountyId for the wanted information
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The county id of the country you wish to see the info of.", IsRequired = true)]
        public int Id { get; set; }
    }
}
