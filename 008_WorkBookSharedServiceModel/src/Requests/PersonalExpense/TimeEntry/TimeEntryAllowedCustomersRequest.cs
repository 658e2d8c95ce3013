/*
 * A request with no parameters, routed without a verb restriction, whose typed response is a list
 * of TimeEntryCustomerListWithActiveJobs.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Route("/personalexpense/timeentry/allowed/customers")]
    public class TimeEntryAllowedCustomersRequest : IReturn<List<TimeEntryCustomerListWithActiveJobs>>
    {
    }
}
