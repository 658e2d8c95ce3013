/*
 * Carries one entry of an item change history: which item and history record it concerns, the
 * update type, number, name, quantities, price, fee and discount, the update date, and the
 * resources that created and updated it. No alias or key attribute is set. Every field except Id
 * is nullable.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    // visualization class
    public class SubscriptionCustomerItemHistoryLogVisualization
    {
        public int Id { get; set; }
        public int? ItemHistoryId { get; set; }
        public int? ItemId { get; set; }
        /// <summary>
        /// UpdateType is a bare number with no enum link, and its values are not defined in this
        /// class.
        /// </summary>
        public int? UpdateType { get; set; }
        public int? Number { get; set; }
        public string Name { get; set; }
        public int? Quantity { get; set; }
        public int? ConcentrateQuantity { get; set; }
        /// <summary>
        /// Price, Fee and DiscountPercent may each be null, and nothing here combines them into a
        /// total.
        /// </summary>
        public decimal? Price { get; set; }
        public decimal? Fee { get; set; }
        public decimal? DiscountPercent { get; set; }
        public DateTime? UpdateDate { get; set; }
        public int? UpdateResourceId { get; set; }
        public int? CreateResourceId { get; set; }
        /// <summary>
        /// The subscription customer the item belongs to (087's history log filters on it).
        /// </summary>
        public int? SubscriptionCustomerId { get; set; }
    }
}
