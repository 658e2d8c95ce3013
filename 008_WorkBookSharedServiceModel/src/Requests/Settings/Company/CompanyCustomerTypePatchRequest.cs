/*
 * Declares the PATCH request that updates a company customer type from a map of field names to
 * values, answering with a CompanyCustomerType.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    [Route("/settings/company/customertype", "PATCH", Summary = "Update a company customer type")]
    public class CompanyCustomerTypePatchRequest : IReturn<CompanyCustomerType>
    {
        /// <summary>
        /// The metadata documents this map as a query parameter in which every value is a string.
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "Dictionary<string, string>", Description = "Patch object", IsRequired = true, ParameterType = "Query")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
