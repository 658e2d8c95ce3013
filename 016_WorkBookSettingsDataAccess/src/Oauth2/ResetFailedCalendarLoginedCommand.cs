/*
 * Request carrying one resource id, answered with ResetFailedCalendarLoginedCommandResult.
 * ResourceId can still be set publicly after construction.
 */
using WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Oauth2
{
  public class ResetFailedCalendarLoginedCommand : IRequest<ResetFailedCalendarLoginedCommandResult>
  {
      public ResetFailedCalendarLoginedCommand(int resourceId)
    {
      this.ResourceId = resourceId;
    }
    public int ResourceId { get; set; }
  }
}
