/*
 * Asks for an OrmLite SqlExpression over JobEstimatedAtCompletionPerDate for one currency.
 * VisibilityTo None keeps it off metadata pages.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class JobEACExpressionRequest : IReturn<SqlExpression<JobEstimatedAtCompletionPerDate>>
    {
        public int CurrencyId { get; set; }
    }
}
