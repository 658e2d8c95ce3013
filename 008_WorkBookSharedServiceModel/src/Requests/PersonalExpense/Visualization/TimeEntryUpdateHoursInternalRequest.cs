/*
 * Carries an hours change for one time entry between services in the same process and returns
 * nothing.
 */
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
  [RestrictAttribute(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
  public class TimeEntryUpdateHoursInternalRequest : IReturnVoid
  {
      /// <summary>
      /// Should the hours be rounded. Defaults to true.
      /// </summary>
      public bool RoundHours { get; set; } = true;
      public int? UserId { get; set; }
      public int RecordId { get; set; }
      public decimal? Hours { get; set; }
      /// <summary>
      /// Updated and Traffic are plain bools, so an unset value is false, while Hours is nullable
      /// and may stay null.
      /// </summary>
      public bool Updated { get; set; }
      public decimal? OverrideHoursRemain { get; set; }
      public bool Traffic { get; set; }
  }
}
