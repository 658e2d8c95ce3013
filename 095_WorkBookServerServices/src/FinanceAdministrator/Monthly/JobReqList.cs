/*
 * Maps each row of dbo.JobReqList to an entity whose properties LINQ to SQL matches to columns of
 * the same name, since no Column attribute gives a Name. ReqId alone is the key that LINQ to SQL
 * and the client use to tell rows apart. PurchaseOrderManagementDomainService.GetJobRequests
 * filters these rows by company, ReqStat, responsible employee, project manager resource, vendor
 * and delivery date, then sorts them by ReqStat and DeliveryDate.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    /// <summary>
    /// The client's JobReqList entity of this namespace (the purchase order management's list, with its status icons and approver), on dbo.JobReqList; the PurchaseOrderManagementDataClassesDataContext of this namespace reads it.
    /// </summary>
    [Table(Name = "dbo.JobReqList")]
    public class JobReqList
    {
        [Column]
        public string ActionStatus40Icon { get; set; }

        [Column]
        public string ActionStatus80Icon { get; set; }

        [Column]
        public bool? AllowMakeAccrualVoucher { get; set; }

        [Column]
        public string ApproverInitials { get; set; }

        /// <summary>
        /// Every query in GetJobRequests starts by matching this against companyId.
        /// </summary>
        [Column]
        public int CompID { get; set; }

        [Column]
        public int CustId { get; set; }

        [Column]
        public string CustName { get; set; }

        /// <summary>
        /// Nullable; the deliveryDate filter of GetJobRequests compares with &lt; in SQL, where a
        /// null date never compares as less, so requests without a delivery date drop out once that
        /// filter is set.
        /// </summary>
        [Column]
        public DateTime? DeliveryDate { get; set; }

        [Column]
        public string JobCurrencyCode { get; set; }

        [Column]
        public int JobId { get; set; }

        [Column]
        public string JobName { get; set; }

        [Column]
        public string JobProjectManagerName { get; set; }

        /// <summary>
        /// Matched against the pmId filter of GetJobRequests.
        /// </summary>
        [Column]
        public int JobProjectManagerResourceId { get; set; }

        [Column]
        public string JobStatusDescr { get; set; }

        [Column]
        public int JobStatusID { get; set; }

        [Column]
        public string JobTitle { get; set; }

        [Column]
        public decimal ReqCost { get; set; }

        [Column]
        public decimal ReqCostCurr { get; set; }

        [Column]
        public string ReqCurrencyCode { get; set; }

        [Column]
        public DateTime ReqDate { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int ReqId { get; set; }

        [Column]
        public decimal ReqSale { get; set; }

        [Column]
        public decimal? ReqSaleCurr { get; set; }

        /// <summary>
        /// GetJobRequests filters on this with the statusIds array and sorts on it first.
        /// </summary>
        [Column]
        public int ReqStat { get; set; }

        [Column]
        public string ReqStatDescription { get; set; }

        [Column]
        public string ReqStatIcon { get; set; }

        [Column]
        public string ReqTitle { get; set; }

        [Column]
        public int RespEmpId { get; set; }

        [Column]
        public string RespEmpInitail { get; set; }

        [Column]
        public string RespEmpName { get; set; }

        /// <summary>
        /// Nullable; in SQL a null never equals a value, so once a supplierId filter is set,
        /// requests without a vendor are left out.
        /// </summary>
        [Column]
        public int? VendorId { get; set; }

        [Column]
        public string VendorName { get; set; }
    }
}
