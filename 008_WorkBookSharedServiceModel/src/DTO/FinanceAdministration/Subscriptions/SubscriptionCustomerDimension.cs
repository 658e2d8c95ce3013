/*
 * Maps SubsCustDim, where each row gives a SubscriptionCustomer a value for one DimensionStructure
 * entry.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    [Alias("SubsCustDim")]
    public class SubscriptionCustomerDimension
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("SubsCustId")]
        [ForeignKeyInformation(typeof(SubscriptionCustomer), "Id", "", 0)]
        public int SubscriptionCustomerId { get; set; }

        [Alias("DimId")]
        [ForeignKeyInformation(typeof(DimensionStructure), "Id", "", 0)]
        public int DimensionId { get; set; }

        /// <summary>
        /// DimValue is nullable, so a row can name a dimension without giving it a value. The value
        /// is a plain int with no link to any table.
        /// </summary>
        [Alias("DimValue")]
        public int? DimensionValue { get; set; }
    }
}
