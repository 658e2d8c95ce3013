/*
 * Row model for one approver entry on a price quote. It ties a JobPrice id to a role and a
 * resource, and records approval, rejection and update details along with three sale and profit
 * amounts and a priority. OrmLite generates the RecordID key. JobPriceStatus is ignored by the
 * mapping, so it is never written to or read from the table.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using DataAnnotations = ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
    public class JobPriceApprover
    {
        [DataAnnotations.Alias("RecordID")]
        [DataAnnotations.PrimaryKey]
        [DataAnnotations.AutoIncrement]
        public int Id { get; set; }
        [DataAnnotations.Alias("IsDeleted")]
        public bool Deleted { get; set; }
        [DataAnnotations.Alias("IsApproved")]
        public bool Approved { get; set; }
        [ForeignKeyInformation(typeof(JobPrice), "Id", "", 0)]
        public int PriceId { get; set; }
        /// <summary>
        /// RoleId points through ForeignKeyInformation at wbEnum entries under the
        /// JobPriceApprovedJobRoleId header, not at a table of its own.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)enumHeaderId.JobPriceApprovedJobRoleId)]
        public int RoleId { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [DataAnnotations.Alias("ResourceID")]
        public int ResourceId { get; set; }
        /// <summary>
        /// Approval has a nullable date and resource id, and rejection has a nullable date and
        /// comment; the flags above are stored separately from these.
        /// </summary>
        public DateTime? ApproveDate { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? ApproveResourceId { get; set; }
        public string RejectComment { get; set; }
        public DateTime? RejectDate { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? AddedByResourceId { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
        public decimal? AmountSale { get; set; }
        public decimal? AmountGrossProfit { get; set; }
        public decimal? AmountNetProfit { get; set; }
        public int? Priority { get; set; }
        [DataAnnotations.Ignore]
        public int JobPriceStatus { get; set; }
        public string Comment { get; set; }
    }
}
