/*
 * Request naming one whereabout by id for deletion. It shares
 * DeleteEmployeeWhereAboutCommandResult as its result type with DeleteEmployeeWhereAboutCommand.
 */
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Commands
{
  public class DeleteCommand : IRequest<DeleteEmployeeWhereAboutCommandResult>
  {
    public int WhereAboutId { get; }

    public DeleteCommand(int whereAboutId)
    {
      WhereAboutId = whereAboutId;
    }
  }
}
