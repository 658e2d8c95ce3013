using ServiceStack;
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders
{
    /// <summary>
    /// PurchaseOrderEliminationDTO table estimation model
    /// </summary>
    [Alias(name: "JobReqElimination")]
    public class PurchaseOrderElimination
    {
        /// <summary>
        /// The table record ID
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias(name: "RecId")]
        public long Id { get; set; }

        /// <summary>
        /// The ID of the purchase order
        /// </summary>
        [Alias(name: "JobReqId")]
        public int PurchaseOrderId { get; set; }

        /// <summary>
        /// The date of the elimination
        /// </summary>
        public DateTime? PerDate { get; set; }

        /// <summary>
        /// The estimate amount which is eliminated by this record
        /// </summary>
        public decimal EliminateAmount { get; set; }

        /// <summary>
        /// The purchase order currency cost eliminated by this record
        /// </summary>
        [Alias(name: "EliminateAmountCurr")]
        public decimal EliminateAmountCurrency { get; set; }

        /// <summary>
        /// The eliminating voucher number
        /// </summary>
        [Alias(name: "EliminateVouchNo")]
        public string EliminateVoucherNumber { get; set; }

    }
}
