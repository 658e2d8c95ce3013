using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Products;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Products
{
    /// <summary>
    /// Get products
    /// </summary>
    [Route("/settings/products", "GET", Summary = "Gets a list of all products.")]
    public class ProductsRequest : IReturn<List<Product>>
    {
        
    }
}
