/*
 * Declares the GET request that lists the customer types of one company.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    [Route("/settings/company/customertypes", "GET", Summary = "Get a list of company customer types based on company id")]
    public class CompanyCustomerTypesRequest : IReturn<List<CompanyCustomerType>>
    {
        /// <summary>
        /// CompanyId is non-nullable, so if it is omitted it reaches the service as 0 rather than
        /// null, even though the metadata marks it required.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "The id of the company", IsRequired = true, ParameterType = "Query")]
        public int CompanyId { get; set; }
    }
}
