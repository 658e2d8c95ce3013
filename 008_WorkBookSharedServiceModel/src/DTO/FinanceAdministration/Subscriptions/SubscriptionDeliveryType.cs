using ServiceStack.DataAnnotations;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// Delivery type of an invoice.
    /// </summary>
    [Alias("SubsDeleveryType")]
    public class SubscriptionDeliveryType
    {
        /// <summary>
        /// The ID of the delivery type.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", IsRequired = true, Format = "int32", Description = "The identifier of the subscription delivery type.")]
        [PrimaryKey]
        [AutoIncrement]
        [Alias("SubsDeliveryID")]
        public int Id { get; set; }

        /// <summary>
        /// The title of the delivery type.
        /// </summary>
        [ApiMember(Name = "Title", DataType = "string", IsRequired = true, Description = "The title of the subscription delivery type.")]
        [Alias("Titel")]
        public string Title { get; set; }

        /// <summary>
        /// The associated comment.
        /// </summary>
        [ApiMember(Name = "Comment", DataType = "string", IsRequired = false, Description = "The associated comment.")]
        public string Comment { get; set; }
    }
}
