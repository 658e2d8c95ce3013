using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// SubscriptionItemList
    /// </summary>
    [Alias("SubsItemList")]
    public class SubscriptionItemList
    {
        /// <summary>
        /// Int. PK
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("SubsItemId")]
        public Int32 Id { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(Subscription))]
        [Alias("SubsId")]
        public Int32 SubscriptionId { get; set; }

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
        public decimal? DefaultPriceOneOff { get; set; }

        /// <summary>
        /// Decimal
        /// </summary>
        [Alias("DefaultSubsFeePrice")]
        public decimal? DefaultSubscriptionFeePrice { get; set; }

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
    }

    /// <summary>
    /// SubscriptionVisualizationItemList (View)
    /// </summary>
    public class SubscriptionVisualizationItemList
    {
        /// <summary>
        /// Int. PK
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("SubsItemId")]
        public Int32 Id { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(Subscription))]
        [Alias("SubsId")]
        public Int32 SubscriptionId { get; set; }

        /// <summary>
        /// nvarchar(20)
        /// </summary>
        [Alias("ItemNum")]
        public string Number { get; set; }

        /// <summary>
        /// nvarchar(50)
        /// </summary>
        [Alias("ItemName")]
        public string Name { get; set; }

        /// <summary>
        /// nvarchar(50)
        /// </summary>
        public string Description { get; set; }

		// Item group
        /// <summary>
        /// Int
        /// </summary>
		public int? ItemGroupId { get; set; }

        /// <summary>
        /// int - fk
        /// </summary>
        [ForeignKeyInformation(typeof(Activity))]
        [Alias("AId")]
        public Int32? ActivityId { get; set; }

		// Subscription Item list

        /// <summary>
        /// Int
        /// </summary>
        [Alias("Qty")]
        public Int32? Quantity { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        public Int32? CurrencyId { get; set; }

        /// <summary>
        /// Decimal
        /// </summary>
        public decimal? DefaultPriceOneOff { get; set; }

        /// <summary>
        /// Decimal
        /// </summary>
        [Alias("DefaultSubsFeePrice")]
        public decimal? DefaultSubscriptionFeePrice { get; set; }

        /// <summary>
        /// Bit
        /// </summary>
        [Alias("IsDependent")]
        public Boolean Dependent { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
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
    }
}
