/*
 * Serves the absence settings endpoints: editing holiday calendar headers and company holiday
 * periods, creating holiday calendars, triggering capacity recalculation, and reading producer
 * capacity and allowed absence. Each patch handler first builds a patch object from the request,
 * validates the changed fields against its Current values, calls CheckAccessToSettings, and then
 * executes. The recalculation handler selects matching employee ids and hands them to a capacity
 * recalculation request. The Get handlers delegate the calculation to a CalculateCapacity instance
 * built over this service.
 */
using System;
using System.Data;
using System.Linq;
using ServiceStack;
using System.Threading.Tasks;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Settings.Logic;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Price; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Tasks; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.Price.Calculation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Tasks; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses.Core;
// using WorkBook.Shared.ServiceModel.Messages; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Messages.General; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.Absence; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.General; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.MaterialTaxCategory; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.TimeTypes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Price; (namespace held by no part)
using WorkBook.Shared.Media;
namespace WorkBook.Settings.Module.Services.Absence
{
    [Authenticate]
    public partial class AbsenceSettingsService: WorkBookService
    {
        /// <summary>
        /// Update a Holiday Calendar Header
        /// </summary>
        public async Task<HolidayCalendarHeader> Patch(HolidayCalendarHeaderPatchRequest request)
        {

            // The patch object is built before the access check, so Current holds the values as
            // they would be after patching.
            var patchObject = await request.Patch.PatchObject(this, _userSessionProvider);

            await CheckAccessToSettings();

            // The name is validated only when the patch touches it, so a header that keeps its
            // existing name skips both checks.
            if (patchObject.Changed(x => x.CalendarName))
            {
                if (string.IsNullOrEmpty(patchObject.Current.CalendarName))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.EnterCalendarName));
                }

                // The header's own Id is excluded, so only another header that already uses the
                // new name triggers HolidayCalendarExist.
                var exists = await Db.ExistsAsync<HolidayCalendarHeader>(x => x.Id != patchObject.Current.Id && x.CalendarName == patchObject.Current.CalendarName);
                if (exists)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.HolidayCalendarExist));
                }
            }

            var result = await patchObject.Execute();

            return result;
        }

        /// <summary>
        /// Update a Holiday Period for a Company
        /// </summary>
        public async Task<CompanyHolidayPeriod> Patch(CompanyHolidayPeriodPatchRequest request)
        {

            var patch = await request.Patch.PatchObject(this, _userSessionProvider);

            // Id and CompanyId are immutable here, and these changes are rejected before any
            // access check is made.
            if (patch.Changed(x => x.Id))
            {
                throw new WorkBookServerException("You cannot change the id");
            }

            if (patch.Changed(x => x.CompanyId))
            {
                throw new WorkBookServerException("You cannot change the company");
            }

            // Date order is checked only when either date changes, and equal dates pass. For
            // example, a start of day 5 and an end of day 4 throws.
            if (patch.Changed(x => x.StartDate) || patch.Changed(x => x.EndDate))
            {
                if (patch.Current.StartDate > patch.Current.EndDate)
                {
                    throw new WorkBookServerException("End date cannot be set to before Start date");
                }
            }

            // Access is checked against the Original company. This equals the Current company,
            // because any change to it was rejected above.
            await CheckAccessToSettings(patch.Original.CompanyId);

            CompanyHolidayPeriod updateItem = null;

            ReuseConnection();
            await CreateTransactionAsync(async () =>
            {

            });

            return updateItem;
        }

        /// <summary>
        /// Recalculates the capacity of all active employees that use this holiday calendar,
        /// either directly or through their company.
        /// </summary>
        public async Task<bool> Post(HolidayCalendarHeaderRecalculateRequest request)
        {
            await CheckAccessToSettings();

            // An employee's own holiday calendar takes precedence over the company's through ??.
            // For example, an employee with no calendar in company calendar 7 matches request.Id
            // 7, but an employee with calendar 3 does not. Only active employees are included.
            var employeeIds = Db.From<Employee>()
                .Select(x => x.Id)
                .Join<Company>((employee, company) => employee.CompanyId == company.Id)
                .Where(x => x.Active == true)
                .Where<Employee, Company>((employee, company) => (employee.HolidayCalendarId ?? company.HolidayCalendarId) == request.Id);

            var selectedEmployeeIds = await Db.SelectAsync<int>(employeeIds);
            // When no employee matches, no recalculation is dispatched, and the method still
            // returns true.
            if (selectedEmployeeIds.Any())
            {
                var r = new ResourcesCapacityRecalculation
                {
                    ResourceIds = selectedEmployeeIds,
                    StartDate = request.StartDate,
                    EndDate = request.EndDate ?? request.StartDate
                };
                await ResolveAsync(r);
            }

            return true;
        }

        public async Task<HolidayCalendar> Post(HolidayCalendar request)
        {
            // Creation runs through PatchDataObject with HolidayCalendarBm as its business model,
            // and Execute is reached only after the access check.
            var patch = new PatchDataObject<HolidayCalendar>(request) { BusinessModel = new HolidayCalendarBm(this) };
            await CheckAccessToSettings();
            return await patch.Execute();
        }

        /// <summary>
        /// Calculates capacity for ProducerArea and Area
        /// </summary>
        public async Task<List<ProducerArea>> Get(get_producer_capacity request)
        {
            var calculateCapacity = new CalculateCapacity(this);
            await CheckAccessToSettings();

            // Both ids are passed straight through, and the capacity figures come entirely from
            // CalculateCapacity.
            var result = await calculateCapacity.GetProducerCapacityAsync(request.ProducerAreaId, request.AreaId);

            return result;
        }

        public async Task<List<CheckAbsenceResponse>> Get(get_allowed_absence request)
        {
            var calculateCapacity = new CalculateCapacity(this);
            await CheckAccessToSettings();

            var absenceList = new List<CheckAbsenceResponse>();
            var userSession = SessionUtilities.GetUserSession(base.Request);
            // The resource is fetched from one day before StartDate, so the utilization it carries
            // also covers that preceding day.
            var preStartDate = request.StartDate.AddDays(-1);

            var resource = await ResolveAsync(new ResourceRequest { ResourceId = request.ResourceId, StartDate = preStartDate, EndDate = request.EndDate, NeedsFinancialInformation = true });
            var utilization = resource.Utilization;

            // The response always has exactly three entries, in fixed order: current, previous,
            // then next allowed absence. All three use the same start date, utilization, session
            // language and ShowAllAbsence flag, and each ends with the argument 1.
            absenceList.Add(await calculateCapacity.GetCurrentAllowedAbsenceAsync(request.StartDate, request.ResourceId, utilization, userSession.Language, request.ShowAllAbsence, 1));
            absenceList.Add(await calculateCapacity.GetPreviousAllowedAbsenceAsync(request.StartDate, request.ResourceId, utilization, userSession.Language, request.ShowAllAbsence, 1));
            absenceList.Add(await calculateCapacity.GetNextAllowedAbsenceAsync(request.StartDate, request.ResourceId, utilization, userSession.Language, request.ShowAllAbsence, 1));

            return absenceList;
        }
    }
}
