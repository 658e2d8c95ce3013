/*
 * Carries a change to the description and internal description of one time entry between services
 * in the same process, and returns nothing.
 */
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
  [RestrictAttribute(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
  public class TimeEntryUpdateDescriptionInternalRequest : IReturnVoid
  {
      public int? UserId { get; set; }
      /// <summary>
      /// Non-nullable, unlike UserId, so a missing record id arrives as 0.
      /// </summary>
      public int RecordId { get; set; }
      public string Description { get; set; }
      public string InternalDescription { get; set; }
      public bool? Updated { get; set; }
  }
}
