/*
 * Declares the PATCH request that updates a product from a field-name-to-value map and returns the
 * product.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Products;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Products
{
    /// <summary>
    /// Patch a Product
    /// </summary>
    [Route("/settings/product", "PATCH", Summary = "Updates a product.")]
    public class ProductPatchRequest : IReturn<Product>
    {
        /// <summary>
        /// Has no ApiMember, so the metadata pages do not describe it.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
}
