using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// Defines a subscription customer note.
    /// </summary>
    [Route("/subscription/customer/note", "PUT", Summary = "Add a new subscription customer note")]
    [ServiceStack.DataAnnotations.Alias("SubsCustNote")]
    public class SubscriptionCustomerNote
    {
        /// <summary>
        /// Identifier of the note.
        /// </summary>
        [ApiMember(
            Description = "Id of the record, will be automatically generated", IsRequired = false,
            ParameterType = "Body")]
        [ServiceStack.DataAnnotations.AutoIncrement]
        [ServiceStack.DataAnnotations.PrimaryKey]
        [ServiceStack.DataAnnotations.Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// Id of the customer that this note belongs to.
        /// </summary>
        [ApiMember(
            Description = "The ID of the customer that the note belongs to.", IsRequired = true,
            ParameterType = "Body")]
        [ServiceStack.DataAnnotations.Alias("SubsCustId")]
        [ForeignKeyInformation(typeof(SubscriptionCustomer), nameof(SubscriptionCustomer.Id))]
        public int SubscriptionCustomerId { get; set; }

        /// <summary>
        /// Creation date of the note.
        /// </summary>
        [ApiMember(Description = "Creation date, automatically set to UTC time.", IsRequired = false,
            ParameterType = "Body")]
        public DateTime? NoteDate { get; set; }

        /// <summary>
        /// Note text.
        /// </summary>
        [ApiMember(Description = "The note text.", IsRequired = false,
            ParameterType = "Body")]
        public string Note { get; set; }

        /// <summary>
        /// Updating resource id.
        /// </summary>
        [ApiMember(Description = "This is set automatically based on the current login session.", IsRequired = false,
            ParameterType = "Body")]
        [ServiceStack.DataAnnotations.Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// Updating date.
        /// </summary>
        [ApiMember(Description = "This is set automatically to current UTC time.", IsRequired = false,
            ParameterType = "Body")]
        public DateTime? UpdateDate { get; set; }
    }
}
