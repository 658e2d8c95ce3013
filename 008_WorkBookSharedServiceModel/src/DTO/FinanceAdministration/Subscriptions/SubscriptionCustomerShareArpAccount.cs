using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// SubscriptionCustomerShareArpAccount
    /// </summary>
    [Alias("SubsCustShareArpAccount")]
    public class SubscriptionCustomerShareArpAccount
    {
        /// <summary>
        /// Int. PK
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RecordId")]
        public Int32 Id { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [Alias("SubsShareId")]
        public Int32 SubscriptionShareId { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(FinancialPartner))]
        [Alias("ArpAccountId")]
        public Int32? FinancialPartnerId { get; set; }

        /// <summary>
        /// String
        /// </summary>
        public String ShareDescription { get; set; }

        /// <summary>
        /// DateTime
        /// </summary>
        public DateTime? ValidFrom { get; set; }

        /// <summary>
        /// DateTime
        /// </summary>
        public DateTime? ValidTo { get; set; }

        /// <summary>
        /// Decimal
        /// </summary>
        [Alias("SharePrc")]
        public Decimal? SharePercent { get; set; }
    }
}
