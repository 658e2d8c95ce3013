/*
 * Maps one open purchase order from the OpenPurchaseOrders source. Each row holds the requisition
 * with its customer, job, status and icon, responsible resource, currency, cost and sale, plus as
 * text the resources that have and have not approved it.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization
{
    [Alias("OpenPurchaseOrders")]
    public class OpenPurchaseOrder
    {
        /// <summary>
        /// Id comes from ReqId. CustomerId and JobId are also marked PrimaryKey and AutoIncrement.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ReqId")]
        public int Id { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [Alias("JobStatusID")]
        [ForeignKeyInformation(typeof(Job.JobStatus), "Id")]
        public int JobStatusId { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }

        public string JobName { get; set; }

        [Alias("ReqStat")]
        public int StatusId { get; set; }

        [Alias("StatusDescr")]
        public string StatusDescription { get; set; }

        public string StatusIcon { get; set; }

        /// <summary>
        /// Not nullable here, unlike the responsible id on the sibling invoice rows, so it cannot
        /// represent a missing responsible.
        /// </summary>
        public int ResponsibleResourceId { get; set; }
        public string ResponsibleName { get; set; }

        public string CurrencyCode { get; set; }

        [Alias("ReqCost")]
        public decimal Cost { get; set; }

        [Alias("ReqSale")]
        public decimal Sale { get; set; }

        /// <summary>
        /// Renamed from HasApproved and HasNotApproved; the second is exposed as
        /// UndecidedResources.
        /// </summary>
        [Alias("HasApproved")]
        public string ApprovedResources { get; set; }
        [Alias("HasNotApproved")]
        public string UndecidedResources { get; set; }
    }
}
