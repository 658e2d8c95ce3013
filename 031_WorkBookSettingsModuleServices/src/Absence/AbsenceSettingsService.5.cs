/*
 * Handles adding and deleting holiday calendar headers for callers who pass the settings access
 * check. Post and the entity Delete pass the work to HolidayCalendarHeaderBm. The id-based Delete
 * works directly on the database: it refuses to remove a calendar that any employee or company
 * still references, and otherwise removes the calendar's holiday rows and then its header.
 */
using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.BusinessModel.Absence;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Settings.Absence;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using System.Collections.Generic;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.Module.Services.Absence
{
    [Authenticate]
    public partial class AbsenceSettingsService : WorkBookService
    {
        // Post / Delete(HolidayCalendarHeader), the handlers of 008's HolidayCalendarHeader, moved here from the left-out .7.
        public async Task<HolidayCalendarHeader> Post(HolidayCalendarHeader request)
        {
            var holidayCalendarBm = new HolidayCalendarHeaderBm(this);
            // The business model is created first, but Add runs only after the access check has
            // completed.
            await CheckAccessToSettings();

            return await holidayCalendarBm.Add(request);

        }


        public async Task<HolidayCalendarHeader> Delete(HolidayCalendarHeader request)
        {
            var holidayCalendarBm = new HolidayCalendarHeaderBm(this);
            await CheckAccessToSettings();

            // The entity that DeleteInstance yields is returned to the caller as is.
            var deletedEntity = await holidayCalendarBm.StartDelete(request).DeleteInstance();
            return deletedEntity;
        }

        public async Task<bool> Delete(HolidayCalendarHeaderDeleteRequest request)
        {
            // Id 0 counts as unset and is rejected before the access check or any query. An empty
            // request therefore fails with the delete-failed message whatever the caller's
            // permissions.
            if (request.Id == 0)
            {
                throw new WorkBookMessageException("Calendar Id was not set", MessageEnum.DeleteHolidayCalendarHeaderFailed);
            }

            await this.CheckAccessToSettings();

            // Employees are checked before companies, so a calendar used by both reports the
            // employee message.
            var exist = await ServiceStackHacks.ExistsAsync(Db, Db.From<Employee>().Where(x => x.HolidayCalendarId == request.Id));
            if (exist)
            {
                throw new WorkBookMessageException("Cannot delete calendar since it is used by employee(s)", MessageEnum.DeleteHolidayCalendarHeaderFailed);
            }

            exist = await ServiceStackHacks.ExistsAsync(Db, Db.From<Company>().Where(x => x.HolidayCalendarId == request.Id));
            if (exist)
            {
                throw new WorkBookMessageException("Cannot delete calendar since it is used by a company", MessageEnum.DeleteHolidayCalendarHeaderFailed);
            }

            //delete holidays of the header
            await Db.DeleteAsync<HolidayCalendar>(x => x.HolidayCalendarId == request.Id);
            // delete the header if holidays deleted successfully
            await Db.DeleteAsync<HolidayCalendarHeader>(x => x.Id == request.Id);

            // True is returned whenever no exception occurred. The affected row counts of both
            // deletes are not inspected, so an id matching no header still yields true.
            return true;
        }

    }
}
