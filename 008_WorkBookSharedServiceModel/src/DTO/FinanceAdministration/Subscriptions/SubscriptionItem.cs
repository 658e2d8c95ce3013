using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// SubscriptionItem
    /// </summary>
    [Alias("SubsItem")]
    [RetryOnDeadlock]
    public class SubscriptionItem
    {
        /// <summary>
        /// Int. PK.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("ItemId")]
        public int Id { get; set; }

        /// <summary>
        /// Int
        /// </summary>
        [Alias("ItemNum")]
        public int Number { get; set; }

        /// <summary>
        /// String
        /// </summary>
        [Alias("ItemName")]
        public string Name { get; set; }

        /// <summary>
        /// String
        /// </summary>
        [Alias("Descr")]
        public string Description { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [Alias("ItemGroupId")]
        [ForeignKeyInformation(typeof(SubscriptionItemGroup))]
        public int? GroupId { get; set; }

        /// <summary>
        /// int - fk
        /// </summary>
        [ForeignKeyInformation(typeof(Activity))]
        [Alias("AId")]
        public Int32? ActivityId { get; set; }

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
        public bool IsDependent { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        public Int32? PriceModel { get; set; }

        /// <summary>
        /// decimal
        /// </summary>
        public decimal? CostPrice { get; set; }

        /// <summary>
        /// Int
        /// </summary>
        [Alias("MinimumQty")]
        public Int32? MinimumQuantity { get; set; }

        /// <summary>
        /// String
        /// </summary>
        public string WebDescription { get; set; }

        /// <summary>
        /// String
        /// </summary>
        public string WebTitel { get; set; }   

        /// <summary>
        /// String
        /// </summary>
        public string WebInfo { get; set; }

    }
}
