/*
 * Declares a GET with no inputs whose reply is a bare list of resource ids. Since the message
 * carries no properties, which user is meant cannot come from the message itself.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry
{
    [Route("/personalexpense/subsistenceallowance/allowed/employees", "GET", Summary = "Get a list of resource ids that the current user are allowed to see in the finance subsistence allowence module")]
    public class SubsistenceAllowanceAllowedEmployeesListRequest : IReturn<List<int>>
    {
    }
}
