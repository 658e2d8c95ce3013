/*
 * Declares the GET request that fetches one product by the id in its path.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Products;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Products
{
    /// <summary>
    /// Same path as the product DELETE request; the HTTP verb decides which DTO is bound.
    /// </summary>
    [Route("/settings/product/{Id}", "GET", Summary = "Get a single product.")]
    public class ProductRequest : IReturn<Product>
    {
        /// <summary>
        /// Filled from the {Id} segment.
        /// </summary>
        [ApiMember(Name = "Id", Description = "ID of a given product", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
