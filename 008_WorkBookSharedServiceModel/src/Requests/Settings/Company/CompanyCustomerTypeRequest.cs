/*
 * Declares the GET request that fetches one company customer type, binding its id from the {Id}
 * route segment.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    [Route("/settings/company/customertype/{Id}", "GET", Summary = "Get a company customer type")]
    public class CompanyCustomerTypeRequest : IReturn<CompanyCustomerType>
    {
        /// <summary>
        /// Documented as a required 32-bit integer path parameter.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "The id of the company customer type", IsRequired = true, ParameterType = "Path")]
        public int Id { get; set; }
    }
}
