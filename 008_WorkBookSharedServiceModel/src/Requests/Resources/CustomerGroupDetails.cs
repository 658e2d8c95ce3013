using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Returns a list of CustomerGroupDetails
    /// </summary>
    [Route("/customer/group/details", Verbs = "GET", Summary = "Get CustomerGroupDetails")]
    public class CustomerGroupDetailsRequest : IReturn<List<CustomerGroupDetail>>
    {
        /// <summary>
        /// Filter the results based on client ID
        /// </summary>
        [ApiMember(Name = "ClientId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Filter the results based on client ID", ParameterType = "Query")]
        public int? ClientId { get; set; }
    }

    /// <summary>
    /// Patches a customer CustomerGroupDetail.
    /// </summary>
    [Route("/customer/group/detail", Verbs = "PATCH", Summary = "Patch CustomerGroupDetail")]
    public class CustomerGroupDetailPatchRequest : IReturn<CustomerGroupDetail>
    {
        /// <summary>
        /// Patch CustomerGroupDetail information to apply.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch object", ParameterType = "Query", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Delete a CustomerGroupDetail.
    /// </summary>
    [Route("/customer/group/detail", Verbs = "DELETE", Summary = "DELETE CustomerGroupDetail")]
    public class CustomerGroupDetailDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The id of the CustomerGroupDetail.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of CustomerGroupDetail.", ParameterType = "Query")]
        public int Id { get; set; }
    }

}
