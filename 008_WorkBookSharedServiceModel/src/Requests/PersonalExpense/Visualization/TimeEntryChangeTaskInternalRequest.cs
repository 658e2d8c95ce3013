/*
 * Carries a task change for a time entry between services in the same process and returns nothing.
 */
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
  /// <summary>
  /// Has the same in-process-only restriction as the activity change request.
  /// </summary>
  [RestrictAttribute(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
  public class TimeEntryChangeTaskInternalRequest : IReturnVoid
  {
      public int? UserId { get; set; }
      public int? SequenceNumber { get; set; }
      public int? TaskId { get; set; }
      public int? RecordId { get; set; }
  }
}
