using System;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.Module.Services;

public partial class TimeEntryService
{
    /// <summary>
    /// Written (no WorkBook.* file holds the handler; the FennoRel piece's Post is another design of it): fills the time
    /// sheet of the week of Date (today when not given) with the resource's pinned jobs and tasks (the user's own when no
    /// ResourceId), only those of JobId / TaskId when given: each pinned row (Get(TimeRegistrationFavouritesRequest))
    /// goes in through the in-process week insert TimeRegistrationAddTaskWeek, as AutoAddTimeEntries adds its tasks.
    /// Another employee's sheet needs the access employeeAccessCheck grants; an employee who need not enter time gets
    /// nothing and false, as the other design answers.
    /// </summary>
    public async Task<bool> Post(TimeRegistrationFavouriteFillTimeSheetRequest request)
    {
        var resourceId = request.ResourceId ?? UserSession.UserId;
        await employeeAccessCheck(resourceId);

        var employee = await Db.SingleByIdAsync<Employee>(resourceId);
        if (employee == null)
        {
            throw MessageException(MessageEnum.TimeRegItemNotExist);
        }
        if (!employee.TimeRegistration)
        {
            return false;
        }

        var date = (request.Date ?? DateTime.Now).Date;
        var pinned = await Get(new TimeRegistrationFavouritesRequest
        {
            ResourceId = resourceId,
            JobId = request.JobId,
            TaskId = request.TaskId,
            Pinned = true
        });
        foreach (var favourite in pinned)
        {
            await ResolveAsync<int>(new TimeRegistrationAddTaskWeek
            {
                EmployeeId = resourceId,
                JobId = favourite.JobId,
                TaskId = favourite.TaskId,
                ActivityId = favourite.ActivityId,
                Date = date
            }, "POST");
        }

        return true;
    }
}
