using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.DataAccess.Entities
{
    /// <summary>
    /// A purchase order as the Sage MAS 500 integration reads it: the table [PurchaseOrders] of its SQL, with the order's
    /// MAS keys, job, supplier (<see cref="Purchase"/>), status and status date, and the provisional order value and the
    /// job's currency area (COAreaID) that its row query selects.
    /// </summary>
    [Alias("PurchaseOrders")]
    public class PurchaseOrder
    {
        [PrimaryKey]
        public int Id { get; set; }

        public string PONumber { get; set; }

        public int JobId { get; set; }

        public int? CompanyId { get; set; }

        public int SupplierId { get; set; }

        public int Status { get; set; }

        public DateTime StatusDate { get; set; }

        public string SageMASInstance { get; set; }

        public string SageMASCompany { get; set; }

        public string SageMASDivision { get; set; }

        public int? SageMASUserId { get; set; }

        public decimal? ProvisionalOrderValue { get; set; }

        public DateTime? LastUpdateTimestamp { get; set; }

        [Alias("COAreaID")]
        public int COAreaid { get; set; }
    }
}
