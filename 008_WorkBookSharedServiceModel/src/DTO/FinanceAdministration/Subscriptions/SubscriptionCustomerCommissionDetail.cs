/*
 * Maps SubsCustCommissionDetail, which splits a SubscriptionCustomerCommission into lines. Each
 * line names an optional financial partner, a commission type, a percentage and a comment.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    [Alias("SubsCustCommissionDetail")]
    public class SubscriptionCustomerCommissionDetail
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RecordId")]
        public int Id { get; set; }

        /// <summary>
        /// CommissionId needs no alias because the parent's key column is itself named
        /// CommissionId.
        /// </summary>
        [ForeignKeyInformation(typeof(SubscriptionCustomerCommission), "Id", "", 0)]
        public int CommissionId { get; set; }

        [Alias("ArpAccId")]
        [ForeignKeyInformation(typeof(FinancialPartner), "Id", "", 0)]
        public int? FinancialPartnerId { get; set; }

        /// <summary>
        /// CommissionTypeId has no foreign key information, so this model does not say what it
        /// refers to.
        /// </summary>
        public int? CommissionTypeId { get; set; }

        [Alias("CommissionPerCent")]
        public decimal? CommissionPercent { get; set; }

        public string DetailComment { get; set; }
    }
}
