/*
 * Handles delete requests for holiday calendars, holiday calendar headers and company holiday
 * periods in the absence settings. A header is soft-deleted by setting Deleted on the header and
 * on its detail rows, but only when no holiday period still refers to it. A company holiday period
 * is removed for good together with its employee links, but only once no live resource holiday or
 * absence request falls under it. Each method does its writes through CreateTransactionAsync and
 * returns true once that completes.
 */
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Shared.Interfaces; (namespace held by no part)
// using WorkBook.Settings.Logic.BusinessLogic; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.ServiceModel.DTO.Calendar; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Configuration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Finance; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Media; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Organisation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
// using WorkBook.Shared.ServiceModel.DTO.Saml; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
// using WorkBook.Shared.ServiceModel.DTO.Settings.HourlyRateMatrix; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.WorkInstruction; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Settings.Absence;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using WorkBook.Utility;
// using WorkBook.Utility.Core; (namespace held by no part)

namespace WorkBook.Settings.Module.Services.Absence
{
    [Authenticate]
    public partial class AbsenceSettingsService : WorkBookService
    {
        #region HolidayCalendar

        #region HolidayCalendar

        public async Task<bool> Post(HolidayCalendarDeleteRequest request)
        {
            ReuseConnection();

            // The whole calendar delete runs as one transaction, and the work itself is left to
            // DeleteHolidayCalendarAsync.
            await CreateTransactionAsync(() => DeleteHolidayCalendarAsync(request));

            return true;
        }

        #region Header

        public async Task<bool> Post(HolidayCalendarHeaderDeleteRequest request)
        {
            ReuseConnection();

            await CreateTransactionAsync(async () =>
            {
                // A positive scalar from the HolidayPeriodCalendar rows that point at this header
                // means some holiday period still uses the calendar.
                bool holidayCalendarExistsInHolidayPeriod = await Db.ScalarAsync<int>(Db.From<HolidayPeriodCalendar>().Where(x => x.HolidayCalendarHeaderId == request.Id)) > 0;
                if (holidayCalendarExistsInHolidayPeriod)
                {
                    // Thrown before any update is issued, so in this case no header or detail row
                    // is flagged.
                    throw new WorkBookException(GetMessage(MessageEnum.calendarInUseHolidayPeriodDeleteError));
                }

                SqlExpression<HolidayCalendarHeader> sqlExpression = AppUtilities.CreateWorkBookCaseInsensitiveSqlExpression<HolidayCalendarHeader>();
                sqlExpression.Where(x => x.Id == request.Id);
                // UpdateOnly limits the SET to Deleted, and UpdateNonDefaultsAsync writes only
                // non-default values, so true is written while a false value would be skipped.
                sqlExpression.UpdateOnly(() => new HolidayCalendarHeader { Deleted = true });
                await Db.UpdateNonDefaultsAsync(sqlExpression);

                // Every detail row with the same header id is flagged as well, so no detail stays
                // live under a deleted header.
                SqlExpression<HolidayCalendarDetail> holidayCalendarDetailSqlExpression = AppUtilities.CreateWorkBookCaseInsensitiveSqlExpression<HolidayCalendarDetail>();
                holidayCalendarDetailSqlExpression.Where(x => x.HolidayCalendarHeaderId == request.Id);
                holidayCalendarDetailSqlExpression.UpdateOnly(() => new HolidayCalendarDetail { Deleted = true });
                await Db.UpdateNonDefaultsAsync(holidayCalendarDetailSqlExpression);  
            });

            return true;
        }

        #endregion

        #endregion

        #region CompaniesHolidayPeriod

        #region CompaniesHolidayPeriod

        public async Task<bool> Post(CompanyHolidayPeriodDeleteRequest request)
        {
            // When no period has this id, the access check is skipped and the usage check and
            // deletes below still run.
            var companyHolidayPeriod = await Db.SingleByIdAsync<CompanyHolidayPeriod>(request.Id);

            if (companyHolidayPeriod != null)
            {
                await CheckAccessToSettings(companyHolidayPeriod.CompanyId, true);
            }

            // Check there aren't any resource resource holidays or absences using this
            var rhSqlExpression = Db.From<ResourceHoliday>()
                                  .Join<Employee>((rh, e) => rh.ResourceId == e.Id)
                                  .Join<Employee, CompanyHolidayPeriod>((e, chp) => e.CompanyId == chp.CompanyId)
                                  .Join<Employee, EmployeeHolidayPeriod, CompanyHolidayPeriod>((e, ehp, chp) => ehp.CompanyHolidayPeriodId == chp.Id && ehp.EmployeeId == e.Id)
                                  .Where(x => x.Deleted == false)
                                  .Where<CompanyHolidayPeriod>(chp => chp.Id == request.Id)
                                  .Where<ResourceHoliday, CompanyHolidayPeriod, EmployeeHolidayPeriod>((rh, chp, ehp) => rh.EmployeeHolidayPeriodId != null && rh.EmployeeHolidayPeriodId == ehp.Id || rh.EmployeeHolidayPeriodId == null && 
                                              (rh.StartDate <= chp.EndDate && 
                                               rh.EndDate >= chp.StartDate));
            
            // This mirrors the resource holiday query above for absence requests, with the same
            // join and match rules.
            var arSqlExpression = Db.From<AbsenceRequest>()
                                  .Join<Employee>((ar, e) => ar.ResourceId == e.Id)
                                  .Join<Employee, CompanyHolidayPeriod>((e, chp) => e.CompanyId == chp.CompanyId)
                                  .Join<Employee, EmployeeHolidayPeriod, CompanyHolidayPeriod>((e, ehp, chp) => ehp.CompanyHolidayPeriodId == chp.Id && ehp.EmployeeId == e.Id)                                  
                                  .Where(x => x.Deleted == false)
                                  .Where<CompanyHolidayPeriod>(chp => chp.Id == request.Id)
                                  .Where<AbsenceRequest, CompanyHolidayPeriod, EmployeeHolidayPeriod>((ar, chp, ehp) => ar.EmployeeHolidayPeriodId != null && ar.EmployeeHolidayPeriodId == ehp.Id || ar.EmployeeHolidayPeriodId == null && 
                                              (ar.StartDate <= chp.EndDate && 
                                               ar.EndDate >= chp.StartDate));


            // A row counts only if it is not deleted, its employee has an EmployeeHolidayPeriod
            // link to this period, and either it points at that link or it has no link and its
            // dates overlap the period inclusively. For example, with a period spanning days 1 to
            // 365, an unlinked holiday on days 360 to 370 matches, but one on days 366 to 370 does
            // not.
            if ((await Db.ExistsAsync<ResourceHoliday>(rhSqlExpression)) || (await Db.ExistsAsync<AbsenceRequest>(arSqlExpression)))
            {
                // Raised outside the transaction, so nothing has been deleted when this error is
                // returned.
                throw new WorkBookMessageException(GetMessage(MessageEnum.absenceInUseHolidayPeriodDeleteError), MessageEnum.absenceInUseHolidayPeriodDeleteError);
            }


            // The employee links with this CompanyHolidayPeriodId are deleted before the period
            // itself, in one transaction, so no link is left pointing at a removed period.
            await CreateTransactionAsync(async () =>
            {
                // Delete all employees set up to match this setup
                var employeeHolidayPeriods = await Db.SelectAsync<EmployeeHolidayPeriod>(x => x.CompanyHolidayPeriodId == request.Id);

                var sqlExpression = AppUtilities.CreateWorkBookCaseInsensitiveSqlExpression<EmployeeHolidayPeriod>();
                sqlExpression.Where(x => x.CompanyHolidayPeriodId == request.Id);

                // This is a hard delete, unlike the Deleted flag used for calendar headers.
                await Db.DeleteAsync(sqlExpression);

                await Db.DeleteByIdAsync<CompanyHolidayPeriod>(request.Id);
            });

            return true;
        }
#endregion

        #endregion

        #endregion
    }
}
