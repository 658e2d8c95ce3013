/*
 * Header data for one purchase order built from import lines: order number, job, dates, currency,
 * item and supplier, plus the detail lines that become its rows. It declares no key. The start and
 * end dates sit only at this level. CallaNoPurchaseOrderDetail has no date fields, so all details
 * in the list fall under the order's single date range.
 */
using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo
{
    [DatabaseTable(false)]
    [Description("GaleForceMedia data used to generate the purchase order header and details.")]
    public class CallaNoPurchaseOrder
    {
        [Description("The GaleForceMedia buy order number.")]
        public string CallaNoBuyOrderNumber { get; set; }

        /// <summary>
        /// Since a job can have several orders, the job alone does not identify an order. The
        /// detail class describes buy order number plus supplier as the composite key.
        /// </summary>
        [Description("The GaleForceMedia project number. Equivalent to the purchase order's job ID. Multiple purchase orders can exist per job.")]
        [ForeignKeyInformation(typeof(Job.Job), "Id", "", 0)]
        public int ProjectNumber { get; set; }

        [Description("The GaleForceMedia order date. Equivalent to the purchase order's order date.")]
        public DateTime OrderDate { get; set; }

        [Description("The GaleForceMedia start date. Equivalent to the purchase order's shipping date.")]
        public DateTime StartDate { get; set; }

        [Description("The GaleForceMedia end date. Equivalent to the purchase order's delivery date.")]
        public DateTime EndDate { get; set; }

        [Description("The GaleForceMedia currency as an ISO code. Equivalent to the purchase order's currency. Only 'USD' is supported.")]
        public string Currency { get; set; }

        [Description("The GaleForceMedia item ID. Equivalent to the purchase order's activity as mapped by external reference in the activity setup.")]
        [ForeignKeyInformation(typeof(Activity), "ExternalReference", "", 0)]
        public string ItemId { get; set; }

        [Description("The GaleForceMedia vendor ID. Equivalent to the purchase order's supplier as mapped by supplier ID.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int SupplierId { get; set; }

        /// <summary>
        /// The SpotLinkId of each entry is the value that CallaNoPurchaseOrderDetailLink stores
        /// next to the generated detail's Id.
        /// </summary>
        [Description("The GaleForceMedia import lines used to generate the purchase order details.")]
        public List<CallaNoPurchaseOrderDetail> CallaNoPurchaseOrderDetails { get; set; }
    }
}
