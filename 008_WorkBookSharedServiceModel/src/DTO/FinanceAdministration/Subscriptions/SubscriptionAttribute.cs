/*
 * Maps SubsAttribute, a link table in which each row pairs one Subscription with one Attribute by
 * their Ids.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    [Alias("SubsAttribute")]
    public class SubscriptionAttribute
    {
        /// <summary>
        /// RecordId is database-generated. Nothing in this model stops the same subscription and
        /// attribute pair from being stored twice.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RecordId")]
        public int Id { get; set; }

        [Alias("SubsId")]
        [ForeignKeyInformation(typeof(Subscription), "Id", "", 0)]
        public int SubscriptionId { get; set; }

        [ForeignKeyInformation(typeof(DTO.Core.Attribute.Attribute), "Id", "", 0)]
        public int AttributeId { get; set; }
    }
}
