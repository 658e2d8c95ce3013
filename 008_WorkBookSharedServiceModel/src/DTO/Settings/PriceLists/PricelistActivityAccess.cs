/*
 * Links a price list id to an activity id with an AllowPriceScheduleInvoice flag. It has no alias,
 * so the class name serves as the table name.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists
{
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core.Activities;


    public class PricelistActivityAccess
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public int PricelistId { get; set; }
        [ForeignKeyInformation(typeof(Activity), "Id")]
        public int ActivityId { get; set; }
        public bool AllowPriceScheduleInvoice { get; set; }
    }
}
