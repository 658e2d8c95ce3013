/*
 * Maps Suppliers by an Id the caller supplies, since it has no AutoIncrement, with nullable VAT
 * settings.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    using ServiceStack.DataAnnotations;

    [Alias("Suppliers")]
    public class Supplier
    {
        [PrimaryKey]
        public int Id { get; set; }
        public bool? AllowVAT { get; set; }
        public decimal? DefaultVAT { get; set; }
    }
}
