using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Settings.BusinessModel;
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
        /// <summary>
        /// Removes a holiday calendar header and its holidays. Throws for an unset Id or a calendar
        /// still in use; otherwise returns true.
        /// </summary>
        public async Task<bool> Delete(HolidayCalendarHeaderDeleteRequest request)
        {
            // Zero is treated as "not set" and rejected before the access check.
            if (request.Id == 0)
            {
                throw new WorkBookMessageException("Calendar Id was not set", MessageEnum.DeleteHolidayCalendarHeaderFailed);
            }

            // Access is checked after the Id validation, so an unset Id fails without a settings
            // check.
            await this.CheckAccessToSettings();

            // Checks run before any delete, so a calendar still referenced by an employee is left
            // untouched and the call fails with the message below.
            var exist = await ServiceStackHacks.ExistsAsync(Db, Db.From<Employee>().Where(x => x.HolidayCalendarId == request.Id));
            if (exist)
            {
                throw new WorkBookMessageException("Cannot delete calendar since it is used by employee(s)", MessageEnum.DeleteHolidayCalendarHeaderFailed);
            }

            // Company references are checked separately; both checks must pass before anything is
            // removed.
            exist = await ServiceStackHacks.ExistsAsync(Db, Db.From<Company>().Where(x => x.HolidayCalendarId == request.Id));
            if (exist)
            {
                throw new WorkBookMessageException("Cannot delete calendar since it is used by a company", MessageEnum.DeleteHolidayCalendarHeaderFailed);
            }

            //delete holidays of the header
            await Db.DeleteAsync<HolidayCalendar>(x => x.HolidayCalendarId == request.Id);
            // delete the header if holidays deleted successfully
            await Db.DeleteAsync<HolidayCalendarHeader>(x => x.Id == request.Id);

            return true;
        }

        public async Task<List<HolidayCalendarHeader>> Get(HolidayCalendarHeaderRequest request)
        {
            var q = Db.From<HolidayCalendarHeader>();
            // A null Id returns every header; a set Id returns at most one.
            if(request.Id != null)
            {
                q.Where(x => x.Id == request.Id);
            }

            return await Db.SelectAsync(q);
        }

        public async Task<CompanyHolidayPeriod> Get(CompanyHolidayPeriodRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            return await Db.SingleByIdAsync<CompanyHolidayPeriod>(request.Id);
        }

        /// <summary>
        /// Returns true whether or not a row with that Id existed.
        /// </summary>
        public async Task<bool> Delete(AbsenceCodeLimitationDeleteRequest request)
        {
            await this.CheckAccessToSettings();
            await Db.DeleteByIdAsync<AbsenceCodeLimitation>(request.Id);

            return true;
        }

        public async Task<bool> Delete(AbsenceCodeNotificationDeleteRequest request)
        {
            await this.CheckAccessToSettings();
            await Db.DeleteByIdAsync<AbsenceCodeNotification>(request.Id);

            return true;
        }

        /// <summary>
        /// No settings access check is made for reads here, unlike the deletes.
        /// </summary>
        public async Task<AbsenceCodeNotification> Get(AbsenceCodeNotificationRequest request)
        {
            return await Db.SingleByIdAsync<AbsenceCodeNotification>(request.Id);
        }

        public async Task<List<AbsenceCodeNotification>> Get(AbsenceCodeNotificationsRequest request)
        {
            var q = Db.From<AbsenceCodeNotification>();
            // Only notifications for the requested absence code are returned.
            q.Where(x => x.AbsenceCodeId == request.AbsenceCodeId);

            return await Db.SelectAsync(q);
        }
    }
}
