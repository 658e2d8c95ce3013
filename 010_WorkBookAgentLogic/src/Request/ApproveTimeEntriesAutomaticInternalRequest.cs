/*
 * ServiceStack request for POST /personalexpense/timeentry/approve/auto; typed clients get a bool
 * back, and DelayMinutes may be left out.
 */
using ServiceStack;

namespace WorkBook.Agent.Logic.Request
{
    [Route("/personalexpense/timeentry/approve/auto", "POST", Summary = "")]
    public class ApproveTimeEntriesAutomaticInternalRequest : IReturn<bool>
    {
        [ApiMember(Name = "DelayMinutes", DataType = "integer", Format = "int32", IsRequired = false, Description = "Amount of minutes to delay before agent is run")]
        public int? DelayMinutes { get; set; }
    }
}
