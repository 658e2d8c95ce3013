/*
 * Carries one approver entry of a job price to clients of PriceApprovalDomainService as a flat
 * object. Its properties mirror the columns of GetJobPriceApproverListResult, from which the
 * service copies them. WCF RIA Services identifies each instance by RowId, the only property
 * marked [Key].
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace WorkBook.Server.Services.JobBook.JobPrice.Approval
{
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    public class PriceApproval
    {
        /// <summary>
        /// This must be unique within a result, since the client keys its entity cache by it.
        /// </summary>
        [Key]
        public int RowId { get; set; }

        public System.Nullable<System.DateTime> ApproveDate { get; set; }

        public String Icon { get; set; }

        public System.Nullable<bool> IsDeleted { get; set; }

        public System.Nullable<bool> IsRequered { get; set; }

        /// <summary>
        /// This is non-nullable: the service writes 0 when the source RecordID is null, so 0 here
        /// can mean there was no record.
        /// </summary>
        public int RecordID { get; set; }

        public string RejectComment { get; set; }

        public System.Nullable<System.DateTime> RejectDate { get; set; }

        public string RejectResourceName { get; set; }

        public System.Nullable<int> ResourceID { get; set; }

        public string ResourceName { get; set; }

        public string RoleDescr { get; set; }

        public System.Nullable<int> RoleID { get; set; }

        public string CurrencyCode { get; set; }

        public System.Nullable<decimal> AmountSale { get; set; }

        public System.Nullable<decimal> AmountGrossProfit { get; set; }

        public System.Nullable<decimal> AmountNetProfit { get; set; }
    }
}
#pragma warning restore 1591
