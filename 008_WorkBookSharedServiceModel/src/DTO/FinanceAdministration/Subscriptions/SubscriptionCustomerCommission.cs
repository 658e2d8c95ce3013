/*
 * Maps SubsCustCommission, where each row is one commission for a SubscriptionCustomer with a
 * validity window, an optional maximum percentage and approval details.
 * SubscriptionCustomerCommissionDetail rows refer to it through their CommissionId.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    [Alias("SubsCustCommission")]
    public class SubscriptionCustomerCommission
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("CommissionId")]
        public int Id { get; set; }

        [Alias("SubsCustId")]
        [ForeignKeyInformation(typeof(SubscriptionCustomer), "Id", "", 0)]
        public int SubscriptionCustomerId { get; set; }

        public string CommissionDescr { get; set; }
        /// <summary>
        /// BeginDate and EndDate are required. All three approval fields are nullable, so a row can
        /// exist with no approval data.
        /// </summary>
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }

        /// <summary>
        /// The column is spelled MaxCommissionPerCent, and the property renames it only in code.
        /// </summary>
        [Alias("MaxCommissionPerCent")]
        public decimal? MaxCommissionPercent { get; set; }

        public DateTime? ApproveDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? ApproveResourceId { get; set; }

        public string ApproveComment { get; set; }
    }
}
