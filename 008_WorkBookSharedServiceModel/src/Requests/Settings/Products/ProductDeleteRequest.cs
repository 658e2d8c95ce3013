/*
 * Declares the request that deletes a product, naming a second product that takes over the deleted
 * one's references.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Products
{
    /// <summary>
    /// The id to delete comes from the path; the replacement comes from the query string.
    /// </summary>
    [Route("/settings/product/{Id}", "DELETE", Summary = "Deletes a product. Must reassign references to a different product.")]
    public class ProductDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Filled from the {Id} route segment.
        /// </summary>
        [ApiMember(Name = "Id", Description = "ID of a given product", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
        /// <summary>
        /// A non-nullable int, so an omitted replacement arrives as 0.
        /// </summary>
        [ApiMember(Name = "ReplacementId", Description = "ID of the product to use instead of given product", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReplacementId { get; set; }
    }
}
