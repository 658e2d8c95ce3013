using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// SubscriptionDimension
    /// </summary>
    [Alias("SubsDim")]
    public class SubscriptionDimension
    {
        /// <summary>
        /// Int. PK.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(Subscription))]
        [Alias("SubsId")]
        public int? SubscriptionId { get; set; }

        /// <summary>
        /// Int
        /// </summary>
        [Alias("DimNo")]
        public int? DimensionNumber { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [ForeignKeyInformation(typeof(DimensionStructure))]
        [Alias("DimId")]
        public int DimensionId { get; set; }

        /// <summary>
        /// Int. FK
        /// </summary>
        [Alias("DimValue")]
        public int? DimensionValue { get; set; }
    }
}
