/*
 * Declares the DELETE request for costing code company access entries, answering with a boolean.
 * It takes an optional record id, costing code id and company id as query values. All three are
 * nullable and none is marked required, so the request type accepts any combination, and each one
 * left unset arrives as null rather than 0.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    /// <summary>
    /// The companyaccess path is shared with the GET and PUT requests, which are told apart by
    /// verb.
    /// </summary>
    [OpenApiExport]
    [Route("/settings/costingcodes/companyaccess", "DELETE", Summary = "Delete Costing code Company access")]
    public class CostingCodeCompanyAccessDeleteRequest : IReturn<bool>, IDelete
    {
        /// <summary>
        ///  Record Id
        /// </summary>
        [ApiMember(
            Name = "Id",
            Description = "Record Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            ParameterType = "query"
        )]
        public int? Id { get; set; }

        /// <summary>
        ///  Costing code Id
        /// </summary>
        [ApiMember(
            Name = "CostingCodeId",
            Description = "Costing code Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            ParameterType = "query"
        )]
        public int? CostingCodeId { get; set; }

        /// <summary>
        ///  Company Id
        /// </summary>
        [ApiMember(
            Name = "CompanyId",
            Description = "Company Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            ParameterType = "query"
        )]
        public int? CompanyId { get; set; }
    }
}
