namespace WorkBook.Shared.ServiceModel.DTO.Settings.Products
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;


    /// <summary>
    /// The data transfer object class for storing product settings.
    /// </summary>
    [Route("/settings/product", Verbs = "PUT", Summary = "Create a new product. Returns the product ID.")]
    [Route("/settings/product", Verbs = "POST", Summary = "Updates a product.")]
    [Alias("SysJobProduct")]
    public class Product
    {
        /// <summary>
        /// The dimension reference (DimensionDetailReference) this entry stands for; 045's report 542 names each dimension's
        /// entries by it.
        /// </summary>
        public int? DimensionReferenceNumber { get; set; }

        /// <summary>
        /// The identifier for the <see cref="Product"/>. Corresponds to value in a SysJobProduct.ProductID record.
        /// </summary>
        [ApiMember(Name = nameof(Id), DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the product.")]
        [AutoIncrement]
        [Alias("ProductID")]
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// The name of the <see cref="Product"/>. Corresponds to value in a SysJobProduct.Product record.
        /// </summary>
        [ApiMember(Name = nameof(Name), DataType = "string", IsRequired = true, Description = "The name of the product.")]
        [Alias("Product")]
        public string Name { get; set; }
    }
}
