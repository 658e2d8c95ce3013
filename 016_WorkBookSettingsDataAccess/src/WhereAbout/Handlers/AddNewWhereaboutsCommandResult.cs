/*
 * Wraps the whereabouts returned by the add handler, which by then carry the Ids assigned when
 * they were saved.
 */
using System.Collections.Generic;
using WorkBook.Settings.BusinessModel;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers;

public class AddNewWhereaboutsCommandResult
{
    public IReadOnlyCollection<EmployeeWhereAbout> EmployeeWhereabouts { get; }

    public AddNewWhereaboutsCommandResult(IReadOnlyCollection<EmployeeWhereAbout> list)
    {
        EmployeeWhereabouts = list;
    }
}
