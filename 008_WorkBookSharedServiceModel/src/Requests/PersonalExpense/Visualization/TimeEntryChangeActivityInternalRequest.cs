/*
 * Carries an activity change for a time entry between services in the same process and returns
 * nothing.
 */
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
  /// <summary>
  /// None hides it from the metadata, and InProcess refuses calls that arrive over HTTP.
  /// </summary>
  [RestrictAttribute(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
  public class TimeEntryChangeActivityInternalRequest : IReturnVoid
  {
      public int? UserId { get; set; }
      public int SequenceNumber { get; set; }
      public int? ActivityId { get; set; }
      public bool? Admin { get; set; }
      public int? RecordId { get; set; }
  }
}
