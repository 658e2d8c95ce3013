/*
 * Wraps a JobKeyFiguresNotificationRequest so that its payload can be posted to a background
 * route, which Restrict hides from the metadata listings.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    [Restrict(VisibilityTo = RequestAttributes.None)]
    [Route("/job/virtualization/figure/notification", "POST", Summary = "Sends a notification to JobKeyFiguresUpdated")]
    public class JobKeyFiguresBackgroundNotificationRequest : IReturnVoid
    {
        public JobKeyFiguresNotificationRequest JobKeyFiguresMainRequest { get; set; }
    }
}
