/*
 * Declares the DELETE request that removes client access for costing codes. It takes a list of
 * costing code ids and a list of client ids as query arrays and answers with a boolean. Either
 * list that is left unset is null rather than empty.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    /// <summary>
    /// Shares the clientaccess path with the GET and PUT requests, and the verb decides which one
    /// applies.
    /// </summary>
    [OpenApiExport]
    [Route("/settings/costingcodes/clientaccess", "DELETE", Summary = "Delete Costing code Client access")]
    public class CostingCodeClientAccessDeleteRequest : IReturn<bool>, IDelete
    {
        /// <summary>
        ///  Costing code Id
        /// </summary>
        [ApiMember(
            Name = "CostingCodeIds",
            Description = "Costing code Id",
            DataType = "array",
            IsRequired = true,
            ParameterType = "query"
        )]
        public List<int> CostingCodeIds { get; set; }

        /// <summary>
        ///  Client Id
        /// </summary>
        [ApiMember(
            Name = "ClientIds",
            Description = "Client Id",
            DataType = "array",
            IsRequired = true,
            ParameterType = "query"
        )]
        public List<int> ClientIds { get; set; }
    }
}
