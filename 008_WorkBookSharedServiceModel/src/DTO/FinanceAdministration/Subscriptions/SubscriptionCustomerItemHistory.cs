using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// SubscriptionCustomerItemHistory
    /// </summary>
    [Alias("SubsCustItemListHistory")]
    public class SubscriptionCustomerItemHistory
    {
        /// <summary>
        /// Int. PK
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("SubsCustItemHistoryId")]
        public Int32 Id { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(SubscriptionCustomerItem))]
        [Alias("SubsCustItemId")]
        public Int32 SubscriptionCustomerItemId { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(SubscriptionCustomer))]
        [Alias("SubsCustId")]
        public Int32 SubscriptionCustomerId { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(SubscriptionItem))]
        public Int32 ItemId { get; set; }

        /// <summary>
        /// Int
        /// </summary>
        [Alias("Qty")]
        public Int32? Quantity { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(CurrencyDTO))]
        public Int32? CurrencyId { get; set; }

        /// <summary>
        /// Decimal
        /// </summary>
        [Alias("PriceOneOff")]
        public decimal? Price { get; set; }

        /// <summary>
        /// Decimal
        /// </summary>
        [Alias("SubsFeePrice")]
        public decimal? Fee { get; set; }

        /// <summary>
        /// Bit
        /// </summary>
        [Alias("IsDependent")]
        public Boolean Dependent { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(Core.Helpers.wbEnum), "HeaderId", "", 528)]
        public Int32? PriceModel { get; set; }

        /// <summary>
        /// decimal
        /// </summary>
        public decimal? CostPrice { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(FinancialPartner))]
        public Int32? CreditorId { get; set; }

        /// <summary>
        /// Int
        /// </summary>
        [Alias("MinimumQty")]
        public Int32? MinimumQuantity { get; set; }

        /// <summary>
        /// String
        /// </summary>
        public String InvoiceText { get; set; }

        /// <summary>
        /// DateTime
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Decimal
        /// </summary>
        [Alias("DiscountPrc")]
        public Decimal? DiscountPercent { get; set; }

        /// <summary>
        /// DateTime
        /// </summary>
        public DateTime? LastInvoiceDate { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [Alias("SubsShareId")]
        public Int32? SubscriptionShareId { get; set; }

        /// <summary>
        /// Int
        /// </summary>
        [Alias("IsDeleted")]
        public Int32? Deleted { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(Resources.Resource))]
        public Int32? CreateResourceId { get; set; }

        /// <summary>
        /// DateTime
        /// </summary>
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(Resources.Resource))]
        public Int32? UpdateResourceId { get; set; }

        /// <summary>
        /// DateTime
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(Core.Helpers.wbEnum), "HeaderId", "", 291)]
        public Int32? UpdateType { get; set; }

        /// <summary>
        /// DateTime
        /// </summary>
        public DateTime? ConcentrateDate { get; set; }

        /// <summary>
        /// Int
        /// </summary>
        [ForeignKeyInformation(typeof(SubscriptionCustomerItem))]
        [Alias("ConsentrateSubsCustItemId")]
        public Int32? ConcentrateSubscriptionCustomerItemId { get; set; }

        /// <summary>
        /// int
        /// </summary>
        [Alias("ConsentrateQty")]
        public Int32? ConcentrateQuantity { get; set; }
    }
}
