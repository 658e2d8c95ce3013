using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    /// <summary>
    /// One element of the time entry allowed check (TimeEntryService.timeEntryAllowedCheck): the check reads the
    /// element's job, task, resource, activity and date and hands the element back as the failure's Element, so it is
    /// the allowed-check input itself.
    /// </summary>
    public class ElementPostRegistrationRequest : TimeEntryAllowedVisualization
    {
    }
}
