/*
 * Declares the DELETE request that removes one costing code by id, answering with a boolean.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    /// <summary>
    /// The id is a non-nullable int, so an omitted id binds as 0 rather than null.
    /// </summary>
    [OpenApiExport]
    [Route("/settings/costingcode", "DELETE", Summary = "Delelte a costing code.")]
    public class CostingCodeDeleteRequest : IReturn<bool>, IDelete
    {
        /// <summary>
        /// Costing code Id
        /// </summary>
        [ApiMember(
            Name = "id",
            Description = "Costing code Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "query"
        )]
        public int Id { get; set; }
    }
}
