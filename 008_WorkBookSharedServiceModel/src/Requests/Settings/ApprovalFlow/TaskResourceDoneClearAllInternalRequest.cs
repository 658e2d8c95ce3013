/*
 * Declares a memberless request without a route, hidden from every visibility and excluded from
 * metadata pages, answered with a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Restrict(VisibilityTo = RequestAttributes.None)]
    [Exclude(Feature.Metadata)]
    public class TaskResourceDoneClearAllInternalRequest : IReturn<bool>
    {
    }
}
