/*
 * Declares the PUT request that adds client access for costing codes. It takes a list of costing
 * code ids and a list of client ids as query arrays and answers with the resulting list of
 * CostingCodeClientAccess entries.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    /// <summary>
    /// Shares the clientaccess path with the GET and DELETE requests, which the verb tells apart.
    /// The DELETE request takes the same two id lists.
    /// </summary>
    [OpenApiExport]
    [Route("/settings/costingcodes/clientaccess", "PUT", Summary = "Insert Costing code Client access")]
    public class CostingCodesClientsAccessInsertRequest : IReturn<List<CostingCodeClientAccess>>, IPut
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
