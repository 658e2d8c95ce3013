/*
 * Request carrying one resource id, answered with ResetFailedLoginedCommandResult. ResourceId can
 * still be set publicly after construction.
 */
using WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Oauth2
{
  public class ResetFailedLoginedCommand : IRequest<ResetFailedLoginedCommandResult>
  {
    public ResetFailedLoginedCommand(int resourceId)
    {
      this.ResourceId = resourceId;
    }
    public int ResourceId { get; set; }
  }
}
