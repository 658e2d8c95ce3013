/*
 * Maps the JobReq table for OrmLite, one purchase order per row. Each order is tied to a job and
 * may also be tied to an activity and a task. The order of the attributes on Id does not matter,
 * and it remains the database-assigned primary key ReqId.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;
using DM = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    [Alias("JobReq")]
    public class PurchaseOrderModel
    {
        [Alias("ReqId")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(DM.Job.Job), nameof(DM.Job.Job.Id))]
        public int JobId { get; set; }

        /// <summary>
        /// Status holds a wbEnum header id of the PurchaseRequisitionState kind rather than a C#
        /// enum value.
        /// </summary>
        [Alias("ReqStat")]
        [ForeignKeyInformation(typeof(DM.Core.Helpers.wbEnum), nameof(DM.Core.Helpers.wbEnum.HeaderId), enumType: DM.Core.Helpers.wbEnumType.PurchaseRequisitionState)]
        public int Status { get; set; }

        [Alias("AId")]
        [ForeignKeyInformation(typeof(DM.Core.Activities.Activity), nameof(DM.Core.Activities.Activity.Id))]
        public int? ActivityId { get; set; }

        [ForeignKeyInformation(typeof(DM.Task.Task), nameof(DM.Task.Task.Id))]
        public int? TaskId { get; set; }

        public bool AmountSpecification { get; set; }
    }
}
