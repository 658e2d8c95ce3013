/*
 * Request wrapping one EmployeeWhereAbout to update. UpdateWhereaboutCommandHandler copies its
 * fields into a row and hands the same object back in its result.
 */
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Commands
{
  public class UpdateWhereaboutCommand : IRequest<UpdateWhereaboutCommandResult>
  {
    public EmployeeWhereAbout EmployeeWhereabout { get; }

    public UpdateWhereaboutCommand(EmployeeWhereAbout employeeWhereabout)
    {
      EmployeeWhereabout = employeeWhereabout;
    }
  }
}
