using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>Used to get resource address information of a defined resource.</summary>
    [Route("/resource/address")]
    [Route("/resource/{Id}/address")]
    public class ResourceAddressRequest : IReturn<ResourceAddressDTO>
    {
        /// <summary>The id of the resource (that belongs to a company and has the type Prospect or Customer).</summary>
        public int? Id { get; set; }//relating to the corresponding id of the resource
    }
}
