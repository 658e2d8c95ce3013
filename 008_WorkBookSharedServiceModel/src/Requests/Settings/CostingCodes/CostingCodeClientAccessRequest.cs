/*
 * Declares the GET request that lists CostingCodeClientAccess entries, optionally filtered by
 * lists of costing code ids and client ids sent as query arrays.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    /// <summary>
    /// Both filters are optional lists. Left unset they are null rather than empty, which keeps an
    /// absent filter apart from an empty list.
    /// </summary>
    [OpenApiExport]
    [Route("/settings/costingcodes/clientaccess", "GET", Summary = "Returns all client access based on filter")]
    public class CostingCodeClientAccessRequest : IReturn<IList<CostingCodeClientAccess>>, IGet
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
        /// List of client ids
        /// </summary>
        [ApiMember(
            Name = "ClientIds",
            Description = "List of client ids",
            DataType = "array",
            IsRequired = false,
            ParameterType = "query"
        )]
        public List<int> ClientIds { get; set; }
    }
}
