/*
 * In-process request that returns an OrmLite SqlExpression over TimeRegDTO rather than rows, so
 * the caller can add further conditions before the query runs.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{

    [RestrictAttribute(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class TimeEntryDayListSqlExpressionInternalRequest : IReturn<SqlExpression<TimeRegDTO>>
    {
        public int EmployeeId { get; set; }
        public bool? IncludeCorrections { get; set; }
    }
}
