/*
 * Request carrying a batch of employee whereabouts to add, kept as the caller's collection and
 * answered with AddNewWhereaboutsCommandResult.
 */
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Commands
{
  public class AddNewWhereaboutsCommand : IRequest<AddNewWhereaboutsCommandResult>
  {
    public IReadOnlyCollection<EmployeeWhereAbout> EmployeeWhereabouts { get; }

    public AddNewWhereaboutsCommand(IReadOnlyCollection<EmployeeWhereAbout> employeeWhereabouts)
    {
      EmployeeWhereabouts = employeeWhereabouts;
    }
  }
}
