/*
 * Maps the PricelistCustomerAccess table, which links a customer id to a price list id. Both ids
 * are nullable, and the PriceListId property is stored in the PricelistId column.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists
{
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Resources;


    [Alias("PricelistCustomerAccess")]
    public class PricelistCustomerAccess
    {
        /// <summary>
        /// The key is stored in the RecordId column and generated by the database.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int? CustomerId { get; set; }
        [Alias("PricelistId")]
        [ForeignKeyInformation(typeof(PriceList), "Id")]
        public int? PriceListId { get; set; }        
    }
}
