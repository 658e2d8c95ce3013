/*
 * Result row with no behaviour. Each property takes the result column of the same name, and every
 * property is nullable, so NULL columns load without error. ReqId carries both the data-annotation
 * key used by the client and the LINQ to SQL primary-key flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Followup
{
    /// <summary>
    /// The client's JobReqUnsettledResult entity of this namespace: a row of dbo.JobReqUnsettled (the unsettled purchase requisitions).
    /// </summary>
    public class JobReqUnsettledResult
    {
        /// <summary>
        /// A Column attribute without a Name binds to the result column whose name equals the
        /// property name. Renaming a property therefore breaks its mapping unless a Name is added.
        /// </summary>
        [Column]
        public int? AId { get; set; }

        [Column]
        public string AmountStatus { get; set; }

        [Column]
        public string BillToAddress { get; set; }

        [Column]
        public bool? BillToAddressShow { get; set; }

        [Column]
        public int? CompDepId { get; set; }

        [Column]
        public DateTime? CurrDate { get; set; }

        [Column]
        public int? CurrId { get; set; }

        [Column]
        public decimal? CurrRate { get; set; }

        [Column]
        public DateTime? DeliveryDate { get; set; }

        [Column]
        public string DeliveryNoteTxt { get; set; }

        [Column]
        public string DeliveryTime { get; set; }

        [Column]
        public int? FinApprId { get; set; }

        [Column]
        public bool? HideOnReport { get; set; }

        [Column]
        public bool? IsRejected { get; set; }

        [Column]
        public int? JobId { get; set; }

        [Column]
        public string JobNavn { get; set; }

        [Column]
        public int? JobTypeId { get; set; }

        [Column]
        public int? ManApprId { get; set; }

        [Column]
        public string PercentStatus { get; set; }

        [Column]
        public decimal? PriceFct { get; set; }

        [Column]
        public int? PricelistID { get; set; }

        [Column]
        public string RecpAdrLabel { get; set; }

        [Column]
        public int? RecpContactId { get; set; }

        [Column]
        public decimal? ReqCost { get; set; }

        [Column]
        public decimal? ReqCostCurr { get; set; }

        [Column]
        public decimal? ReqCostRemaining { get; set; }

        [Column]
        public DateTime? ReqDate { get; set; }

        /// <summary>
        /// ReqId is the only key. Rows with the same ReqId are treated as the same entity, both by
        /// the client's entity sets and by the context's identity tracking.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int? ReqId { get; set; }

        [Column]
        public decimal? ReqSale { get; set; }

        [Column]
        public int? ReqStat { get; set; }

        [Column]
        public string ReqTitle { get; set; }

        [Column]
        public int? RespEmpId { get; set; }

        [Column]
        public int? RessID { get; set; }

        [Column]
        public string RessNavn { get; set; }

        [Column]
        public string SenderCompName { get; set; }

        [Column]
        public string SenderEmpName { get; set; }

        [Column]
        public int? TaskId { get; set; }

        [Column]
        public string VendAdrLabel { get; set; }

        [Column]
        public int? VendContactId { get; set; }

        [Column]
        public int? VendResId { get; set; }
    }
}
