using ServiceStack;
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders
{
    /// <summary>
    /// Purchase order status log table estimation DTO for JSON output
    /// </summary>
    [Alias(name: "JobReqStatusLog")]
    public class PurchaseOrderStatusLog
    {

        /// <summary>
        /// Table record ID
        /// </summary>
        [Alias(name: "RecId")]
        [PrimaryKey][AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Job purchase order ID
        /// </summary>
        [Alias(name: "ReqId")]
        public int PurchaseOrderId { get; set; }

        /// <summary>
        /// date and time of the log
        /// </summary>
        public DateTime LogDate { get; set; }

        /// <summary>
        /// The job purchase order status
        /// </summary>
        [Alias(name: "ReqStat")]
        public int StatusId { get; set; }

        /// <summary>
        /// The user who triggered the log
        /// </summary>
        [Alias(name: "EmpId")]
        public int EmployeeId { get; set; }

        /// <summary>
        /// The log comment
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Bookkeeping method of payment (SettledMethod setting)
        /// </summary>
        public int? SettledMethod { get; set; }

        /// <summary>
        /// Payment voucher number
        /// </summary>
        public string SettledVouchNo { get; set; }
    }
}
