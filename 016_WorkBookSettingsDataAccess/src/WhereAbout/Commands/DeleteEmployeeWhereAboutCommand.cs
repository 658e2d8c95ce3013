/*
 * Request naming one employee whereabout by id for deletion; the constructor's whereAboutId
 * parameter fills EmployeeWhereAboutId.
 */
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Commands
{
  public class DeleteEmployeeWhereAboutCommand : IRequest<DeleteEmployeeWhereAboutCommandResult>
  {
    public int EmployeeWhereAboutId { get; }

    public DeleteEmployeeWhereAboutCommand(int whereAboutId)
    {
      EmployeeWhereAboutId = whereAboutId;
    }
  }
}
