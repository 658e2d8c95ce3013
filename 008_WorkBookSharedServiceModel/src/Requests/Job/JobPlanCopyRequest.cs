/*
 * Declares an endpoint, reachable by POST or PUT, that copies an existing plan onto an invoice and
 * returns a boolean; Mode chooses how resources and hours are carried over.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/plan/duplicate", "POST,PUT")]
    public class JobPlanCopyRequest : IReturn<bool>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "Plan to Copy")]
        public int PlanId { get; set; }
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "Invoice to copy plan to")]
        public int InvoiceId { get; set; }
        /// <summary>
        /// Mode is an int, so a request that leaves it out arrives as 0, which is none of the three
        /// documented modes 1, 2 and 3.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean", Name = "Active", Description = "Copy mode. 1 : Do not copy Resources, 2 : Copy resources and use hours, 3 : Copy resourced and booked Hours")]
        public int Mode { get; set; }
    }
}
