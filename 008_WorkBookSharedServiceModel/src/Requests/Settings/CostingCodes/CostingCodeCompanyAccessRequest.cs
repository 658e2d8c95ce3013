/*
 * Declares the GET request that lists CostingCodeCompanyAccess entries, optionally filtered by
 * lists of costing code ids and company ids sent as query arrays.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    /// <summary>
    /// Both lists are optional. Unset lists stay null, which keeps an absent filter apart from an
    /// empty list.
    /// </summary>
    [OpenApiExport]
    [Route("/settings/costingcodes/companyaccess", "GET", Summary = "Returns all company access based on filter")]
    public class CostingCodeCompanyAccessRequest : IReturn<IList<CostingCodeCompanyAccess>>, IGet
    {
        /// <summary>
        /// List of costing code ids
        /// </summary>
        [ApiMember(
            Name = "CodeIds",
            Description = "List of costing code ids",
            DataType = "array",
            IsRequired = false,
            ParameterType = "query"
        )]
        public List<int> CodeIds { get; set; }

        /// <summary>
        /// List of company ids
        /// </summary>
        [ApiMember(
            Name = "CompanyIds",
            Description = "List of company ids",
            DataType = "array",
            IsRequired = false,
            ParameterType = "query"
        )]
        public List<int> CompanyIds { get; set; }
    }
}
