/*
 * Link table row that ties one purchase order line to one price quote line and an activity.
 * PurchaseOrderDetailId, JobPriceActivityId and ActivityId each hold the Id of the related record,
 * as their ForeignKeyInformation attributes state.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking
{
    [Alias("JobReqDtlJobPriceActivity")]
    [Description("A class representing the link created by price quotes lines and purchase order lines")]
    public class JobPriceActivityPurchaseOrderDetail
    {
        /// <summary>
        /// Explicit parameterless constructor, which stays available to serializers and the ORM
        /// even if constructors with parameters are added later.
        /// </summary>
        public JobPriceActivityPurchaseOrderDetail()
        {
        }

        /// <summary>
        /// Has no Alias, so the column is named Id, and the database assigns the value on insert.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Description("The Id of the link created between price quote lines and purchase order lines")]
        public int Id { get; set; }

        [Alias("JobReqDtlId")]
        [ForeignKeyInformation(typeof(PurchaseOrderDetail), "Id", "", 0)]
        [Description("The Id of the purchase order detail")]
        public int PurchaseOrderDetailId { get; set; }

        [ForeignKeyInformation(typeof(JobPriceActivity), "Id", "", 0)]
        [Description("The Id of the price quote line")]
        public int JobPriceActivityId { get; set; }

        [ForeignKeyInformation(typeof(Activity), "Id", "", 0)]
        [Description("The id of the activity")]
        public int ActivityId { get; set; }
    }
}
